/*
 * Builds a purchase-requisition grid of stock items and turns it into a saved purchase order with
 * its lines. When the form is shown, bind loads enabled products whose stock is at or below the
 * alarm level and tags each with the state of its newest open purchase line. It then snapshots the
 * grid into tbl_View, and radKsq_Click redisplays only the 可申请 rows from that snapshot, while
 * radAll_Click switches to GetYsq, which lists open purchase lines instead. Users add products
 * through a search dialog, delete 可申请 rows, edit quantities and save; saving is refused while any
 * row is 申请中 or 采购中. Every grid builder adds nine cells in the same order, and radKsq_Click reads
 * them back by position.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.InventoryManagement
{
    /// <summary>
    /// 请购采购单
    /// </summary>
    public class FrmPurchaseOrder : OBLERIX.Software.UI.InventoryManagement.FrmPurchaseOrder
    {
        /// <summary>
        /// Snapshot of the grid as strings, taken only at the end of bind; radKsq_Click rebuilds
        /// the 可申请 view from it, so rows added by product search or removed with the delete button
        /// do not carry over when that view is rebuilt.
        /// </summary>
        System.Data.DataTable tbl_View = new System.Data.DataTable();

        public FrmPurchaseOrder()
        { }


        /// <summary>
        /// 窗体加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmPurchaseOrder_Shown(object sender, EventArgs e)
        {
          
            try
            {
                // The order matters: bind fills tbl_View first, then radKsq_Click narrows the grid
                // to its 可申请 rows, so the first screen the user sees is the filtered view, not the
                // full bind result.
                bind();
                radKsq_Click(sender, e);
            }
            catch (Exception eee)
            {
                MessageBoxCustom.Show(eee.Message);
            }
          
        }

        #region 绑定低于安全库存的商品
        /// <summary>
        /// 绑定低于安全库存的商品
        /// </summary>
        public void bind()
        {
            // Clearing first keeps repeated calls from stacking rows; the grid is then filled only
            // from the query below.
            dgv1.Rows.Clear();
            BLL.BLL_ErpProduct Prod = new BLL_ErpProduct();
            // Selects products whose on-hand quantity is at or below the alarm quantity and that
            // are enabled; for example, stock 5 with alarm 10 is listed, while stock 12 with alarm
            // 10 is not.
            System.Data.DataTable dt = Prod.View_tb_ErpProduct("Prod_Quantity<=Prod_AlarmQuantity  and Prod_IsEnabled='1'").Tables[0]; 

            if (dt.Rows.Count>0)
            {
                // Each product costs one or two purchase-line queries, so the number of database
                // calls grows with the number of listed products.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    OBLERIX.BLL.BLL_ErpPurchaseProduct proordl = new BLL.BLL_ErpPurchaseProduct();
                    System.Data.DataTable purchaseRows = new System.Data.DataTable();
                    // Single quotes in the product number are doubled so the value stays inside
                    // the SQL literal; only lines in status 0 or 3 are returned, newest ID first,
                    // so Rows[0] is the latest open line.
                    purchaseRows = proordl.GetList(" Ppt_ProductNumber='" + dt.Rows[i]["Prod_Number"].ToString().Trim().Replace("'", "''") + "'  and (Ppt_PurchaseStatus='0' or Ppt_PurchaseStatus='3') ", "ID desc").Tables[0];

                  

                    // Nine cells are added in a fixed order (ID, name, quantity, class name, alarm
                    // quantity, pre-sale quantity, class ID, product number, status), which
                    // GetDgvToTable and radKsq_Click depend on.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    //商品ID        
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);
                    //商品名称
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Prod_Name"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // With an open line, the quantity cell shows the quantity of the product's
                    // newest line; without one it starts at "0" for the user to fill in.
                    if (purchaseRows.Rows.Count>0) //如果存储就相应的改变状态
                    {
                        if (purchaseRows.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "0" || purchaseRows.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "3")
                        {
                            // This re-query drops the status filter, so the quantity comes from
                            // the newest line of any status, and purchaseRows now holds that wider
                            // result for the status cell below.
                            purchaseRows = proordl.GetList(" Ppt_ProductNumber='" + dt.Rows[i]["Prod_Number"].ToString().Replace("'", "''") + "'", "ID desc").Tables[0];
                             cell.Value = purchaseRows.Rows[0]["Ppt_PurchaseQuantity"].ToString();
                        }
                       
                    }
                    else
                    {
                        cell.Value = "0";
                    }


                    row.Cells.Add(cell);
                    //商品分类

                    


                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Prod_ClassName"].ToString().Trim();
                    row.Cells.Add(cell);

                    //安全库存预设
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Prod_AlarmQuantity"].ToString().Trim();
                    row.Cells.Add(cell);


                    //预销售量
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Prod_PreSaleQuantity"].ToString().Trim();
                    row.Cells.Add(cell);

                    //商品分类ID
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Prod_Class"].ToString().Trim();
                    row.Cells.Add(cell);

                    //商品编号
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Prod_Number"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();


                    // purchaseRows may have been replaced in the branch above, so the status read here is that of
                    // the newest line of any status, and the 1 and 2 branches can fire; if it
                    // matches none of 0 to 3, the cell value stays null and the later Status reads
                    // call ToString on null.
                    if (purchaseRows.Rows.Count>0)
                    {
                        if (purchaseRows.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "0")
                        {
                            cell.Value = EnumPublic.Ppt_PurchaseStatus.采购中.ToString();
                        }

                        if (purchaseRows.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "1")
                        {
                            cell.Value = EnumPublic.Ppt_PurchaseStatus.审批中.ToString();
                        }

                        if (purchaseRows.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "2")
                        {
                            cell.Value = EnumPublic.Ppt_PurchaseStatus.已付款.ToString();
                        }

                        if (purchaseRows.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "3")
                        {
                            cell.Value = EnumPublic.Ppt_PurchaseStatus.申请中.ToString();
                        }
                    }
                    else //如果不在存储状态修改值
                    {
                        // A product with no open purchase line gets 可申请, the only status that
                        // radKsq_Click shows and btndelete_Click lets the user remove.
                        cell.Value = "可申请";
                    }
                    row.Cells.Add(cell);
                    dgv1.Rows.Add(row);

                }

                // A second pass over the finished grid colours rows that are 申请中 or 采购中, marking
                // products that save will refuse.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    string status = dgv1.Rows[i].Cells["Status"].Value.ToString();
                    if (status == EnumPublic.Ppt_PurchaseStatus.申请中.ToString() || status==EnumPublic.Ppt_PurchaseStatus.采购中.ToString())
                    {
                        dgv1.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.YellowGreen;
                    }
                }
                
                // The count label and selection reset happen only when products were found; with
                // none, radKsq_Click sets the label after the call from the Shown handler.
                lblcount.Text = dgv1.Rows.Count.ToString();
                dgv1.ClearSelection();
            }


           // Runs even when no product matched, so tbl_View then has the grid's columns and no
           // rows, and radKsq_Click shows an empty grid.
           tbl_View= GetDgvToTable(dgv1);

            

          
        }
        /// <summary>
        /// 绑定在申请和采购中的商品
        /// </summary>
        public void GetYsq()
        {
            // Lists purchase lines rather than products, so in this view the ID cell holds the
            // purchase-line ID, which SelectedPurchaseNumber reads back.
            dgv1.Rows.Clear();
            OBLERIX.BLL.BLL_ErpPurchaseProduct proordl = new BLL.BLL_ErpPurchaseProduct();
            // Takes all lines in status 3 or 0 across every product, newest ID first; the same
            // product can appear more than once if it has several open lines.
            DataTable dt = proordl.GetList("Ppt_PurchaseStatus='3' or Ppt_PurchaseStatus='0'", "ID desc").Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    //商品ID        
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["ID"].ToString().Trim();
                    row.Cells.Add(cell);
                    //商品名称
                    cell = new DataGridViewTextBoxCell();
                    // Name and category text come from separate lookups by product number and
                    // category ID, one call each per row.
                    cell.Value = proordl.GetProductName(dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim());
                    row.Cells.Add(cell);


                    cell = new DataGridViewTextBoxCell();

                  
                        cell.Value = dt.Rows[i]["Ppt_PurchaseQuantity"].ToString().Trim();
                  
                    row.Cells.Add(cell);
                    //商品分类
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = proordl.GetProductCategory(dt.Rows[i]["Ppt_ProductCategory"].ToString().Trim());
                    row.Cells.Add(cell);
                    //安全库存预设
                    cell = new DataGridViewTextBoxCell();
                    // The alarm and pre-sale cells stay empty because purchase lines do not carry
                    // those product values; the empty cells keep the nine-column order intact.
                    cell.Value = "";
                    row.Cells.Add(cell);


                    //预销售量
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = "";
                    row.Cells.Add(cell);

                    //商品分类ID
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Ppt_ProductCategory"].ToString().Trim();
                    row.Cells.Add(cell);

                    //商品编号
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dt.Rows[i]["Ppt_ProductNumber"].ToString().Trim();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();


             

                    // The query only returns status 0 or 3, so every row here ends up as 采购中 or
                    // 申请中.
                    if (dt.Rows[i]["Ppt_PurchaseStatus"].ToString().Trim() == "0")
                    {
                        cell.Value = EnumPublic.Ppt_PurchaseStatus.采购中.ToString();
                    }

                    if (dt.Rows[i]["Ppt_PurchaseStatus"].ToString().Trim() == "1")
                    {
                        cell.Value = EnumPublic.Ppt_PurchaseStatus.审批中.ToString();
                    }

                    if (dt.Rows[i]["Ppt_PurchaseStatus"].ToString().Trim() == "2")
                    {
                        cell.Value = EnumPublic.Ppt_PurchaseStatus.已付款.ToString();
                    }

                    if (dt.Rows[i]["Ppt_PurchaseStatus"].ToString().Trim() == "3")
                    {
                        cell.Value = EnumPublic.Ppt_PurchaseStatus.申请中.ToString();
                    }
                   
                    row.Cells.Add(cell);
                    dgv1.Rows.Add(row);

                }


                // Since every row is 采购中 or 申请中, every row in this view is coloured, and
                // btnSave_Click refuses from this view as soon as it reaches a row.
                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    string status = dgv1.Rows[i].Cells["Status"].Value.ToString();
                    if (status == EnumPublic.Ppt_PurchaseStatus.申请中.ToString() || status == EnumPublic.Ppt_PurchaseStatus.采购中.ToString())
                    {
                        dgv1.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.YellowGreen;
                    }
                }
                dgv1.ClearSelection();
            }
            // Set outside the row check so the label shows 0 when no open lines exist.
            lblcount.Text = dgv1.Rows.Count.ToString();
        }


        #endregion 绑定低于安全库存的商品

        /// <summary>
        /// 采购数量输入判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The handler reads the Prod_Quantity cell of CurrentRow, so any cell edit in the
                // current row triggers the numeric check on its quantity.
                if (dgv1.Rows.Count>0)
                {
                    // If Command_Validate.IsNumber rejects the text, the user is warned and the
                    // quantity goes back to "0".
                    if (!Command_Validate.IsNumber(dgv1.CurrentRow.Cells["Prod_Quantity"].Value.ToString()))
                    {
                        MessageBoxCustom.Show("只能输入纯数字！");
                        // Writing "0" raises this event again; "0" is expected to pass the check,
                        // which ends the repeat.
                        dgv1.CurrentRow.Cells["Prod_Quantity"].Value = "0";

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message);
            }
        }

        /// <summary>
        /// 打开搜索框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnProductSelection_Click(object sender, EventArgs e)
        {
            try
            {
                FrmProductSearch fps = new FrmProductSearch();
                fps.ShowDialog();
                // The search dialog is modal, so ListArray is read only after it closes; an empty
                // list adds nothing.
                if (fps.ListArray.Count > 0)
                {
                    for (int c = 0; c < fps.ListArray.Count; c++)
                    {
                        // Every chosen number is checked against every grid row before anything is
                        // added, so one duplicate cancels the whole batch, not just that product.
                        for (int cc = 0; cc < dgv1.Rows.Count; cc++)
                        {
                            string numer = fps.ListArray[c].ToString();
                            if (numer == dgv1.Rows[cc].Cells["Prod_Number"].Value.ToString())
                            {
                                MessageBoxCustom.Show("【" + dgv1.Rows[cc].Cells["Ir_ProductName"].Value.ToString() + "】   商品已经存在列表，不能增加！");
                                return;
                            }
                        }
                    }


                    // Each chosen product number is looked up again in the product view to get the
                    // cell values, with single quotes doubled as in bind.
                    for (int i = 0; i < fps.ListArray.Count; i++)
                    {
                        BLL.BLL_ErpProduct Prod = new BLL_ErpProduct();

                        System.Data.DataTable dt = Prod.View_tb_ErpProduct(" Prod_Number='" + Convert.ToString(fps.ListArray[i]).Replace("'", "''") + "' ").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                DataGridViewRow row = new DataGridViewRow();
                                DataGridViewCell cell = null;
                                //商品ID        
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dt.Rows[j]["ID"].ToString().Trim();
                                row.Cells.Add(cell);
                                //商品名称
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dt.Rows[j]["Prod_Name"].ToString().Trim();
                                row.Cells.Add(cell);

                                // New rows start with purchase quantity "0"; the user edits it and
                                // dgv1_CellValueChanged checks the input.
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = "0";
                                row.Cells.Add(cell);
                                //商品分类
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dt.Rows[j]["Prod_ClassName"].ToString().Trim();
                                row.Cells.Add(cell);

                                //安全库存预设
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dt.Rows[j]["Prod_AlarmQuantity"].ToString().Trim();
                                row.Cells.Add(cell);


                                //预销售量
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dt.Rows[j]["Prod_PreSaleQuantity"].ToString().Trim();
                                row.Cells.Add(cell);

                                //商品分类ID
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dt.Rows[j]["Prod_Class"].ToString().Trim();
                                row.Cells.Add(cell);

                                //商品编号
                                cell = new DataGridViewTextBoxCell();
                                cell.Value = dt.Rows[j]["Prod_Number"].ToString().Trim();
                                row.Cells.Add(cell);

                                //正在采购状态
                                cell = new DataGridViewTextBoxCell();
                                OBLERIX.BLL.BLL_ErpPurchaseProduct proordl = new BLL.BLL_ErpPurchaseProduct();
                                System.Data.DataTable dtpro = new System.Data.DataTable();
                                // The status is worked out from the newest open line (status 0 or
                                // 3), the same way bind does, so a product already on an open
                                // order shows as 采购中 or 申请中 and save will refuse it.
                                dtpro = proordl.GetList(" Ppt_ProductNumber='" + dt.Rows[j]["Prod_Number"].ToString().Trim().Replace("'", "''") + "'  and (Ppt_PurchaseStatus='0' or Ppt_PurchaseStatus='3') ", "ID desc").Tables[0];
                                if (dtpro.Rows.Count > 0) //如果存储就相应的改变状态
                                {
                                    if (dtpro.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "0")
                                    {
                                        cell.Value = EnumPublic.Ppt_PurchaseStatus.采购中.ToString();
                                    }

                                    if (dtpro.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "1")
                                    {
                                        cell.Value = EnumPublic.Ppt_PurchaseStatus.审批中.ToString();
                                    }

                                    if (dtpro.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "2")
                                    {
                                        cell.Value = EnumPublic.Ppt_PurchaseStatus.已付款.ToString();
                                    }

                                    if (dtpro.Rows[0]["Ppt_PurchaseStatus"].ToString().Trim() == "3")
                                    {
                                        cell.Value = EnumPublic.Ppt_PurchaseStatus.申请中.ToString();
                                    }
                                }
                                else //如果不在存储状态修改值
                                {
                                    cell.Value = "可申请";
                                }
                                row.Cells.Add(cell);
                                dgv1.Rows.Add(row);
                            }

                          
                            // Updated inside the loop, so the label ends with the final row count
                            // after the last product is added.
                            lblcount.Text = dgv1.Rows.Count.ToString();
                            dgv1.ClearSelection();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message);
            }
        }

       
        /// <summary>
        /// 删除列表中的商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btndelete_Click(object sender, EventArgs e)
        {
            // SelectedCells is checked, but deletion below uses CurrentRow, the row of the current
            // cell.
            if (dgv1.SelectedCells.Count == 0)
            {
                MessageBoxCustom.Show("请选择你要删除的数据！");
                return;
            }
            else
            {
                string status=dgv1.CurrentRow.Cells["Status"].Value.ToString();

                // Only products with no open purchase line can be removed; any other status is
                // reported by name and the row stays.
                if (status == "可申请")
                {

                    if (MessageBoxCustom.Show("你确定要删除吗？", "删除提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Removing the row does not touch tbl_View, so the row comes back the next
                        // time radKsq_Click rebuilds the grid.
                        dgv1.Rows.RemoveAt(dgv1.CurrentRow.Index);
                        lblcount.Text = dgv1.Rows.Count.ToString();
                    }
                }
                else
                {
                    MessageBoxCustom.Show("此商品正在 " + status + "  不能删除！");
                }
            }
        }


        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存采购的商品，采购申请单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // This check runs before any confirmation or write; the first 申请中 or 采购中 row stops
                // the save, and nothing is written.
                for (int x= 0; x < dgv1.Rows.Count; x++)
                {
                    string name=dgv1.Rows[x].Cells["Ir_ProductName"].Value.ToString();
                    string status = dgv1.Rows[x].Cells["Status"].Value.ToString();
                    if (status == EnumPublic.Ppt_PurchaseStatus.申请中.ToString() || status == EnumPublic.Ppt_PurchaseStatus.采购中.ToString())
                    {
                        MessageBoxCustom.Show(name + "  正在" + status + "不能采购！");
                        return;
                    }
                }
                 
               

                // An empty grid is reported instead of creating an order with no lines.
                if (dgv1.Rows.Count > 0)
                {
                    if (MessageBoxCustom.Show("你确定采购列表中的商品吗？", "增加提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Model_ErpPurchaseOrder order = new Model_ErpPurchaseOrder();

                        BLL.BLL_ErpPurchaseOrder proord = new BLL_ErpPurchaseOrder();
                        Random r = new Random();
                        // The order number is "St", a 14-digit timestamp to the second and a
                        // 3-digit random value from 100 to 999, which gives 19 characters; two
                        // saves in the same second differ only by that random part.
                        order.Pord_PurchaseNumber = "St" + DateTime.Now.ToString("yyyyMMddHHmmss") + r.Next(100, 1000); //采购单号
                        order.Pord_PurchaseName = DateTime.Now.ToString("yyyy-MM-dd")+"   采购单"; //采购单名称
                        // The requester is the employee ID of the logged-in user.
                        order.Pord_RequisitionName = SuccessfulLogin.LoginUserModel.User_EmployeeID; //请购人
                        order.Pord_RequisitionTime = DateTime.Now; //请购时间
                        // A new order is saved already with approval status "1" and purchase
                        // status "3", and its lines also with "3", so once saved these products
                        // show as 申请中 in later loads.
                        order.Pord_ApprovalStatus = "1"; //采购审批状态
                        order.Pord_ApprovalName = ""; //采购审批人
                        order.Pord_ApprovalTime = DateTime.Now; //采购审批时间
                        order.Pord_ApprovalRemark = ""; //采购审批备注
                        order.Pord_PurchaseStatus = "3"; //商品采购状态
                        // The order header is written before its lines, and each line below
                        // carries the header's purchase number to tie it to this order.
                        proord.Add(order);

                        // One model object is filled again and passed to Add for each grid row.
                        Model.Model_ErpPurchaseProduct proordl = new Model.Model_ErpPurchaseProduct();
                        BLL.BLL_ErpPurchaseProduct prol = new BLL.BLL_ErpPurchaseProduct();
                        for (int i = 0; i < dgv1.Rows.Count; i++)
                        {
                            proordl.Ppt_PurchaseNumber = order.Pord_PurchaseNumber;
                            proordl.Ppt_ProductCategory = dgv1.Rows[i].Cells["Prod_Class"].Value.ToString(); //商品类型ID
                            proordl.Ppt_ProductNumber = dgv1.Rows[i].Cells["Prod_Number"].Value.ToString(); //商品编号
                            // The quantity cell holds text; Convert.ToInt32 parses it, and text
                            // that does not parse raises an exception that the catch below shows
                            // as a message.
                            proordl.Ppt_PurchaseQuantity = Convert.ToInt32 (dgv1.Rows[i].Cells["Prod_Quantity"].Value); //采购数量
                            proordl.Ppt_PurchaseVendor = ""; //采购厂家
                            proordl.Ppt_PurchasePrice = 0; //采购原价
                            proordl.Ppt_PurchaseStatus = "3"; //商品采购状态
                            proordl.Ppt_PurchasePerson = ""; //采购人
                            proordl.Ppt_PurchaseTime = DateTime.Now; //采购时间
                            proordl.Ppt_AcceptanceQuantity = 0; //验收数量
                            proordl.Ppt_AcceptanceTime = DateTime.Now; //验收时间
                            proordl.Ppt_AcceptanceName = ""; //验收人
                            // Lines start with storage status "0", no vendor, no price and no
                            // acceptance values; those fields are left for the later purchase and
                            // acceptance steps.
                            proordl.Ppt_StorageStatus = "0"; //存储状态
                            proordl.Ppt_Remark = ""; //采购备注
                            prol.Add(proordl);
                        }
                        // The form closes after saving, so the grid is not refreshed to show the
                        // new 申请中 states.
                        MessageBoxCustom.Show("保存成功！采购单号已生成！");
                        this.Close();
                    }
                }
                else
                {
                    MessageBoxCustom.Show("列表中商品不能为空！请添加商品！");
                }
                
            }
            catch (Exception ex)
            {
                MessageBoxCustom.Show(ex.Message);
            }
        }

        #region DataGridView转换成DataTable
        /// <summary>
        /// Copies the grid into a new DataTable with one string column per grid column, named after
        /// the grid column, so that DataTable.Select can filter by the Status column name.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());

                dt.Columns.Add(dc);

            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();

                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {

                    // Convert.ToString turns a null cell value into an empty string, so the
                    // snapshot never holds DBNull or null.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);

                }

                dt.Rows.Add(dr);

            }

            return dt;

        }

        protected override void radAll_Click(object sender, EventArgs e)
        {
            // Switches the grid to open purchase lines; tbl_View is left unchanged, so returning
            // to the 可申请 view restores the bind snapshot.
            GetYsq();
        }

        //筛选可申请的单据
        protected override void radKsq_Click(object sender, EventArgs e)
        {
            // Rebuilds from tbl_View rather than re-querying, so this view shows stock as it was
            // when bind last ran.
            dgv1.Rows.Clear();
            if (tbl_View.Rows.Count>0)
            {
                // Select filters on the column named Status, which GetDgvToTable took from the
                // grid's column name; only rows with the literal text 可申请 match.
                System.Data.DataRow[] d = tbl_View.Select("Status='可申请'");
                for (int i = 0; i < d.Length; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    //商品ID        
                    cell = new DataGridViewTextBoxCell();
                    // Cells are copied back by column position 0 to 8, relying on the snapshot
                    // having the same nine-column order the builders use.
                    cell.Value = d[i][0].ToString();
                    row.Cells.Add(cell);
                    //商品名称
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = d[i][1].ToString();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = d[i][2].ToString();
                    row.Cells.Add(cell);
                    //商品分类
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = d[i][3].ToString();
                    row.Cells.Add(cell);

                    //安全库存预设
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = d[i][4].ToString();
                    row.Cells.Add(cell);


                    //预销售量
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = d[i][5].ToString();
                    row.Cells.Add(cell);

                    //商品分类ID
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = d[i][6].ToString();
                    row.Cells.Add(cell);

                    //商品编号
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = d[i][7].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();


                    // The ninth value is the status text, which here is always 可申请 because of the
                    // filter above.
                    cell.Value = d[i][8].ToString();
                  
                    row.Cells.Add(cell);
                  
                    dgv1.Rows.Add(row);
                }
                
              

              
            }

            // Set whether or not the snapshot had rows, so the label reads 0 for an empty result.
            lblcount.Text = dgv1.Rows.Count.ToString();
            dgv1.ClearSelection();
        }
        #endregion DataGridView转换成DataTable

        #region 采购、验收与库存
        /// <summary>全部中选中的采购商品所在的采购单号；不在全部中或没选时提示并返回空</summary>
        private string SelectedPurchaseNumber()
        {
            // Purchase and acceptance need a purchase-line ID in the ID cell, which only GetYsq
            // provides; an empty string tells the callers to do nothing after the warning has been
            // shown.
            if (!radAll.Checked || dgv1.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请在全部中选择采购的商品！");
                return "";
            }
            // 全部中的 ID 为采购商品（tb_ErpPurchaseProduct）的 ID
            return new BLL_ErpPurchaseProduct().GetModel(Convert.ToInt32(dgv1.CurrentRow.Cells["ID"].Value)).Ppt_PurchaseNumber;
        }

        protected override void btnPurchase_Click(object sender, EventArgs e)
        {
            // The dialog gets the purchase number of the current row's line; after it returns OK
            // the open-lines view is reloaded so status changes show.
            string number = SelectedPurchaseNumber();
            if (number != "")
            {
                PurchasingManagement.FrmPurchase frm = new PurchasingManagement.FrmPurchase();
                frm.Pord_PurchaseNumber = number;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetYsq();
                }
            }
        }

        protected override void btnAcceptance_Click(object sender, EventArgs e)
        {
            // Same flow as the purchase button: resolve the purchase number from the 全部 view, open
            // the acceptance dialog, and reload GetYsq when it returns OK.
            string number = SelectedPurchaseNumber();
            if (number != "")
            {
                PurchasingManagement.FrmAcceptanceManagement frm = new PurchasingManagement.FrmAcceptanceManagement();
                frm.Pord_PurchaseNumber = number;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GetYsq();
                }
            }
        }

        /// <summary>选中的商品交给库存（FrmInventory 的 ID 为商品 ID，逗号分隔）</summary>
        protected override void btnInventory_Click(object sender, EventArgs e)
        {
            // Works in either view because products are found by product number rather than by the
            // ID cell, which means different things in the two views.
            if (dgv1.SelectedRows.Count == 0)
            {
                MessageBoxCustom.Show("请选择商品！");
                return;
            }
            BLL_ErpProduct product = new BLL_ErpProduct();
            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
            foreach (DataGridViewRow row in dgv1.SelectedRows)
            {
                // Each selected row is resolved to its product record; rows whose number matches
                // no product are skipped.
                Model_ErpProduct model = product.GetModel("Prod_Number", row.Cells["Prod_Number"].Value);
                if (model != null)
                {
                    ids.Add(model.ID.ToString());
                }
            }
            FrmInventory frm = new FrmInventory();
            // Product IDs are passed as one comma-separated string, for example "12,15" for two
            // selected products.
            frm.ID = string.Join(",", ids);
            frm.ShowDialog();
        }
        #endregion

    }
}
