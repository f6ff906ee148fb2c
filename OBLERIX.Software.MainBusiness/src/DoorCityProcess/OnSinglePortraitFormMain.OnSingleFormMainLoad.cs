/*
 * Fills the single-portrait order form from the database for one order number by running a chain
 * of lookups through the business-layer objects and writing each result into text boxes, combo
 * boxes and grids. It starts with the order row and then loads, in order: the order staff, the
 * package list for the order's category, the member card, the scenery lines, the product and
 * service lines, the customers and the favourite-style check boxes. The scenery step also locks
 * many editing controls for non-admin users once any line has a photography status other than "0".
 * Grids are cleared before they are refilled, so calling the method again replaces rather than
 * appends the scenery, product and service rows. The order row loaded first drives every later
 * step.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness;
using OBLERIX.Network;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 单人照入口处理类
    /// </summary>
    public partial class OnSinglePortraitFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSinglePortraitFormMain
    {
        /// <summary>
        /// Loads the order whose Ord_Number equals OrdNumber. If no order row matches, no control
        /// is touched and the form keeps whatever it showed before.
        /// </summary>
        private void OnSingleFormMainLoad(string OrdNumber)
        {
            // Several rows could match, so they are ordered by ID ascending and only Rows[0] is
            // read below.
            DataTable dt = orbll.GetListOrders(" Ord_Number ='" + EscapeSqlText(OrdNumber) + "'", " ID ASC").Tables[0];
            if (dt.Rows.Count > 0)
            {
                txtOrderNumber.Text = dt.Rows[0]["Ord_Number"].ToString().Trim();
                txtSinceOrderNo.Text = dt.Rows[0]["Ord_SinceOrderNumber"].ToString().Trim();
                cmbCustomerSource.Text = dt.Rows[0]["Ord_CustomerSource"].ToString().Trim();
                txtTaoXiPrice.Text = dt.Rows[0]["Ord_SeriesPrice"].ToString().Trim();
                numIntoBottom.Value = Convert.ToInt32(dt.Rows[0]["Ord_IntoBottom"]);
                numIntoRegister.Value = Convert.ToInt32(dt.Rows[0]["Ord_IntoRegister"]);
                txtRemark.Text = dt.Rows[0]["Ord_Remark"].ToString().Trim();
                // A second query on the same order returns the order staff through the database
                // functions fn_GetUserName, fn_GetUserID and fn_GetUserType. Rows[0] is read
                // without a count check because the order was just found by the same number.
                DataTable ordersPersonTable = orbll.GetListOrders("dbo.fn_GetUserName(Ord_Number) AS Ord_OrdersPerson, dbo.fn_GetUserID(Ord_Number) AS Ord_OrdersPersonID, dbo.fn_GetUserType(Ord_Number) AS Ord_OrdersPersonType", " Ord_Number = '" + EscapeSqlText(OrdNumber) + "'", " ID ASC").Tables[0];
                txtOrdersPerson.Text = ordersPersonTable.Rows[0]["Ord_OrdersPerson"].ToString().Trim();
                string userid = ordersPersonTable.Rows[0]["Ord_OrdersPersonID"].ToString().Trim();
                string[] ids = userid.Split(',');
                // The Tag keeps the staff IDs and the staff type joined as "IDs|Type", while the
                // Text shows only the names.
                txtOrdersPerson.Tag = ordersPersonTable.Rows[0]["Ord_OrdersPersonID"].ToString().Trim() + "|" + ordersPersonTable.Rows[0]["Ord_OrdersPersonType"].ToString().Trim();
                // The package list is loaded only when the category combo ends up with a non-null
                // Tag after this call, and that Tag's value is used as the package class filter.
                cmbTaoXiCategory.TextFindTag(dt.Rows[0]["Ord_PhotographyCategory"].ToString().Trim());
                if (cmbTaoXiCategory.Tag != null)
                {
                    DataTable tb = psbll.GetList(" Pak_PackagesClass='" + EscapeSqlText(cmbTaoXiCategory.Tag) + "'", "ID desc").Tables[0];
                    // The series list is cleared even when the category has no packages, so it
                    // ends up empty in that case.
                    cmbSeriesName.Items.Clear();
                    if (tb.Rows.Count > 0)
                    {
                        int trueIndex=0;
                        // Index 0 is a blank entry, so package i sits at index i + 1, which is why
                        // the selection below adds one.
                        cmbSeriesName.Items.Add("");
                        for (int i = 0; i < tb.Rows.Count; i++)
                        {
                            // If several packages match, the last one wins. If none matches the
                            // order's series name, trueIndex stays 0 and the first package (index
                            // 1) is selected rather than the blank. Example: packages A, B, C with
                            // series B gives trueIndex 1, so SelectedIndex is 2.
                            if (tb.Rows[i]["Pak_Name"].ToString().Trim()==dt.Rows[0]["Ord_SeriesName"].ToString().Trim())
                            {
                                trueIndex=i;
                            }
                            cmbSeriesName.Items.Add(new ListItem(tb.Rows[i]["Pak_Name"].ToString().Trim(),tb.Rows[i]["Pak_PackagesID"].ToString().Trim()));
                        }
                        cmbSeriesName.SelectedIndex=trueIndex+1;
                    }
                }
                // A member card is shown only when the order has a non-blank Ord_Mc_Number. The
                // Tag keeps that stored value, while the Text shows the card number read from the
                // member-card view.
                if (dt.Rows[0]["Ord_Mc_Number"].ToString().Trim() != "")
                {
                    txtOrd_Mc_Number.Tag = dt.Rows[0]["Ord_Mc_Number"].ToString().Trim();
                    DataTable dm = orbll.GetView_DoorCityInputMemberCard(dt.Rows[0]["Ord_Mc_Number"].ToString().Trim()).Tables[0];
                    txtOrd_Mc_Number.Text = dm.Rows[0]["Mc_CradNumber"].ToString().Trim();
                    txtCardType.Text = dm.Rows[0]["Mc_CardType"].ToString().Trim();
                    txtCardName.Text = dm.Rows[0]["Cus_Name"].ToString().Trim();
                    // Once a card is loaded from the order, the card-input button is disabled.
                    btnInputCardNo.Enabled = false;
                }
                // Each scenery row gets five cells in this order: sights, apparel quantity, level
                // name, level code and type.
                dgvSightsData.Rows.Clear();
                DataTable ot = odbll.GetView_DigitslAndTheScenery(" Ordv_Number = '" + EscapeSqlText(OrdNumber) + "'", "", "").Tables[0];
                for (int i = 0; i < ot.Rows.Count; i++)
                {
                    DataGridViewRow r = new DataGridViewRow();
                    DataGridViewCell dce = null;
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = ot.Rows[i]["OrdPg_Sights"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = ot.Rows[i]["OrdPg_ApparelQuantity"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    // Every row runs its own category query to turn the OrdPg_SightsLevel code
                    // into its Sc_ClassName. Rows[0] is read directly, so the code is expected to
                    // exist in the category table.
                    dce.Value = new BLL_ErpSystemCategory().GetCategory("Sc_ClassName", " Sc_ClassCode='" + EscapeSqlText(ot.Rows[i]["OrdPg_SightsLevel"].ToString().Trim()) + "'").Tables[0].Rows[0]["Sc_ClassName"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = ot.Rows[i]["OrdPg_SightsLevel"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = ot.Rows[i]["OrdPg_SightsType"].ToString().Trim();
                    r.Cells.Add(dce);
                    dgvSightsData.Rows.Add(r);
                    // The account check lowers the case, so "Admin" and "ADMIN" are also exempt
                    // from the lock below.
                    if(SuccessfulLogin.LoginUserModel.User_Account.ToLower()!="admin")
                    {
                     // One scenery line with any status other than "0" is enough to set
                     // PhotographedOK to false and disable the scenery, product and service
                     // editing buttons, drag-and-drop and the package, price and staff fields.
                     // Nothing in this method sets them back.
                     if (ot.Rows[i]["Ordpg_PhotographyStatus"].ToString().Trim() != "0")
                     {
                         PhotographedOK = false;
                         btnToolbox_T.Enabled = false;
                         btnToolbox_H.Enabled = false;
                         btnDelete_T.Enabled = false;
                         btnDelete_H.Enabled = false;
                         btnAllDelete_T.Enabled = false;
                         btnAllDelete_H.Enabled = false;
                         btnSightsDelete.Enabled = false;
                         btnSightsAdd.Enabled = false;
                         btnSightsSet.Enabled = false;
                         dgvSightsData.AllowDrop = false;
                         cmbTaoXiCategory.Enabled = false;
                         cmbSeriesName.Enabled = false;
                         txtTaoXiPrice.Enabled = false;
                         numIntoBottom.Enabled = false;
                         numIntoRegister.Enabled = false;
                         cmbCustomerSource.Enabled = false;
                         btnOrdersPersonnelSelection.Enabled = false;
                     }
                    }
                }
                // Product lines are limited to OPlist_Type '1' and listed newest ID first. Each
                // line gets eight cells, with the expedited flag and the expedited date (as
                // yyyy-MM-dd) converted by Command_Validate.
                DataTable scialtManageBook = new BLL_ErpOrderProductList().GetList(" OPlist_OrderNumber = '" + EscapeSqlText(dt.Rows[0]["Ord_Number"].ToString().Trim()) + "' and OPlist_Type='1'", "ID desc").Tables[0];
                dgvData_T.Rows.Clear();
                for (int i = 0; i < scialtManageBook.Rows.Count; i++)
                {
                    DataGridViewRow r = new DataGridViewRow();
                    DataGridViewCell dce = null;
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = scialtManageBook.Rows[i]["OPlist_ProdNumber"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = scialtManageBook.Rows[i]["OPlist_ProdName"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = scialtManageBook.Rows[i]["OPlist_Batch"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = scialtManageBook.Rows[i]["OPlist_ProdSoldPrice"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = scialtManageBook.Rows[i]["OPlist_ProdQuantity"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = Command_Validate.IsStrExpedited(scialtManageBook.Rows[i]["OPlist_IsExpedited"]);
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = Command_Validate.DateTimeToString(scialtManageBook.Rows[i]["OPlist_ExpeditedTime"], "yyyy-MM-dd");
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = scialtManageBook.Rows[i]["OPlist_CostPrice"].ToString().Trim();
                    r.Cells.Add(dce);
                    dgvData_T.Rows.Add(r);
                }
                // Service lines are limited to Ws_Type '1' and listed newest ID first, with five
                // cells each: number, name, sold price, quantity and cost price.
                DataTable porderDressManageBook = new BLL_ErpWeddingService().GetList("Ws_Number='" + EscapeSqlText(dt.Rows[0]["Ord_Number"].ToString().Trim()) + "' and Ws_Type='1'", "ID desc").Tables[0];
                dgvData_H.Rows.Clear();
                for (int i = 0; i < porderDressManageBook.Rows.Count; i++)
                {
                    DataGridViewRow r = new DataGridViewRow();
                    DataGridViewCell dce = null;
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = porderDressManageBook.Rows[i]["Ws_ProdNumber"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = porderDressManageBook.Rows[i]["Ws_ProdName"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = porderDressManageBook.Rows[i]["Ws_ProdSoldPrice"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = porderDressManageBook.Rows[i]["Ws_ProdQuantity"].ToString().Trim();
                    r.Cells.Add(dce);
                    dce = new DataGridViewTextBoxCell();
                    dce.Value = porderDressManageBook.Rows[i]["Ws_ProdCostPrice"].ToString().Trim();
                    r.Cells.Add(dce);
                    dgvData_H.Rows.Add(r);
                }
                // Ord_CustomerListID is a comma-separated list of customer numbers. Each trimmed
                // number is looked up on its own, and numbers with no customer row are skipped.
                if (dt.Rows[0]["Ord_CustomerListID"].ToString().Trim() != "")
                {
                    string[] customerNumbers = dt.Rows[0]["Ord_CustomerListID"].ToString().Trim().Split(',');
                    for (int i = 0; i < customerNumbers.Length; i++)
                    {
                        DataTable dc = new BLL_ErpCustomer().GetList(" Cus_CustomerNumber ='" + EscapeSqlText(customerNumbers[i].Trim()) + "'", " id asc").Tables[0];
                        if (dc.Rows.Count > 0)
                        {
                            // The customer whose number equals Ord_MainContact fills the
                            // main-contact fields. Every other customer becomes a row in dgvData.
                            if (customerNumbers[i].Trim() == dt.Rows[0]["Ord_MainContact"].ToString().Trim())
                            {
                                txtCus_Name.Tag = dc.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                txtCus_Telephone.Text = dc.Rows[0]["Cus_Telephone"].ToString().Trim();
                                txtCus_Name.Text = dc.Rows[0]["Cus_Name"].ToString().Trim();
                                txtCus_Birthday.DateValue = Command_Validate.DateTimeToString(dc.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                                chkCus_Lunar.Checked = Command_Validate.DateLunar(dc.Rows[0]["Cus_BirthdayLunar"]);
                                txtCus_QQ.Text = dc.Rows[0]["Cus_QQ"].ToString().Trim();
                                txtMicroSignal.Text = dc.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                                // A false Cus_Sex checks rdoCus_Sex1_1 and a true one checks
                                // rdoCus_Sex1_2. The grid rows below use the same mapping, showing
                                // "男" for false and "女" for true.
                                if (!Convert.ToBoolean(dc.Rows[0]["Cus_Sex"]))
                                {
                                    rdoCus_Sex1_1.Checked = true;
                                }
                                else
                                {
                                    rdoCus_Sex1_2.Checked = true;
                                }
                                cmbCus_Region.Text = dc.Rows[0]["Cus_Region"].ToString().Trim();
                                txtCus_Address.Text = dc.Rows[0]["Cus_Address"].ToString().Trim();
                                txtCus_WorkUnit.Text = dc.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                                txtCus_FixedPhone.Text = dc.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                            }
                            else
                            {
                                DataGridViewRow r = new DataGridViewRow();
                                DataGridViewCell dce = null;
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_Name"].ToString().Trim();
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_Telephone"].ToString().Trim();
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_QQ"].ToString().Trim();
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_MicroSignal"].ToString().Trim();
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = !Convert.ToBoolean(dc.Rows[0]["Cus_Sex"]) ? "男" : "女";
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_Region"].ToString().Trim();
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_Address"].ToString().Trim();
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_WorkUnit"].ToString().Trim();
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = Command_Validate.DateTimeToString(dc.Rows[0]["Cus_Birthday"], "yyyy-MM-dd");
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = Command_Validate.DateStrLunar(dc.Rows[0]["Cus_BirthdayLunar"]);
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = dc.Rows[0]["Cus_FixedPhone"].ToString().Trim();
                                r.Cells.Add(dce);
                                string relationTitle = "";
                                // Cus_Relations holds comma-separated "customerNumber:title"
                                // pairs, and the cell gets the title paired with the main contact.
                                // It stays empty when the field is blank or no pair matches.
                                if (dc.Rows[0]["Cus_Relations"].ToString().Trim() != "")
                                {
                                    string[] cusrelList = dc.Rows[0]["Cus_Relations"].ToString().Trim().Split(',');
                                    if (cusrelList.Length > 0)
                                    {
                                        for (int m = 0; m < cusrelList.Length; m++)
                                        {
                                            // Relations are matched against the main contact's
                                            // customer number taken from Ord_MainContact, so the
                                            // lookup works wherever the main contact appears in
                                            // Ord_CustomerListID.
                                            if (cusrelList[m].Trim().Split(':')[0].Trim() == dt.Rows[0]["Ord_MainContact"].ToString().Trim())
                                            {
                                                // With several matching pairs, the last one wins.
                                                // Example: "C01:A, C02:B" with main contact C02
                                                // gives "B".
                                                relationTitle = cusrelList[m].Trim().Split(':')[1].Trim();
                                            }
                                        }
                                    }
                                }
                                dce = new DataGridViewTextBoxCell();
                                dce.Value = relationTitle;
                                r.Cells.Add(dce);
                                dce = new DataGridViewTextBoxCell();
                                // The last cell keeps the customer number, which the row needs to
                                // be tied back to its customer record.
                                dce.Value = dc.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                r.Cells.Add(dce);
                                dgvData.Rows.Add(r);
                                // Only the first extra customer changes the layout. Later ones
                                // find the grid already visible and skip this block.
                                if (!dgvData.Visible)
                                {
                                    lblcolorRed7.Visible = true;
                                    dgvData.Visible = true;
                                    panelEx1.Location = new Point(4, 355);
                                    // The expand panel's height becomes the bottom edge of
                                    // panelEx1 plus 10. Example: a panelEx1 200 high at y 355
                                    // gives a height of 565.
                                    panelOtherExpand.Size = new Size(panelOtherExpand.Width
                                    , panelEx1.Location.Y + panelEx1.Size.Height + 10);
                                    btnDelete.Visible = true;
                                    StackPanels();
                                }
                            }
                        }
                    }
                    // The tips controls are hidden whenever the order has any customer list, even
                    // if none of its numbers was found.
                    btnTips.Visible = false;
                    txtTips.Visible = false;
                     txtTips.Text = "";
                }
                // Ord_LovedStyle holds '|'-separated names of check boxes inside panelEx5. The
                // loop runs only when the value contains at least one '|'. Example: "S1|S2" checks
                // the boxes named S1 and S2.
                if (dt.Rows[0]["Ord_LovedStyle"].ToString().Trim() != "")
                {
                    if (dt.Rows[0]["Ord_LovedStyle"].ToString().Trim().IndexOf('|') != -1)
                    {
                        string[] str = dt.Rows[0]["Ord_LovedStyle"].ToString().Trim().Split('|');
                        if (str.Length > 0)
                        {
                            for (int i = 0; i < str.Length; i++)
                            {
                                try
                                {
                                    // A name that matches no control, or matches a control that is
                                    // not a CheckBoxEx, throws here, and the empty catch skips it
                                    // so the remaining names are still applied.
                                    CheckBoxEx cb = (CheckBoxEx)panelEx5.Controls[str[i]];
                                    cb.Checked = true;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
