/*
 * Shows the product lines of one purchase order in the grid dgv1 and lets the user accept or
 * reject selected lines. Loading runs when the form is first shown and queries every line of the
 * order named by Pord_PurchaseNumber, deriving a display status and a remaining quantity for each
 * row. Accepting adds the quantity entered for this round to each line's stored accepted total,
 * updates line and order statuses, then books stock for nonzero quantities. Rejecting marks lines
 * cancelled and recomputes the order status. Each action reloads the grid, and a finished accept
 * or reject makes the form close with DialogResult.OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.ReportPrint;
using OBLERIX.Software.UI.InventoryManagement.PurchasingManagement;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Network;


namespace OBLERIX.Software.MainBusiness.InventoryManagement.PurchasingManagement
{
    /// <summary>
    /// Overrides handlers of the AcceptanceManagement base form, whose grid dgv1 and named columns
    /// such as Status, BcAcceptance, Prod_Number and Prod_Quantity all the methods below read by
    /// name.
    /// </summary>
    public class FrmAcceptanceManagement : AcceptanceManagement
    {
        /// <summary>
        /// 采购单编号
        /// </summary>
        public string Pord_PurchaseNumber;
        /// <summary>
        /// Starts false and is set only after an accept or reject completes without an exception;
        /// Save alone does not set it.
        /// </summary>
        private bool saved = false;
        public FrmAcceptanceManagement()
        {
            // Subscribing here means every close path, including btnClose and the window's close
            // box, goes through the saved check.
            this.FormClosed += new FormClosedEventHandler(FrmAcceptanceManagement_FormClosed);
        }

        void FrmAcceptanceManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing without a finished accept or reject leaves DialogResult unchanged.
            if (saved)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal in the where and set
        /// fragments built below.
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubling quotes turns a'b into a''b so the literal is not ended early; null stays
            // null and concatenates as nothing, giving an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs after the form is first displayed, so the wait form can appear over it while the
        /// order lines load.
        /// </summary>
        protected override void AcceptanceManagement_Shown(object sender, EventArgs e)
        {
            WaitForm waitform = new WaitForm();
            waitform.ShowForm(this);
            try
            {

                // Pord_PurchaseNumber must be assigned before the form is shown; if it is null the
                // query looks for an empty purchase number.
                GetPurchaseProduct(Pord_PurchaseNumber);           
                waitform.CloseForm();
                waitform = null;
            }
            catch
            {
                // Any exception during loading is dropped after the wait form closes, so a failed
                // load shows no message and may leave the grid empty or partly filled.
                waitform.CloseForm();
                waitform = null;
            }
        }

        /// <summary>
        /// Rebuilds dgv1 from the database for one purchase number; every button handler calls it
        /// again after writing so the grid reflects stored values.
        /// </summary>
        public void GetPurchaseProduct(string Ppt_PurchaseNumber)
        {
            // Clearing first also drops the current selection and anything typed into the grid, so
            // callers must finish reading selected rows before calling this.
            this.dgv1.Rows.Clear();
            BLL_ErpPurchaseProduct bll_ErpPurchaseProductid = new BLL_ErpPurchaseProduct();
            // For order P1 the filter is Ppt_PurchaseNumber='P1', newest line first.
            DataSet ds = bll_ErpPurchaseProductid.GetList("Ppt_PurchaseNumber='" + SqlValue(Ppt_PurchaseNumber) + "'", "ID desc");
            DataTable dt = ds.Tables[0];
            // With no lines the grid stays empty and the coloring and selection steps are skipped.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Cells are placed by position, so their order must match dgv1's column order
                    // for the later lookups by column name to find the right values.
                    DataGridViewRow dgrow = new DataGridViewRow();
                    DataGridViewCell dgvnew = null;
                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["ID"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_PurchaseNumber"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    // The visible name and category are looked up through the BLL, while the raw
                    // category and product number are kept in later cells for the storage and
                    // stock updates.
                    dgvnew.Value = bll_ErpPurchaseProductid.GetProductName(dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim());
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_PurchaseQuantity"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = bll_ErpPurchaseProductid.GetProductCategory(dt.Rows[i]["Ppt_ProductCategory"].ToString().Trim());
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    // These two cells start blank for every loaded row.
                    dgvnew.Value = "";
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = "";
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_ProductCategory"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);
                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);

                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_PurchasePrice"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);

                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_PurchaseVendor"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);

                    dgvnew = new DataGridViewTextBoxCell();
                    DataTable purchaseLines = new DataTable();
                    // A second query per row finds lines with the same product number in this
                    // order; taking Rows[0] of an ID-descending list means each such line shows
                    // the status of the highest-ID line for that product.
                    purchaseLines = bll_ErpPurchaseProductid.GetList("Ppt_ProductNumber='" + SqlValue(dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim()) + "' and Ppt_PurchaseNumber='" + SqlValue(Ppt_PurchaseNumber) + "'", "ID desc").Tables[0];
                    if (purchaseLines.Rows.Count > 0)
                    {
                        // Stored statuses 0 to 3 map to the enum names used in the Status checks;
                        // any other value leaves the cell value unset.
                        if (purchaseLines.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "0")
                        {
                            dgvnew.Value = EnumPublic.Ppt_PurchaseStatus.采购中.ToString();
                        }
                        if (purchaseLines.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "1")
                        {
                            dgvnew.Value = EnumPublic.Ppt_PurchaseStatus.采购完成.ToString();
                        }
                        if (purchaseLines.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "2")
                        {
                            dgvnew.Value = EnumPublic.Ppt_PurchaseStatus.采购取消.ToString();
                        }
                        if (purchaseLines.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "3")
                        {
                            dgvnew.Value = EnumPublic.Ppt_PurchaseStatus.申请中.ToString();
                        }
                    }
                    else
                    {
                        // Only reached when the second query finds no line for this product and
                        // order.
                        dgvnew.Value = "可申请";
                    }
                    dgrow.Cells.Add(dgvnew);

                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_PurchasePerson"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);

                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_PurchaseTime"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew); 

                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_AcceptanceQuantity"].ToString().Trim();//暂时用为累计验收
                    dgrow.Cells.Add(dgvnew);  

                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_AcceptanceName"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);

                    dgvnew = new DataGridViewTextBoxCell();
                    dgvnew.Value = dt.Rows[i]["Ppt_AcceptanceTime"].ToString().Trim();
                    dgrow.Cells.Add(dgvnew);

                    dgvnew = new DataGridViewTextBoxCell();
                    // Remaining quantity is purchase quantity minus accepted so far, for example
                    // 10 minus 3 gives 7; an empty or non-numeric stored value makes
                    // Convert.ToInt32 throw.
                    dgvnew.Value = Convert.ToInt32(dt.Rows[i]["Ppt_PurchaseQuantity"].ToString().Trim()) - Convert.ToInt32(dt.Rows[i]["Ppt_AcceptanceQuantity"].ToString().Trim());   //可验收数量
                    dgrow.Cells.Add(dgvnew);

                    dgv1.Rows.Add(dgrow);
                }
                // Rows still in status 采购中 or 申请中 are drawn in orange so open lines stand out.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    string type = this.dgv1.Rows[i].Cells["Status"].Value.ToString();
                    if (type == EnumPublic.Ppt_PurchaseStatus.采购中.ToString() || type == EnumPublic.Ppt_PurchaseStatus.申请中.ToString())
                    {
                        this.dgv1.Rows[i].DefaultCellStyle.ForeColor = Color.Orange;
                    }
                }

                // No row starts selected, so the accept and reject buttons require an explicit
                // choice.
                this.dgv1.ClearSelection();//清除选择
            }
        }

        /// <summary>
        /// Steps write to the database one after another: line totals, line statuses, order status,
        /// then stock; an exception midway leaves earlier writes in place and only shows the
        /// message.
        /// </summary>
        protected override void btnPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpPurchaseProduct bll_ErpPurchaseProductid;
                bll_ErpPurchaseProductid = new BLL_ErpPurchaseProduct();
                // Multiple rows may be selected; with none the method stops before any query.
                if (this.dgv1.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择验收的商品！可多选！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // The whole selection is checked before anything is written. One blocked row
                // cancels the action for all selected rows. Only status 0 rows (bought, 采购中) pass,
                // because "可申请" cannot occur for rows loaded from the same order.
                for (int i = 0; i < this.dgv1.SelectedRows.Count; i++)
                {
                    string type = this.dgv1.SelectedRows[i].Cells["Status"].Value.ToString();
                    string name = this.dgv1.SelectedRows[i].Cells["Ir_ProductName"].Value.ToString();//产品名称
                    if (type == "申请中")
                    {
                        MessageBoxCustom.Show("商品正在申请中，不能验收！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (type == "采购取消")
                    {
                        MessageBoxCustom.Show(name + "  商品已经取消采购，不能验收！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (type == "采购完成")
                    {
                        MessageBoxCustom.Show(name + "  商品已经采购完成，不能验收！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                if (this.dgv1.Rows.Count > 0)
                {
                    for (int i = 0; i < this.dgv1.SelectedRows.Count; i++)
                    {
                        // The hidden ID cell identifies the purchase line, and the model is
                        // reloaded from the database before it is changed.
                        int ID = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["ID"].Value); //选中记录的ID 
                        Model_ErpPurchaseProduct bll_ErpPurchaseProduct = bll_ErpPurchaseProductid.GetModel(ID);
                        // New total is this round's quantity plus the total already accepted, for
                        // example 4 plus 3 stores 7.
                        bll_ErpPurchaseProduct.Ppt_AcceptanceQuantity = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["BcAcceptance"].Value) + Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["Ppt_AcceptanceQuantity"].Value);//本次验收+原验收                      
                        // Update is keyed on ID, so only this line's record is rewritten.
                        bll_ErpPurchaseProductid.Update(bll_ErpPurchaseProduct, "ID", "=", "ID");
                    }
                }
                //循环选中的产品，获得产品详细信息
                for (int i = 0; i < this.dgv1.SelectedRows.Count; i++)
                {
                    //循环采购产品，获取其采购数量跟Ppt_AcceptanceQuantity比较找出已经全部验收的产品
                    string ProductNumber = this.dgv1.SelectedRows[i].Cells["Prod_Number"].Value.ToString(); ;//产品编号
                    int id = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["ID"].Value);  //产品ID
                    // Reads the Prod_Quantity cell, which holds the line's purchase quantity from
                    // the grid, despite the variable name.
                    int BcAcceptance = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["Prod_Quantity"].Value);  //获取采购数量
                    // Reads back the stored accepted total just written, taking the highest-ID
                    // line for this product in the order; if none is found, Rows[0] throws and the
                    // outer handler shows the message.
                    int Quantity = Convert.ToInt32(bll_ErpPurchaseProductid.GetList("Ppt_PurchaseNumber='" + SqlValue(this.Pord_PurchaseNumber) + "' and Ppt_ProductNumber='" + SqlValue(ProductNumber) + "'", "ID desc").Tables[0].Rows[0]["Ppt_AcceptanceQuantity"]);//获取累计验收
                    // When the total equals the purchase quantity, for example 10 and 10, the line
                    // becomes 采购完成 and records the current user and local time as the acceptance
                    // name and time.
                    if (BcAcceptance == Quantity)//全部验收后设置为已经采购完成
                    {
                        bll_ErpPurchaseProductid.UpdatePpt_PurchaseStatus("Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.采购完成).ToString() + "',Ppt_AcceptanceName='" + SqlValue(SuccessfulLogin.LoginUserModel.User_Name) + "',Ppt_AcceptanceTime='" + DateTime.Now.ToString() + "' ", id);
                    }
                    // When the stored total exceeds the purchase quantity, for example 12 against
                    // 10, the line is set to 申请中; a smaller total leaves the status as it was.
                    if (BcAcceptance < Quantity)//累计验收超过采购数量
                    {
                        bll_ErpPurchaseProductid.UpdatePpt_PurchaseStatus("Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.申请中).ToString() + "',Ppt_AcceptanceName='" + SqlValue(SuccessfulLogin.LoginUserModel.User_Name) + "',Ppt_AcceptanceTime='" + DateTime.Now.ToString() + "' ", id);
                    }
                }

                // Counts every line of the order; the next two counts split them into finished
                // lines and lines still in status 0 or 3.
                int counttotal = bll_ErpPurchaseProductid.GetCount("Ppt_PurchaseNumber='" + SqlValue(this.Pord_PurchaseNumber) + "'");//通过采购单次号查询的记录
                int countTotalTime = bll_ErpPurchaseProductid.GetCount("Ppt_PurchaseNumber='" + SqlValue(this.Pord_PurchaseNumber) + "' and Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.采购完成).ToString() + "'");//采购完成的
                int countTotaling = bll_ErpPurchaseProductid.GetCount("Ppt_PurchaseNumber='" + SqlValue(this.Pord_PurchaseNumber) + "' and (Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.申请中).ToString() + "' or Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.采购中).ToString() + "')");//正在进行申请的     
                // Both checks may pass and write the same order status twice; for example 3 lines
                // with 2 finished and 1 cancelled fail the first check but pass the second, so the
                // order is still marked finished.
                if (counttotal == countTotalTime)//全部验收后设置为已经采购完成
                {
                    bll_ErpPurchaseProductid.UpdateCgDd(((int)EnumPublic.Ppt_PurchaseStatus.采购完成).ToString(), this.Pord_PurchaseNumber);
                }
                if (countTotaling == 0)//没有正在申请的设置为采购完成
                {
                    bll_ErpPurchaseProductid.UpdateCgDd(((int)EnumPublic.Ppt_PurchaseStatus.采购完成).ToString(), this.Pord_PurchaseNumber);
                }

                //保存到我的库存量中
                for (int i = 0; i < this.dgv1.SelectedRows.Count; i++)
                {
                    int ID = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["ID"].Value); //选中记录的ID     
                    string ProductNumber = this.dgv1.SelectedRows[i].Cells["Prod_Number"].Value.ToString(); ;//产品编号
                    int BcAcceptance = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["BcAcceptance"].Value);  //获取本次验收数量
                    // Rows accepted with zero this round get no storage record and no stock
                    // change.
                    if (BcAcceptance != 0)  //如果本次验收数为0,则不添加到我的库存量中去            
                    {
                        // Each accepted row produces a separate storage record carrying company,
                        // category, product, quantity, vendor, price, creator and time.
                        OBLERIX.Model.Model_ErpProductIntStorage model_ErpProductIntStorageid = new Model_ErpProductIntStorage();//我的仓库继续添加的
                        BLL_ErpProductIntStorage bll_ErpProductIntStorageid = new BLL_ErpProductIntStorage();
                        //仓库
                        model_ErpProductIntStorageid.Pis_DividedShop = SuccessfulLogin.GetCompanyInfoID();
                        model_ErpProductIntStorageid.Pis_ProductCategory = this.dgv1.SelectedRows[i].Cells["Prod_Class"].Value.ToString();//产品类型记录下
                        model_ErpProductIntStorageid.Pis_ProductNumber = this.dgv1.SelectedRows[i].Cells["Prod_Number"].Value.ToString();
                        model_ErpProductIntStorageid.Pis_PurchaseQuantity = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["BcAcceptance"].Value); //本次验收数
                        model_ErpProductIntStorageid.Pis_PurchaseVendor = this.dgv1.SelectedRows[i].Cells["Ppt_PurchaseVendor"].Value.ToString();
                        model_ErpProductIntStorageid.Pis_PurchasePrice = Convert.ToDecimal(this.dgv1.SelectedRows[i].Cells["Ppt_PurchasePrice"].Value);
                        model_ErpProductIntStorageid.Pis_Remark = "";//备注为空
                        model_ErpProductIntStorageid.Pis_CreateDatetime = DateTime.Now;
                        model_ErpProductIntStorageid.Pis_CreateName = SuccessfulLogin.LoginUserModel.User_Name;
                        bll_ErpProductIntStorageid.Add(model_ErpProductIntStorageid);  //添加的是暂存库存量
                        //将是否库存设置为已加入到库存量中去
                        OBLERIX.Model.Model_ErpPurchaseProduct Model_ErpPurchaseProductid = bll_ErpPurchaseProductid.GetModel(ID);
                        // Flags the purchase line as already booked into storage.
                        Model_ErpPurchaseProductid.Ppt_StorageStatus = "1";//采购验收的已经添加到我的库存量中去了
                        bll_ErpPurchaseProductid.Update(Model_ErpPurchaseProductid, "ID", "=", "ID");
                        //将正确库存量增加到产品表里面去
                        BLL_ErpProduct bll_ErpProductid = new BLL_ErpProduct();
                        // Takes the highest-ID product row with this number; a missing product
                        // makes Rows[0] throw after the storage record is already added.
                        DataTable dtquantity = bll_ErpProductid.GetList("Prod_Number='" + SqlValue(ProductNumber) + "'", "ID desc").Tables[0];
                        // Stock grows by this round's quantity, for example 20 on hand plus 5
                        // accepted gives 25.
                        int newQuantity = BcAcceptance + Convert.ToInt32(dtquantity.Rows[0]["Prod_Quantity"]);
                        bll_ErpProductid.UpdateProduct("Prod_Quantity=" + newQuantity + "", ProductNumber);
                    }
                }
                // The reload comes after every loop that reads SelectedRows, because it clears the
                // grid and its selection.
                this.GetPurchaseProduct(Pord_PurchaseNumber);
                // Setting saved makes the form return DialogResult.OK on close, so the caller can
                // refresh after any accept or reject.
                this.saved = true;
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Marks each selected line as 采购取消 and recomputes the order status; no stock or storage
        /// records are touched.
        /// </summary>
        protected override void btnNotPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                BLL_ErpPurchaseProduct bll_ErpPurchaseProductid;
                bll_ErpPurchaseProductid = new BLL_ErpPurchaseProduct();
                if (this.dgv1.SelectedRows.Count == 0)
                {
                    MessageBoxCustom.Show("请选择不验收的商品！可多选！", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Applies the same status checks as accepting, with the same messages, so a single
                // blocked row stops the whole rejection.
                for (int i = 0; i < this.dgv1.SelectedRows.Count; i++)
                {
                    string name = this.dgv1.SelectedRows[i].Cells["Ir_ProductName"].Value.ToString();
                    string type = this.dgv1.SelectedRows[i].Cells["Status"].Value.ToString();
                    if (type == "申请中")
                    {
                        MessageBoxCustom.Show("商品正在申请中，不能验收！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (type == "采购取消")
                    {
                        MessageBoxCustom.Show(name + "  商品已经取消采购，不能验收！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    if (type == "采购完成")
                    {
                        MessageBoxCustom.Show(name + "  商品已经采购完成，不能验收！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                for (int i = 0; i < this.dgv1.SelectedRows.Count; i++)
                {
                    int ID = Convert.ToInt32(this.dgv1.SelectedRows[i].Cells["ID"].Value); //选中记录的ID 
                    // Writes the cancelled status together with the current user and local time as
                    // the acceptance name and time, keyed by the line ID.
                    bll_ErpPurchaseProductid.UpdatePpt_PurchaseStatus("Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.采购取消).ToString() + "',Ppt_AcceptanceName='" + SqlValue(SuccessfulLogin.LoginUserModel.User_Name) + "',Ppt_AcceptanceTime='" + DateTime.Now.ToString() + "' ", ID);
                }
                int counttotal = bll_ErpPurchaseProductid.GetCount("Ppt_PurchaseNumber='" + SqlValue(this.Pord_PurchaseNumber) + "'");//通过采购单次号查询的记录
                int countTotalCancel = bll_ErpPurchaseProductid.GetCount("Ppt_PurchaseNumber='" + SqlValue(this.Pord_PurchaseNumber) + "' and Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.采购取消).ToString() + "'");//采购取消的
                int countTotaling = bll_ErpPurchaseProductid.GetCount("Ppt_PurchaseNumber='" + SqlValue(this.Pord_PurchaseNumber) + "' and (Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.申请中).ToString() + "' or Ppt_PurchaseStatus='" + ((int)EnumPublic.Ppt_PurchaseStatus.采购中).ToString() + "')");//正在进行申请的     
                // If every line is cancelled the order becomes cancelled; otherwise, with no line
                // left in status 0 or 3, it becomes finished, so 1 cancelled and 2 finished lines
                // give a finished order.
                if (counttotal == countTotalCancel)//全部采购取消后设置为已经取消
                {
                    bll_ErpPurchaseProductid.UpdateCgDd(((int)EnumPublic.Ppt_PurchaseStatus.采购取消).ToString(), this.Pord_PurchaseNumber);
                }
                else if (countTotaling == 0)//没有正在申请的设置为采购完成
                {
                    bll_ErpPurchaseProductid.UpdateCgDd(((int)EnumPublic.Ppt_PurchaseStatus.采购完成).ToString(), this.Pord_PurchaseNumber);
                }
                this.GetPurchaseProduct(Pord_PurchaseNumber);
                // Like accepting, a finished rejection makes the form close with DialogResult.OK.
                this.saved = true;
                MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Writes back price, vendor and accepted total for every grid row, not only the selected
        /// ones, after a yes/no confirmation; statuses, stock and the saved flag are not changed.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgv1.Rows.Count > 0)
                {
                    if (MessageBoxCustom.Show("你确定修改采购列表中的商品吗？", "增加提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (int i = 0; i < this.dgv1.Rows.Count; i++)
                        {
                            // Each row's record is loaded by ID and then overwritten with the grid
                            // values, so other fields keep their stored values.
                            int ID = Convert.ToInt32(this.dgv1.Rows[i].Cells["ID"].Value); //ID
                            BLL_ErpPurchaseProduct Bll_ErpPurchaseProductid = new BLL_ErpPurchaseProduct();
                            Model_ErpPurchaseProduct Model_ErpPurchaseProductid = Bll_ErpPurchaseProductid.GetModel(ID);
                            Model_ErpPurchaseProductid.Ppt_PurchasePrice = Convert.ToDecimal(this.dgv1.Rows[i].Cells["Ppt_PurchasePrice"].Value);
                            Model_ErpPurchaseProductid.Ppt_PurchaseVendor = this.dgv1.Rows[i].Cells["Ppt_PurchaseVendor"].Value.ToString();
                            // The accepted total is taken as shown in the grid; a non-numeric
                            // value makes Convert.ToInt32 throw and the remaining rows are not
                            // saved.
                            Model_ErpPurchaseProductid.Ppt_AcceptanceQuantity = Convert.ToInt32(this.dgv1.Rows[i].Cells["Ppt_AcceptanceQuantity"].Value);
                            Bll_ErpPurchaseProductid.Update(Model_ErpPurchaseProductid, "ID", "=", "ID");
                        }
                        // Reloading replaces the grid with the stored values, so the result of the
                        // write can be checked.
                        this.GetPurchaseProduct(Pord_PurchaseNumber);
                        MessageBoxCustom.Show("保存成功！", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }

        }

        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Raised for any edited cell, but only the current row's BcAcceptance value is checked.
        /// </summary>
        protected override void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgv1.Rows.Count > 0)
                {
                    // An emptied quantity is reset to the remaining quantity, for example purchase
                    // 10 with 3 accepted gives 7.
                    if (this.dgv1.CurrentRow.Cells["BcAcceptance"].Value == null)
                    {
                        MessageBoxCustom.Show("本次验收数量不能为空！", "提示消息!", MessageBoxButtons.OK);
                        // Assigning the cell from inside this handler raises CellValueChanged
                        // again, this time with the numeric value just set.
                        this.dgv1.CurrentRow.Cells["BcAcceptance"].Value = Convert.ToInt32(this.dgv1.CurrentRow.Cells["Prod_Quantity"].Value) - Convert.ToInt32(this.dgv1.CurrentRow.Cells["Ppt_AcceptanceQuantity"].Value);
                        return;
                    }
                    // Text that Command_Validate.IsNumber rejects is replaced by the remaining
                    // quantity in the same way as an empty value.
                    if (!Command_Validate.IsNumber(this.dgv1.CurrentRow.Cells["BcAcceptance"].Value.ToString()))
                    {
                        MessageBoxCustom.Show("只能输入纯数字！", "提示消息!", MessageBoxButtons.OK);
                        this.dgv1.CurrentRow.Cells["BcAcceptance"].Value = Convert.ToInt32(this.dgv1.CurrentRow.Cells["Prod_Quantity"].Value) - Convert.ToInt32(this.dgv1.CurrentRow.Cells["Ppt_AcceptanceQuantity"].Value);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The empty body replaces the base handler, so selecting a factory does nothing on this
        /// form.
        /// </summary>
        protected override void cmbFactory_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            
        }

        /// <summary>
        /// With no rows the export is skipped without a message.
        /// </summary>
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            //导出
            if (this.dgv1.Rows.Count > 0)
            {
                //导出
                this.dgv1.ExportDataTable();
            }
        }

        /// <summary>
        /// Printing requires at least one row and tells the user when there is none.
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.dgv1.Rows.Count == 0)
            {
                MessageBoxCustom.Show("无打印数据！", "提示消息!", MessageBoxButtons.OK);//打印
                return;
            }
            Hashtable HT = new Hashtable();
            // The report reads the grid itself from the hashtable under the key dgvData, so the
            // printed rows are those currently shown.
            HT["dgvData"] = this.dgv1;
            ReportFixedFormat reportFF = new ReportFixedFormat();
            reportFF.PrintFixedFormat(EnumPublic.PrintTypeEnum.采购类采购验收单列表, HT);
        }

        /// <summary>
        /// The empty body replaces the base handler, so this menu item does nothing here.
        /// </summary>
        protected override void 选择商品厂商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The empty body replaces the base handler, so double-clicking a cell does nothing here.
        /// </summary>
        protected override void dgv1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
          
        }

        /// <summary>
        /// The empty body replaces the base handler, so leaving the factory box does nothing here.
        /// </summary>
        protected override void cmbFactory_Leave(object sender, EventArgs e)
        {
           
        }

    }
}
