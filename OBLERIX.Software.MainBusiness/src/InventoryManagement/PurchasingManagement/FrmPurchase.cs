/*
 * Lets the user edit and settle the lines of one purchase order in the dgv1 grid. The caller sets
 * Pord_PurchaseNumber before showing the form. Shown loads that order's lines and fills the
 * floating cmbFactory vendor combo. The user edits quantity, price and vendor in the grid, through
 * the combo or the FrmSelectManufacturer picker, and a bad cell edit is rolled back from the
 * database. The purchase and not-purchase buttons write status codes "0" and "2" with the login
 * user and the current time, update the order header through UpdateCgDd, and reload the grid. Only
 * those two actions set the saved flag, which becomes DialogResult.OK when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.Software.UI.InventoryManagement.PurchasingManagement;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.ReportPrint;
using System.Collections;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.InventoryManagement.PurchasingManagement
{
    public class FrmPurchase : OBLERIX.Software.UI.InventoryManagement.PurchasingManagement.FrmPurchase
    {
        /// <summary>
        /// Order number whose lines are shown and changed. Shown passes it to GetPurchaseProduct,
        /// and every write and count below filters by it, so it must be set before the form is
        /// shown.
        /// </summary>
        public string Pord_PurchaseNumber;
        /// <summary>
        /// Set true only after the purchase or not-purchase action finishes. It is read only in
        /// FrmPurchase_FormClosed.
        /// </summary>
        bool saved = false;
        public FrmPurchase()
        {
            this.FormClosed += new FormClosedEventHandler(FrmPurchase_FormClosed);
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted literal in the filter
        /// strings built below, and turns null into an empty string. Example: ab'c becomes ab''c.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        void FrmPurchase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (saved)
            {
                // A caller reading DialogResult sees OK only when a status action finished during
                // this session. The save button alone does not do this.
                this.DialogResult = DialogResult.OK;
            }
        }
        protected override void FrmPurchase_Shown(object sender, EventArgs e)
        {
            // The wait form is closed on both paths. The catch shows no message, and if
            // GetPurchaseProduct throws, BindVendor is skipped and the vendor combo stays
            // unfilled.
            WaitForm wf = new WaitForm();
            wf.ShowForm(this);
            try
            {
                GetPurchaseProduct(Pord_PurchaseNumber);
                BindVendor();
                wf.CloseForm();
                wf = null;
            }
            catch
            {
                wf.CloseForm();
                wf = null;
            }
        }
        /// <summary>
        /// Clears dgv1 and refills it with the lines of the given order, highest ID first. Cells
        /// are added in order, so each one fills the grid column at the same position. Later code
        /// reads them by the column names ID, Ir_ProductName, Prod_Quantity, Prod_Number,
        /// Ppt_PurchasePrice, Ppt_PurchaseVendor and Status. With no lines the grid is left empty
        /// and no colouring or selection clearing happens.
        /// </summary>
        public void GetPurchaseProduct(string Ppt_PurchaseNumber)
        {
            dgv1.Rows.Clear();
            BLL_ErpPurchaseProduct pps = new BLL_ErpPurchaseProduct();
            DataTable dt = pps.GetList("Ppt_PurchaseNumber='" + SqlText(Ppt_PurchaseNumber) + "'", "ID desc").Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataGridViewRow Dglinq = new DataGridViewRow();
                    DataGridViewCell Dncellt = null;
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["ID"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["Ppt_PurchaseNumber"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    // The product and category cells hold display names looked up by number. The
                    // raw category and product number are kept in later cells, and the cell edit
                    // handler uses the number to look up a price.
                    Dncellt.Value = pps.GetProductName(dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim());
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["Ppt_PurchaseQuantity"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = pps.GetProductCategory(dt.Rows[i]["Ppt_ProductCategory"].ToString().Trim());
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    // Two empty cells keep the cells that follow in line with their columns.
                    Dncellt.Value = "";
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = "";
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["Ppt_ProductCategory"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);

                    Dncellt = new DataGridViewTextBoxCell();
                    BLL_ErpProduct productBll = new BLL_ErpProduct();
                    DataTable productRows;
                    // This is an exact text comparison. A stored price whose text is "0.00" is
                    // replaced by Prod_CostPrice from the matching product row with the highest
                    // ID, or by "0.00" if no product matches. Any other stored price is shown as
                    // stored.
                    if (dt.Rows[i]["Ppt_PurchasePrice"].ToString().Trim()=="0.00")
                    {
                        productRows = productBll.GetList("Prod_Number='" + SqlText(dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim()) + "'", "ID desc").Tables[0];
                        if (productRows.Rows.Count > 0)
                        {
                            Dncellt.Value = productRows.Rows[0]["Prod_CostPrice"].ToString();
                        }
                        else
                        {
                            Dncellt.Value = "0.00";
                        }
                    }
                    else
                    {
                        Dncellt.Value = dt.Rows[i]["Ppt_PurchasePrice"].ToString().Trim();
                    }
                    
                    Dglinq.Cells.Add(Dncellt);                    
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["Ppt_PurchaseVendor"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    DataTable dt1s = new DataTable();
                    // Re-queries the lines with this product in the same order. Because they are
                    // sorted ID desc, the newest such line decides the status. If one product
                    // appears on two lines, both grid rows show the newer line's status.
                    dt1s = pps.GetList("Ppt_ProductNumber='" + SqlText(dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim()) + "' and Ppt_PurchaseNumber='" + SqlText(Ppt_PurchaseNumber) + "'", "ID desc").Tables[0];
                    // Codes "0" to "3" map to enum names through ToString. Any other code leaves
                    // the cell value null. When no line matches, the text "可申请" is used.
                    if (dt1s.Rows.Count > 0)
                    {
                        if (dt1s.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "0")
                        {
                            Dncellt.Value = EnumPublic.Ppt_PurchaseStatus.采购完成.ToString();
                        }
                        if (dt1s.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "1")
                        {
                            Dncellt.Value = EnumPublic.Ppt_PurchaseStatus.已存在.ToString();
                        }
                        if (dt1s.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "2")
                        {
                            Dncellt.Value = EnumPublic.Ppt_PurchaseStatus.不需采购.ToString();
                        }
                        if (dt1s.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "3")
                        {
                            Dncellt.Value = EnumPublic.Ppt_PurchaseStatus.采购中.ToString();
                        }
                    }
                    else
                    {
                        Dncellt.Value = "可申请";
                    }
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["Ppt_PurchasePerson"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);
                    Dncellt = new DataGridViewTextBoxCell();
                    Dncellt.Value = dt.Rows[i]["Ppt_PurchaseTime"].ToString().Trim();
                    Dglinq.Cells.Add(Dncellt);
                    dgv1.Rows.Add(Dglinq);
                }
                // After all rows are added, rows whose status is 采购完成 or 采购中 get an orange font
                // colour.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    string status = dgv1.Rows[i].Cells["Status"].Value.ToString();
                    if (status == EnumPublic.Ppt_PurchaseStatus.采购完成.ToString() || status == EnumPublic.Ppt_PurchaseStatus.采购中.ToString())
                    {

                        dgv1.Rows[i].DefaultCellStyle.ForeColor = Color.Orange;
                    }
                }

                // Leaves no row selected after each reload, so the purchase and not-purchase
                // buttons act only on rows the user selects afterwards.
                dgv1.ClearSelection();
            }
        }

        /// <summary>
        /// Checks the vendor on the selected rows, writes quantity, price and vendor for every row,
        /// then sets status "0" on each selected line. It then updates the order header, reloads,
        /// and sets saved.
        /// </summary>
        protected override void btnPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpPurchaseProduct ppp = new BLL_ErpPurchaseProduct();
                if (dgv1.Rows.Count > 0)
                {
                    // Only the selected rows are checked for an empty vendor. An empty vendor
                    // stops the handler before anything is written.
                    for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                    {
                        string vendor = dgv1.SelectedRows[i].Cells["Ppt_PurchaseVendor"].Value.ToString();
                        if (string.IsNullOrEmpty(vendor))
                        {
                            MessageBoxCustom.Show("商品厂商不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                    }
                    // A row with status 采购完成 anywhere in the grid ends the handler with a message.
                    // Rows before it have already been written, and no status is changed.
                    for (int i = 0; i < dgv1.Rows.Count; i++)
                    {
                        string status = dgv1.Rows[i].Cells["Status"].Value.ToString();
                        string productName = dgv1.Rows[i].Cells["Ir_ProductName"].Value.ToString();
                        if (status == "采购完成")
                        {
                            MessageBoxCustom.Show(productName + "  已经" + status + "不能修改！", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                        int ID = Convert.ToInt32(dgv1.Rows[i].Cells["ID"].Value);
                        Model_ErpPurchaseProduct mpp = ppp.GetModel(ID);
                        // Convert.ToInt32 and Convert.ToDecimal throw on text that is not a
                        // number. The catch then shows the exception message, and rows already
                        // written stay written.
                        mpp.Ppt_PurchaseQuantity= Convert.ToInt32(dgv1.Rows[i].Cells["Prod_Quantity"].Value);
                        mpp.Ppt_PurchasePrice = Convert.ToDecimal(dgv1.Rows[i].Cells["Ppt_PurchasePrice"].Value);
                        mpp.Ppt_PurchaseVendor =dgv1.Rows[i].Cells["Ppt_PurchaseVendor"].Value.ToString();
                        ppp.Update(mpp, "ID", "=", "ID");                    
                    }
                }

                // This check comes after the edits are written, so with nothing selected the edits
                // are saved without a success message and without setting saved.
                if (dgv1.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择采购的商品！可多选！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                // Each selected line gets status "0". A selected 采购完成 row stops the loop, and
                // lines already updated keep their new status.
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    string status = dgv1.SelectedRows[i].Cells["Status"].Value.ToString();
                    string productName = dgv1.SelectedRows[i].Cells["Ir_ProductName"].Value.ToString();
                    if (status == "采购完成")
                    {
                        MessageBoxCustom.Show(productName + "  已经" + status + "不能修改！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    int ID = Convert.ToInt32(dgv1.SelectedRows[i].Cells["ID"].Value);

                    // The time is written from DateTime.Now.ToString(), so its text format follows
                    // the current culture.
                    ppp.UpdatePpt_PurchaseStatus("Ppt_PurchaseStatus='" + "0" + "',Ppt_PurchasePerson='" + SqlText(SuccessfulLogin.LoginUserModel.User_Name) + "',Ppt_PurchaseTime='" + DateTime.Now.ToString() + "' ", ID);
                }
                // The header is updated with "0" as soon as the loop finishes, whatever status the
                // other lines have.
                ppp.UpdateCgDd("0", Pord_PurchaseNumber);
                // Reloading before the message makes the grid show the stored statuses and
                // colours.
                GetPurchaseProduct(Pord_PurchaseNumber);
                saved = true;
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK, null);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// Sets status "2" on the selected lines. Unlike the purchase action, it does not write
        /// edited quantity, price or vendor.
        /// </summary>
        protected override void btnNotPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpPurchaseProduct ppp = new BLL_ErpPurchaseProduct();                
                if (dgv1.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择不采购的商品！可多选！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    string status = dgv1.SelectedRows[i].Cells["Status"].Value.ToString();
                    string productName = dgv1.SelectedRows[i].Cells["Ir_ProductName"].Value.ToString();
                    if (status == "采购完成")
                    {
                        MessageBoxCustom.Show(productName + "  已经" + status + "不能修改！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    int ID = Convert.ToInt32(dgv1.SelectedRows[i].Cells["ID"].Value);
                    ppp.UpdatePpt_PurchaseStatus("Ppt_PurchaseStatus='" + "2" + "',Ppt_PurchasePerson='" + SqlText(SuccessfulLogin.LoginUserModel.User_Name) + "',Ppt_PurchaseTime='" + DateTime.Now.ToString() + "' ", ID);
                }
                // The header gets "2" only when every line of the order has status "2". Example:
                // with 3 lines and 2 already at status "2", the counts are 3 and 2 and the header
                // is left alone. Once the third is set, the counts are 3 and 3 and UpdateCgDd("2")
                // runs.
                int lineCount= ppp.GetCount("Ppt_PurchaseNumber='" + SqlText(Pord_PurchaseNumber) + "'");
                int cancelledCount = ppp.GetCount("Ppt_PurchaseNumber='" + SqlText(Pord_PurchaseNumber) + "' and Ppt_PurchaseStatus='2'");                
                if (lineCount == cancelledCount)
                {
                    ppp.UpdateCgDd("2", Pord_PurchaseNumber);
                }
                GetPurchaseProduct(Pord_PurchaseNumber);
                saved = true;
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK, null);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }

        /// <summary>
        /// Saves quantity, price and supplier for all rows without changing any status, so saved stays
        /// false.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    // An empty grid, or answering No here, leaves everything unchanged.
                    DialogResult result = MessageBoxCustom.Show("你确定修改采购列表中的商品吗？", "增加提示", MessageBoxButtons.YesNo, null);
                    if (result == DialogResult.Yes)
                    {
                        for (int i = 0; i < dgv1.Rows.Count; i++)
                        {
                            string status = dgv1.Rows[i].Cells["Status"].Value.ToString();
                            string productName = dgv1.Rows[i].Cells["Ir_ProductName"].Value.ToString();
                            // A 采购完成 row ends the save with a message. Rows before it are already
                            // written and the grid is not reloaded.
                            if (status == "采购完成")
                            {
                                MessageBoxCustom.Show(productName + "  已经" + status + "不能修改！", "提示消息!", MessageBoxButtons.OK, null);
                                return;
                            }
                            int ID = Convert.ToInt32(dgv1.Rows[i].Cells["ID"].Value);
                            BLL_ErpPurchaseProduct ppp = new BLL_ErpPurchaseProduct();
                            Model_ErpPurchaseProduct mpp = ppp.GetModel(ID);
                            mpp.Ppt_PurchaseQuantity = Convert.ToInt32(dgv1.Rows[i].Cells["Prod_Quantity"].Value);
                            mpp.Ppt_PurchasePrice = Convert.ToDecimal(dgv1.Rows[i].Cells["Ppt_PurchasePrice"].Value);
                            mpp.Ppt_PurchaseVendor = dgv1.Rows[i].Cells["Ppt_PurchaseVendor"].Value.ToString();
                            ppp.Update(mpp, "ID", "=", "ID");
                        }
                        // Reloads so the grid shows the stored values, including the cost price
                        // fallback for any price saved as zero.
                        GetPurchaseProduct(Pord_PurchaseNumber);
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on each cell value change and checks the current row in this order: empty quantity,
        /// empty price, quantity text, price text. The first failure shows a message and restores
        /// only that cell. Quantity comes back from the line's stored Ppt_PurchaseQuantity, and
        /// price from the product's Prod_CostPrice, not the line's stored price. Writing the
        /// restored value fires this handler again, and it then passes.
        /// </summary>
        protected override void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv1.Rows.Count > 0)
                {
                    if (dgv1.CurrentRow.Cells["Prod_Quantity"].Value == null)
                    {
                        MessageBoxCustom.Show("采购数量不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                        int ID = Convert.ToInt32(dgv1.CurrentRow.Cells["ID"].Value);
                        BLL_ErpPurchaseProduct ppp = new BLL_ErpPurchaseProduct();
                        // Rows[0] throws if the line is gone. The catch below then shows that
                        // message.
                        dgv1.CurrentRow.Cells["Prod_Quantity"].Value = ppp.GetList("ID=" + ID, "ID desc").Tables[0].Rows[0]["Ppt_PurchaseQuantity"].ToString();
                        return;
                    }
                    if (dgv1.CurrentRow.Cells["Ppt_PurchasePrice"].Value == null)
                    {
                        MessageBoxCustom.Show("商品单价不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                        string Number = dgv1.CurrentRow.Cells["Prod_Number"].Value.ToString();
                        BLL_ErpProduct ERP = new BLL_ErpProduct();
                        // The price is restored from the newest product row with this number, the
                        // same source the loader uses for a "0.00" price.
                        dgv1.CurrentRow.Cells["Ppt_PurchasePrice"].Value = ERP.GetList("Prod_Number='" + SqlText(Number) + "'", "ID desc").Tables[0].Rows[0]["Prod_CostPrice"].ToString();
                        return;
                    }
                    // Quantity and price are checked by two different Command_Validate methods,
                    // IsNumber and IsNumeric.
                    if (!Command_Validate.IsNumber(dgv1.CurrentRow.Cells["Prod_Quantity"].Value.ToString()))
                    {
                        MessageBoxCustom.Show("只能输入纯数字！", "提示消息!", MessageBoxButtons.OK, null);
                        int ID = Convert.ToInt32(dgv1.CurrentRow.Cells["ID"].Value);
                        BLL_ErpPurchaseProduct ppp = new BLL_ErpPurchaseProduct();
                        dgv1.CurrentRow.Cells["Prod_Quantity"].Value = ppp.GetList("ID=" + ID, "ID desc").Tables[0].Rows[0]["Ppt_PurchaseQuantity"].ToString();
                        return;
                    }
                    if (!Command_Validate.IsNumeric(dgv1.CurrentRow.Cells["Ppt_PurchasePrice"].Value.ToString()))
                    {
                        MessageBoxCustom.Show("只能输入数字或者小数！", "提示消息!", MessageBoxButtons.OK, null);
                        string Number = dgv1.CurrentRow.Cells["Prod_Number"].Value.ToString();
                        BLL_ErpProduct ERP = new BLL_ErpProduct();
                        dgv1.CurrentRow.Cells["Ppt_PurchasePrice"].Value = ERP.GetList("Prod_Number='" + SqlText(Number) + "'", "ID desc").Tables[0].Rows[0]["Prod_CostPrice"].ToString();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK, null);
            }

        }

        protected override void dgv1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills cmbFactory with vendors whose Vd_Category is 1, newest first, showing Vd_Name.
        /// Grid cells receive the displayed name, not the ID. SelectedIndex -1 leaves the combo
        /// blank.
        /// </summary>
        public void BindVendor()
        {
            DataTable dt = new DataTable();
            BLL_ErpVendor be = new BLL_ErpVendor();
            dt = be.GetList("Vd_Category='" + 1 + "'", "ID desc").Tables[0];
            cmbFactory.DataSource = dt;
            cmbFactory.ValueMember = "ID";
            cmbFactory.DisplayMember = "Vd_Name";
            cmbFactory.SelectedIndex = -1;
        }

        protected override void cmbFactory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the combo text into the vendor cell of every selected row. When this fires
            // from BindVendor during Shown, the grid selection has just been cleared, so no row
            // changes.
            for (int i = 0; i < dgv1.SelectedRows.Count; i++)
            {
                dgv1.SelectedRows[i].Cells["Ppt_PurchaseVendor"].Value = cmbFactory.Text;
            }
        }

        protected override void btnExport_Click(object sender, EventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                // Exports only when the grid has rows. An empty grid does nothing.
                dgv1.ExportDataTable();
            }
        }

        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgv1.Rows.Count == 0)
            {
                MessageBoxCustom.Show("无打印数据！", "提示消息!", MessageBoxButtons.OK, null);
                return;
            }

            Hashtable paraHT = new Hashtable();
            // The report receives the grid itself under the key "dgvData" and prints it with the
            // 采购单打印 type.
            paraHT["dgvData"] = dgv1;//将打印的dgv传进去
            ReportFixedFormat rpt = new ReportFixedFormat();
            rpt.PrintFixedFormat(EnumPublic.PrintTypeEnum.采购单打印, paraHT);
        }

        protected override void 选择商品厂商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The picker is modal. A non-empty chosen name is written to the vendor cell of each
            // selected row. Closing without saving leaves NumberSjName null, so no row changes.
            // NumberSjId is not used.
            FrmSelectManufacturer FrmSM = new FrmSelectManufacturer();
            FrmSM.ShowDialog();
            if (!string.IsNullOrEmpty(FrmSM.NumberSjName))
            {
                for (int i = 0; i < dgv1.SelectedRows.Count; i++)
                {
                    dgv1.SelectedRows[i].Cells["Ppt_PurchaseVendor"].Value = FrmSM.NumberSjName;
                }
            }
        }

        protected override void dgv1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgv1.Rows.Count > 0)
            {
                // The column check uses CurrentCell, while the overlay is placed using the clicked
                // e.RowIndex and e.ColumnIndex.
                if (dgv1.CurrentCell.ColumnIndex == dgv1.Columns["Ppt_PurchaseVendor"].Index)
                {
                    DataGridViewCell dgvCell = dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle gives a rectangle relative to the grid. A fixed
                    // offset is added before it is used as the combo's location, and the combo
                    // takes the cell's size.
                    Rectangle cellRect = dgv1.GetCellDisplayRectangle(dgvCell.ColumnIndex, dgvCell.RowIndex, true);
                    cmbFactory.Location = new Point(cellRect.Location.X + 5, cellRect.Location.Y + 36);
                    cmbFactory.Size = cellRect.Size;
                    if (dgvCell.Value != null)
                    {
                        // Starts the combo on the cell's current text so leaving without a change
                        // writes the same value back.
                        cmbFactory.Text = (string)dgvCell.Value;
                    }
                    cmbFactory.Visible = true;
                    cmbFactory.Focus();
                }
            }
        }

        protected override void cmbFactory_Leave(object sender, EventArgs e)
        {
            // Leaving the combo writes its trimmed text to the current row's vendor cell and hides
            // it. Text that matches no vendor is kept as typed.
            dgv1.CurrentRow.Cells["Ppt_PurchaseVendor"].Value = cmbFactory.Text.Trim();
            cmbFactory.Visible = false;
        }
    }
}
