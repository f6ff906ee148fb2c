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
    /// 选片：显示订单的原片缩略图，勾选相片，填写加选张数、金额与客人要求后，打印单张或打印小图（由打印事件交给报表）。
    /// 订单没有导入原片时提示并自行释放。
    /// </summary>
    public class MainPhotoSelect : PhotoBrowserForm
    {
        private readonly Model_ErpOrder orderModel;
        private readonly Model_ErpOrderDigital digitalModel;
        private readonly NumericUpDown numPlusPickCount;
        private readonly NumericUpDown numPlusPickAmount;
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
            lstvPhoto.CheckBoxes = true;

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
            if (photos.Count == 0)
            {
                MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                Dispose();
                return;
            }
            LoadPhotos(photos);
            customerRequest = SelectInfo().CustomerRequest;
        }

        private ProductSelectedPhotoInfo SelectInfo()
        {
            return new ProductSelectedPhotoInfo(digitalModel.Ordv_SelectionFilm ?? "", digitalModel.GetSelectPhotoDirectoryType());
        }

        private void btnCustomerRequest_Click(object sender, EventArgs e)
        {
            using (frmSaveSelectPhotoInfo frm = new frmSaveSelectPhotoInfo(customerRequest))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    customerRequest = frm.CustomerRequest;
                }
            }
        }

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
            List<MakingProduct> list = new List<MakingProduct>();
            BLL_ErpOrderProductList bll = new BLL_ErpOrderProductList();
            DataTable table = SQLHelper.Query("select * from tb_ErpOrderProductList where OPlist_OrderNumber = @OPlist_OrderNumber order by ID",
                new SqlParameter("@OPlist_OrderNumber", orderModel.Ord_Number)).Tables[0];
            foreach (DataRow row in table.Rows)
            {
                MakingProduct product = new MakingProduct();
                product.OrderProduct = bll.DataRowToModel(row);
                product.IsEndorBook = false;
                list.Add(product);
            }
            return list;
        }
    }
}
