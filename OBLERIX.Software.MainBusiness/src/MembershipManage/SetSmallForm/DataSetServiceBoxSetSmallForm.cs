/*
 * Runs a form that adds service items to one member card and takes payment for them. The caller
 * sets StrNumber before showing the form. On Shown the form fills a package tree and loads the
 * member view row (tblMc) and the card's existing service rows (mlist). The grid can be filled in
 * two ways: choosing a package replaces it with that package's contents, and the toolbox dialog
 * adds single services, which drops any chosen package. Counts are edited through a text box laid
 * over the grid, and GetdgvDataStatistic recomputes the price line after each change. On payment
 * the form queues inserts and updates, opens a payment dialog, and runs every queued command in
 * one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.BLL.BaseBLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm;
using OBLERIX.Software.UI.MembershipManage.SetSmallForm;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SetSmallForm
{
    /// <summary>
    /// 设置添加服务项
    /// </summary>
    public class DataSetServiceBoxSetSmallForm : OBLERIX.Software.UI.MembershipManage.SetSmallForm.DataSetServiceBoxSetSmallForm
    {

        #region 字段...

        /// <summary>
        /// 本地会员卡表
        /// </summary>
        BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
        /// <summary>
        /// 本地短信记录表
        /// </summary>
        BLL_ErpSMSRecord rbll = new BLL_ErpSMSRecord();
        /// <summary>
        /// 本地系统类别表
        /// </summary>
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        /// <summary>
        /// 本地参数配置表
        /// </summary>
        BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        /// <summary>
        /// 本地会员积分表
        /// </summary>
        BLL_ErpMemberCardPoints mcptsbll = new BLL_ErpMemberCardPoints();
        /// <summary>
        /// 本地会员收款表
        /// </summary>
        BLL_ErpMemberCardPayment mcptbll = new BLL_ErpMemberCardPayment();
        /// <summary>
        /// 本地会员积分记录表
        /// </summary>
        BLL_ErpMemberCardPointsLOG mcpslogbll = new BLL_ErpMemberCardPointsLOG();
        /// <summary>
        /// 本地会员服务内容表
        /// </summary>
        BLL_ErpMemberCardServiceContent mcscbll = new BLL_ErpMemberCardServiceContent();
        /// <summary>
        /// 本地会员账户变更记录
        /// </summary>
        BLL_ErpMemberCardAmountChangeLOG mcclogbll = new BLL_ErpMemberCardAmountChangeLOG();
        /// <summary>
        /// 本地会员服务项套系设置表
        /// </summary>
        BLL_ErpMemberCardServicePackageSet mcpsbll = new BLL_ErpMemberCardServicePackageSet();
        /// <summary>
        /// 服务项套系内容表
        /// </summary>
        BLL_ErpMemberCardServicePackageContent mcpcbll = new BLL_ErpMemberCardServicePackageContent();
        /// <summary>
        /// 会员收款内容详情（服务）
        /// </summary>
        BLL_ErpMemberCardPaymentContentDetail mcpcdbll = new BLL_ErpMemberCardPaymentContentDetail();

        /// <summary>
        /// 会员服务内容表列表对象
        /// </summary>
        List<Model_ErpMemberCardServiceContent> mlist = null;
        /// <summary>
        /// 会员基本信息视图表
        /// </summary>
        DataTable tblMc = new DataTable();
        /// <summary>
        /// 是否已经保存
        /// </summary>
        public bool IsSaveed = false;
        /// <summary>
        /// 编号
        /// </summary>
        public string StrNumber = "";
        /// <summary>
        /// 套系数据表
        /// </summary>
        DataTable ustbl = new DataTable();

        #region 相对Location位置

        /// <summary>
        /// X
        /// </summary>
        int Location_X = 9;
        /// <summary>
        /// Y
        /// </summary>
        int Location_Y = 47;

        #endregion

        #region 其它字段...

        /// <summary>
        /// 用来判断两次值是否相等（为真时修改）
        /// </summary>
        int cellValue = 0;

        #endregion

        #endregion


        #region 构造函数...

        /// <summary>
        /// 无参数
        /// </summary>
        public DataSetServiceBoxSetSmallForm()
        {
        }

        #endregion

        #region 窗体事件...

        /// <summary>
        /// 窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void DataSetServiceBoxSetSmallForm_Shown(object sender, EventArgs e)
        {
            // The count editor stays hidden until a count cell is double-clicked.
            txtCount.Visible = false;
            // The package tree is built before any member data is read, so it does not depend on
            // StrNumber.
            PackageData();
            // GetdgvDataStatistic and the payment code read row 0 of this view for the discount,
            // phone and card number. StrNumber must therefore name a member this view returns.
            // Single quotes are doubled so the value stays inside the SQL string literal.
            tblMc = mcbll.GetView_Custom("NewView_MemberMain_GoldMember", "Mc_Number = '" + StrNumber.Replace("'", "''") + "'", "", "*").Tables[0];
            // Holds the card's existing service rows. btnPayment_Click reloads this list before it
            // builds any commands.
            mlist = mcscbll.GetModelList("Mcse_Number = '" + StrNumber.Replace("'", "''") + "'");
        }

        #region 套系数据加载方法

        /// <summary>
        /// 加载套系数据
        /// </summary>
        private void PackageData()
        {
            // Reused for the child rows of each second-level category in the loop below.
            DataTable tb = new DataTable();
            // Finds the root category by its fixed class code. Only its ID is needed, to find the
            // children.
            DataTable dtCategory = scbll.GetCategory("ID", "Sc_ClassCode = 'BFAFADBEEJBAADDFE'").Tables[0];
            if (dtCategory.Rows.Count > 0)
            {
                // Replaces the root row with its direct children, keeping the code and name that
                // become node tags and text.
                dtCategory = scbll.GetCategory("ID,Sc_ClassCode,Sc_ClassName", "Sc_ClassParentID = '" + dtCategory.Rows[0]["ID"].ToString().Trim() + "'").Tables[0];
                TreeNode tnNode = null;
                cmbtreevClass.Nodes.Clear();
                // Each child that has its own children adds one top-level node per grandchild; a
                // child with none becomes a top-level node itself. For example, child A with
                // children X and Y gives nodes X and Y, and a childless child B gives node B.
                // Packages hang under each node as leaves.
                for (int i = 0; i < dtCategory.Rows.Count; i++)
                {
                    // The parent ID is inserted without quotes here, unlike the class-code
                    // filters, so the comparison is made against its raw text.
                    tb = scbll.GetCategory("Sc_ClassCode,Sc_ClassName", "Sc_ClassParentID=" + dtCategory.Rows[i]["ID"].ToString()).Tables[0];
                    if (tb.Rows.Count > 0)
                    {
                        for (int j = 0; j < tb.Rows.Count; j++)
                        {
                            tnNode = new TreeNode(tb.Rows[j]["Sc_ClassName"].ToString());
                            // The node keeps its class code in Tag, and the same code selects its
                            // package leaves on the next line.
                            tnNode.Tag = tb.Rows[j]["Sc_ClassCode"].ToString();
                            CreateTreeViewDepartmentUser(tnNode.Nodes, tb.Rows[j]["Sc_ClassCode"].ToString());
                            cmbtreevClass.TreeView.Nodes.Add(tnNode);
                        }
                    }
                    else
                    {
                        tnNode = new TreeNode(dtCategory.Rows[i]["Sc_ClassName"].ToString());
                        tnNode.Tag = dtCategory.Rows[i]["Sc_ClassCode"].ToString();
                        CreateTreeViewDepartmentUser(tnNode.Nodes, dtCategory.Rows[i]["Sc_ClassCode"].ToString());
                        cmbtreevClass.TreeView.Nodes.Add(tnNode);

                    }
                }
            }
            else
            {
                // Shown when the root class code is not found, in which case the tree stays empty.
                MessageBoxCustom.Show("系统类别数据库数据未升级", "提示消息!", MessageBoxButtons.OK, null);
            }
        }
        /// <summary>
        /// 加载节点
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="ClassCode"></param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            TreeNode tvn;
            // An empty class code adds no package leaves.
            if (ClassCode != "")
            {
                // Listed packages (status 上架, newest ID first) are fetched once into ustbl and
                // then filtered in memory for every category. If that query returns no rows, it is
                // run again on the next call.
                if (ustbl.Rows.Count <= 0)
                {
                    ustbl = mcpsbll.GetList("MscPs_PackageStatus = '上架'", "ID desc").Tables[0];
                }

                // The class code is placed in the filter as it is. A code containing a quote would
                // break the Select expression.
                DataRow[] dr = ustbl.Select("MscPs_PackageClass='" + ClassCode + "'");
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        tvn = new TreeNode();
                        // A package leaf carries its display name in Text, its price in Tag and
                        // its package number in Name. Later code reads the combo's Tag as the
                        // package price and its Name as the package number.
                        tvn.Text = dr[i]["MscPs_PackageName"].ToString();
                        tvn.Tag = dr[i]["MscPs_PackagePrice"].ToString();
                        tvn.Name = dr[i]["MscPs_PackageNumber"].ToString();
                        nodes.Add(tvn);
                    }
                }
            }
            
        }

        #endregion

        #endregion

        #region 控件事件...

        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Index -1 means a header was clicked, and header clicks are ignored.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Only the count column (Column3) can be edited, through the overlay text box.
                if (dgvData.Columns[e.ColumnIndex].Name == "Column3")
                {
                    DataGridViewCell cell = dgvData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The cell rectangle is relative to the grid, so the fixed offsets in
                    // Location_X and Location_Y (9 and 47) shift it to where txtCount is placed.
                    // If the grid moves relative to txtCount, the overlay no longer lines up.
                    Rectangle rec = dgvData.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, true);
                    txtCount.Location = new System.Drawing.Point(rec.Location.X + Location_X, rec.Location.Y + Location_Y);
                    txtCount.Size = rec.Size;
                    txtCount.Text = cell.Value.ToString().Trim();
                    // Saves the count as it was before editing, so txtCount_Leave can tell whether
                    // the user changed it.
                    cellValue = Convert.ToInt32(cell.Value);
                    // The "A" tag marks a pending edit, and txtCount_Leave writes back only while
                    // this mark is set.
                    txtCount.Tag = "A";
                    txtCount.Visible = true;
                    txtCount.Focus();
                }
            }
        }
        /// <summary>
        /// 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any single click on the grid hides the count editor.
            txtCount.Visible = false;
        }
        /// <summary>
        /// Leave 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCount_Leave(object sender, EventArgs e)
        {
            // Leaving the box with no pending edit does nothing.
            if (txtCount.Tag != null)
            {
                if (txtCount.Tag.ToString().Trim() == "A")
                {
                    if (txtCount.Text.Trim() == "0")
                    {
                        // A count of "0" is refused. The method returns with the mark still set
                        // and the editor still visible.
                        MessageBoxCustom.Show("新加服务项次数不能为 0 ！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    else
                    {
                        if (txtCount.Text.Trim() != "")
                        {
                            dgvData.CurrentRow.Cells["Column3"].Value = txtCount.Text.Trim();
                        }
                        else
                        {
                            // An empty box is stored as a count of 1.
                            dgvData.CurrentRow.Cells["Column3"].Value = "1";
                        }
                        dgvData.CurrentRow.Tag = "1";
                        // A changed count means the grid no longer matches the chosen package, so
                        // the package is dropped and the combo disabled. The total is then
                        // computed from the rows. For example, editing a package row from 2 to 3
                        // clears the package, and the price line becomes the sum of the rows.
                        if (Convert.ToInt32(dgvData.CurrentRow.Cells["Column3"].Value) != cellValue)
                        {
                            cmbtreevClass.Tag = null;
                            cmbtreevClass.Text = "";
                            cmbtreevClass.Enabled = false;
                        }
                        // Red marks a row that was added or edited in this form.
                        dgvData.CurrentRow.DefaultCellStyle.ForeColor = Color.Red;
                        GetdgvDataStatistic();
                        // Clearing the mark and the text ends the edit, so a later Leave writes
                        // nothing.
                        txtCount.Tag = null;
                        txtCount.Text = "";
                        txtCount.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// 得到dgvDate的统计结果
        /// </summary>
        private void GetdgvDataStatistic()
        {
            if (dgvData.Rows.Count > 0)
            {
                // While a package is chosen, the total is the package price kept in the combo's
                // Tag, not the sum of the rows.
                if (cmbtreevClass.Text.Trim() != "")
                {
                    txtStatistic.Text = "统计：总价格(" + (Convert.ToDecimal(cmbtreevClass.Tag)).ToString("#.00") + "元)";
                }
                else
                {
                    // With no package chosen, the total is the sum of count times unit price
                    // (Column3 × Column4) over every row.
                    decimal total = 0;
                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        total = total + (Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value) * Convert.ToDecimal(dgvData.Rows[i].Cells["Column4"].Value));
                    }
                    // 折扣 is read as a number out of 10. A value above zero is applied as a
                    // discount; zero or less shows the plain total.
                    if (Convert.ToDecimal(tblMc.Rows[0]["折扣"]) > 0)
                    {
                        // Saving = total − total × discount / 10. For example, total 200 with
                        // discount 8 gives 200 − 160.0 = 40.0, and the line shows "可优惠(40.0元)" and
                        // "只须支付(160.0)".
                        string saving = (total - (total * (Convert.ToDecimal(tblMc.Rows[0]["折扣"]) / 10))).ToString().Trim();
                        // The saving string is cut one digit after the decimal point, so it is
                        // truncated, not rounded: 33.46 shows as 33.4. The amount to pay subtracts
                        // the full, uncut saving.
                        txtStatistic.Text = "统计：总价格(" + total.ToString("#.00") + "元)   当前会员折扣(" + Convert.ToDecimal(tblMc.Rows[0]["折扣"]).ToString("#.0") + ")   可优惠(" + saving.Substring(0, saving.IndexOf('.') + 2) + "元)   只须支付(" + (total - Convert.ToDecimal(saving)).ToString("#.0") + ")";
                    }
                    else
                    {
                        txtStatistic.Text = "统计：总价格(" + total.ToString("#.0") + "元)";
                    }
                }
            }
            else
            {
                // An empty grid always shows a total of 0.
                txtStatistic.Text = "统计：总价格(0元)";
            }
        }
        /// <summary>
        /// KeyPress 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A '0' is refused only while the box is empty, so a count cannot start with zero.
            if (Convert.ToString(e.KeyChar) == "0")
            {
                if (txtCount.Text.Trim() == "")
                {
                    e.Handled = true;
                }
            }
            else if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 套系选项值发生改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void cmbtreevClass_TextChanged(object sender, EventArgs e)
        {
            // Clearing the combo text, as the other handlers do, leaves the grid unchanged.
            if (cmbtreevClass.Text.Trim() != "")
            {
                // Loads the chosen package's contents with sale prices, using the package number
                // kept in the combo's Name.
                DataTable tb = mcpcbll.GetPackageContent_Left_ContentSet("MscPc_PackageNumber = '" + cmbtreevClass.Name.Trim().Replace("'", "''") + "'").Tables[0];
                // A package replaces whatever rows the grid held before.
                dgvData.Rows.Clear();
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    // Cells are added in column order: service number (Column1), content
                    // (Column2), count (Column3), sale price (Column4), then an empty fifth cell.
                    DataGridViewRow dr = new DataGridViewRow();
                    dr.DefaultCellStyle.ForeColor = Color.Red;
                    DataGridViewCell dc = null;

                    dc = new DataGridViewTextBoxCell();
                    dc.Value = tb.Rows[i]["MscPc_MemberServiceNumber"].ToString().Trim();
                    dr.Cells.Add(dc);
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = tb.Rows[i]["MscPc_MemberServiceContent"].ToString().Trim();
                    dr.Cells.Add(dc);
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = tb.Rows[i]["MscPc_MemberServiceCount"].ToString().Trim();
                    dr.Cells.Add(dc);
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = tb.Rows[i]["Msc_SalePrice"].ToString().Trim();
                    dr.Cells.Add(dc);
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = "";
                    dr.Cells.Add(dc);
                    dgvData.Rows.Add(dr);
                }
                // Because the combo now has text, the price line shows the package price.
                GetdgvDataStatistic();
            }
        }
        /// <summary>
        /// 支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnPayment_Click(object sender, EventArgs e)
        {
            // An empty grid makes the button do nothing.
            if (dgvData.Rows.Count > 0)
            {
                // Reloaded so that the counts added below start from the stored values.
                mlist = mcscbll.GetModelList("Mcse_Number = '" + StrNumber.Replace("'", "''") + "'");
                DateTime now = DateTime.Now;
                // The current employee ID is stamped as updater or creator on every row written
                // here.
                string update = LoginUserModel.User_EmployeeID;
                List<CommandInfo> cmdList = new List<CommandInfo>();
                Model_ErpMemberCardServiceContent mcMODEL = null;
                Model_ErpMemberCardPaymentContentDetail md = null;
                // This payment number, to the millisecond, ties together the detail rows, the
                // payment record, the balance log remark and the SMS text.
                string paymentNumber = "PN" + now.ToString("yyyyMMddHHmmssfff");
                decimal total = 0;

                // Each row is checked before use. The first empty or non-positive count ends the
                // method, and no queued command is run.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    if (dgvData.Rows[i].Cells["Column3"].Value.ToString().Trim() == "")
                    {
                        MessageBoxCustom.Show("有服务项次数为空，请输入次数后再支付！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    else if (Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value) <= 0)
                    {
                        MessageBoxCustom.Show("有服务项次数为0，请输入次数后再支付！", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }

                    // status stays true while no existing service row of this card matches the
                    // grid row; then a new service row is inserted below.
                    bool status = true;
                    for (int j = 0; j < mlist.Count; j++)
                    {
                        if (mlist[j].Mcse_MemberServiceNumber.Trim() == dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim())
                        {
                            #region 修改

                            mcMODEL = mlist[j];
                            // The list is reloaded at the start of each payment, so the objects
                            // changed in memory hold only this attempt's counts. The stored rows
                            // change only if the transaction commits.
                            mcMODEL.Mcse_ServiceTotalCount = mcMODEL.Mcse_ServiceTotalCount + Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                            // The added count raises both the total and the remaining count. For
                            // example, stored total 5 and remaining 2 plus 3 gives 8 and 5.
                            mcMODEL.Mcse_ServiceCount = mcMODEL.Mcse_ServiceCount + Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                            mcMODEL.Mcse_UpdateDateTime = now;
                            mcMODEL.Mcse_UpdateName = update;
                            // The update is matched on the row's ID.
                            cmdList.Add(mcscbll.GetUpdateCommandInfo(mcMODEL, "ID", "=", "ID"));

                            // Each grid row also gets a payment detail line under the shared
                            // payment number, with its count and unit price.
                            md = new Model_ErpMemberCardPaymentContentDetail();
                            md.Mcpcd_PaymentNumber = paymentNumber;
                            md.Mcpcd_ServiceNumber = dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim();
                            md.Mcpcd_ServiceContent = dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim();
                            md.Mcpcd_Count = Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                            md.Mcpcd_SalePrice = Convert.ToDecimal(dgvData.Rows[i].Cells["Column4"].Value);
                            md.Mcpcd_CreateDatetime = now;
                            md.Mcpcd_CreateName = update;
                            cmdList.Add(mcpcdbll.GetAddCommandInfo(md, "ID"));
                            // total is the list price of the grid. For example, 3 × 50 + 1 × 20 =
                            // 170. With a package chosen, the amount sent to the dialog is the
                            // package price instead.
                            total = total + (md.Mcpcd_Count * md.Mcpcd_SalePrice);

                            #endregion

                            status = false;
                        }
                    }

                    if (status)
                    {
                        // A service the card does not have yet starts with its total and remaining
                        // counts both equal to the entered count.
                        mcMODEL = new Model_ErpMemberCardServiceContent();
                        mcMODEL.Mcse_Number = StrNumber;
                        mcMODEL.Mcse_MemberServiceNumber = dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim();
                        mcMODEL.Mcse_ServiceContent = dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim();
                        mcMODEL.Mcse_ServiceTotalCount = Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                        mcMODEL.Mcse_ServiceCount = Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                        mcMODEL.Mcse_UpdateDateTime = now;
                        mcMODEL.Mcse_UpdateName = update;
                        cmdList.Add(mcscbll.GetAddCommandInfo(mcMODEL, "ID"));

                        md = new Model_ErpMemberCardPaymentContentDetail();
                        md.Mcpcd_PaymentNumber = paymentNumber;
                        md.Mcpcd_ServiceNumber = dgvData.Rows[i].Cells["Column1"].Value.ToString().Trim();
                        md.Mcpcd_ServiceContent = dgvData.Rows[i].Cells["Column2"].Value.ToString().Trim();
                        md.Mcpcd_Count = Convert.ToInt32(dgvData.Rows[i].Cells["Column3"].Value);
                        md.Mcpcd_SalePrice = Convert.ToDecimal(dgvData.Rows[i].Cells["Column4"].Value);
                        md.Mcpcd_CreateDatetime = now;
                        md.Mcpcd_CreateName = update;
                        cmdList.Add(mcpcdbll.GetAddCommandInfo(md, "ID"));
                        total = total + (md.Mcpcd_Count * md.Mcpcd_SalePrice);
                    }
                }

                if (cmdList.Count == 0)
                {
                    MessageBoxCustom.Show("没有添加服务项", "提示消息!", MessageBoxButtons.OK, null);
                }
                else
                {
                    Hashtable ht = new Hashtable();
                    // The payment dialog gets the amount due, the member number and the package
                    // number, which is empty when no package is chosen.
                    ht["PaymentAmount"] = total;
                    ht["StrNumber"] = StrNumber;
                    ht["PackageClass"] = "";
                    if (cmbtreevClass.Text.Trim() != "")
                    {
                        // A chosen package overrides the computed total with its price text from
                        // the combo's Tag.
                        ht["PaymentAmount"] = cmbtreevClass.Tag.ToString().Trim();
                        ht["PackageClass"] = cmbtreevClass.Name.Trim();
                    }
                    MemberPaymentSuperSmallForm bf = new MemberPaymentSuperSmallForm();
                    bf.htData = ht;
                    bf.ShowDialog();
                    // If the dialog closes without saving, nothing queued is executed.
                    if (bf.IsSaveed)
                    {
                        // ReturnStr is split on '|'. Part 0 is the amount paid, part 1 the payment
                        // method code, part 2 the payment remark and part 3 the discount shown in
                        // the balance log.
                        string[] paymentParts = bf.ReturnStr.Split('|');
                        // Only for this payment method code is the amount deducted from the card
                        // balance, and a balance change log row is added.
                        if (paymentParts[1].Trim() == "BEBACCAFEGECFBJFD")
                        {
                            Model_ErpMemberCardAmountChangeLOG mcacl = new Model_ErpMemberCardAmountChangeLOG();
                            // The card is read again here, so the deduction starts from the stored
                            // balance.
                            Model_ErpMemberCard mcMoney = mcbll.GetModel("Mc_Number", StrNumber);
                            mcacl.Mcacl_OriginalAmount = mcMoney.Mc_Money;
                            // New balance = old balance − amount paid. For example, 500 − 160
                            // leaves 340, and the log records original 500, existing 340 and used
                            // 160.
                            mcMoney.Mc_Money = mcMoney.Mc_Money - Convert.ToDecimal(paymentParts[0].Trim());
                            mcMoney.Mc_UpdateDateTime = now;
                            mcMoney.Mc_UpdateName = update;
                            cmdList.Add(mcbll.GetUpdateCommandInfo(mcMoney, "ID", "=", "ID"));
                            mcacl.Mcacl_Number = StrNumber;
                            mcacl.Mcacl_Type = "5";//套系项目支付
                            mcacl.Mcacl_ExistingAmount = mcMoney.Mc_Money;
                            mcacl.Mcacl_UseAmount = Convert.ToDecimal(paymentParts[0].Trim());
                            mcacl.Mcacl_GiveAmount = 0;
                            mcacl.Mcacl_PaymentMethod = paymentParts[1].Trim();
                            mcacl.Mcacl_PaymentBank = "";
                            mcacl.Mcacl_OrderNumber = "";
                            // The remark keeps the grid's list total, the dialog's discount, the
                            // amount paid and the payment number for finding the detail rows.
                            mcacl.Mcacl_Remark = "购买服务,应付:" + total + ",会员折扣:" + paymentParts[3].Trim() + ",支付:" + Convert.ToDecimal(paymentParts[0].Trim()) + "元;具体详情请查询:(tb_ErpMemberCardPaymentContentDetail|会员收款内容详情)表,收款编号:" + paymentNumber + "";
                            mcacl.Mcacl_CreateDatetime = now;
                            mcacl.Mcacl_CreateName = update;
                            cmdList.Add(mcclogbll.GetAddCommandInfo(mcacl, "ID"));
                        }

                        #region 会员收款记录表处理

                        // A payment record is queued for every payment method, not only the
                        // balance-deducting one.
                        Model_ErpMemberCardPayment mcpt = new Model_ErpMemberCardPayment();
                        mcpt.Mcpt_PaymentNumber = paymentNumber;
                        mcpt.Mcpt_Number = StrNumber;
                        mcpt.Mcpt_PaymentType = "服务消费";
                        mcpt.Mcpt_PaymentAmount = Convert.ToDecimal(paymentParts[0].Trim());
                        mcpt.Mcpt_PaymentMethod = paymentParts[1].Trim();
                        mcpt.Mcpt_PaymentBank = "";
                        mcpt.Mcpt_PackageClass = ht["PackageClass"].ToString().Trim();
                        mcpt.Mcpt_PaymentRemark = paymentParts[2].Trim();
                        mcpt.Mcpt_FinancialAudit = "";
                        mcpt.Mcpt_FinancialAuditName = "";
                        mcpt.Mcpt_FinancialAuditRemark = "";
                        mcpt.Mcpt_CreateDatetime = now;
                        mcpt.Mcpt_CreateName = update;
                        cmdList.Add(mcptbll.GetAddCommandInfo(mcpt, "ID"));

                        #endregion


                        #region 增加一笔短信记录

                        // An SMS record is queued as 暂未发送 with the member's phone from tblMc. This
                        // form only stores the record.
                        Model_ErpSMSRecord msms = new Model_ErpSMSRecord();
                        msms.Smsr_RecipientNumber = tblMc.Rows[0]["电话"].ToString().Trim();
                        msms.Smsr_Content = "您会员卡" + tblMc.Rows[0]["会员卡号"].ToString().Trim() + ",日期" + now.ToString("MM-dd") + "购买服务项支付扣款" + paymentParts[0].Trim() + "元；详情可到本店查询,支付时收款编号：" + paymentNumber + "";
                        msms.Smsr_SendCreateDatetime = now;
                        msms.Smsr_Status = "暂未发送";
                        msms.Smsr_SendPeople = update;
                        msms.Smsr_CreateDatetime = now;
                        cmdList.Add(rbll.GetAddCommandInfo(msms, "ID"));
                        #endregion

                        #region 计算积分数

                        // The RMBToPoint setting gives the points earned per 100 paid.
                        Model_ErpSystemConfigure scMODEL = sgbll.GetModel("Sconfig_Code", "RMBToPoint");
                        // Points = paid / 100 × rate. For example, 160 paid at rate 10 gives 16.0.
                        string point = ((Convert.ToDecimal(paymentParts[0].Trim()) / 100) * Convert.ToDecimal(scMODEL.Sconfig_Value)).ToString().Trim();
                        // The integer part is taken by cutting at the decimal point, so 15.5
                        // becomes 15 and fractions are always dropped.
                        int pointValue = point.IndexOf('.') >= 0 ? Convert.ToInt32(point.Substring(0, point.IndexOf('.'))) : Convert.ToInt32(point);
                        // The card's points row. An ID of zero or less is treated below as the
                        // card having no points row.
                        Model_ErpMemberCardPoints mcptsMODEL = mcptsbll.GetModel("Mcps_Number", StrNumber);


                        #region 新建积分日志表

                        // The log starts with the values for a card without points: original 0,
                        // and existing and used both equal to the new points.
                        Model_ErpMemberCardPointsLOG mcpslogMODEL = new Model_ErpMemberCardPointsLOG();
                        mcpslogMODEL.MPlg_Number = StrNumber;
                        mcpslogMODEL.MPlg_Type = "3";
                        mcpslogMODEL.MPlg_OriginalPoints = 0;
                        mcpslogMODEL.MPlg_ExistingPoints = pointValue;//新增积分数
                        mcpslogMODEL.MPlg_UsePoints = pointValue;
                        mcpslogMODEL.MPlg_RedeemArticle = "";
                        mcpslogMODEL.MPlg_RedeemAmount = 0;
                        mcpslogMODEL.MPlg_OrderNumber = "";
                        mcpslogMODEL.MPlg_ViceCardNumber = "";
                        mcpslogMODEL.MPlg_Remark = "";
                        mcpslogMODEL.MPlg_CreateDatetime = now;
                        mcpslogMODEL.MPlg_CreateName = update;

                        #endregion
                        if (mcptsMODEL.ID <= 0)//如果不存在旧会员积分
                        {
                            #region 新建会员积分

                            // A card without points gets a new row whose total and available
                            // points are both the points just earned.
                            mcptsMODEL = new Model_ErpMemberCardPoints();
                            mcptsMODEL.Mcps_Number = StrNumber;
                            mcptsMODEL.Mcps_TotalPoints = pointValue;
                            mcptsMODEL.Mcps_AvailablePoints = pointValue;
                            mcptsMODEL.Mcps_UpdateDateTime = now;
                            mcptsMODEL.Mcps_UpdateName = update;
                            cmdList.Add(mcptsbll.GetAddCommandInfo(mcptsMODEL, "ID"));
                            #endregion
                        }
                        else
                        {
                            #region 更新会员积分

                            // For an existing row, the log's original is the current available
                            // points and its existing is that plus the new points. For example,
                            // 100 available plus 16 earned gives 100 and 116.
                            mcpslogMODEL.MPlg_OriginalPoints = mcptsMODEL.Mcps_AvailablePoints;
                            mcpslogMODEL.MPlg_ExistingPoints = mcpslogMODEL.MPlg_ExistingPoints + mcptsMODEL.Mcps_AvailablePoints;
                            mcpslogMODEL.MPlg_UsePoints = mcpslogMODEL.MPlg_ExistingPoints + pointValue;
                            // Total and available points both rise by the points earned, so 100
                            // available becomes 116.
                            mcptsMODEL.Mcps_TotalPoints = mcptsMODEL.Mcps_TotalPoints + pointValue;
                            mcptsMODEL.Mcps_AvailablePoints = mcptsMODEL.Mcps_AvailablePoints + pointValue;
                            mcptsMODEL.Mcps_UpdateDateTime = now;
                            mcptsMODEL.Mcps_UpdateName = update;
                            cmdList.Add(mcptsbll.GetUpdateCommandInfo(mcptsMODEL, "ID", "=", "ID"));
                            #endregion
                        }

                        // The points log row is queued in both cases, after the insert or update
                        // of the points row.
                        cmdList.Add(mcpslogbll.GetAddCommandInfo(mcpslogMODEL, "ID"));
                        #endregion

                        if (cmdList.Count > 0)
                        {
                            // Confirmation comes after the payment dialog. Answering No returns
                            // without executing any queued command.
                            if (MessageBoxCustom.Show("确定要保存吗？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.No)
                            {
                                return;
                            }
                            // Service rows, detail lines, balance, payment, SMS and points are all
                            // written in one transaction. A result of zero or less is reported as
                            // failure, and the form stays open.
                            if (BaseBllOperate.ExecuteSqlTran(cmdList) <= 0)
                            {
                                MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                                return;
                            }
                            // IsSaveed tells the caller that the data changed, and lets
                            // FormClosing skip its prompt when Close runs next.
                            IsSaveed = true;
                            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                            Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 服务项工具箱
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnToolbox_Click(object sender, EventArgs e)
        {
            // The toolbox dialog returns the picked service numbers as items of its list box.
            DataSetServiceToolboxSetSmallForm dst = new DataSetServiceToolboxSetSmallForm();
            dst.ShowDialog();
            if (dst.IsSave)
            {
                ListBox list = dst.listbox;

                DataTable tb = new DataTable();
                for (int i = 0; i < list.Items.Count; i++)
                {
                    // The listed (上架) service catalog is fetched on the first item and reused for
                    // the rest. If it comes back empty, it is fetched again for each item.
                    if (tb.Rows.Count <= 0)
                    {
                        tb = mcbll.GetView_Custom("tb_ErpMemberCardServiceContentSet", "Msc_Status = '上架'", "", "ID,Msc_MemberServiceNumber,Msc_MemberServiceContent,Msc_Type,Msc_CostPrice,Msc_SalePrice,Msc_Status,Msc_ServiceRemark,Msc_CreateDatetime,Msc_CreateName,Msc_UpdateDateTime,Msc_UpdateName").Tables[0];
                    }
                    // A picked number that is not in the listed catalog is skipped.
                    DataRow[] dr = tb.Select("Msc_MemberServiceNumber = '" + list.Items[i].ToString().Trim().Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        if (dgvData.Rows.Count > 0)
                        {
                            // Adding a single service to a grid that holds a package drops the
                            // package and disables the combo, so the total falls back to the row
                            // sum.
                            if (cmbtreevClass.Text.Trim() != "")
                            {
                                cmbtreevClass.Text = "";
                                cmbtreevClass.Tag = null;
                                cmbtreevClass.Enabled = false;
                            }
                            bool status = true;
                            // A service already in the grid gets its count raised by 1 and is
                            // coloured blue; the loop stops at the first match.
                            for (int j = 0; j < dgvData.Rows.Count; j++)
                            {
                                if (dgvData.Rows[j].Cells["Column1"].Value.ToString().Trim() == dr[0]["Msc_MemberServiceNumber"].ToString().Trim())
                                {
                                    status = false;
                                    dgvData.Rows[j].Cells["Column3"].Value = (Convert.ToInt32(dgvData.Rows[j].Cells["Column3"].Value) + 1).ToString();
                                    dgvData.Rows[j].DefaultCellStyle.ForeColor = Color.Blue;
                                    break;
                                }
                            }
                            if (status)
                            {
                                // A service not yet in the grid is added as a red row with count
                                // 1, in the same cell order as package rows.
                                DataGridViewRow dm = new DataGridViewRow();
                                dm.DefaultCellStyle.ForeColor = Color.Red;
                                DataGridViewCell dc = null;

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dr[0]["Msc_MemberServiceNumber"].ToString().Trim();
                                dm.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dr[0]["Msc_MemberServiceContent"].ToString().Trim();
                                dm.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "1";
                                dm.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dr[0]["Msc_SalePrice"].ToString().Trim();
                                dm.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dm.Cells.Add(dc);
                                dgvData.Rows.Add(dm);
                            }
                        }
                        else
                        {
                            // When the grid is empty, the first picked service is added directly
                            // with count 1. Later items go through the branch above, because the
                            // grid is no longer empty.
                            DataGridViewRow dm = new DataGridViewRow();
                            dm.DefaultCellStyle.ForeColor = Color.Red;
                            DataGridViewCell dc = null;

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dr[0]["Msc_MemberServiceNumber"].ToString().Trim();
                            dm.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dr[0]["Msc_MemberServiceContent"].ToString().Trim();
                            dm.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = "1";
                            dm.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dr[0]["Msc_SalePrice"].ToString().Trim();
                            dm.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = "1";
                            dm.Cells.Add(dc);
                            dgvData.Rows.Add(dm);
                        }
                    }
                }
                // The price line is recomputed once, after all picked items are handled.
                GetdgvDataStatistic();
            }
        }
        /// <summary>
        /// 移除服务项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnRemove_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                // Removing rows while a package is chosen asks first, because removal drops the
                // package.
                if (cmbtreevClass.Text.Trim() != "")
                {
                    if (MessageBoxCustom.Show("移除将失去套系！\r\n您确定要移除吗？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Goes backwards, since each removal shrinks SelectedRows.
                for (int i = dgvData.SelectedRows.Count - 1; i >= 0; i--)
                {
                    dgvData.Rows.RemoveAt(dgvData.SelectedRows[i].Index);
                }
                // If rows remain, the package is cleared and the combo disabled. If the grid is
                // now empty, the combo is enabled again, which is the only place in this class
                // that re-enables it.
                if (dgvData.Rows.Count > 0)
                {
                    cmbtreevClass.Text = "";
                    cmbtreevClass.Name = null;
                    cmbtreevClass.Enabled = false;
                }
                else
                {
                    cmbtreevClass.Enabled = true;
                }
                // All remaining rows turn red again, clearing the blue marks left by the toolbox.
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    dgvData.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                GetdgvDataStatistic();
            }
        }
        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void DataSetServiceBoxSetSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing asks for confirmation only when the grid has rows and nothing was saved.
            // Answering No cancels the close.
            if (dgvData.Rows.Count > 0)
            {
                if (!IsSaveed)
                {
                    if (MessageBoxCustom.Show("确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo, null) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion
    }
}
