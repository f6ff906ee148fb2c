/*
 * Lists signed orders in a date range with their selling price and cost, and shows totals and
 * averages. Load fills the order-taker tree and sets the range to the first of the current month
 * through today. Shown sets the export permission and runs the first query. btnSelect_Click checks
 * both dates and calls bind behind a wait form. bind queries the orders, gets each order's price
 * and cost from BLL_FinancialStatements for the same range, lists its cost products, and finally
 * writes the summary labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.StatisticalInquiry
{
    /// <summary>
    /// 成本核算：所选时间内（可限接单人、订单号）所签订单的售价与成本（BLL_FinancialStatements），
    /// 订单商品，及单数、总售价、总成本、毛利、毛利率与平均值
    /// </summary>
    public class FrmCosting : OBLERIX.Software.UI.StatisticalInquiry.FrmCosting
    {
        public FrmCosting()
        {
        }

        protected override void FrmCosting_Load(object sender, EventArgs e)
        {
            // 接单人树：部门下的员工，节点 Tag 为员工编号，首项“全部”
            this.txtTsorder_OpenSingle.TreeView.Nodes.Add(new TreeNode("全部"));
            // The leading '全部' node and the department nodes have no Tag. Only employee nodes
            // carry the employee ID in Tag and the account in Name.
            BLL_ErpUser userBll = new BLL_ErpUser();
            foreach (DataRow department in new BLL_ErpDepartment().GetAllList("ID desc").Tables[0].Rows)
            {
                TreeNode node = new TreeNode(department["Dt_Name"].ToString());
                // Runs one user query per department, filtered on the department ID with single
                // quotes doubled.
                foreach (DataRow user in userBll.GetList("User_Department='" + department["ID"].ToString().Replace("'", "''") + "'", "ID desc").Tables[0].Rows)
                {
                    node.Nodes.Add(new TreeNode(user["User_Name"].ToString()) { Tag = user["User_EmployeeID"].ToString(), Name = user["User_Account"].ToString() });
                }
                this.txtTsorder_OpenSingle.TreeView.Nodes.Add(node);
            }
            // 默认本月第一天到今天
            this.txtTimeStart.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).ToString("yyyy-MM-dd");
            // AddDays(1 - Day) above steps back to day 1 of the current month; on the 17th, for
            // example, it subtracts 16 days.
            this.txtTimeEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
        }

        protected override void FrmCosting_Shown(object sender, EventArgs e)
        {
            this.btnExPort.Enabled = BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.CostingCompetence, OperatingAuthority.DetailsData);
            // The first search runs as soon as the form appears, using the default dates.
            this.btnSelect_Click(sender, e);
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected override void btnSelect_Click(object sender, EventArgs e)
        {
            // Both dates must parse before any work starts, because bind converts them again with
            // Convert.ToDateTime.
            if (!Command_Validate.IsDateTime(this.txtTimeStart.Text.Trim()) || !Command_Validate.IsDateTime(this.txtTimeEnd.Text.Trim()))
            {
                MessageBoxCustom.Show("请输入正确的开始时间和结束时间！", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            // The wait form is closed on both the success and the error path, so a failing query
            // shows its message instead of leaving the wait form open.
            WaitForm waitForm = new WaitForm();
            waitForm.ShowForm(this);
            try
            {
                this.bind();
                waitForm.CloseForm();
            }
            catch (Exception ex)
            {
                waitForm.CloseForm();
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 列出订单的售价与成本并加总
        /// </summary>
        public void bind()
        {
            this.dgv.Rows.Clear();
            // Dates are normalised to yyyy-MM-dd and compared as strings with the first ten
            // characters of style 120, which has the same form. String order therefore matches
            // date order, and the end day counts in full.
            string start = Convert.ToDateTime(this.txtTimeStart.Text.Trim()).ToString("yyyy-MM-dd");
            string end = Convert.ToDateTime(this.txtTimeEnd.Text.Trim()).ToString("yyyy-MM-dd");
            List<SqlParameter> parameters = new List<SqlParameter> { new SqlParameter("@Start", start), new SqlParameter("@End", end) };
            string sql = "select Ord_Number, Ord_CustomerName1, Ord_CustomerName2, dbo.fn_GetUserName(Ord_Number) AS Ord_OrdersPerson from View_Customer_PaymentOrders"
                + " where Ord_Class = '1' and convert(varchar(10), Ord_CreateDatetime, 120) >= @Start and convert(varchar(10), Ord_CreateDatetime, 120) <= @End";
            // The person filter applies only when the picker has a Tag and a real selection. '全部'
            // or empty text means every order taker.
            if (this.txtTsorder_OpenSingle.Tag != null && this.txtTsorder_OpenSingle.Text != "全部" && this.txtTsorder_OpenSingle.Text != "")
            {
                sql += " and Ord_Number in (select OrdPe_OrderNumber from tb_ErpOrdersPerson where OrdPe_OrdersPerson = @Person)";
                parameters.Add(new SqlParameter("@Person", this.txtTsorder_OpenSingle.Tag.ToString()));
            }
            if (this.txtOrd_Number.Text.Trim() != "")
            {
                // This is a substring match: '123' finds any order number containing 123.
                sql += " and Ord_Number like @Number";
                parameters.Add(new SqlParameter("@Number", "%" + this.txtOrd_Number.Text.Trim() + "%"));
            }
            DataTable orders = SQLHelper.Query(sql + " order by ID desc", parameters.ToArray()).Tables[0];

            BLL_FinancialStatements bll = new BLL_FinancialStatements();
            decimal totalPrice = 0, totalCost = 0;
            foreach (DataRow order in orders.Rows)
            {
                string number = order["Ord_Number"].ToString().Trim();
                // Price and cost come from BLL_FinancialStatements for the same date range. Each
                // order costs these two calls plus one product query.
                decimal price = bll.GetSellingPrice(number, start, end);
                decimal cost = bll.GetCostsPrice(number, start, end);
                totalPrice += price;
                totalCost += cost;
                // 计入成本的订单商品（OPlist_Type 为 2）：名称、成本单价、数量
                List<string> names = new List<string>(), prices = new List<string>(), quantities = new List<string>();
                // The three lists stay parallel, so position i in each joined column describes the
                // same product.
                foreach (DataRow product in SQLHelper.Query("select OPlist_ProdName, OPlist_CostPrice, OPlist_ProdQuantity from tb_ErpOrderProductList where OPlist_OrderNumber = @Number and OPlist_Type = '2' order by ID",
                    new SqlParameter("@Number", number)).Tables[0].Rows)
                {
                    names.Add(product["OPlist_ProdName"].ToString().Trim());
                    prices.Add(Command_Validate.RemoveLastExcessZero(product["OPlist_CostPrice"].ToString()));
                    quantities.Add(product["OPlist_ProdQuantity"].ToString());
                }
                // Cells are filled by position, so this argument order must match the grid's
                // column order.
                this.dgv.Rows.Add(number, order["Ord_CustomerName1"].ToString(), order["Ord_CustomerName2"].ToString(), order["Ord_OrdersPerson"].ToString(),
                    price.ToString("N2"), cost.ToString("N2"), string.Join(",", names), string.Join(",", prices), string.Join(",", quantities));
            }
            // Clearing the selection leaves no row highlighted after a reload.
            this.dgv.ClearSelection();

            // The totals keep full decimal precision; only the displayed strings are rounded to
            // two places.
            int count = orders.Rows.Count;
            this.lblSingular.Text = count.ToString();
            this.lblTotalPrice.Text = totalPrice.ToString("N2");
            this.lbltotalCost.Text = totalCost.ToString("N2");
            this.lblGrossProfit.Text = (totalPrice - totalCost).ToString("N2");
            // 没有售价时毛利率按 100% 显示（与界面初值相同）
            this.lblGrossMargin.Text = totalPrice == 0 ? "100%" : ((totalPrice - totalCost) / totalPrice).ToString("P2");
            // Example: price 1000 and cost 600 over 4 orders give a margin of 40.00%, average
            // price 250.00, average cost 150.00 and average gross profit 100.00. With no orders,
            // every average shows '0'.
            this.lblAverageSellingPrice.Text = count == 0 ? "0" : (totalPrice / count).ToString("N2");
            this.lblAverageCost.Text = count == 0 ? "0" : (totalCost / count).ToString("N2");
            this.lblAverageGrossProfit.Text = count == 0 ? "0" : ((totalPrice - totalCost) / count).ToString("N2");
        }

        protected override void txtTimeStart_Leave(object sender, EventArgs e)
        {
            // A blank start date is allowed here, and Enter later fills it with the month's first
            // day. An invalid entry is reset to that default after the message.
            if (this.txtTimeStart.Text.Trim() != "" && !Command_Validate.IsDateTime(this.txtTimeStart.Text.Trim()))
            {
                MessageBoxCustom.Show("开始时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                this.txtTimeStart.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).ToString("yyyy-MM-dd");
            }
        }

        protected override void txtTimeStart_Enter(object sender, EventArgs e)
        {
            if (this.txtTimeStart.Text == "")
            {
                this.txtTimeStart.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).ToString("yyyy-MM-dd");
            }
        }

        protected override void txtTimeEnd_Leave(object sender, EventArgs e)
        {
            // Follows the same rule as the start date, but resets to today.
            if (this.txtTimeEnd.Text.Trim() != "" && !Command_Validate.IsDateTime(this.txtTimeEnd.Text.Trim()))
            {
                MessageBoxCustom.Show("结束时间格式输入错误", "提示消息!", MessageBoxButtons.OK);
                this.txtTimeEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        protected override void txtTimeEnd_Enter(object sender, EventArgs e)
        {
            if (this.txtTimeEnd.Text == "")
            {
                this.txtTimeEnd.Text = DateTime.Now.ToString("yyyy-MM-dd");
            }
        }

        protected override void btnExPort_Click(object sender, EventArgs e)
        {
            try
            {
                // Any export error is shown as a message rather than thrown.
                this.dgv.ExportDataTable();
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
    }
}
