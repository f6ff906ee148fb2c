/*
 * Shows an order's photo thumbnails in a large-icon list and lets the user view them full screen,
 * delete them or export the originals, with buttons gated by the current user's rights for
 * LoadType. On show, each path in SPhotoList is mapped to an original-photo path and a display
 * name, and the thumbnail file is read into an image list. The list item at index i pairs image i,
 * name i and thumbnail path i, with the path kept in Tag. The viewer, delete and export handlers
 * all start from that Tag and convert it back to an original path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using OBLERIX.ComponentLibrary;
using System.ComponentModel;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.BLL;
using OBLERIX.CustomAttributes;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    public class CustomerPhotosViewSmallForm : UI.DoorCityProcess.SetSmallForm.CustomerPhotosViewSmallForm
    {
        #region 变量

        #region 属性变量

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdNumber;
        #endregion

        #region 调用接口变量
        /// <summary>
        /// Used only by export, to look up the order's customer names.
        /// </summary>
        private BLL_ErpOrder orbll = new BLL_ErpOrder();
        /// <summary>
        /// 加载类型
        /// </summary>
        public string LoadType = "";
        #endregion

        #region 操作变量
        /// <summary>
        /// 是否加载所有图片
        /// </summary>
        public bool IsShowAll = false;
        /// <summary>
        /// 图片路径集合
        /// </summary>
        public List<string> SPhotoList = new List<string>();

        /// <summary>
        /// 图片路径集合
        /// </summary>
        private List<string> OriginalPathList = new List<string>();

        //用于设计显示景别的字段
        /// <summary>
        /// 要检查的景别
        /// </summary>
        public string StrSightsName = "";


        #endregion

        #endregion

        #region 构造函数
        public CustomerPhotosViewSmallForm()
        {
        }
        #endregion

        #region 方法

        #region 页面

        #region 界面打开后
        protected override void CustomerPhotosViewSmallForm_Shown(object sender, EventArgs e)
        {
            // Icons are 95x100 pixels at 32-bit depth. The image list and the two lists below are
            // appended in the same iteration, so their indexes stay aligned.
            ImageList ImageList1 = new ImageList();
            List<string> listName = new List<string>();
            List<string> listPath = new List<string>();
            ImageList1.ColorDepth = ColorDepth.Depth32Bit;
            ImageList1.ImageSize = new System.Drawing.Size(95, 100);

             // The per-photo loop is passed as a delegate to FrmLoadHandling.LoadDoWorkMethod with
             // a null argument, and the list items below are built from whatever ImageList1 holds
             // after the call returns.
             OBLERIX.ComponentLibrary.FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)
            {
                for (int i = 0; i < this.SPhotoList.Count; i++)
                {
                    string photopath = this.SPhotoList[i].Trim();
                    // Each thumbnail path is mapped to its original path, and the display name is
                    // derived from that original.
                    string Filepath = OBLERIX.BLL.SelectPhotoHandling.SmallPathToOriginalPath(photopath);
                    OriginalPathList.Add(Filepath);

                    // 获取原图片名

                    string originalname = "";
                    // With no scene name set, the name comes from the original's server file name.
                    // With one set, it is built from the original path, the scene name and
                    // OrdNumber.
                    if (StrSightsName == "")
                    {
                        originalname = OBLERIX.BLL.SelectPhotoHandling.ServerFileNameToOriginalName(OBLERIX.BLL.SelectPhotoHandling.PhotoType.Original, System.IO.Path.GetFileName(Filepath));
                    }
                    else
                    {
                        originalname = OBLERIX.BLL.SelectPhotoHandling.GetDesignConfirmName(Filepath, StrSightsName, this.OrdNumber);
                    }

                    string name = System.IO.Path.GetFileNameWithoutExtension(originalname);
                    listName.Add(OBLERIX.BLL.SelectPhotoHandling.SmallNameToOriginalName(name));
                    // The image is copied into a new Bitmap and the source is disposed before the
                    // stream closes, so the stored image no longer depends on the file stream. The
                    // thumbnail path also serves as the image's key in the list.
                    FileStream fs = new FileStream(photopath, FileMode.Open, FileAccess.Read);

                    Image srcImg = Image.FromStream(fs);
                    Image img = new Bitmap(srcImg);
                    srcImg.Dispose();
                    ImageList1.Images.Add(photopath, img);
                    listPath.Add(photopath);
                    fs.Close();
                }
            },null);

            this.lstvData.LargeImageList = ImageList1;
            this.lstvData.View = View.LargeIcon;

            // One item is made per image in ImageList1, and the name and path at the same index
            // belong to that image.
            for (int i = 0; i < ImageList1.Images.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = i;
                item.Text =listName[i];
                item.Tag = listPath[i];
                item.ToolTipText = listName[i];
                this.lstvData.Items.Add(item);
            }

            // For each known photo kind, the delete buttons are disabled without the DeletePhotos
            // right and export is disabled without the Derived right, each checked against that
            // kind's rights set. An unrecognized LoadType leaves all three buttons in their
            // current state.
            switch (LoadType.Trim())
            {
                case "原片":

                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresPhotograph, OperatingAuthority.DeletePhotos))
                    {
                        this.btnDelete.Enabled = false;
                        this.btnDeleteAll.Enabled = false;
                    }

                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresPhotograph, OperatingAuthority.Derived))
                    {
                        this.btnExport.Enabled = false;
                    }

                    break;
                case "初修片":
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRepairPiece, OperatingAuthority.DeletePhotos))
                    {
                        this.btnDelete.Enabled = false;
                        this.btnDeleteAll.Enabled = false;
                    }
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRepairPiece, OperatingAuthority.Derived))
                    {
                        this.btnExport.Enabled = false;
                    }
                    break;
                case "精修片":
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRefinedRepair, OperatingAuthority.DeletePhotos))
                    {
                        this.btnDelete.Enabled = false;
                        this.btnDeleteAll.Enabled = false;
                    }
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRefinedRepair, OperatingAuthority.Derived))
                    {
                        this.btnExport.Enabled = false;
                    }
                    break;
                case "设计片":
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresDesign, OperatingAuthority.DeletePhotos))
                    {
                        this.btnDelete.Enabled = false;
                        this.btnDeleteAll.Enabled = false;
                    }
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresDesign, OperatingAuthority.Derived))
                    {
                        this.btnExport.Enabled = false;
                    }
                    break;
            }
        }
        #endregion

        #region 点击图片后
        /// <summary>
        /// Builds the full-screen playlist from every list item in display order, converted to
        /// original paths, so the viewer can page through all photos and not only the selected
        /// ones.
        /// </summary>
        protected override void lstvPictureData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Drawing.Brush b = System.Drawing.Brushes.White;
            List<string> playPathList = new List<string>();
            foreach (ListViewItem listItem in this.lstvData.Items)
            {
                playPathList.Add(OBLERIX.BLL.SelectPhotoHandling.SmallPathToOriginalPath(listItem.Tag.ToString()));
            }
            frmFullScreenPlay PlayForm = new frmFullScreenPlay(playPathList, b);
            PlayForm.IsAutoplayMovie = false;
            // Opens the viewer at the last selected item's index, which lines up with the
            // path list built from the items currently shown.
            PlayForm.CurrentIndex = this.lstvData.SelectedItems[this.lstvData.SelectedItems.Count - 1].Index;
            PlayForm.ShowDialog();
            PlayForm.Dispose();
        }
        #endregion
        #endregion

        #region 按钮事件

        #region 全部删除
        /// <summary>
        /// Asks for confirmation only when at least one item is selected, then tries to delete
        /// every item in the list for OrdNumber.
        /// </summary>
        protected override void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (this.lstvData.SelectedItems.Count > 0)
            {
                if (MessageBoxCustom.Show("你确定要删除所有像片？", "温馨提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    // The index advances only when a deletion fails, because a successful removal
                    // shifts the next item into the same slot. Example: with A, B, C, deleting A
                    // leaves B at index 0; if B then fails, i becomes 1 and C is tried, and the
                    // loop ends with only B left.
                    int i = 0;
                    while(i < this.lstvData.Items.Count)
                    {
                        System.Windows.Forms.ListViewItem item = this.lstvData.Items[i];
                        bool boolresult = SelectPhotoHandling.DeletePhoto(OrdNumber, SelectPhotoHandling.SmallPathToOriginalPath(item.Tag.ToString()));
                        if (boolresult)
                        {
                            this.lstvData.Items.Remove(item);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception stops the loop and its message is shown, while items already
                    // removed stay removed.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBoxCustom.Show("请选择你要删除的像片", "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 删除选中
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.lstvData.SelectedItems.Count > 0)
            {
                if (MessageBoxCustom.Show("你确定要删除所选择的像片？", "温馨提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    // Walks the selection from the end so that each removal leaves the selected
                    // items not yet visited at their indexes. Items whose deletion fails stay
                    // listed and selected.
                    for (int i = this.lstvData.SelectedItems.Count - 1; i >= 0; i--)
                    {
                        System.Windows.Forms.ListViewItem item = this.lstvData.SelectedItems[i];
                        bool boolresult = SelectPhotoHandling.DeletePhoto(OrdNumber, SelectPhotoHandling.SmallPathToOriginalPath(item.Tag.ToString()));
                        if (boolresult)
                        {
                            this.lstvData.Items.Remove(item);
                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBoxCustom.Show("请选择你要删除的像片", "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region 导出选中
        /// <summary>
        /// Asks for a folder and looks up the order, then copies the original of each selected
        /// thumbnail into a per-order subfolder.
        /// </summary>
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            if (this.lstvData.SelectedItems.Count > 0)
            {
                try
                {
                    if (fbd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Besides a display order number, the query yields two customer names, and
                        // the function used for each name depends on what fn_GetShowOrdType
                        // returns for the order type.
                        string strSqlField = "CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号, CASE WHEN dbo.fn_GetShowOrdType(Ord_Type) = '1' THEN dbo.fn_GetCustomerName(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1, 0) ELSE dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) END AS 姓名1, CASE WHEN dbo.fn_GetShowOrdType(Ord_Type) = '1' THEN dbo.fn_GetCustomerName(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1, 1) ELSE dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) END AS 姓名2";
                        // Quotes in OrdNumber are doubled so the value stays a single SQL string
                        // literal, and a null OrdNumber becomes an empty string. When no order
                        // matches, an error is shown and nothing is exported.
                        System.Data.DataTable oDt = orbll.GetView_Custom("tb_ErpOrder", "Ord_Number = '" + (OrdNumber ?? "").Replace("'", "''") + "'", "", strSqlField).Tables[0];
                        if (oDt.Rows.Count <= 0)
                        {
                            MessageBoxCustom.Show("订单出错！", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }

                        // Example: OrdNumber "A1", names "X" and "Y" and LoadType "原片" give
                        // "A1(X_Y_原片_查看导出的相片)" under the chosen folder. An empty first name leaves
                        // an underscore right after the bracket.
                        string pathname = fbd.SelectedPath.ToString().Trim() + "\\" + this.OrdNumber + "(";
                        if (oDt.Rows[0]["姓名1"].ToString().Trim() != "")
                        {
                            pathname += oDt.Rows[0]["姓名1"].ToString().Trim();
                        }
                        if (oDt.Rows[0]["姓名2"].ToString().Trim() != "")
                        {
                            pathname += "_" + oDt.Rows[0]["姓名2"].ToString().Trim();
                        }
                        pathname += "_" + this.LoadType.Trim() + "_查看导出的相片)";

                        if (!System.IO.File.Exists(pathname))
                        {
                            // CreateDirectory does nothing when the folder already exists, so a
                            // repeat export reuses the same folder.
                            System.IO.Directory.CreateDirectory(pathname);
                        }
                        try
                        {
                            for (int i = 0; i < lstvData.SelectedItems.Count; i++)
                            {
                                System.Windows.Forms.ListViewItem item = lstvData.SelectedItems[i];
                                // The image is read from the original path, but the saved file
                                // name is derived from the thumbnail path kept in Tag.
                                string originalPath = OBLERIX.BLL.SelectPhotoHandling.SmallPathToOriginalPath(item.Tag.ToString());
                                string originalname = OBLERIX.BLL.SelectPhotoHandling.ServerFileNameToOriginalName(item.Tag.ToString());


                                FileStream fs = new FileStream(originalPath, FileMode.Open, FileAccess.Read);
                                Image img = Image.FromStream(fs);
                                img.Save(pathname + "\\" + originalname);
                                fs.Close();
                            }
                            MessageBoxCustom.Show("导出完成！", "提示消息!", MessageBoxButtons.OK);
                        }
                        catch
                        {
                            // Any failure while reading or saving ends the loop with a failure
                            // message, and files already written stay in the folder.
                            MessageBoxCustom.Show("导出失败！", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBoxCustom.Show("请选择你要删除的像片", "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion
        #endregion
        #endregion

    }
}
