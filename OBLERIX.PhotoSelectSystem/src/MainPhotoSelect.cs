/*
 * A photo-selection window built on PhotoBrowserForm. The constructor loads the order's small
 * primitive-picture thumbnails into a checkbox list, checks the photos already in the saved
 * selection string, and restores the extra-pick count. Saving builds a ProductSelectedPhotoInfo
 * from the checked items, stores it through SaveSelectionFilm, and then records any extra-pick
 * amount as a plus-pick item. Both print buttons pack the checked photos, counts, request and
 * order products into an EventSelectPhotoPrint and pass it to the attached event handler.
 * customerRequest is shared state: the request dialog edits it, and both save and print read it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 选片：显示订单的原片缩略图，勾选相片，填写加选张数、金额与客人要求后保存选片（已选相片再打开时已勾选），
    /// 或打印单张、打印小图（由打印事件交给报表）。订单没有导入原片时提示并自行释放。
    /// </summary>
    public class MainPhotoSelect : PhotoBrowserForm
    {
        private readonly Model_ErpOrder orderModel;
        private readonly Model_ErpOrderDigital digitalModel;
        private readonly NumericUpDown numPlusPickCount;
        private readonly NumericUpDown numPlusPickAmount;
        /// <summary>
        /// Starts as the saved selection's request and is replaced only when the request dialog
        /// returns OK.
        /// </summary>
        private string customerRequest;

        /// <summary>打印单张</summary>
        public event frmSaveSelectPhotoInfo.EventPrintSingleClickHandler EventPrintSingle;

        /// <summary>打印小图</summary>
        public event frmSaveSelectPhotoInfo.EventPrintSingleClickHandler EventPrintSmallmap;

        public MainPhotoSelect(Model_ErpOrder orderModel, Model_ErpOrderDigital digitalModel)
        {
            this.orderModel = orderModel;
            this.digitalModel = digitalModel;
            Text = "选片 - " + orderModel.Ord_Number;
            // Checkboxes must be on before the items' Checked state is set below, because that
            // state is the selection that save and print read.
            lstvPhoto.CheckBoxes = true;

            AddButton("保存", btnSave_Click);
            // The anonymous delegates read the event field at click time, so handlers attached
            // after construction are still raised.
            AddButton("打印小图", delegate { RaisePrint(EventPrintSmallmap); });
            AddButton("打印单张", delegate { RaisePrint(EventPrintSingle); });
            AddButton("客人要求", btnCustomerRequest_Click);
            numPlusPickAmount = new NumericUpDown { Maximum = 1000000, DecimalPlaces = 2, Width = 90 };
            numPlusPickCount = new NumericUpDown { Maximum = 10000, Width = 70 };
            panelButtons.Controls.Add(numPlusPickAmount);
            panelButtons.Controls.Add(new Label { Text = "加选金额", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            panelButtons.Controls.Add(numPlusPickCount);
            panelButtons.Controls.Add(new Label { Text = "加选张数", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });

            SelectPhotoHandling handling = new SelectPhotoHandling(orderModel, digitalModel);
            List<string> photos = handling.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.PrimitivePicture, SelectPhotoHandling.PhotoType.Small);
            // With no thumbnails, the form disposes itself inside its own constructor and returns,
            // so the caller gets back a disposed instance.
            if (photos.Count == 0)
            {
                MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                Dispose();
                return;
            }
            LoadPhotos(photos);
            ProductSelectedPhotoInfo saved = SelectInfo();
            // Each item's Tag string is the photo key. An item is checked only if the saved
            // selection contains that key, so an order with no saved selection opens with nothing
            // checked.
            foreach (ListViewItem item in lstvPhoto.Items)
            {
                item.Checked = saved.CheckingSelectPhotoListIsExist(item.Tag.ToString());
            }
            customerRequest = saved.CustomerRequest;
            int count;
            // A missing or non-numeric stored count becomes 0, and "12" becomes 12. Per
            // NumericUpDown, a value outside 0 to 10000 makes the Value setter throw.
            numPlusPickCount.Value = int.TryParse(digitalModel.Ordv_RealAddPickQuantity, out count) ? count : 0;
        }

        /// <summary>
        /// 保存选片：勾选的相片记入订单的每件入册品（订单没有入册品时记在套系下），连同客人要求、加选张数、选片状态、选片人与时间，
        /// 经 BLL_ErpOrder.SaveSelectionFilm 存入副订单；加选金额记为此副订单的选片二销（加挑）
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless at least one photo is checked.
            if (lstvPhoto.CheckedItems.Count == 0)
            {
                MessageBoxCustom.Show("请勾选相片", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            BLL_ErpOrder orderBll = new BLL_ErpOrder();
            List<Model_ErpOrderProductList> products = orderBll.GetOrderProductList(orderModel.Ord_Number, digitalModel.Ordv_ViceNumber, OBLERIX.DAL.OrderProductType.制作商品);
            ProductSelectedPhotoInfo info = new ProductSelectedPhotoInfo();
            info.CustomerRequest = customerRequest;
            // Each entry is a pair of product name and unique identity. With no making products,
            // one pair of series name and vice number is used, so the saved selection always holds
            // at least one product.
            List<string[]> entries = products.ConvertAll(p => new[] { p.OPlist_ProdName, p.OPlist_UniquelyIdentity });
            if (entries.Count == 0)
            {
                entries.Add(new[] { orderModel.Ord_SeriesName, digitalModel.Ordv_ViceNumber });
            }
            // Every product gets the same full set of checked photos. For example, two products
            // and three checked photos give two products with three photos each.
            foreach (string[] entry in entries)
            {
                ProductSelectedInfo product = new ProductSelectedInfo(info);
                product.ProductName = entry[0];
                product.UniquelyIdentity = entry[1];
                foreach (ListViewItem item in lstvPhoto.CheckedItems)
                {
                    product.AddPhoto(item.Tag.ToString());
                }
                info.AddProduct(product);
            }
            string userID = BLL_ErpUser.UsersModel.User_EmployeeID;
            DateTime now = DateTime.Now;
            // These fields are changed on digitalModel before the save call that receives it. If
            // saving fails, they stay changed in memory, while Ordv_SelectionFilm keeps the old
            // string.
            digitalModel.Ordv_FilmSelectionStatus = "1";
            digitalModel.Ordv_FilmSelectionTime = now;
            digitalModel.Ordv_RealAddPickQuantity = numPlusPickCount.Value.ToString();
            if (!orderBll.SaveSelectionFilm(BLL_ErpUser.UsersModel.User_DividedShop, digitalModel.Ordv_ViceNumber, info.ProductSelectedPhotoInfoString, userID, digitalModel, products))
            {
                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // This is updated only after a successful save, so SelectInfo, which printing uses,
            // matches what was stored.
            digitalModel.Ordv_SelectionFilm = info.ProductSelectedPhotoInfoString;
            // A plus-pick row is written only when the amount is above 0 and after the selection
            // is saved. For example, count 5 and amount 200 give goods text 加选5张 with amount 200.
            // The amount is reset to 0, so saving again does not record the same amount twice.
            if (numPlusPickAmount.Value > 0)
            {
                Model_ErpPlusPickItems plusPick = new Model_ErpPlusPickItems();
                plusPick.Plu_Number = BLL_ErpCustomer.GetLateStagePlusPickNumber();
                plusPick.Plu_OrdNumber = orderModel.Ord_Number;
                plusPick.Plu_OrdViceNumber = digitalModel.Ordv_ViceNumber;
                plusPick.Plu_Amount = numPlusPickAmount.Value;
                plusPick.Plu_Goods = "加选" + numPlusPickCount.Value + "张";
                plusPick.Plu_SourceType = "1";
                plusPick.Plu_TwoPinsCategory = BLL_ErpSystemCategory.GetSysTemCategoryCode(SysTemCategoryCodeType.选片二销);
                plusPick.Plu_RecordedPerson = userID;
                plusPick.Plu_DividedShop = BLL_ErpUser.UsersModel.User_DividedShop;
                plusPick.Plu_CreateTime = now;
                new BLL_ErpPlusPickItems().Add(plusPick);
                numPlusPickAmount.Value = 0;
            }
            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Parses the stored selection string, with null treated as empty, and returns a new object
        /// on each call.
        /// </summary>
        private ProductSelectedPhotoInfo SelectInfo()
        {
            return new ProductSelectedPhotoInfo(digitalModel.Ordv_SelectionFilm ?? "", digitalModel.GetSelectPhotoDirectoryType());
        }

        private void btnCustomerRequest_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current request. Cancelling keeps the old value.
            using (frmSaveSelectPhotoInfo frm = new frmSaveSelectPhotoInfo(customerRequest))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    customerRequest = frm.CustomerRequest;
                }
            }
        }

        /// <summary>
        /// Printing needs checked photos just as saving does, but it stores nothing. It passes the
        /// saved selection alongside the currently checked photos, and the two can differ before a
        /// save. With no handler attached, the package is built and then discarded.
        /// </summary>
        private void RaisePrint(frmSaveSelectPhotoInfo.EventPrintSingleClickHandler handler)
        {
            if (lstvPhoto.CheckedItems.Count == 0)
            {
                MessageBoxCustom.Show("请勾选相片", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            EventSelectPhotoPrint print = new EventSelectPhotoPrint(orderModel, SelectInfo());
            foreach (ListViewItem item in lstvPhoto.CheckedItems)
            {
                print.AddSelectedPhoto(item.Tag.ToString());
            }
            // The count input has no decimal places, so the int cast loses nothing.
            print.PlusPickSumCount = (int)numPlusPickCount.Value;
            print.PlusPickAmount = numPlusPickAmount.Value;
            print.CustomerRequest = customerRequest;
            print.MakingProductList = GetMakingProductList();
            if (handler != null)
            {
                handler(print);
            }
        }

        /// <summary>订单的产品（订单产品表中此订单的行）</summary>
        private List<MakingProduct> GetMakingProductList()
        {
            // Unlike save, which asks the BLL for the vice order's making products, this query
            // takes every product row with this order number, regardless of vice number or type,
            // in ID order.
            List<MakingProduct> list = new List<MakingProduct>();
            BLL_ErpOrderProductList bll = new BLL_ErpOrderProductList();
            DataTable table = SQLHelper.Query("select * from tb_ErpOrderProductList where OPlist_OrderNumber = @OPlist_OrderNumber order by ID",
                new SqlParameter("@OPlist_OrderNumber", orderModel.Ord_Number)).Tables[0];
            foreach (DataRow row in table.Rows)
            {
                MakingProduct product = new MakingProduct();
                product.OrderProduct = bll.DataRowToModel(row);
                // Every product is marked IsEndorBook false.
                product.IsEndorBook = false;
                list.Add(product);
            }
            return list;
        }
    }
}
