/*
 * Reuses the dress rental payment form for a two-sales order, with 补款 as the only category
 * offered. Just before the base Shown handling runs, Tsorder_Number is copied into Dsro_Number, so
 * the caller must set Tsorder_Number before showing the form.
 */
using System;
using OBLERIX.Software.MainBusiness.Dresses.DressManagement.Rental;

namespace OBLERIX.Software.MainBusiness.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    /// 二销订单收款：与礼服收款同一界面，收款记在二销订单号下，类别为"补款"
    /// </summary>
    public class FrmTwoSalesOrderPayment : FrmPayment
    {
        /// <summary>二销订单 ID</summary>
        public int ID;

        /// <summary>二销订单号</summary>
        public string Tsorder_Number = "";

        public FrmTwoSalesOrderPayment()
        {
            this.Text = "二销订单收款";
        }

        protected override string[] Categories
        {
            get { return new string[] { EnumPublic.PaymentCategoryEnum.补款.ToString() }; }
        }

        protected override void FrmPayment_Shown(object sender, EventArgs e)
        {
            Dsro_Number = Tsorder_Number;
            base.FrmPayment_Shown(sender, e);
        }
    }
}
