/*
 * Builds a picture gallery of the customers on one order and lets the user upload, delete, clear
 * or photograph their avatar files. When the form is shown, the order's comma-separated customer
 * numbers are read from the database. For each customer it looks in the avatar folder for a file
 * named after the customer number plus each configured image extension, and falls back to a
 * built-in default picture. Three parallel collections (images, captions, tags) are filled in step
 * and turned into large-icon list items. Every button handler changes files on disk, then clears
 * the list and calls the Shown handler again to rebuild everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.Software.UI.DoorCityProcess.SetSmallForm;
using OBLERIX.BLL;
using System.Data;
using System.IO;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using System.Drawing;
using OBLERIX.ImageFunction;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 客人头像管理页面
    /// </summary>
    public class GuestsAnAvatarSmallForm:OBLERIX.Software.UI.DoorCityProcess.SetSmallForm.GuestsAnAvatarSmallForm
    {
        #region 全局

        /// <summary>
        /// Order number that selects which customers are listed; set through OrdID before the form
        /// is shown.
        /// </summary>
        private string _ordid;

        /// <summary>
        /// Holds one 150×150 image per customer, in the same order as keylist and taglist, so index
        /// j in all three describes the same list item.
        /// </summary>
        private ImageList ImageList1 = new ImageList();

        /// <summary>
        /// Each entry is a two-line caption, the name line and the sex line joined by CR/LF.
        /// </summary>
        private List<string> keylist = new List<string>(); //图片的显示文本（姓名加性别）

        /// <summary>
        /// Each tag is "avatarPath,customerNumber"; the path part is empty when the default picture
        /// is used, e.g. ",C001".
        /// </summary>
        private List<string> taglist = new List<string>(); //图片的标签（文件路径,客户编号）
   
        /// <summary>
        /// Folder where avatar files are stored as &lt;customer number&gt;&lt;extension&gt;, e.g.
        /// C001.jpg.
        /// </summary>
        private string PPath = SuccessfulLogin.CustomerPicture();//客人头像存储路径

        #endregion

        public GuestsAnAvatarSmallForm()
        {
        }



        /// <summary>
        /// 订单号码
        /// </summary>
        public string OrdID
        {
            get { return _ordid; }
            set { _ordid = value; }
        }


        /// <summary>
        /// Loads the gallery and is also reused as a refresh by every button handler, which clears
        /// lstvData first because this method only adds items.
        /// </summary>
        protected override void GuestsAnAvatarSmallForm_Shown(object sender, EventArgs e)
        {
            if (this.OrdID != "")
            {
                // Fresh collections are created so that a refresh does not append to the previous
                // indexes.
                this.ImageList1 = new ImageList();
                this.keylist = new List<string>();
                this.taglist = new List<string>();

                DirectoryInfo Mydir = new DirectoryInfo(this.PPath);

                this.ImageList1.ColorDepth = ColorDepth.Depth32Bit;
                this.ImageList1.ImageSize = new Size(150, 150);

                // Reads the allowed extensions as one '|'-separated config value, e.g.
                // ".jpg|.png"; the first row of the result is read without a check.
                string strType = new BLL_ErpSystemConfigure().GetSystemConfigure("Sconfig_Value", "ImageType").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim();
                string[] Aryfilter = strType.Split('|');
                if (Aryfilter.Length > 0)
                {
                    //查询订单客人编号
                    string strcusnumber = new BLL_ErpOrder().GetView_Custom("NewView_Order", "VID = '" + (OrdID ?? "").Replace("'", "''") + "'", "", "Ord_CustomerListID").Tables[0].Rows[0]["Ord_CustomerListID"].ToString().Trim();

                    // Splits the order's customer list, e.g. "C001,C002" gives two customers, and
                    // each gets exactly one gallery entry.
                    string[] cusnumber = strcusnumber.Split(',');

                    for (int k = 0; k < cusnumber.Length; k++)
                    {
                        // Base path without extension; the extension from the config is appended
                        // per candidate.
                        string customerFolder = PPath + "\\" + cusnumber[k].Trim();
                        // Stays true until a matching file is found, and then selects the default
                        // picture.
                        bool IsNoselect = true;

                        //查询客人信息
                        DataTable dtlist = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,case Cus_Sex when '0' then '男' else '女' end AS Cus_Sex,Cus_Telephone AS Cus_Telephone,Cus_Address AS Cus_Address", " Cus_CustomerNumber = '" + cusnumber[k].Trim().Replace("'", "''") + "'").Tables[0];

                        // Tries the extensions in config order; for C001 with ".jpg|.png" it
                        // checks C001.jpg, then C001.png.
                        for (int index = 0; index < Aryfilter.Length; index++)
                        {
                            string filePath = customerFolder + Aryfilter[index].Trim();

                            if (File.Exists(filePath))
                            {
                                // The stream is closed right after the copy below, so the file is
                                // not left open.
                                FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);

                                // The image is built from the stream and copied into a separate
                                // bitmap, so the picture no longer depends on the stream, which is
                                // closed a few lines later.
                                Image avatar;
                                using (Image srcImg = Image.FromStream(fileStream))//把文件流转换成图片
                                {
                                    avatar = new Bitmap(srcImg);
                                }
                                // Rows[0] is read directly, so each customer number needs a
                                // matching customer row.
                                this.ImageList1.Images.Add(dtlist.Rows[0]["Cus_Name"].ToString(), avatar);
                                string strkeys = "姓名：" + dtlist.Rows[0]["Cus_Name"].ToString().Trim() +
                                                 "\r\n性别：" + dtlist.Rows[0]["Cus_Sex"].ToString().Trim();
                                this.keylist.Add(strkeys);
                                // Records the real file path so that delete and clear know which
                                // file to remove.
                                this.taglist.Add(filePath + "," + cusnumber[k].Trim());
                                fileStream.Close();
                                IsNoselect = false;
                                // Only the first existing extension is used, even if several files
                                // exist for the same customer.
                                break;
                            }
                        }

                        // Customers without a file still get an entry, with an empty path in the
                        // tag.
                        if (IsNoselect)
                        {
                            Image avatar = OBLERIX.Software.UI.DoorCityProcess.Properties.Resources.OBLERIXDefaultImage;

                            this.ImageList1.Images.Add(dtlist.Rows[0]["Cus_Name"].ToString(), avatar);
                            string strkeys = "姓名：" + dtlist.Rows[0]["Cus_Name"].ToString().Trim() +
                                             "\r\n性别：" + dtlist.Rows[0]["Cus_Sex"].ToString().Trim();
                            this.keylist.Add(strkeys);
                            this.taglist.Add("," + cusnumber[k].Trim());

                        }
                    }
                }
                else
                {
                    MessageBoxCustom.Show("未设置图片后缀名","提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Item j uses image j, caption j and tag j, which relies on the three collections
                // being filled together.
                this.lstvData.LargeImageList = this.ImageList1;
                this.lstvData.View = View.LargeIcon;
                for (int j = 0; j < this.ImageList1.Images.Count; j++)
                {
                    ListViewItem item = new ListViewItem();
                    item.ImageIndex = j;
                    item.Text = this.keylist[j].Trim();
                    item.Tag = this.taglist[j].Trim();
                    item.ToolTipText = this.keylist[j].Trim();
                    this.lstvData.Items.Add(item);

                }
            }
            else
            {
                // An empty order number closes the form right after the message.
                MessageBoxCustom.Show("非法进入","提示消息!", MessageBoxButtons.OK);
                this.Close();
            }
        }
        /// <summary>
        /// Copies a chosen image file into the avatar folder under the selected customer's number,
        /// then reloads the gallery.
        /// </summary>
        protected override void btnBrowse_Click(object sender, EventArgs e)
        {
            if (lstvData.Items.Count > 0)
            {
                if (lstvData.SelectedItems.Count > 0)
                {
                    openFileDialog1.FileName = "";
                    string strType = new BLL_ErpSystemConfigure().GetSystemConfigure("Sconfig_Value", "ImageType").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim();
                    string[] Aryfilter = strType.Split('|');
                    // The first assignment is replaced at once, so the filter starts as "图片文件|".
                    string Allimgtype = "所有文件(*.*)|*.*";
                    Allimgtype = "图片文件|";
                    // Joins the extensions into one pattern; ".jpg|.png" becomes
                    // "图片文件|*.jpg;*.png".
                    for (int i = 0; i < Aryfilter.Length; i++)
                    {
                        if (i > 0)
                            Allimgtype = Allimgtype + ";*" + Aryfilter[i].Trim();
                        else
                            Allimgtype = Allimgtype + "*" + Aryfilter[i].Trim();
                    }
                    openFileDialog1.Filter = Allimgtype;
                    openFileDialog1.Multiselect = false;
                    openFileDialog1.FilterIndex = 2;
                    // Cancelling leaves everything unchanged.
                    if (openFileDialog1.ShowDialog() == DialogResult.Cancel) return;
                    string userpath = openFileDialog1.FileName;
                    // Takes the text from the last dot, so "a.b.png" gives ".png"; a name without
                    // a dot would make LastIndexOf return -1.
                    string fileExtension = userpath.Substring(userpath.LastIndexOf('.'), userpath.Length - userpath.LastIndexOf('.'));

                    ListViewItem item = lstvData.SelectedItems[0];
                    string tagText = item.Tag.ToString().Trim();
                    // The customer number is the second field of the tag, which exists for both
                    // real and default entries.
                    string sharedid = tagText.Split(',')[1].Trim();
                    try
                    {
                        // The target file name is customer number plus the source extension, e.g.
                        // C001.png.
                        string customerFolder = PPath + "\\" + sharedid + fileExtension;

                        // Creates the avatar folder on first use; if that fails, the connection
                        // message is shown and nothing is copied.
                        if (!Directory.Exists(PPath))
                        {
                            try
                            {
                                Directory.CreateDirectory(PPath);
                            }
                            catch
                            {
                                MessageBoxCustom.Show("网络无法连接或服务器找不到客人头像目录", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        // File.Copy does not overwrite, so an existing target throws and shows the
                        // message below; any other copy error shows the same message.
                        File.Copy(userpath, customerFolder);
                    }
                    catch
                    {
                        MessageBoxCustom.Show("此头像已有其他客户占用，请另选择其他头像上传","提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    // Clears the list before calling the Shown handler, which only adds items.
                    lstvData.Items.Clear();
                    GuestsAnAvatarSmallForm_Shown(this, null);
                }
                else
                {
                    MessageBoxCustom.Show("请选择客户","提示消息!", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                MessageBoxCustom.Show("请选择客户","提示消息!", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Deletes the avatar file behind each selected entry after confirmation, and reloads the
        /// gallery after each file it deletes.
        /// </summary>
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBoxCustom.Show("你确定要删除所选择客户的所有头像？", "温馨提示",MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                // Only warns; the loop below still runs.
                if (!Directory.Exists(PPath))
                {
                    MessageBoxCustom.Show("存储客户头像路径不存，请检查","提示消息!", MessageBoxButtons.OK);
                }
                try
                {
                    for (int i = 0; i < lstvData.SelectedItems.Count; i++)
                    {
                        ListViewItem item = lstvData.SelectedItems[i];
                        // The path part of the tag is empty for customers shown with the default
                        // picture.
                        string customerFolder = item.Tag.ToString().Trim().Split(',')[0].Trim();
                        // An empty path stops the whole loop with a message, so later selected
                        // items are not processed.
                        if (customerFolder != "")
                        {   
                            if (File.Exists(customerFolder))
                            {
                                File.Delete(customerFolder);
                                // The gallery is rebuilt as soon as a file is deleted, inside the
                                // loop over the selected items.
                                lstvData.Items.Clear();
                                GuestsAnAvatarSmallForm_Shown(this, null);
                            }
                        }
                        else
                        {
                            MessageBoxCustom.Show("此客户未上传头像","提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Deletes the avatar file of every customer in the current gallery after one confirmation,
        /// then reloads.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            if (MessageBoxCustom.Show("你确定要清空客户的所有头像？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Uses taglist rather than the list items, so every loaded entry is covered, not
                // just the selected ones.
                for (int i = 0; i < this.taglist.Count; i++)
                {
                    string customerFolder = this.taglist[i].Trim().Split(',')[0].Trim();
                    if (customerFolder != "")
                    {
                        if (File.Exists(customerFolder))
                        {
                            File.Delete(customerFolder);
                        }
                    }
                }
                // Resets the list control and all three collections before the Shown handler
                // rebuilds them from disk.
                lstvData.Clear();
                ImageList1.Images.Clear();
                keylist.Clear();
                taglist.Clear();
                GuestsAnAvatarSmallForm_Shown(this, null);
            }
        }

        /// <summary>
        /// Opens the camera form next to this one for the current order, then reloads to show any
        /// new picture.
        /// </summary>
        protected override void btnPhotographed_Click(object sender, EventArgs e)
        {
            if (lstvData.Items.Count > 0)
            {
                // Shifts this form 300 pixels left, and the camera form is placed just to its
                // right edge.
                this.Location = new Point(this.Location.X - 300, this.Location.Y);
                CamerasPhotographSuperSmallForm supersmall=
                    new CamerasPhotographSuperSmallForm()
                    {
                        StrOrdID = this.OrdID,
                        StartPosition=FormStartPosition.Manual,
                        Location=new Point(this.Location.X+this.Width+1,this.Location.Y),
                    };
                // ShowDialog blocks, so the position is restored and the list is reloaded only
                // after the camera form closes.
                supersmall.ShowDialog();
                this.Location = new Point(this.Location.X + 300, this.Location.Y);
                lstvData.Clear();
                GuestsAnAvatarSmallForm_Shown(this, null);
            }
        }

        /// <summary>
        /// Double-click only shows a message that zoom is not available.
        /// </summary>
        protected override void lstvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MessageBoxCustom.Show("放大功能未开放","提示消息!",MessageBoxButtons.OK);
        }

        /// <summary>
        /// Overrides the base resize handler with no action.
        /// </summary>
        protected override void GuestsAnAvatarSmallForm_Resize(object sender, EventArgs e)
        {
        }

  }
}
