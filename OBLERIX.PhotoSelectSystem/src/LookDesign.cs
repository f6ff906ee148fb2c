/*
 * Shows the order's design pieces as checkable thumbnails and ticks the ones already confirmed. On
 * save it writes the checked confirm names back to the digital order, together with the
 * look-design status, employee and time. When there are no design pieces the constructor shows a
 * message and disposes the form, so the caller gets back an already disposed form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 看设计：显示订单的设计片，客人确认的勾上，保存到数码单的 Ordv_DesignValidation（设计片确认名，逗号分隔）。
    /// 订单没有设计片时提示并自行释放。
    /// </summary>
    public class LookDesign : PhotoBrowserForm
    {
        private readonly Model_ErpOrder orderModel;
        private readonly Model_ErpOrderDigital digitalModel;

        public LookDesign(Model_ErpOrder orderModel, Model_ErpOrderDigital digitalModel)
        {
            this.orderModel = orderModel;
            this.digitalModel = digitalModel;
            Text = "看设计 - " + orderModel.Ord_Number;
            lstvPhoto.CheckBoxes = true;
            AddButton("保存确认", btnSave_Click);

            SelectPhotoHandling handling = new SelectPhotoHandling(orderModel, digitalModel);
            List<string> photos = handling.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.DesignPiece, SelectPhotoHandling.PhotoType.Original);
            if (photos.Count == 0)
            {
                MessageBoxCustom.Show("此单未导入设计片", "提示消息!", MessageBoxButtons.OK);
                Dispose();
                return;
            }
            LoadPhotos(photos);
            // Stored names are split on commas and compared ignoring case. Each item's path
            // becomes a confirm name with an empty scene name, the same way saving does, so saved
            // ticks reappear.
            HashSet<string> confirmed = new HashSet<string>(
                (digitalModel.Ordv_DesignValidation ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries), StringComparer.OrdinalIgnoreCase);
            foreach (ListViewItem item in lstvPhoto.Items)
            {
                item.Checked = confirmed.Contains(SelectPhotoHandling.GetDesignConfirmName(item.Tag.ToString(), "", orderModel.Ord_Number));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            foreach (ListViewItem item in lstvPhoto.CheckedItems)
            {
                names.Add(SelectPhotoHandling.GetDesignConfirmName(item.Tag.ToString(), "", orderModel.Ord_Number));
            }
            // The whole value is rebuilt from the items checked now, so unticking a piece removes
            // its name. The result of SetLookDesignStatus decides which message is shown.
            digitalModel.Ordv_DesignValidation = string.Join(",", names);
            digitalModel.Ordv_LookDesignStatus = "1";
            digitalModel.Ordv_LookDesignName = BLL_ErpUser.UsersModel.User_EmployeeID;
            digitalModel.Ordv_LookDesignTime = DateTime.Now;
            if (new BLL_ErpOrderDigital().SetLookDesignStatus(digitalModel))
            {
                MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
            }
            else
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
            }
        }
    }
}
