/*
 * Runs a dialog that gives referral points to a member for an order. The user searches a cached
 * customer list, picks one of that customer's orders, and the form fills in the order details and
 * a suggested point amount from the order price and the RMBToPoint setting. When the user
 * confirms, btnOK_Click checks the vice card and the order, then queues four writes and runs them
 * as one SQL transaction: retire the vice card, link the order to it, add a points log row, and
 * insert or update the points record. StrOrdNumber carries the chosen order from the lookup
 * handlers to the confirm handler. The caller must set StrNumber, CradNumber and CradName before
 * showing the form, and the form reports IsSaveed to its owner when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Software.UI;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.MembershipManage.SuperSmallForm
{
    public partial class ReferralPointsSuperSmallForm : OBLERIX.Software.UI.MembershipManage.SuperSmallForm.ReferralPointsSuperSmallForm
    {

        #region 储存登入用户中间变量

        //创建一个订单操作对象
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        //创建一个客户信息操作对象
        BLL_ErpCustomer ctbll = new BLL_ErpCustomer();
        //创建一个系统配置表操作对象
        BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        //创建副卡操作实列
        BLL_ErpMemberCardViceCard mcvcbll = new BLL_ErpMemberCardViceCard();
        //创建积分对象
        BLL_ErpMemberCardPoints mcpbll = new BLL_ErpMemberCardPoints();
        //创建记录对象
        BLL_ErpMemberCardPointsLOG mcplogbll = new BLL_ErpMemberCardPointsLOG();
        #endregion

        #region 变量
        /// <summary>
        /// 公开变量
        /// </summary>
        public string StrNumber;
        /// <summary>
        /// StrNumber is the key of the member points record (Mcps_Number) and is written as
        /// MPlg_Number on the log row; CradNumber and CradName are only shown, and are copied into
        /// the text boxes on load.
        /// </summary>
        public string CradNumber;
        public string CradName;
        /// <summary>
        /// Becomes true only after the gift transaction reports affected rows; the closing handler
        /// passes it to the owner form.
        /// </summary>
        public bool IsSaveed = false;

        /// <summary>
        /// 私有变量
        /// </summary>
        private string StrOrdNumber = "";//输出订单号


        /// <summary>
        /// 输入客户文本联动中间变量
        /// </summary>
        private DataTable tbl_TextQuery = new DataTable();


        #endregion


        #region  构造函数
        public ReferralPointsSuperSmallForm()
        {


        }
        #endregion

        #region  加载
        protected override void ReferralPointsSuperSmallForm_Load(object sender, EventArgs e)
        {
            // Copies values the caller assigned before showing the form, so they must be set
            // before Load fires.
            txtCardName.Text = CradName;
            txtCardNumber.Text = CradNumber;
        }
        #endregion

        #region 关闭
        protected override void ReferralPointsSuperSmallForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The hard cast requires the form to be shown with a GoldManagementSmallForm as its
            // Owner; any other owner, or none, makes closing fail.
            MembershipManage.SetSmallForm.GoldManagementSmallForm gm = (MembershipManage.SetSmallForm.GoldManagementSmallForm)this.Owner;
            gm.RefreshParentForm = IsSaveed;
        }
        #endregion

        #region 确定赠送
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // StrOrdNumber is set only by the order lookup and is cleared when the chosen order is
            // not from the logged-in company, so an empty value means no usable order was picked.
            if (this.StrOrdNumber.Trim() == "")
            {
                MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            if (this.txtViceCardNumber.Text.Trim() == "")
            {
                MessageBoxCustom.Show("请输入卡号", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            int points;
            // The points text must parse as a whole number, so "100" passes, while "" or "12.5"
            // stop here before any database work.
            if (!int.TryParse(this.txtPoints.Text.Trim(), out points))
            {
                MessageBoxCustom.Show("请输入积分", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            DateTime udt = System.DateTime.Now;
            String UserName = SuccessfulLogin.LoginUserModel.User_EmployeeID;
            List<CommandInfo> CmdList = new List<CommandInfo>();
            // Only a vice card with this number that has Mvc_Status '1' and type 积分副卡 qualifies;
            // single quotes in the typed number are doubled so they stay inside the SQL literal.
            DataTable tbl = this.mcvcbll.GetMemberViceCard("ID,Mvc_ViceNumber", "Mvc_ViceCardNumber = '" + this.txtViceCardNumber.Text.Trim().Replace("'", "''") + "' and Mvc_Status ='1' and Mvc_ViceCardType = '积分副卡' ", " ID asc").Tables[0];
            if (!(tbl.Rows.Count > 0))
            {
                MessageBoxCustom.Show("没有副卡信息", "提示消息!", MessageBoxButtons.OK);
                return;
            }
            Model_ErpMemberCardViceCard mvcinfo = new Model_ErpMemberCardViceCard();
            mvcinfo = mcvcbll.GetModel("ID", tbl.Rows[0]["ID"].ToString().Trim());
            // Status "2" takes the vice card out of the '1' set searched above, so the same card
            // cannot be used for a second gift once the transaction commits.
            mvcinfo.Mvc_Status = "2";
            mvcinfo.Mvc_UpdateDateTime = udt;
            mvcinfo.Mvc_UpdateName = UserName;
            CmdList.Add(mcvcbll.GetUpdateCommandInfo(mvcinfo, "ID", "=", "ID"));

            // A log row of type '3' for this order means it has already received a referral gift;
            // returning here discards the vice-card update already queued, because nothing has run
            // yet.
            tbl = mcplogbll.GetList("MPlg_OrderNumber = '" + SqlLiteral(this.StrOrdNumber) + "' and MPlg_Type = '3'", "ID desc").Tables[0];
            if (tbl.Rows.Count > 0)
            {
                MessageBoxCustom.Show("此订单号已经赠送过，不能再赠送！", "提示消息!", MessageBoxButtons.OK);
                return;
            }

            Model_ErpOrder ordinfo = new Model_ErpOrder();
            ordinfo = orbll.GetModel("Ord_Number", this.StrOrdNumber.Trim());

            // An ID of 0 or below means no order row was found for StrOrdNumber.
            if (!(ordinfo.ID > 0))
            {
                MessageBoxCustom.Show("获取订单错误", "提示消息!", MessageBoxButtons.OK);
                return;
            }


            // Links the order to the vice card's Mvc_ViceNumber, not to the number typed in the
            // box.
            ordinfo.Ord_Mc_Number = mvcinfo.Mvc_ViceNumber;
            ordinfo.Ord_UpdateDateTime = udt;
            ordinfo.Ord_UpdateName = UserName;

            CmdList.Add(orbll.GetUpdateCommandInfo(ordinfo, "ID", "=", "ID"));

            Model_ErpMemberCardPoints mcpinfo = new Model_ErpMemberCardPoints();
            // A record without a positive ID is handled further down as a new points record to be
            // inserted.
            mcpinfo = mcpbll.GetModel("Mcps_Number", this.StrNumber);

            Model_ErpMemberCardPointsLOG mcplinfo = new Model_ErpMemberCardPointsLOG();
            mcplinfo.MPlg_Number = this.StrNumber;
            mcplinfo.MPlg_Type = "3";
            //原有积分
            mcplinfo.MPlg_OriginalPoints = mcpinfo.Mcps_AvailablePoints;

            //更改积分的信息
            mcpinfo.Mcps_AvailablePoints = mcpinfo.Mcps_AvailablePoints + Convert.ToInt32(this.txtPoints.Text.Trim());
            // The points box was checked as a whole number above; nothing has been
            // written yet at that point, because all changes are only queued.
            mcpinfo.Mcps_TotalPoints = mcpinfo.Mcps_TotalPoints + Convert.ToInt32(this.txtPoints.Text.Trim());
            mcpinfo.Mcps_UpdateDateTime = udt;
            mcpinfo.Mcps_UpdateName = UserName;
            //记录
            mcplinfo.MPlg_ExistingPoints = mcpinfo.Mcps_AvailablePoints;
            mcplinfo.MPlg_UsePoints = Convert.ToInt32(this.txtPoints.Text.Trim());
            mcplinfo.MPlg_OrderNumber = this.StrOrdNumber;
            mcplinfo.MPlg_ViceCardNumber = this.txtViceCardNumber.Text.Trim();
            // The remark is built from the current label texts and field values, so the labels
            // chosen by SetLocation (for example 家长姓名 and 宝贝姓名 for child orders) appear in the
            // stored text.
            mcplinfo.MPlg_Remark = "介绍" + this.lblName1.Text.Trim() + this.txtManName.Text.Trim() + "," + this.lblName2.Text.Trim() +
                                    this.txtWomanName.Text.Trim() + "," + this.lblOrderNumber.Text.Trim() + this.txtOrderNumber.Text.Trim() + ",消费" +
                                    this.lblPackagesPrice.Text.Trim() + this.txtPackagesPrice.Text.Trim() +
                                     ",本次共获取转介绍积分:" + this.txtPoints.Text.Trim();
            mcplinfo.MPlg_CreateDatetime = udt;
            mcplinfo.MPlg_CreateName = UserName;
            CmdList.Add(mcplogbll.GetAddCommandInfo(mcplinfo, "ID"));

            // Insert or update is chosen by whether the points lookup returned a row with a
            // positive ID; a new record gets its Mcps_Number from StrNumber.
            if (!(mcpinfo.ID > 0))
            {
                mcpinfo.Mcps_Number = this.StrNumber;

                CmdList.Add(mcpbll.GetAddCommandInfo(mcpinfo, "ID"));
            }
            else
            {
                CmdList.Add(mcpbll.GetUpdateCommandInfo(mcpinfo, "ID", "=", "ID"));
            }

            if (CmdList.Count > 0)
            {
                // All queued commands run in one transaction, and a positive result is taken as
                // success; on failure the form stays open so the user can try again.
                if (BaseBllOperate.ExecuteSqlTran(CmdList) > 0)
                {
                    this.IsSaveed = true;
                    MessageBoxCustom.Show("赠送成功", "提示消息!", MessageBoxButtons.OK);
                    this.Close();
                }
                else
                {
                    MessageBoxCustom.Show("赠送失败", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        #endregion

        #region 取消
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 客户文本框查询窗体
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstTextQuery.Items.Count > 0)
            {
                if (((DoorCityProcess.ListItem)lstTextQuery.SelectedItem) != null)
                {
                    // The selected item's Value is matched as a substring of Ord_CustomerListID,
                    // so one customer can match several orders; the CASE shows
                    // Ord_SinceOrderNumber as the order number when it is non-empty and Ord_Number
                    // otherwise.
                    DataTable tbl_Order = orbll.GetListOrders("Ord_DividedShop,Ord_SeriesPrice,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_CustomerListID like'%" + SqlLiteral(((DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Value) + "%'", "Ord_Number DESC").Tables[0];
                    // With several orders the user picks one; the picked order is then queried
                    // again with the same columns.
                    if (tbl_Order.Rows.Count > 1)
                    {
                        //隐藏客户选择列表
                        this.lstTextQuery.Visible = false;
                        CameraControlBook.SuperSmallForm.OrderSelectSuperSmallForm fom = new CameraControlBook.SuperSmallForm.OrderSelectSuperSmallForm();
                        fom.Enttbl = tbl_Order;
                        fom.ShowDialog();
                        // If the user closes the picker without saving, the handler returns, and
                        // the customer list stays hidden.
                        if (!fom.OutIsSave)
                        {
                            return;
                        }
                        else
                        {
                            tbl_Order = orbll.GetListOrders("Ord_DividedShop,Ord_SeriesPrice,Ord_Number,CASE [Ord_SinceOrderNumber] WHEN '' THEN Ord_Number ELSE Ord_SinceOrderNumber END AS 订单号,dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 1, 1) AS 男宾姓名, dbo.fn_GetCustomer(dbo.tb_ErpOrder.Ord_CustomerListID, 2, 1) AS 女宾姓名,dbo.fn_CheckOrderType(Ord_Type) AS 订单类型,dbo.tb_ErpOrder.Ord_SeriesName AS 套系名称,dbo.fn_GetUserName(dbo.tb_ErpOrder.Ord_Number) AS 接单人", "Ord_Number = '" + SqlLiteral(fom.OutOrdNumber) + "'", "Ord_Number DESC").Tables[0];
                        }
                    }

                    DataRow[] drResult = null;

                    // Only orders whose Ord_DividedShop equals the logged-in company's ID are
                    // used; if several remain, the first one in Ord_Number descending order is
                    // taken.
                    drResult = tbl_Order.Select("Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'");
                    if (drResult.Length > 0)
                    {
                        this.txtOrderNumber.Text = "";
                        this.txtPackagesName.Text = "";
                        this.txtManName.Text = "";
                        this.txtWomanName.Text = "";
                        this.txtOrdersPerson.Text = "";
                        this.txtOrderNumber.Text = drResult[0]["订单号"].ToString().Trim();
                        this.txtPackagesName.Text = drResult[0]["套系名称"].ToString().Trim();
                        this.txtPackagesPrice.Text = drResult[0]["Ord_SeriesPrice"].ToString().Trim();
                        this.txtOrdersPerson.Text = drResult[0]["接单人"].ToString().Trim();
                        DataTable tempType = sgbll.GetSystemConfigure("Sconfig_Value", "RMBToPoint").Tables[0];
                        if (tempType.Rows[0]["Sconfig_Value"].ToString().Trim() != "")
                        {
                            // Integer division drops the remainder before multiplying: with a
                            // price of 3999 and a setting of 2, the suggested points are 3999 /
                            // 100 = 39, and 39 * 2 = 78.
                            this.txtPoints.Text = (Convert.ToInt32(drResult[0]["Ord_SeriesPrice"]) / 100 * Convert.ToInt32(tempType.Rows[0]["Sconfig_Value"])).ToString();
                        }

                        // For service and factory-custom orders the names are not read from the
                        // order's customer list; the main contact's name goes in the first box and
                        // the contact's sex in the second.
                        if (drResult[0]["订单类型"].ToString().Trim() != EnumPublic.OrderType.服务订单.ToString().Trim() && drResult[0]["订单类型"].ToString().Trim() != EnumPublic.OrderType.工厂定制.ToString().Trim())
                        {
                            this.txtManName.Text = drResult[0]["男宾姓名"].ToString().Trim();
                            this.txtWomanName.Text = drResult[0]["女宾姓名"].ToString().Trim();
                        }
                        else
                        {
                            DataTable cusinfo = ctbll.GetListCustomer("Cus_Name,Cus_Sex", "Cus_CustomerNumber = '" + SqlLiteral(orbll.GetListOrders("Ord_MainContact", "Ord_Number = '" + SqlLiteral(drResult[0]["Ord_Number"].ToString().Trim()) + "'", " ID ASC").Tables[0].Rows[0]["Ord_MainContact"].ToString().Trim()) + "'").Tables[0];
                            this.txtManName.Text = cusinfo.Rows[0]["Cus_Name"].ToString().Trim();
                            // A true Cus_Sex is shown as 女 and a false one as 男.
                            this.txtWomanName.Text = Convert.ToBoolean(cusinfo.Rows[0]["Cus_Sex"])?"女": "男";
                        }

                        //记录订单
                        StrOrdNumber = drResult[0]["Ord_Number"].ToString().Trim();

                        string orderTypeCode = "";

                        // Maps the order type text to the code SetLocation expects; any type not
                        // listed, including 工厂定制, gets "-1" and the generic labels.
                        switch (drResult[0]["订单类型"].ToString().Trim())
                        {
                            case "婚纱订单": orderTypeCode = "0"; break;
                            case "儿童订单": orderTypeCode = "1"; break;
                            case "写真订单": orderTypeCode = "2"; break;
                            case "服务订单": orderTypeCode = "3"; break;
                            default: orderTypeCode = "-1"; break;
                        }
                        SetLocation(orderTypeCode);
                    }
                    else
                    {
                        // Clearing StrOrdNumber makes the confirm button refuse to act until a
                        // matching order is chosen.
                        this.txtManName.Text = "";
                        this.txtWomanName.Text = "";
                        this.txtOrderNumber.Text = "";
                        this.txtOrdersPerson.Text = "";
                        this.txtPackagesName.Text = "";
                        StrOrdNumber = "";
                    }
                }
                if (lstTextQuery.SelectedItem != null)
                {
                    // After a selection the search box shows the item's Key; this assignment fires
                    // the text-changed handler, which repopulates the list, and the final line of
                    // this method hides it again.
                    this.txtTextQuery.Text = ((DoorCityProcess.ListItem)lstTextQuery.SelectedItem).Key;
                }
            }
            this.lstTextQuery.Visible = false;
        }
        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the list reuses the double-click path; that handler never reads its
                // event arguments, so passing null is harmless.
                this.lstTextQuery_MouseDoubleClick(this, null);
            }
        }
        private static string SqlLiteral(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal;
            // Convert.ToString turns a null object into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// Codes "2" and "3" share the customer name and sex labels; the longer "-1" labels start 5
        /// pixels further left than the others.
        /// </summary>
        private void SetLocation(String ColumnType)
        {
            if (ColumnType == "2" || ColumnType == "3")
            {
                lblName1.Text = "客户姓名：";
                lblName2.Text = "客户性别：";
                lblName1.Location = new Point(26, lblName1.Location.Y);
                lblName2.Location = new Point(229, lblName2.Location.Y);
            }
            else if (ColumnType == "0")
            {
                lblName1.Text = "男宾姓名：";
                lblName2.Text = "女宾姓名：";
                lblName1.Location = new Point(26, lblName1.Location.Y);
                lblName2.Location = new Point(229, lblName2.Location.Y);
            }
            else if (ColumnType == "1")
            {
                lblName1.Text = "家长姓名：";
                lblName2.Text = "宝贝姓名：";
                lblName1.Location = new Point(26, lblName1.Location.Y);
                lblName2.Location = new Point(229, lblName2.Location.Y);
            }
            else if (ColumnType == "-1")
            {
                lblName1.Text = "男/家姓名：";
                lblName2.Text = "女/宝姓名：";
                lblName1.Location = new Point(21, lblName1.Location.Y);
                lblName2.Location = new Point(224, lblName2.Location.Y);
            }
        }
        #endregion

        #region 当鼠标点击在主窗体上时候自动隐藏客户选择窗体
        protected override void panelEx2_Click(object sender, EventArgs e)
        {
            this.lstTextQuery.Visible = false;
        }
        #endregion

        #region 客户文本框响应事件
        protected override void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            lstTextQuery.Items.Clear();

            if (this.txtTextQuery.Text.Trim() != "")
            {
                // The non-child customer list is fetched once and then reused for each search; it
                // is only fetched again while the cached table has no rows.
                if (tbl_TextQuery.Rows.Count == 0)
                {
                    //创建客户拉取数据库对象
                    BLL_ErpCustomer bll = new BLL_ErpCustomer();

                    tbl_TextQuery = bll.GetListCustomer("Cus_CustomerNumber,Cus_Name,Cus_Telephone,[dbo].[f_GetPy](Cus_Name) AS Ms_Name", "Cus_Type != '儿童'").Tables[0];
                }

                // Doubling quotes here keeps the text valid inside the quoted strings of the
                // DataTable.Select filter expression.
                string queryText = txtTextQuery.Text.Trim().Replace("'", "''");
                // Wildcards and brackets are wrapped in brackets so LIKE treats them as literal characters.
                queryText = DoorCityProcess.PublicCodeClasses.EscapeLikeWildcards(queryText);
                // A row matches when the text appears anywhere in the name, the telephone or the
                // computed Ms_Name column.
                DataRow[] Result = tbl_TextQuery.Select("Cus_Name like '%" + queryText + "%' or Cus_Telephone like '%" + queryText + "%' or Ms_Name like '%" + queryText + "%'");

                for (int i = 0; i < Result.Length; i++)
                {
                    lstTextQuery.Items.Add(new DoorCityProcess.ListItem(Result[i]["Cus_Name"].ToString().Trim(), Result[i]["Cus_CustomerNumber"].ToString().Trim()));
                }

                lstTextQuery.Cursor = System.Windows.Forms.Cursors.Default;
                lstTextQuery.SelectedIndex = -1;
            }
            else
            {
                // With an empty search box the whole cached list is shown; if nothing has been
                // fetched yet, the list stays empty.
                for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                {
                    lstTextQuery.Items.Add(new DoorCityProcess.ListItem(tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim(), tbl_TextQuery.Rows[i]["Cus_CustomerNumber"].ToString().Trim()));
                }
            }

            // Places the list directly under the search box and brings it to the front so it
            // overlaps the other controls.
            lstTextQuery.Location = new Point(txtTextQuery.Location.X, txtTextQuery.Location.Y + txtTextQuery.Height);
            lstTextQuery.Visible = true;
            lstTextQuery.Height = 200;
            lstTextQuery.BringToFront();
        }
        protected override void txtTextQuery_Click(object sender, EventArgs e)
        {
            // Clicking the search box reruns the search with the current text; the handler ignores
            // its sender and event arguments, so nulls are accepted.
            this.txtTextQuery_EventTextBoxEx_TextChanged(null, null);
        }
        protected override void txtTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // Selects the first item when the list has any.
                if (lstTextQuery.Items.Count > 0)
                    lstTextQuery.SelectedIndex = 0;
                // Moving focus to the list lets the arrow keys continue there and lets Enter reach
                // lstTextQuery_KeyDown to choose the customer.
                lstTextQuery.Focus();
            }
        }
        #endregion
    }
}
