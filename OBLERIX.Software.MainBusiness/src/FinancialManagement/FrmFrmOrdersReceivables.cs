/*
 * Lists class '1' orders with the amount still owing on each, and sends payments to a dialog
 * chosen by order type. Each bind builds a keyword filter and loads orders through
 * View_Customer_PaymentOrders. It then runs two sum queries per order, one for extra items and one
 * for payments, and adds a row of cells in fixed column order. After that it recolours all rows,
 * updates the count label and sets the name and phone columns for its line. The grid, the keyword
 * box and the four line checkboxes' Checked and Visible states are shared. The checkbox handlers
 * and BindSelect pick which bind runs, and the payment handlers read the current row and reload
 * through BindSelect after an OK.
 */
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.FinancialManagement
{
  /// <summary>
  /// Receivables screen. Each row shows an order's total, package price, extra items, amount paid
  /// and amount owing, and the payment buttons open a dialog chosen by the order's business line.
  /// </summary>
  public class FrmFrmOrdersReceivables : OBLERIX.Software.UI.FinancialManagement.FrmFrmOrdersReceivables
  {
    /// <summary>
    /// Read once when the form is built. The constructor and every checkbox reset walk this list to
    /// decide which business-line checkboxes to show and which lines to load.
    /// </summary>
    private List<BusinessType> Versions = SuccessfulLogin.GetBusinessTypeList();
    /// <summary>
    /// The BindHs, BindEt, BindXz and BindFw calls below do not clear the grid, so their rows pile
    /// up. BindFw always runs, so service orders are always added.
    /// </summary>
    public FrmFrmOrdersReceivables()
    {
      // Only chkEt, chkXz and chkHs are hidden here. chkFw is never touched by the constructor, so
      // it keeps its designer visibility. Hiding all three first lets the loop below re-show
      // exactly the lines found in Versions, and the two-line test further down depends on those
      // flags.
      this.chkEt.Visible = false;
      this.chkXz.Visible = false;
      this.chkHs.Visible = false;
      // Each matching entry both binds its line and shows its checkbox. An empty Versions list
      // runs no line bind and shows no line checkbox, so only the service rows from BindFw reach
      // the grid. A line listed twice is bound twice. If it is the only line, its rows then appear
      // twice, because per-line binds append and the combined reload is skipped.
      for (int i = 0; i < this.Versions.Count; i++)
      {
        BusinessType businessType = this.Versions[i];
        // The enum value is compared through its name text, so an entry takes a branch only when
        // its name equals 婚纱版, 儿童版 or 写真版. Any other business type in the list binds nothing and
        // shows no checkbox.
        if (businessType.ToString() == BusinessType.婚纱版.ToString())
        {
          this.BindHs();
          this.chkHs.Visible = true;
        }
        if (businessType.ToString() == BusinessType.儿童版.ToString())
        {
          this.BindEt();
          this.chkEt.Visible = true;
        }
        if (businessType.ToString() == BusinessType.写真版.ToString())
        {
          this.BindXz();
          this.chkXz.Visible = true;
        }
      }
      // BindFw runs after every line bind, so service rows follow the line rows. If it returns any
      // rows, its 姓名/电话 layout replaces the columns the line bind chose. For example, a
      // wedding-only setup that has at least one service order ends up showing the 姓名 and 电话
      // columns rather than the 男宾/女宾 ones.
      this.BindFw();
      // With two or more business lines visible, the piled-up rows are thrown away and replaced by
      // Bind, which lists every order type in one query. With only one line, the grid keeps that
      // line's rows followed by the service rows, and column visibility is whatever the last bind
      // that returned rows left behind.
      if (!(this.chkHs.Visible && this.chkEt.Visible || this.chkHs.Visible && this.chkXz.Visible || this.chkEt.Visible && this.chkXz.Visible))
        return;
      // The per-line rows built above are dropped at this point. After Bind, the grid holds one
      // combined list across all order types, sorted newest id first, with the 男家/女宝 column
      // layout.
      this.dgv.Rows.Clear();
      this.Bind();
    }

    /// <summary>
    /// The payment buttons are enabled only if the current user holds the 付款 right on this screen.
    /// Any failure only closes the wait form and is not shown, so the buttons keep their designer
    /// state.
    /// </summary>
    protected override void FrmFrmOrdersReceivables_Shown(object sender, EventArgs e)
    {
      // The wait form is created before the try so that the success path and the catch both close
      // the same instance.
      WaitForm waitForm = new WaitForm();
      waitForm.ShowForm(this);
      try
      {
        // The check uses the current user's rights for this screen together with the 付款 authority.
        // Both buttons are set in the same branch, so after a successful check they are either
        // both enabled or both disabled.
        if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.OrdersReceivablesCompetence, OBLERIX.CustomAttributes.OperatingAuthority.付款))
        {
          this.btnPrePayment.Enabled = true;
          this.btnLatePayment.Enabled = true;
        }
        else
        {
          this.btnPrePayment.Enabled = false;
          this.btnLatePayment.Enabled = false;
        }
        waitForm.CloseForm();
        waitForm = null;
      }
      catch
      {
        waitForm.CloseForm();
        waitForm = null;
      }
    }

    /// <summary>
    /// Lists every Ord_Class '1' order regardless of type. Unlike the per-line binds, this clears
    /// the grid itself before filling it.
    /// </summary>
    public void Bind()
    {
      this.dgv.Rows.Clear();
      // A new order BLL object is made on each call. The sum lookups further down likewise create
      // fresh BLL_ErpPlusPickItems and BLL_ErpPayment objects for every order row.
      BLL_ErpOrder bllErpOrder = new BLL_ErpOrder();
      DataTable table = new DataTable();
      StringBuilder strWhere = new StringBuilder();
      // The same keyword is matched against the order number, both customer names, both phone
      // numbers, name1 and name2. Single quotes are doubled so the text stays inside the SQL
      // string literal.
      if (!string.IsNullOrEmpty(this.txtkeyword.Text))
      {
        // A keyword made only of spaces still passes the IsNullOrEmpty test, so the filter then
        // looks for a space inside those fields. Only quotes are doubled, so % and _ typed in the
        // keyword keep their LIKE meaning. For example, "_" matches any single character.
        string keyword = this.txtkeyword.Text.Replace("'", "''");
        // Both branches keep Ord_Class='1', so a keyword only narrows the list within that class.
        // The seven LIKE tests are joined by "or" inside one pair of parentheses, so a match on
        // any single field keeps the order. For example, keyword 138 keeps an order whose second
        // phone contains 138 even when no other field does.
        strWhere.Append("  and  Ord_Class='1' and (");
        strWhere.Append(" Ord_Number like '%" + keyword + "%' or Ord_CustomerName1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerName2 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone2 like '%" + keyword + "%' or");
        strWhere.Append(" name1 like '%" + keyword + "%' or ");
        strWhere.Append(" name2 like '%" + keyword + "%' ");
        strWhere.Append(" )");
      }
      else
        strWhere.Append(" and Ord_Class='1' ");
      // The filter text starts with "and", so the query behind this call must already supply a
      // WHERE condition for it to join.
      DataTable dataTable = bllErpOrder.View_Customer_PaymentOrders(strWhere.ToString(), "Id desc").Tables[0];
      // Each order row costs two more queries, one for each sum below. So 50 orders mean 1 + 2 ×
      // 50 = 101 BLL calls for one bind, and the wait forms shown by the click handlers cover that
      // time.
      for (int index = 0; index < dataTable.Rows.Count; ++index)
      {
        // Cells are added by position and must follow the grid's column order exactly. The
        // handlers read Ord_Type, Ord_Number, Cope, Paid and Arrears by column name, so one cell
        // added or dropped here shifts every value into the wrong column.
        DataGridViewRow dataGridViewRow = new DataGridViewRow();
        DataGridViewCell dataGridViewCell = new DataGridViewTextBoxCell();
        // A DBNull field becomes an empty string through ToString, so a missing text field shows
        // blank instead of failing. Trim removes leading and trailing spaces before the value is
        // shown or compared.
        dataGridViewCell.Value = dataTable.Rows[index]["ID"].ToString().Trim();
        dataGridViewRow.Cells.Add(dataGridViewCell);
        DataGridViewCell cell1 = new DataGridViewTextBoxCell();
        cell1.Value = dataTable.Rows[index]["Ord_Number"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell1);
        DataGridViewCell cell2 = new DataGridViewTextBoxCell();
        // Ord_Type 0, 1 and 2 map to their own labels, and any other value, including empty, shows
        // as 服务订单. The payment handlers compare against these exact label strings, so changing the
        // text here breaks payment routing.
        cell2.Value = (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));
        dataGridViewRow.Cells.Add(cell2);
        // Cells 3 to 9 fill the several name-column sets from just the two customer names. The
        // column toggles at the end of each bind make only one set visible, so every set already
        // carries data for whichever set is shown.
        DataGridViewCell cell3 = new DataGridViewTextBoxCell();
        cell3.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell3);
        DataGridViewCell cell4 = new DataGridViewTextBoxCell();
        cell4.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell4);
        DataGridViewCell cell5 = new DataGridViewTextBoxCell();
        cell5.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell5);
        DataGridViewCell cell6 = new DataGridViewTextBoxCell();
        cell6.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell6);
        DataGridViewCell cell7 = new DataGridViewTextBoxCell();
        cell7.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell7);
        DataGridViewCell cell8 = new DataGridViewTextBoxCell();
        cell8.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell8);
        DataGridViewCell cell9 = new DataGridViewTextBoxCell();
        cell9.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell9);
        DataGridViewCell cell10 = new DataGridViewTextBoxCell();
        cell10.Value = dataTable.Rows[index]["Ord_TakePiecesStatus"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell10);
        // Sums the extra-item amounts for this order. The result is expected to have one row whose
        // amount is empty when the order has no extra items.
        DataTable extraItemsSum = new BLL_ErpPlusPickItems().GetSum(" Plu_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal extraItemsAmount;
        // An empty sum becomes 0 with scale 2, so it displays as "0.00" rather than "0".
        if (string.IsNullOrEmpty(extraItemsSum.Rows[0]["Plu_Amount"].ToString()))
          extraItemsAmount = new decimal(0, 0, 0, false, 2);
        else
          extraItemsAmount = Convert.ToDecimal(extraItemsSum.Rows[0]["Plu_Amount"]);
        // Decimal addition keeps the larger scale of its two operands. So a price stored as 3000
        // plus the 0.00 fallback shows as 3000.00 in this cell.
        DataGridViewCell cell11 = new DataGridViewTextBoxCell();
        // Total due is package price plus extra items. Example: 3000 + 500 = 3500.
        cell11.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount));
        // Ord_SeriesPrice must convert to a decimal. A DBNull or non-numeric price raises an
        // exception that ends the whole bind, and the rows added so far stay in the grid. The
        // click handlers report such an exception in a message box.
        dataGridViewRow.Cells.Add(cell11);
        DataGridViewCell cell12 = new DataGridViewTextBoxCell();
        // The package price cell holds trimmed text, while the total, extra-items, paid and owing
        // cells hold decimals. The handlers convert Cope, Paid and Arrears back with
        // Convert.ToDecimal, which accepts either form.
        cell12.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell12);
        DataGridViewCell cell13 = new DataGridViewTextBoxCell();
        // Extra-items amount on its own, the same value added into the total above.
        cell13.Value = Convert.ToDecimal((object) extraItemsAmount);
        dataGridViewRow.Cells.Add(cell13);
        DataGridViewCell cell14 = new DataGridViewTextBoxCell();
        // Sums every payment recorded for this order number. As with extra items, no payments
        // gives an empty amount, which becomes 0.00.
        DataTable paymentSum = new BLL_ErpPayment().GetSum(" Pay_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal paidAmount;
        if (string.IsNullOrEmpty(paymentSum.Rows[0]["Pay_AmountOf"].ToString()))
          paidAmount = new decimal(0, 0, 0, false, 2);
        else
          paidAmount = Convert.ToDecimal(paymentSum.Rows[0]["Pay_AmountOf"]);
        // The paid cell holds the decimal itself. A row with no payments therefore shows 0.00
        // here, and its amount owing equals its total, for example 3500 − 0.00 = 3500.00.
        cell14.Value = paidAmount;
        dataGridViewRow.Cells.Add(cell14);
        DataGridViewCell cell15 = new DataGridViewTextBoxCell();
        // Owing = package price + extra items − paid. Example: 3000 + 500 − 2000 = 1500.
        // Overpayment gives a negative value.
        cell15.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount) - Convert.ToDecimal((object) paidAmount));
        dataGridViewRow.Cells.Add(cell15);
        DataGridViewCell cell16 = new DataGridViewTextBoxCell();
        cell16.Value = dataTable.Rows[index]["Ord_OrdersPerson"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell16);
        DataGridViewCell cell17 = new DataGridViewTextBoxCell();
        cell17.Value = dataTable.Rows[index]["Ord_SeriesName"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell17);
        // The package price is added again here as text, read from the same field as the earlier
        // price cell, so both columns always show the same value.
        DataGridViewCell cell18 = new DataGridViewTextBoxCell();
        cell18.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell18);
        // Cells 19 to 24 spread the two phone numbers over the phone-column sets in the same way
        // the names were spread. Whichever set the column toggles show already carries the
        // numbers.
        DataGridViewCell cell19 = new DataGridViewTextBoxCell();
        cell19.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell19);
        DataGridViewCell cell20 = new DataGridViewTextBoxCell();
        cell20.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell20);
        DataGridViewCell cell21 = new DataGridViewTextBoxCell();
        cell21.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell21);
        DataGridViewCell cell22 = new DataGridViewTextBoxCell();
        cell22.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell22);
        DataGridViewCell cell23 = new DataGridViewTextBoxCell();
        cell23.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell23);
        DataGridViewCell cell24 = new DataGridViewTextBoxCell();
        cell24.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell24);
        // Rows are only added once the grid has columns defined; otherwise the row is dropped.
        if (this.dgv.Columns.Count != 0)
          this.dgv.Rows.Add(dataGridViewRow);
      }
      // Colours every row in the grid, including rows added by earlier binds that were not
      // cleared.
      for (int rowIndex = 0; rowIndex < this.dgv.Rows.Count; ++rowIndex)
      {
        // The amount owing is rounded to a whole number before the colour is chosen, and
        // Convert.ToInt32 rounds halves to even. So 0.4 and 0.5 count as 0 and show blue, while
        // 0.6 counts as 1 and shows red. Any non-zero result, positive or negative, is red.
        int arrears = Convert.ToInt32(this.dgv.Rows[rowIndex].Cells["Arrears"].Value);
        if (arrears < 0 || arrears > 0)
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
        else
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Blue;
      }
      // The grid was cleared on entry, so this count equals the number of orders returned. It is 0
      // when the grid has no columns, because rows are then dropped.
      this.lblCount.Text = this.dgv.Rows.Count.ToString();
      // With the selection cleared, the payment buttons and double-click show their "select a
      // customer" prompt until the user picks a row again after each reload.
      this.dgv.ClearSelection();
      // When no rows come back, column visibility is left as the previous bind set it.
      if (this.dgv.Rows.Count <= 0)
        return;
      // The combined list uses the 男家/女宝 name and phone columns and hides every line-specific set.
      this.dgv.Columns["男家姓名"].Visible = true;
      this.dgv.Columns["女宝姓名"].Visible = true;
      this.dgv.Columns["男家电话"].Visible = true;
      this.dgv.Columns["女宝电话"].Visible = true;
      this.dgv.Columns["男宾姓名"].Visible = false;
      this.dgv.Columns["女宾姓名"].Visible = false;
      this.dgv.Columns["男宾电话"].Visible = false;
      this.dgv.Columns["女宾电话"].Visible = false;
      this.dgv.Columns["家长姓名"].Visible = false;
      this.dgv.Columns["宝贝姓名"].Visible = false;
      this.dgv.Columns["姓名"].Visible = false;
      this.dgv.Columns["家长电话"].Visible = false;
      this.dgv.Columns["电话"].Visible = false;
    }

    /// <summary>
    /// Wedding orders only (Ord_Type '0'). Rows are appended, so callers clear the grid first when
    /// they want this list alone.
    /// </summary>
    public void BindHs()
    {
      // Builds rows cell for cell in the same way as Bind. It differs in the Ord_Type '0' filter,
      // the sort text, not clearing the grid first, and the set of columns it shows.
      BLL_ErpOrder bllErpOrder = new BLL_ErpOrder();
      DataTable table = new DataTable();
      StringBuilder strWhere = new StringBuilder();
      if (!string.IsNullOrEmpty(this.txtkeyword.Text))
      {
        string keyword = this.txtkeyword.Text.Replace("'", "''");
        // These are the same keyword fields as in Bind, with Ord_Type='0' added before them. The
        // type test sits outside the or-group, so a keyword match cannot pull in orders of another
        // type.
        strWhere.Append("  and  (Ord_Type='0') and Ord_Class='1' and (");
        strWhere.Append(" Ord_Number like '%" + keyword + "%' or Ord_CustomerName1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerName2 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone2 like '%" + keyword + "%' or");
        strWhere.Append(" name1 like '%" + keyword + "%' or ");
        strWhere.Append(" name2 like '%" + keyword + "%' ");
        strWhere.Append(" )");
      }
      else
        strWhere.Append(" and (Ord_Type='0') and Ord_Class='1' ");
      // The filter keeps only type '0', so the CASE in the sort never reaches its '3' branch here.
      // The rows end up newest id first.
      DataTable dataTable = bllErpOrder.View_Customer_PaymentOrders(strWhere.ToString(), " CASE Ord_Type WHEN '0' THEN 1 WHEN '3' THEN 2 END,id desc").Tables[0];
      for (int index = 0; index < dataTable.Rows.Count; ++index)
      {
        DataGridViewRow dataGridViewRow = new DataGridViewRow();
        DataGridViewCell dataGridViewCell = new DataGridViewTextBoxCell();
        dataGridViewCell.Value = dataTable.Rows[index]["ID"].ToString().Trim();
        dataGridViewRow.Cells.Add(dataGridViewCell);
        DataGridViewCell cell1 = new DataGridViewTextBoxCell();
        cell1.Value = dataTable.Rows[index]["Ord_Number"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell1);
        DataGridViewCell cell2 = new DataGridViewTextBoxCell();
        cell2.Value = (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));
        dataGridViewRow.Cells.Add(cell2);
        DataGridViewCell cell3 = new DataGridViewTextBoxCell();
        cell3.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell3);
        DataGridViewCell cell4 = new DataGridViewTextBoxCell();
        cell4.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell4);
        DataGridViewCell cell5 = new DataGridViewTextBoxCell();
        cell5.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell5);
        DataGridViewCell cell6 = new DataGridViewTextBoxCell();
        cell6.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell6);
        DataGridViewCell cell7 = new DataGridViewTextBoxCell();
        cell7.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell7);
        DataGridViewCell cell8 = new DataGridViewTextBoxCell();
        cell8.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell8);
        DataGridViewCell cell9 = new DataGridViewTextBoxCell();
        cell9.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell9);
        DataGridViewCell cell10 = new DataGridViewTextBoxCell();
        cell10.Value = dataTable.Rows[index]["Ord_TakePiecesStatus"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell10);
        // Each wedding row gets its own extra-items and payment sums exactly as in Bind, so the
        // amounts match what the combined list shows for the same order.
        DataTable extraItemsSum = new BLL_ErpPlusPickItems().GetSum(" Plu_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal extraItemsAmount;
        if (string.IsNullOrEmpty(extraItemsSum.Rows[0]["Plu_Amount"].ToString()))
          extraItemsAmount = new decimal(0, 0, 0, false, 2);
        else
          extraItemsAmount = Convert.ToDecimal(extraItemsSum.Rows[0]["Plu_Amount"]);
        DataGridViewCell cell11 = new DataGridViewTextBoxCell();
        cell11.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount));
        dataGridViewRow.Cells.Add(cell11);
        DataGridViewCell cell12 = new DataGridViewTextBoxCell();
        cell12.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell12);
        DataGridViewCell cell13 = new DataGridViewTextBoxCell();
        cell13.Value = Convert.ToDecimal((object) extraItemsAmount);
        dataGridViewRow.Cells.Add(cell13);
        DataGridViewCell cell14 = new DataGridViewTextBoxCell();
        DataTable paymentSum = new BLL_ErpPayment().GetSum(" Pay_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal paidAmount;
        if (string.IsNullOrEmpty(paymentSum.Rows[0]["Pay_AmountOf"].ToString()))
          paidAmount = new decimal(0, 0, 0, false, 2);
        else
          paidAmount = Convert.ToDecimal(paymentSum.Rows[0]["Pay_AmountOf"]);
        cell14.Value = paidAmount;
        dataGridViewRow.Cells.Add(cell14);
        DataGridViewCell cell15 = new DataGridViewTextBoxCell();
        cell15.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount) - Convert.ToDecimal((object) paidAmount));
        dataGridViewRow.Cells.Add(cell15);
        DataGridViewCell cell16 = new DataGridViewTextBoxCell();
        cell16.Value = dataTable.Rows[index]["Ord_OrdersPerson"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell16);
        DataGridViewCell cell17 = new DataGridViewTextBoxCell();
        cell17.Value = dataTable.Rows[index]["Ord_SeriesName"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell17);
        DataGridViewCell cell18 = new DataGridViewTextBoxCell();
        cell18.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell18);
        DataGridViewCell cell19 = new DataGridViewTextBoxCell();
        cell19.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell19);
        DataGridViewCell cell20 = new DataGridViewTextBoxCell();
        cell20.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell20);
        DataGridViewCell cell21 = new DataGridViewTextBoxCell();
        cell21.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell21);
        DataGridViewCell cell22 = new DataGridViewTextBoxCell();
        cell22.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell22);
        DataGridViewCell cell23 = new DataGridViewTextBoxCell();
        cell23.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell23);
        DataGridViewCell cell24 = new DataGridViewTextBoxCell();
        cell24.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell24);
        if (this.dgv.Columns.Count != 0)
          this.dgv.Rows.Add(dataGridViewRow);
      }
      // Rows appended by earlier binds are recoloured here too, using the same rule, so they keep
      // the colour their amount owing already gave them.
      for (int rowIndex = 0; rowIndex < this.dgv.Rows.Count; ++rowIndex)
      {
        int arrears = Convert.ToInt32(this.dgv.Rows[rowIndex].Cells["Arrears"].Value);
        if (arrears < 0 || arrears > 0)
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
        else
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Blue;
      }
      // The label counts every row in the grid, not just this query's rows. When the constructor
      // appends 12 wedding rows and BindFw then adds 5 service rows, the label ends at 17.
      this.lblCount.Text = this.dgv.Rows.Count.ToString();
      this.dgv.ClearSelection();
      // With no rows in the grid at all, the columns stay as they were. A wedding search that
      // matches nothing therefore keeps the previous line's name and phone columns.
      if (this.dgv.Rows.Count <= 0)
        return;
      // The wedding list shows the 男宾/女宾 name and phone columns and hides the other sets.
      this.dgv.Columns["男宾姓名"].Visible = true;
      this.dgv.Columns["女宾姓名"].Visible = true;
      this.dgv.Columns["男宾电话"].Visible = true;
      this.dgv.Columns["女宾电话"].Visible = true;
      this.dgv.Columns["家长姓名"].Visible = false;
      this.dgv.Columns["宝贝姓名"].Visible = false;
      this.dgv.Columns["姓名"].Visible = false;
      this.dgv.Columns["男家姓名"].Visible = false;
      this.dgv.Columns["女宝姓名"].Visible = false;
      this.dgv.Columns["家长电话"].Visible = false;
      this.dgv.Columns["电话"].Visible = false;
      this.dgv.Columns["男家电话"].Visible = false;
      this.dgv.Columns["女宝电话"].Visible = false;
    }

    /// <summary>
    /// Children's orders only (Ord_Type '1'). Rows are appended; the caller clears the grid first.
    /// </summary>
    public void BindEt()
    {
      // Builds rows in the same way as BindHs, restricted to Ord_Type '1', and leaves any rows
      // already in the grid in place.
      BLL_ErpOrder bllErpOrder = new BLL_ErpOrder();
      DataTable table = new DataTable();
      StringBuilder strWhere = new StringBuilder();
      if (!string.IsNullOrEmpty(this.txtkeyword.Text))
      {
        string keyword = this.txtkeyword.Text.Replace("'", "''");
        // Ord_Type='1' and Ord_Class='1' both apply before the keyword group, so a keyword search
        // here never returns orders of another type.
        strWhere.Append("  and  (Ord_Type='1') and Ord_Class='1' and (");
        strWhere.Append(" Ord_Number like '%" + keyword + "%' or Ord_CustomerName1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerName2 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone2 like '%" + keyword + "%' or");
        strWhere.Append(" name1 like '%" + keyword + "%' or ");
        strWhere.Append(" name2 like '%" + keyword + "%' ");
        strWhere.Append(" )");
      }
      else
        strWhere.Append(" and   (Ord_Type='1') and Ord_Class='1' ");
      DataTable dataTable = bllErpOrder.View_Customer_PaymentOrders(strWhere.ToString(), " CASE Ord_Type WHEN '1' THEN 1 WHEN '3' THEN 2 END,id desc").Tables[0];
      for (int index = 0; index < dataTable.Rows.Count; ++index)
      {
        DataGridViewRow dataGridViewRow = new DataGridViewRow();
        DataGridViewCell dataGridViewCell = new DataGridViewTextBoxCell();
        dataGridViewCell.Value = dataTable.Rows[index]["ID"].ToString().Trim();
        dataGridViewRow.Cells.Add(dataGridViewCell);
        DataGridViewCell cell1 = new DataGridViewTextBoxCell();
        cell1.Value = dataTable.Rows[index]["Ord_Number"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell1);
        DataGridViewCell cell2 = new DataGridViewTextBoxCell();
        cell2.Value = (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));
        dataGridViewRow.Cells.Add(cell2);
        DataGridViewCell cell3 = new DataGridViewTextBoxCell();
        cell3.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell3);
        DataGridViewCell cell4 = new DataGridViewTextBoxCell();
        cell4.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell4);
        DataGridViewCell cell5 = new DataGridViewTextBoxCell();
        cell5.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell5);
        DataGridViewCell cell6 = new DataGridViewTextBoxCell();
        cell6.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell6);
        DataGridViewCell cell7 = new DataGridViewTextBoxCell();
        cell7.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell7);
        DataGridViewCell cell8 = new DataGridViewTextBoxCell();
        cell8.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell8);
        DataGridViewCell cell9 = new DataGridViewTextBoxCell();
        cell9.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell9);
        DataGridViewCell cell10 = new DataGridViewTextBoxCell();
        cell10.Value = dataTable.Rows[index]["Ord_TakePiecesStatus"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell10);
        DataTable extraItemsSum = new BLL_ErpPlusPickItems().GetSum(" Plu_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal extraItemsAmount;
        if (string.IsNullOrEmpty(extraItemsSum.Rows[0]["Plu_Amount"].ToString()))
          extraItemsAmount = new decimal(0, 0, 0, false, 2);
        else
          extraItemsAmount = Convert.ToDecimal(extraItemsSum.Rows[0]["Plu_Amount"]);
        DataGridViewCell cell11 = new DataGridViewTextBoxCell();
        cell11.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount));
        dataGridViewRow.Cells.Add(cell11);
        DataGridViewCell cell12 = new DataGridViewTextBoxCell();
        cell12.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell12);
        DataGridViewCell cell13 = new DataGridViewTextBoxCell();
        cell13.Value = Convert.ToDecimal((object) extraItemsAmount);
        dataGridViewRow.Cells.Add(cell13);
        DataGridViewCell cell14 = new DataGridViewTextBoxCell();
        DataTable paymentSum = new BLL_ErpPayment().GetSum(" Pay_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal paidAmount;
        if (string.IsNullOrEmpty(paymentSum.Rows[0]["Pay_AmountOf"].ToString()))
          paidAmount = new decimal(0, 0, 0, false, 2);
        else
          paidAmount = Convert.ToDecimal(paymentSum.Rows[0]["Pay_AmountOf"]);
        cell14.Value = paidAmount;
        dataGridViewRow.Cells.Add(cell14);
        DataGridViewCell cell15 = new DataGridViewTextBoxCell();
        cell15.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount) - Convert.ToDecimal((object) paidAmount));
        dataGridViewRow.Cells.Add(cell15);
        DataGridViewCell cell16 = new DataGridViewTextBoxCell();
        cell16.Value = dataTable.Rows[index]["Ord_OrdersPerson"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell16);
        DataGridViewCell cell17 = new DataGridViewTextBoxCell();
        cell17.Value = dataTable.Rows[index]["Ord_SeriesName"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell17);
        DataGridViewCell cell18 = new DataGridViewTextBoxCell();
        cell18.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell18);
        DataGridViewCell cell19 = new DataGridViewTextBoxCell();
        cell19.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell19);
        DataGridViewCell cell20 = new DataGridViewTextBoxCell();
        cell20.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell20);
        DataGridViewCell cell21 = new DataGridViewTextBoxCell();
        cell21.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell21);
        DataGridViewCell cell22 = new DataGridViewTextBoxCell();
        cell22.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell22);
        DataGridViewCell cell23 = new DataGridViewTextBoxCell();
        cell23.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell23);
        DataGridViewCell cell24 = new DataGridViewTextBoxCell();
        cell24.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell24);
        if (this.dgv.Columns.Count != 0)
          this.dgv.Rows.Add(dataGridViewRow);
      }
      // Every row in the grid is recoloured, including rows that other line binds appended before
      // this call.
      for (int rowIndex = 0; rowIndex < this.dgv.Rows.Count; ++rowIndex)
      {
        int arrears = Convert.ToInt32(this.dgv.Rows[rowIndex].Cells["Arrears"].Value);
        if (arrears < 0 || arrears > 0)
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
        else
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Blue;
      }
      // As in the other per-line binds, this is the running total of grid rows, not only the
      // children's rows just added.
      this.lblCount.Text = this.dgv.Rows.Count.ToString();
      this.dgv.ClearSelection();
      // The column switch below runs only when the grid holds at least one row. An empty result
      // keeps the previous column layout.
      if (this.dgv.Rows.Count <= 0)
        return;
      // The children's list shows the parent/child name columns and the parent phone column, and
      // hides the others.
      this.dgv.Columns["家长姓名"].Visible = true;
      this.dgv.Columns["宝贝姓名"].Visible = true;
      this.dgv.Columns["家长电话"].Visible = true;
      this.dgv.Columns["男宾姓名"].Visible = false;
      this.dgv.Columns["女宾姓名"].Visible = false;
      this.dgv.Columns["男宾电话"].Visible = false;
      this.dgv.Columns["女宾电话"].Visible = false;
      this.dgv.Columns["姓名"].Visible = false;
      this.dgv.Columns["男家姓名"].Visible = false;
      this.dgv.Columns["女宝姓名"].Visible = false;
      this.dgv.Columns["电话"].Visible = false;
      this.dgv.Columns["男家电话"].Visible = false;
      this.dgv.Columns["女宝电话"].Visible = false;
    }

    /// <summary>
    /// Portrait orders only (Ord_Type '2'). Rows are appended; the caller clears the grid first.
    /// </summary>
    public void BindXz()
    {
      // Builds rows in the same way as BindHs, restricted to Ord_Type '2'. It also fills the
      // single-name cell with the second name when the first is blank.
      BLL_ErpOrder bllErpOrder = new BLL_ErpOrder();
      DataTable table = new DataTable();
      StringBuilder strWhere = new StringBuilder();
      if (!string.IsNullOrEmpty(this.txtkeyword.Text))
      {
        string keyword = this.txtkeyword.Text.Replace("'", "''");
        // The portrait filter keeps the same keyword fields as the other binds, with Ord_Type='2'
        // required for every match.
        strWhere.Append("  and  (Ord_Type='2') and Ord_Class='1' and (");
        strWhere.Append(" Ord_Number like '%" + keyword + "%' or Ord_CustomerName1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerName2 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone2 like '%" + keyword + "%' or");
        strWhere.Append(" name1 like '%" + keyword + "%' or ");
        strWhere.Append(" name2 like '%" + keyword + "%' ");
        strWhere.Append(" )");
      }
      else
        strWhere.Append(" and   (Ord_Type='2') and Ord_Class='1' ");
      // With only type '2' rows passing the filter, every row has the same CASE key, so the rows
      // come out newest id first.
      DataTable dataTable = bllErpOrder.View_Customer_PaymentOrders(strWhere.ToString(), " CASE Ord_Type WHEN '2' THEN 1 WHEN '3' THEN 2 END,id desc").Tables[0];
      for (int index = 0; index < dataTable.Rows.Count; ++index)
      {
        DataGridViewRow dataGridViewRow = new DataGridViewRow();
        DataGridViewCell dataGridViewCell = new DataGridViewTextBoxCell();
        dataGridViewCell.Value = dataTable.Rows[index]["ID"].ToString().Trim();
        dataGridViewRow.Cells.Add(dataGridViewCell);
        DataGridViewCell cell1 = new DataGridViewTextBoxCell();
        cell1.Value = dataTable.Rows[index]["Ord_Number"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell1);
        DataGridViewCell cell2 = new DataGridViewTextBoxCell();
        cell2.Value = (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));
        dataGridViewRow.Cells.Add(cell2);
        DataGridViewCell cell3 = new DataGridViewTextBoxCell();
        cell3.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell3);
        DataGridViewCell cell4 = new DataGridViewTextBoxCell();
        cell4.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell4);
        DataGridViewCell cell5 = new DataGridViewTextBoxCell();
        cell5.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell5);
        DataGridViewCell cell6 = new DataGridViewTextBoxCell();
        cell6.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell6);
        DataGridViewCell cell7 = new DataGridViewTextBoxCell();
        // The single-name column for this line falls back to the second customer name when the
        // first is blank.
        if (!string.IsNullOrEmpty(dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim()))
          cell7.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        else
          cell7.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell7);
        DataGridViewCell cell8 = new DataGridViewTextBoxCell();
        cell8.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell8);
        DataGridViewCell cell9 = new DataGridViewTextBoxCell();
        cell9.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell9);
        DataGridViewCell cell10 = new DataGridViewTextBoxCell();
        cell10.Value = dataTable.Rows[index]["Ord_TakePiecesStatus"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell10);
        DataTable extraItemsSum = new BLL_ErpPlusPickItems().GetSum(" Plu_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal extraItemsAmount;
        if (string.IsNullOrEmpty(extraItemsSum.Rows[0]["Plu_Amount"].ToString()))
          extraItemsAmount = new decimal(0, 0, 0, false, 2);
        else
          extraItemsAmount = Convert.ToDecimal(extraItemsSum.Rows[0]["Plu_Amount"]);
        DataGridViewCell cell11 = new DataGridViewTextBoxCell();
        cell11.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount));
        dataGridViewRow.Cells.Add(cell11);
        DataGridViewCell cell12 = new DataGridViewTextBoxCell();
        cell12.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell12);
        DataGridViewCell cell13 = new DataGridViewTextBoxCell();
        cell13.Value = Convert.ToDecimal((object) extraItemsAmount);
        dataGridViewRow.Cells.Add(cell13);
        DataGridViewCell cell14 = new DataGridViewTextBoxCell();
        DataTable paymentSum = new BLL_ErpPayment().GetSum(" Pay_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal paidAmount;
        if (string.IsNullOrEmpty(paymentSum.Rows[0]["Pay_AmountOf"].ToString()))
          paidAmount = new decimal(0, 0, 0, false, 2);
        else
          paidAmount = Convert.ToDecimal(paymentSum.Rows[0]["Pay_AmountOf"]);
        cell14.Value = paidAmount;
        dataGridViewRow.Cells.Add(cell14);
        DataGridViewCell cell15 = new DataGridViewTextBoxCell();
        cell15.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount) - Convert.ToDecimal((object) paidAmount));
        dataGridViewRow.Cells.Add(cell15);
        DataGridViewCell cell16 = new DataGridViewTextBoxCell();
        cell16.Value = dataTable.Rows[index]["Ord_OrdersPerson"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell16);
        DataGridViewCell cell17 = new DataGridViewTextBoxCell();
        cell17.Value = dataTable.Rows[index]["Ord_SeriesName"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell17);
        DataGridViewCell cell18 = new DataGridViewTextBoxCell();
        cell18.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell18);
        DataGridViewCell cell19 = new DataGridViewTextBoxCell();
        cell19.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell19);
        DataGridViewCell cell20 = new DataGridViewTextBoxCell();
        cell20.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell20);
        DataGridViewCell cell21 = new DataGridViewTextBoxCell();
        cell21.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell21);
        DataGridViewCell cell22 = new DataGridViewTextBoxCell();
        cell22.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell22);
        DataGridViewCell cell23 = new DataGridViewTextBoxCell();
        cell23.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell23);
        DataGridViewCell cell24 = new DataGridViewTextBoxCell();
        cell24.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell24);
        if (this.dgv.Columns.Count != 0)
          this.dgv.Rows.Add(dataGridViewRow);
      }
      // The same colouring pass as the other binds. Appended rows from earlier calls are included.
      for (int rowIndex = 0; rowIndex < this.dgv.Rows.Count; ++rowIndex)
      {
        int arrears = Convert.ToInt32(this.dgv.Rows[rowIndex].Cells["Arrears"].Value);
        if (arrears < 0 || arrears > 0)
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
        else
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Blue;
      }
      // This count includes any rows that were still in the grid before this call, because this
      // method does not clear it.
      this.lblCount.Text = this.dgv.Rows.Count.ToString();
      this.dgv.ClearSelection();
      if (this.dgv.Rows.Count <= 0)
        return;
      // The portrait list shows only the single 姓名 and 电话 columns.
      this.dgv.Columns["姓名"].Visible = true;
      this.dgv.Columns["电话"].Visible = true;
      this.dgv.Columns["家长姓名"].Visible = false;
      this.dgv.Columns["宝贝姓名"].Visible = false;
      this.dgv.Columns["家长电话"].Visible = false;
      this.dgv.Columns["男宾姓名"].Visible = false;
      this.dgv.Columns["女宾姓名"].Visible = false;
      this.dgv.Columns["男宾电话"].Visible = false;
      this.dgv.Columns["女宾电话"].Visible = false;
      this.dgv.Columns["男家姓名"].Visible = false;
      this.dgv.Columns["女宝姓名"].Visible = false;
      this.dgv.Columns["男家电话"].Visible = false;
      this.dgv.Columns["女宝电话"].Visible = false;
    }

    /// <summary>
    /// Service orders only (Ord_Type '3'). The constructor and the checkbox resets call this after
    /// the other lines, so service rows come last among the appended rows.
    /// </summary>
    public void BindFw()
    {
      // Builds rows in the same way as BindXz, restricted to Ord_Type '3', including the fallback
      // to the second name.
      BLL_ErpOrder bllErpOrder = new BLL_ErpOrder();
      DataTable table = new DataTable();
      StringBuilder strWhere = new StringBuilder();
      if (!string.IsNullOrEmpty(this.txtkeyword.Text))
      {
        string keyword = this.txtkeyword.Text.Replace("'", "''");
        // Ord_Type='3' is written without parentheses here, unlike the other per-line binds. Each
        // condition is still joined by "and", so the result is the same.
        strWhere.Append("  and  Ord_Type='3' and Ord_Class='1' and (");
        strWhere.Append(" Ord_Number like '%" + keyword + "%' or Ord_CustomerName1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerName2 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone1 like '%" + keyword + "%' or");
        strWhere.Append(" Ord_CustomerTelephone2 like '%" + keyword + "%' or");
        strWhere.Append(" name1 like '%" + keyword + "%' or ");
        strWhere.Append(" name2 like '%" + keyword + "%' ");
        strWhere.Append(" )");
      }
      else
        strWhere.Append(" and  Ord_Type='3' and Ord_Class='1' ");
      // The sort is plain "Id desc" with no CASE key, so service rows come out newest id first.
      DataTable dataTable = bllErpOrder.View_Customer_PaymentOrders(strWhere.ToString(), "Id desc").Tables[0];
      for (int index = 0; index < dataTable.Rows.Count; ++index)
      {
        DataGridViewRow dataGridViewRow = new DataGridViewRow();
        DataGridViewCell dataGridViewCell = new DataGridViewTextBoxCell();
        dataGridViewCell.Value = dataTable.Rows[index]["ID"].ToString().Trim();
        dataGridViewRow.Cells.Add(dataGridViewCell);
        DataGridViewCell cell1 = new DataGridViewTextBoxCell();
        cell1.Value = dataTable.Rows[index]["Ord_Number"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell1);
        DataGridViewCell cell2 = new DataGridViewTextBoxCell();
        cell2.Value = (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "0" ? "婚纱订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "1" ? "儿童订单" : (dataTable.Rows[index]["Ord_Type"].ToString().Trim() == "2" ? "写真订单" : "服务订单")));
        dataGridViewRow.Cells.Add(cell2);
        DataGridViewCell cell3 = new DataGridViewTextBoxCell();
        cell3.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell3);
        DataGridViewCell cell4 = new DataGridViewTextBoxCell();
        cell4.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell4);
        DataGridViewCell cell5 = new DataGridViewTextBoxCell();
        cell5.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell5);
        DataGridViewCell cell6 = new DataGridViewTextBoxCell();
        cell6.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell6);
        DataGridViewCell cell7 = new DataGridViewTextBoxCell();
        // The same fallback as the portrait list: the second name is used when the first is blank.
        if (!string.IsNullOrEmpty(dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim()))
          cell7.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        else
          cell7.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell7);
        DataGridViewCell cell8 = new DataGridViewTextBoxCell();
        cell8.Value = dataTable.Rows[index]["Ord_CustomerName1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell8);
        DataGridViewCell cell9 = new DataGridViewTextBoxCell();
        cell9.Value = dataTable.Rows[index]["Ord_CustomerName2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell9);
        DataGridViewCell cell10 = new DataGridViewTextBoxCell();
        cell10.Value = dataTable.Rows[index]["Ord_TakePiecesStatus"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell10);
        DataTable extraItemsSum = new BLL_ErpPlusPickItems().GetSum(" Plu_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal extraItemsAmount;
        if (string.IsNullOrEmpty(extraItemsSum.Rows[0]["Plu_Amount"].ToString()))
          extraItemsAmount = new decimal(0, 0, 0, false, 2);
        else
          extraItemsAmount = Convert.ToDecimal(extraItemsSum.Rows[0]["Plu_Amount"]);
        DataGridViewCell cell11 = new DataGridViewTextBoxCell();
        cell11.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount));
        dataGridViewRow.Cells.Add(cell11);
        DataGridViewCell cell12 = new DataGridViewTextBoxCell();
        cell12.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell12);
        DataGridViewCell cell13 = new DataGridViewTextBoxCell();
        cell13.Value = Convert.ToDecimal((object) extraItemsAmount);
        dataGridViewRow.Cells.Add(cell13);
        DataGridViewCell cell14 = new DataGridViewTextBoxCell();
        DataTable paymentSum = new BLL_ErpPayment().GetSum(" Pay_OrdNumber='" + dataTable.Rows[index]["Ord_Number"].ToString().Trim().Replace("'", "''") + "'").Tables[0];
        decimal paidAmount;
        if (string.IsNullOrEmpty(paymentSum.Rows[0]["Pay_AmountOf"].ToString()))
          paidAmount = new decimal(0, 0, 0, false, 2);
        else
          paidAmount = Convert.ToDecimal(paymentSum.Rows[0]["Pay_AmountOf"]);
        cell14.Value = paidAmount;
        dataGridViewRow.Cells.Add(cell14);
        DataGridViewCell cell15 = new DataGridViewTextBoxCell();
        cell15.Value = (Convert.ToDecimal(dataTable.Rows[index]["Ord_SeriesPrice"]) + Convert.ToDecimal((object) extraItemsAmount) - Convert.ToDecimal((object) paidAmount));
        dataGridViewRow.Cells.Add(cell15);
        DataGridViewCell cell16 = new DataGridViewTextBoxCell();
        cell16.Value = dataTable.Rows[index]["Ord_OrdersPerson"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell16);
        DataGridViewCell cell17 = new DataGridViewTextBoxCell();
        cell17.Value = dataTable.Rows[index]["Ord_SeriesName"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell17);
        DataGridViewCell cell18 = new DataGridViewTextBoxCell();
        cell18.Value = dataTable.Rows[index]["Ord_SeriesPrice"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell18);
        DataGridViewCell cell19 = new DataGridViewTextBoxCell();
        cell19.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell19);
        DataGridViewCell cell20 = new DataGridViewTextBoxCell();
        cell20.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell20);
        DataGridViewCell cell21 = new DataGridViewTextBoxCell();
        cell21.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell21);
        DataGridViewCell cell22 = new DataGridViewTextBoxCell();
        cell22.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell22);
        DataGridViewCell cell23 = new DataGridViewTextBoxCell();
        cell23.Value = dataTable.Rows[index]["Ord_CustomerTelephone1"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell23);
        DataGridViewCell cell24 = new DataGridViewTextBoxCell();
        cell24.Value = dataTable.Rows[index]["Ord_CustomerTelephone2"].ToString().Trim();
        dataGridViewRow.Cells.Add(cell24);
        if (this.dgv.Columns.Count != 0)
          this.dgv.Rows.Add(dataGridViewRow);
      }
      // Rows appended by earlier binds are recoloured here as well. When BindFw runs last in the
      // constructor, this pass covers every row on screen.
      for (int rowIndex = 0; rowIndex < this.dgv.Rows.Count; ++rowIndex)
      {
        int arrears = Convert.ToInt32(this.dgv.Rows[rowIndex].Cells["Arrears"].Value);
        if (arrears < 0 || arrears > 0)
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
        else
          this.dgv.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Blue;
      }
      // In the constructor and in the checkbox resets this call runs last. Its count is therefore
      // the final row count shown, for example 8 portrait rows plus 3 service rows gives 11.
      this.lblCount.Text = this.dgv.Rows.Count.ToString();
      this.dgv.ClearSelection();
      // Only a non-empty grid switches to the 姓名/电话 layout, so an empty service result leaves the
      // previous columns in place.
      if (this.dgv.Rows.Count <= 0)
        return;
      // The service list uses the same single-name and single-phone layout as the portrait list.
      this.dgv.Columns["姓名"].Visible = true;
      this.dgv.Columns["电话"].Visible = true;
      this.dgv.Columns["家长姓名"].Visible = false;
      this.dgv.Columns["宝贝姓名"].Visible = false;
      this.dgv.Columns["家长电话"].Visible = false;
      this.dgv.Columns["男宾姓名"].Visible = false;
      this.dgv.Columns["女宾姓名"].Visible = false;
      this.dgv.Columns["男宾电话"].Visible = false;
      this.dgv.Columns["女宾电话"].Visible = false;
      this.dgv.Columns["男家姓名"].Visible = false;
      this.dgv.Columns["女宝姓名"].Visible = false;
      this.dgv.Columns["男家电话"].Visible = false;
      this.dgv.Columns["女宝电话"].Visible = false;
    }

    /// <summary>
    /// Opens the pre-shoot payment dialog that matches the selected row's order-type label. After
    /// an OK result, the grid reloads with the current filter.
    /// </summary>
    protected override void btnPrePayment_Click(object sender, EventArgs e)
    {
      // The whole handler sits in one try, so a failed decimal conversion of a cell, a dialog
      // error or a failing reload is shown as a message and nothing else happens.
      try
      {
        // Binds end with ClearSelection, so after every reload the user must pick a row again
        // before this check passes.
        if (this.dgv.SelectedRows.Count == 0)
        {
          MessageBoxCustom.Show("请选中你要收款的客户！", "提示消息!", MessageBoxButtons.OK, null);
        }
        else
        {
          // The type is read from the displayed label, so it must equal the exact strings set when
          // the rows were built.
          string orderType = this.dgv.CurrentRow.Cells["Ord_Type"].Value.ToString();
          // The four branches are separate ifs. A row's label equals at most one of the four
          // strings, so at most one dialog opens per click.
          if (orderType == "婚纱订单")
          {
            // The dialog receives the order number and the Cope, Paid and Arrears cell values as
            // they are at the time of the click. They are not re-read from the database first.
            if (new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmPrePayment()
            {
              Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
              Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
              Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
              Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
            }.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          if (orderType == "儿童订单")
          {
            // Children's rows open the children's pre-payment dialog, which receives the same four
            // values as the wedding dialog.
            if (new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmPrePaymentTwo()
            {
              Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
              Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
              Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
              Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
            }.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          if (orderType == "写真订单")
          {
            // Portrait rows open the portrait pre-payment dialog, again with the order number and
            // the three amounts from the current row.
            if (new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmPrePaymentPortrait()
            {
              Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
              Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
              Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
              Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
            }.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          // For a non-service row this returns without reloading, since any matching branch above
          // has already reloaded. For a service row it returns unless the dialog ends with OK.
          if (!(orderType == "服务订单") || new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmPrePaymentService()
          {
            Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
            Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
            Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
            Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
          }.ShowDialog() != DialogResult.OK)
            return;
          // This reload is reached only for a service row whose dialog returned OK.
          this.BindSelect();
        }
      }
      catch (Exception ex)
      {
        // Any exception is shown by its message alone. Rows already loaded stay in the grid.
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// The post-shoot counterpart of the pre-payment handler, with the same routing by type label
    /// and the same reload on OK.
    /// </summary>
    protected override void btnLatePayment_Click(object sender, EventArgs e)
    {
      // Mirrors the pre-payment handler step for step. Only the dialog classes differ.
      try
      {
        // The same selection check as the pre-payment button, so after any reload a row must be
        // selected again.
        if (this.dgv.SelectedRows.Count == 0)
        {
          MessageBoxCustom.Show("请选中你要收款的客户！", "提示消息!", MessageBoxButtons.OK, null);
        }
        else
        {
          // The routing label comes from the grid cell, so it depends on the type-to-label mapping
          // used when the rows were built.
          string orderType = this.dgv.CurrentRow.Cells["Ord_Type"].Value.ToString();
          if (orderType == "婚纱订单")
          {
            // Wedding rows open the post-payment dialog, which is given the order number and the
            // three amounts from the current row.
            if (new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmLatePayment()
            {
              Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
              Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
              Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
              Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
            }.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          if (orderType == "儿童订单")
          {
            // Children's rows open their own post-payment dialog with the same four values.
            if (new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmLatePaymentTwo()
            {
              Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
              Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
              Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
              Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
            }.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          if (orderType == "写真订单")
          {
            // Portrait rows open the portrait post-payment dialog with the same four values.
            if (new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmLatePaymentPortrait()
            {
              Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
              Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
              Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
              Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
            }.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          // The same early return as in the pre-payment handler: reload here only for a service
          // row whose dialog ends with OK.
          if (!(orderType == "服务订单") || new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmLatePaymentService()
          {
            Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
            Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
            Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
            Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
          }.ShowDialog() != DialogResult.OK)
            return;
          // As in the pre-payment handler, a service row reloads here only when its dialog returns
          // OK.
          this.BindSelect();
        }
      }
      catch (Exception ex)
      {
        // Errors from conversions, dialogs or the reload end up here and are shown as a message.
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// Double-click checks the payment right again and leaves before opening anything when the user
    /// lacks it. It also resets the button state to match that right.
    /// </summary>
    protected override void dgv_DoubleClick(object sender, EventArgs e)
    {
      try
      {
        // An empty grid ends the handler before the rights check, so the buttons keep their state
        // and no message appears.
        if (this.dgv.Rows.Count <= 0)
          return;
        if (OBLERIX.BLL.BLL_ErpUser.GetRights(OBLERIX.BLL.BLL_ErpUser.CurrentUserRights.OrdersReceivablesCompetence, OBLERIX.CustomAttributes.OperatingAuthority.付款))
        {
          this.btnPrePayment.Enabled = true;
          this.btnLatePayment.Enabled = true;
        }
        else
        {
          this.btnPrePayment.Enabled = false;
          this.btnLatePayment.Enabled = false;
          // Without the right, the handler leaves after disabling the buttons, so no dialog opens
          // and no prompt is shown.
          return;
        }
        // A double-click with nothing selected gets the same prompt as the payment buttons.
        if (this.dgv.SelectedRows.Count == 0)
        {
          MessageBoxCustom.Show("请选中你要收款的客户！", "提示消息!", MessageBoxButtons.OK, null);
        }
        else
        {
          string orderType = this.dgv.CurrentRow.Cells["Ord_Type"].Value.ToString();
          if (orderType == "婚纱订单")
          {
            // One category dialog serves all business lines, told which one by a Type string
            // matching the business-line names.
            OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmSelectCategory selectCategory = new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmSelectCategory();
            // The Type text tells the shared category dialog which business line the order belongs
            // to. Here it is the wedding line's name.
            selectCategory.Type = "婚纱版";
            selectCategory.Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString();
            selectCategory.Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value);
            selectCategory.Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value);
            selectCategory.Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value);
            if (selectCategory.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          if (orderType == "儿童订单")
          {
            OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmSelectCategory selectCategory = new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmSelectCategory();
            // Children's rows pass 儿童版 as the Type and the same order number and amounts.
            selectCategory.Type = "儿童版";
            selectCategory.Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString();
            selectCategory.Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value);
            selectCategory.Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value);
            selectCategory.Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value);
            if (selectCategory.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          if (orderType == "写真订单")
          {
            OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmSelectCategory selectCategory = new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmSelectCategory();
            // Portrait rows pass 写真版 as the Type to the same dialog class.
            selectCategory.Type = "写真版";
            selectCategory.Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString();
            selectCategory.Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value);
            selectCategory.Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value);
            selectCategory.Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value);
            if (selectCategory.ShowDialog() == DialogResult.OK)
              this.BindSelect();
          }
          // Only a service row reaches the dialog here. Every other row returns, having already
          // been handled above.
          if (!(orderType == "服务订单") || new OBLERIX.Software.MainBusiness.FinancialManagement.OrdersReceivables.FrmSelectCategory()
          {
            // Service rows pass 服务版 as the Type, built inline in the final condition so that the
            // early return covers all other labels.
            Type = "服务版",
            Ord_Number = this.dgv.CurrentRow.Cells["Ord_Number"].Value.ToString(),
            Cope = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Cope"].Value),
            Paid = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Paid"].Value),
            Arrears = Convert.ToDecimal(this.dgv.CurrentRow.Cells["Arrears"].Value)
          }.ShowDialog() != DialogResult.OK)
            return;
          // Reached only for a service row whose category dialog returned OK. It reloads with the
          // current checkbox and keyword.
          this.BindSelect();
        }
      }
      catch (Exception ex)
      {
        // Any failure while reading the row or opening the dialog is shown as a message.
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// The line checkboxes act as a single choice: checking one clears the others. Unticking the
    /// current one rebuilds the grid exactly as the constructor does.
    /// </summary>
    protected override void chkXz_Click(object sender, EventArgs e)
    {
      // A wait form covers the reload, because a bind makes two sum queries per order.
      WaitForm waitForm = new WaitForm();
      waitForm.ShowForm(this);
      try
      {
        // Setting Checked from code does not raise Click, so clearing the other boxes here does
        // not trigger their reloads.
        this.chkHs.Checked = false;
        this.chkEt.Checked = false;
        this.chkFw.Checked = false;
        // The Click event arrives after the box has toggled, so Checked here is the new state.
        // True means the user just ticked portrait, and false means the user just unticked it.
        if (this.chkXz.Checked)
        {
          // BindXz appends, so the grid is cleared first to show portrait orders alone.
          this.dgv.Rows.Clear();
          this.BindXz();
        }
        else
        {
          // The reset hides the three line checkboxes and re-shows them from Versions, so the
          // two-line test below sees the same flags the constructor set.
          this.dgv.Rows.Clear();
          this.chkEt.Visible = false;
          this.chkXz.Visible = false;
          this.chkHs.Visible = false;
          // This walk repeats the constructor's loop, so the line binds append in the order given
          // by Versions.
          for (int index = 0; index < this.Versions.Count; ++index)
          {
            BusinessType businessType = this.Versions[index];
            if (businessType.ToString() == BusinessType.婚纱版.ToString())
            {
              this.BindHs();
              this.chkHs.Visible = true;
            }
            if (businessType.ToString() == BusinessType.儿童版.ToString())
            {
              this.BindEt();
              this.chkEt.Visible = true;
            }
            if (businessType.ToString() == BusinessType.写真版.ToString())
            {
              this.BindXz();
              this.chkXz.Visible = true;
            }
          }
          // Service rows are appended last, as in the constructor.
          this.BindFw();
          // The condition matches the constructor's: with two or more lines visible, the piled-up
          // rows are replaced by the combined list.
          if (this.chkHs.Visible && this.chkEt.Visible || this.chkHs.Visible && this.chkXz.Visible || this.chkEt.Visible && this.chkXz.Visible)
          {
            // Bind clears the grid itself on entry, then loads the combined list in place of the
            // appended rows.
            this.dgv.Rows.Clear();
            this.Bind();
          }
        }
        // The wait form closes on the normal path here and in the catch, so it is closed whether
        // or not the reload fails.
        waitForm.CloseForm();
        waitForm = null;
      }
      catch (Exception ex)
      {
        // On failure the wait form is closed before the message box, so the message is not hidden
        // behind it.
        waitForm.CloseForm();
        waitForm = null;
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// Children's filter. It follows the same single-choice and reset rules as the portrait
    /// checkbox.
    /// </summary>
    protected override void chkEt_Click(object sender, EventArgs e)
    {
      // The wait form stays up while the children's list or the default view reloads.
      WaitForm waitForm = new WaitForm();
      waitForm.ShowForm(this);
      try
      {
        this.chkHs.Checked = false;
        this.chkFw.Checked = false;
        this.chkXz.Checked = false;
        // Checked holds the state after the user's click. Ticking it shows children's orders
        // alone, and unticking it rebuilds the default view.
        if (this.chkEt.Checked)
        {
          this.dgv.Rows.Clear();
          this.BindEt();
        }
        else
        {
          // The reset path is the same as in the portrait handler: clear the grid, hide the line
          // boxes, then rebind from Versions.
          this.dgv.Rows.Clear();
          this.chkEt.Visible = false;
          this.chkXz.Visible = false;
          this.chkHs.Visible = false;
          for (int index = 0; index < this.Versions.Count; ++index)
          {
            BusinessType businessType = this.Versions[index];
            if (businessType.ToString() == BusinessType.婚纱版.ToString())
            {
              this.BindHs();
              this.chkHs.Visible = true;
            }
            if (businessType.ToString() == BusinessType.儿童版.ToString())
            {
              this.BindEt();
              this.chkEt.Visible = true;
            }
            if (businessType.ToString() == BusinessType.写真版.ToString())
            {
              this.BindXz();
              this.chkXz.Visible = true;
            }
          }
          this.BindFw();
          if (this.chkHs.Visible && this.chkEt.Visible || this.chkHs.Visible && this.chkXz.Visible || this.chkEt.Visible && this.chkXz.Visible)
          {
            this.dgv.Rows.Clear();
            this.Bind();
          }
        }
        waitForm.CloseForm();
        waitForm = null;
      }
      catch (Exception ex)
      {
        waitForm.CloseForm();
        waitForm = null;
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// Wedding filter. It follows the same single-choice and reset rules as the portrait checkbox.
    /// </summary>
    protected override void chkHs_Click(object sender, EventArgs e)
    {
      // The wait form covers the wedding reload or the reset.
      WaitForm waitForm = new WaitForm();
      waitForm.ShowForm(this);
      try
      {
        this.chkEt.Checked = false;
        this.chkFw.Checked = false;
        this.chkXz.Checked = false;
        // Ticked shows wedding orders alone. Unticked rebuilds the default view in the same way as
        // the constructor.
        if (this.chkHs.Checked)
        {
          this.dgv.Rows.Clear();
          this.BindHs();
        }
        else
        {
          this.dgv.Rows.Clear();
          this.chkEt.Visible = false;
          this.chkXz.Visible = false;
          this.chkHs.Visible = false;
          for (int index = 0; index < this.Versions.Count; ++index)
          {
            BusinessType businessType = this.Versions[index];
            if (businessType.ToString() == BusinessType.婚纱版.ToString())
            {
              this.BindHs();
              this.chkHs.Visible = true;
            }
            if (businessType.ToString() == BusinessType.儿童版.ToString())
            {
              this.BindEt();
              this.chkEt.Visible = true;
            }
            if (businessType.ToString() == BusinessType.写真版.ToString())
            {
              this.BindXz();
              this.chkXz.Visible = true;
            }
          }
          this.BindFw();
          if (this.chkHs.Visible && this.chkEt.Visible || this.chkHs.Visible && this.chkXz.Visible || this.chkEt.Visible && this.chkXz.Visible)
          {
            this.dgv.Rows.Clear();
            this.Bind();
          }
        }
        waitForm.CloseForm();
        waitForm = null;
      }
      catch (Exception ex)
      {
        waitForm.CloseForm();
        waitForm = null;
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// Service filter. Checking it shows only service orders; unticking it rebuilds the default
    /// view.
    /// </summary>
    protected override void chkFw_Click(object sender, EventArgs e)
    {
      // The wait form covers the service reload or the reset.
      WaitForm waitForm = new WaitForm();
      waitForm.ShowForm(this);
      try
      {
        this.chkHs.Checked = false;
        this.chkEt.Checked = false;
        this.chkXz.Checked = false;
        // Ticking shows only service orders. chkFw itself is never hidden or re-shown by the reset
        // below, unlike the three line boxes.
        if (this.chkFw.Checked)
        {
          this.dgv.Rows.Clear();
          this.BindFw();
        }
        else
        {
          // Unticking service rebuilds the same default view as unticking any line box.
          this.dgv.Rows.Clear();
          this.chkEt.Visible = false;
          this.chkXz.Visible = false;
          this.chkHs.Visible = false;
          for (int index = 0; index < this.Versions.Count; ++index)
          {
            BusinessType businessType = this.Versions[index];
            if (businessType.ToString() == BusinessType.婚纱版.ToString())
            {
              this.BindHs();
              this.chkHs.Visible = true;
            }
            if (businessType.ToString() == BusinessType.儿童版.ToString())
            {
              this.BindEt();
              this.chkEt.Visible = true;
            }
            if (businessType.ToString() == BusinessType.写真版.ToString())
            {
              this.BindXz();
              this.chkXz.Visible = true;
            }
          }
          this.BindFw();
          if (this.chkHs.Visible && this.chkEt.Visible || this.chkHs.Visible && this.chkXz.Visible || this.chkEt.Visible && this.chkXz.Visible)
          {
            this.dgv.Rows.Clear();
            this.Bind();
          }
        }
        waitForm.CloseForm();
        waitForm = null;
      }
      catch (Exception ex)
      {
        waitForm.CloseForm();
        waitForm = null;
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// Applies the keyword to whichever business line is currently chosen.
    /// </summary>
    protected override void btnSlect_Click(object sender, EventArgs e)
    {
      // The wait form covers the search, which makes two sum queries per matching order.
      WaitForm waitForm = new WaitForm();
      waitForm.ShowForm(this);
      try
      {
        // The search goes through BindSelect, so it honours the checked line. With none checked,
        // it searches the combined list.
        this.BindSelect();
        waitForm.CloseForm();
        waitForm = null;
      }
      catch (Exception ex)
      {
        waitForm.CloseForm();
        waitForm = null;
        MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
      }
    }

    /// <summary>
    /// Reloads the list for the checked line, using the current keyword. With no line checked it
    /// shows the combined list, which can differ from the constructor's default when only one line
    /// is enabled.
    /// </summary>
    public void BindSelect()
    {
      // Called after a search and after every OK from a payment dialog. The keyword is read at
      // reload time, so the current text in the box applies.
      if (this.chkHs.Checked)
      {
        this.dgv.Rows.Clear();
        this.BindHs();
      }
      if (this.chkEt.Checked)
      {
        this.dgv.Rows.Clear();
        this.BindEt();
      }
      if (this.chkXz.Checked)
      {
        this.dgv.Rows.Clear();
        this.BindXz();
      }
      if (this.chkFw.Checked)
      {
        this.dgv.Rows.Clear();
        this.BindFw();
      }
      // At most one box is normally checked, but each checked box still clears the grid before
      // binding, so only the last checked line's rows would remain.
      if (this.chkHs.Checked || this.chkEt.Checked || (this.chkXz.Checked || this.chkFw.Checked))
        return;
      // With no line checked the result is the combined list in the 男家/女宝 layout. If nothing
      // matches, the previous columns stay.
      this.dgv.Rows.Clear();
      this.Bind();
    }

    /// <summary>
    /// Closes the form directly, with no reload and no check of the grid's state.
    /// </summary>
    protected override void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
