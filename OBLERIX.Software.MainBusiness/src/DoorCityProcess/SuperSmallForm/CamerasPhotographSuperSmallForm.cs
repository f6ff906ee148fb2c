/*
 * Captures webcam photos for an order and lets the user save one as a customer's picture file. On
 * show, the context menu is rebuilt with a delete item and one save item per customer linked to
 * the order, and then the camera opens. Each shot is appended in step to ImageList1, originalList,
 * keylist and taglist and shown in lstData, so an item's ImageIndex indexes all four. A
 * right-click opens the menu, and the clicked item either removes the selected item or writes its
 * full-size copy under PPath.
 */
using System;
using Json;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using System.Collections.Generic;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public partial class CamerasPhotographSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.CamerasPhotographSuperSmallForm
    {
        BLL_ErpOrderDigital dibll = new BLL_ErpOrderDigital();//订单数码照片
        /// <summary>
        ///传入订单单号，调用方法后可从此变量中获取值
        /// </summary>
        public string StrOrdID = "";//订单
        /// <summary>
        /// Folder for customer pictures; a picture is stored as PPath\&lt;customer number&gt;.jpg.
        /// </summary>
        string PPath = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.CustomerPicture();//客户照片（点图）对应的图片文件在本地硬盘上的保存路径地址
        ImageList ImageList1 = new ImageList();//存储照片的剪切板
        List<string> keylist = new List<string>();//存储照片显示名称
        List<string> taglist = new List<string>();//存储照片标记
        /// <summary>
        /// Full-size copies kept beside the ImageList, which scales what it holds to its ImageSize;
        /// saving reads from here so the file is not a thumbnail.
        /// </summary>
        List<Image> originalList = new List<Image>();//存储原始尺寸照片


        public CamerasPhotographSuperSmallForm() { }

        /// <summary>
        ///重写初始化加载处理过程
        /// 增：初始化界面右击快捷菜单项
        ///打开摄像头
        /// </summary>
        protected override void CamerasPhotographSuperSmallForm_Shown(object sender, EventArgs e)
        {
            contextMenuStripEx1.Items.Clear();
            ToolStripMenuItem isave = new ToolStripMenuItem();
            isave.Name = "StrSave";
            isave.Tag = "StrSave";
            contextMenuStripEx1.Items.Add(isave);
            ToolStripMenuItem isavedelete = new ToolStripMenuItem();
            isavedelete.Text = "删除";
            isavedelete.Name = "StrDelete";
            isavedelete.Tag = "StrDelete";
            contextMenuStripEx1.Items.Add(isavedelete);
            //查询订单关联客户列表
            string[] StrCus = dibll.GetListOrderAndDigital("Ord_CustomerListID", "tb_ErpOrderDigital.ID ='" + (StrOrdID ?? "").Replace("'", "''") + "'", " tb_ErpOrderDigital.ID ASC").Tables[0].Rows[0]["Ord_CustomerListID"].ToString().Trim().Split(',');
            // Ord_CustomerListID holds comma-separated customer numbers, e.g. "C01,,C02" splits
            // into three entries and the empty one is skipped, giving two save items; Rows[0]
            // needs the order row to exist.
            for (int i = 0; i < StrCus.Length; i++)
            {
                if (StrCus[i].Trim() != "")
                {
                    // Rows[0] requires the customer to exist; Name and Tag carry the customer
                    // number, which later becomes the file name.
                    DataTable tbl = new BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Name,case Cus_Sex when '0' then '男' else '女' end AS Cus_Sex,Cus_Telephone AS Cus_Telephone,Cus_Address AS Cus_Address", " Cus_CustomerNumber = '" + StrCus[i].Trim().Replace("'", "''") + "'").Tables[0];
                    isave = new ToolStripMenuItem();
                    isave.Text = "保存为：" + tbl.Rows[0]["Cus_Name"].ToString().Trim();
                    isave.Name = tbl.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                    isave.Tag = tbl.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                    contextMenuStripEx1.Items.Add(isave);
                }
            }
            camera1.OpenCamera();//打开摄像头
        }

        /// <summary>
        ///重写 捕捉照片并 将照片添加到剪切板和给与相应值
        /// </summary>
        protected override void camera1_EventPhotographeded(CameraDemo.EventPhotographed e)
        {
            // All four collections grow together here, so a shot's index is the same in each of
            // them.
            ImageList1.Images.Add(lstData.Items.Count.ToString(), e.OutputImage);
            // new Bitmap copies the captured frame at its own size.
            originalList.Add(new Bitmap(e.OutputImage));
            keylist.Add("无");
            taglist.Add("");
            lstData.LargeImageList = ImageList1;
            lstData.View = View.LargeIcon;
            // Only the newly captured image is appended, so after the third shot the list view
            // holds 3 items.
            for (int i = ImageList1.Images.Count - 1; i < ImageList1.Images.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = i;
                item.Text = keylist[i].Trim();
                item.Tag = taglist[i].Trim();
                item.ToolTipText = keylist[i].Trim();
                lstData.Items.Add(item);
            }
        }

        /// <summary>
        /// 重写 菜单处理程序
        /// </summary>
        protected override void lstData_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.contextMenuStripEx1.Show();
            }
        }

        /// <summary>
        ///重写 快捷菜单项点击事件处理过程
        ///点击的项删除点击的照片
        ///点击的其他项将照片保存为对应客户的头像
        /// </summary>
        protected override void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Both actions work on the first selected item; with nothing selected the click does
            // nothing.
            if (this.lstData.SelectedItems.Count > 0)
            {
                ToolStripItem isave = e.ClickedItem;
                if (isave.Text == "删除")
                {
                    // Only the list view item goes; the image stays in ImageList1 and
                    // originalList, so remaining items' ImageIndex values still point at the right
                    // entries.
                    this.lstData.Items[this.lstData.SelectedItems[0].Index].Remove();
                }
                else
                {
                    string photoPath = PPath + "\\" + isave.Name + ".jpg";
                    //判断该客户是否存在头像
                    if (System.IO.File.Exists(photoPath) == true)
                    {
                        // Declining keeps the existing file untouched; accepting deletes it before
                        // the new one is written.
                        if (MessageBoxCustom.Show("客户" + isave.Text + "已保存得有头像\r\n是否要更换此客户" + isave.Text + "的头像", "温馨提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }
                        System.IO.File.Delete(photoPath);
                    }
                    // ImageIndex, not list position, picks the image, since removals shift
                    // positions but not image indexes.
                    int s = this.lstData.SelectedItems[0].ImageIndex;
                    Image image = this.originalList[s]; //拿出客户选中的那张图片
                    this.lstData.SelectedItems[0].Text = isave.Text;
                    image.Save(photoPath, System.Drawing.Imaging.ImageFormat.Jpeg); //保存图片到文件系统上
                    MessageBoxCustom.Show("保存成功", "提示消息!");
                }
            }
        }
    }
}
