/*
 * Lets the user pick one of four photo categories from a drop-down and shows that category's
 * photos for the order. The photos come from the server, or from the local cache when isLocalPhoto
 * is true.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 按类别（原片、初修片、精修片、设计片）查看订单的相片；isLocalPhoto 为 true 时看本地缓存
    /// </summary>
    public class PhotoCategory : PhotoBrowserForm
    {
        /// <summary>
        /// This order must match the combo box items, because the selected index picks the
        /// directory type from this array.
        /// </summary>
        private static readonly Model_ErpOrder.DirectoryType[] Types =
        {
            Model_ErpOrder.DirectoryType.PrimitivePicture, Model_ErpOrder.DirectoryType.EarlyRetouch,
            Model_ErpOrder.DirectoryType.FineRetouch, Model_ErpOrder.DirectoryType.DesignPiece
        };

        private readonly SelectPhotoHandling handling;
        private readonly bool isLocalPhoto;
        private readonly ComboBox cmbCategory;

        public PhotoCategory(Model_ErpOrder orderModel, Model_ErpOrderDigital digitalModel, bool isLocalPhoto)
        {
            this.handling = new SelectPhotoHandling(orderModel, digitalModel);
            this.isLocalPhoto = isLocalPhoto;
            Text = "相片分类 - " + orderModel.Ord_Number;
            cmbCategory = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
            cmbCategory.Items.AddRange(new object[] { "原片", "初修片", "精修片", "设计片" });
            cmbCategory.SelectedIndexChanged += delegate { ShowCategory(); };
            panelButtons.Controls.Add(cmbCategory);
            // Setting the index raises SelectedIndexChanged, so the original photos load during
            // construction. That is why handling and isLocalPhoto are assigned above.
            cmbCategory.SelectedIndex = 0;
        }

        private void ShowCategory()
        {
            LoadPhotos(handling.GetSpecifyTypePhotoList(Types[cmbCategory.SelectedIndex], SelectPhotoHandling.PhotoType.Original, "", isLocalPhoto));
        }
    }
}
