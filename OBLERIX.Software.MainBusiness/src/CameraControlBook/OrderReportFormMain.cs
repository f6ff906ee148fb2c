/*
 * Order report screen that lists orders a page at a time in an expandable grid and lets the user
 * open, print, delete or export the selected order. Every query goes through PublicFunctionRows,
 * which resets the pager and calls Bind. The pager then raises EventPaging, whose handler asks
 * GetTableName_Main, GetFieldName and GetWhereStr for the view, column list and filter, loads the
 * page on a background worker and returns the total row count. Those builders, and
 * GetTableName_Vice used when a row is expanded, all branch on the same shared state: the edition
 * checkboxes, IsChk, IsPortrait and the login's business type. Filters from the condition dialog
 * stay in DictData until the Query button clears them. Row handlers read hidden key columns of the
 * current grid row and choose a form, print layout or delete path from the numeric Ord_Type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;

using OBLERIX.CustomAttributes;
using OBLERIX.Helper;
using OBLERIX.UCPager;

namespace OBLERIX.Software.MainBusiness.CameraControlBook
{
    /// <summary>
    /// 订单信息
    /// </summary>
    public partial class OrderReportFormMain : OBLERIX.Software.UI.CameraControlBook.OrderReportFormMain
    {
        /// <summary>
        /// Read once when the form is constructed; a change to the photo-edition setting after that
        /// is not seen by this form.
        /// </summary>
        private bool IsPortrait = CommonLogical.SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// True while one edition checkbox is ticked. Together with IsPortrait, it picks the view,
        /// field list and filter used for querying.
        /// </summary>
        private bool IsChk = false;

        /// <summary>
        /// Business-layer objects, one per table or view this form reads from or deletes from.
        /// Every one of them supplies at least one delete command in btnDelete_Click, and orbll
        /// also serves the arrears lookup and the sub-row query on expand.
        /// </summary>
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        BLL_ErpOrderDigital odbll = new BLL_ErpOrderDigital();
        BLL_ErpOrdersPhotography opbll = new BLL_ErpOrdersPhotography();
        BLL_ErpOrderProductLOG lgbll = new BLL_ErpOrderProductLOG();
        BLL_ErpOrderProductList plbll = new BLL_ErpOrderProductList();
        BLL_ErpOrderPhotoPrints ppbll = new BLL_ErpOrderPhotoPrints();

        /// <summary>
        /// The delete for klbll is queued for every sub-order that is deleted, keyed by the
        /// sub-order number like the others above it.
        /// </summary>
        BLL_ErpKepanLogo klbll = new BLL_ErpKepanLogo();
        /// <summary>
        /// The deletes for wsbll and the fields after it, and the one for tobll, are queued only
        /// when the deleted sub-order is the last one left on its order.
        /// </summary>
        BLL_ErpWeddingService wsbll = new BLL_ErpWeddingService();
        BLL_ErpOrdersPerson pnbll = new BLL_ErpOrdersPerson();
        BLL_ErpPlusPickItems pibll = new BLL_ErpPlusPickItems();
        BLL_ErpPayment ptbll = new BLL_ErpPayment();
        BLL_ErpPieceCommissionRecords prbll = new BLL_ErpPieceCommissionRecords();

        /// <summary>
        /// 两次销售单
        /// </summary>
        BLL_ErpTwoSalesOrder tobll = new BLL_ErpTwoSalesOrder();

        /// <summary>
        /// Filters returned by the condition-query dialog. GetWhereStr consumes and clears them.
        /// </summary>
        private Dictionary<string, string> DictData = new Dictionary<string, string>();

        /// <summary>
        /// Parameterless delegate used to pass the grid update to Control.Invoke, so the binding
        /// runs on the UI thread and not on the background worker.
        /// </summary>
        private delegate void UpdateControl();

        /// <summary>
        /// Only wires the pager's page event and the grid's expand/collapse event. No data is
        /// loaded here; the first query waits for Shown, after the edition boxes are set up.
        /// </summary>
        public OrderReportFormMain()
        {
            /*
             * 加载事件
             */
            this.UcPagerEx1.EventPaging += new UCPager.EventPagingHandler(UcPagerEx1_EventPaging);

            /*
             * 展开/折叠分组
             */
            dgvData.EventRowExpandCollapse += dgvData_EventRowExpandCollapse;
        }
        /*
         * 窗体显示时间
         */
        protected override void OrderReportFormMain_Shown(object sender, EventArgs e)
        {
            // Buttons the user has no rights for are disabled up front, so their handlers do not
            // recheck the rights.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrderReport, OperatingAuthority.OrderReport_ExportData)) { btnExport.Enabled = false; }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.OrderReport, OperatingAuthority.OrderReport_Delete)) { btnDelete.Enabled = false; }
            // Without group-info rights the group checkbox is hidden rather than disabled, so the
            // user cannot see it at all.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.GroupInfo_CheckBoxView)) { chkGroupInfo.Visible = false; }

            // The three edition boxes start hidden and are shown again only by the switch below. A
            // business type not named in the switch leaves all three hidden. chkServiceVersion is
            // not touched here.
            this.chkKidsVersion.Visible = false;
            this.chkDressVersion.Visible = false;
            this.chkPortraitVersion.Visible = false;
            // Shows only the edition boxes valid for the business type. Photo edition additionally
            // enables the portrait box and, for single-edition types, the box for that type's own
            // edition.
            switch (CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                // 旗舰版 always offers the kids and dress boxes. The portrait box still needs
                // IsPortrait.
                case EnumPermissions.BusinessType.旗舰版: 
                    this.chkKidsVersion.Visible = true; 
                    this.chkDressVersion.Visible = true;
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                    }
                    break;
                // For 婚纱版 without photo edition no box is shown, because the builders already pick
                // the wedding view from the business type alone when IsPortrait is false.
                case EnumPermissions.BusinessType.婚纱版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true; 
                        this.chkDressVersion.Visible = true;
                    }
                    break;
                // Same rule for 儿童版: without photo edition the kids view is already the default,
                // so no box is needed.
                case EnumPermissions.BusinessType.儿童版:
                    if (IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true; 
                        this.chkKidsVersion.Visible = true;
                    }
                    break;
            }

            // The first query runs on Shown, after the visibility of the edition boxes is settled,
            // because the view choice reads those boxes.
            PublicFunctionRows();
        }
        /*
         * 窗体加载时间
         */
        protected override void CameraControlBookHomeFormMain_Load(object sender, EventArgs e)
        {
            
        }
        /*
         * 客户文本 键值查询
         */
        protected override void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the text box takes the same path as the Query button, which also drops the
            // condition-dialog filters.
            if (e.KeyCode == Keys.Return) { btnQuery_Click(this, null); }
        }
        /*
         * 查询
         */
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // The condition dialog's filters hold for every page of their query; pressing Query
            // drops them.
            DictData.Clear();
            PublicFunctionRows();
        }
        /*
         * 条件查询
         */
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so DictDataArray is read only after it closes.
            DoorCityProcess.SetSmallForm.ConditionQuerySamllForm sf = new DoorCityProcess.SetSmallForm.ConditionQuerySamllForm();
            sf.LoadType = "拍照";
            sf.ShowDialog();

            // An empty result from the dialog, for example on cancel, keeps the previous filters
            // and does not requery.
            if (sf.DictDataArray.Count > 0)
            {
                // The dialog's dictionary replaces the earlier filters; it is not merged with
                // them. GetWhereStr reads the keys OrdersPerson, CustomerSource,
                // PhotographyCategory, Photographer, MakeupArtistName and the
                // PhotographerStartDateTime and PhotographerEndDateTime pair.
                DictData = sf.DictDataArray;

                PublicFunctionRows();
            }
        }
        /*
         * 婚纱版
         */
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // The edition boxes act as a radio group: ticking one clears the others. Unticking
            // returns to the business type's default view.
            if (this.chkDressVersion.Checked)
            {
                // Setting Checked from code raises CheckedChanged but not Click, so clearing the
                // other boxes here does not run their Click handlers and does not start extra
                // queries.
                this.chkPortraitVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                this.chkServiceVersion.Checked = false;

                // IsChk only records that some box is ticked, not which one. The builders read the
                // boxes themselves to choose the view, columns and filter.
                IsChk = true;
            }
            else
            {
                // Unticking clears IsChk, and the other boxes are already clear because ticking
                // any one of them cleared the rest. Example: on a 婚纱版 login with IsPortrait true,
                // unticking this box moves GetTableName_Main from NewView_OrderReport_Wedding back
                // to NewView_OrderReport_Almighty.
                IsChk = false;
            }

            PublicFunctionRows();
        }
        /*
         * 儿童版
         */
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Ticking the kids box selects NewView_OrderReport_Children and its field list. The
            // filter then searches the 家长姓名, 宝贝姓名 and 家长电话 columns, even on a 婚纱版 or 旗舰版 login.
            if (this.chkKidsVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                this.chkServiceVersion.Checked = false;

                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }
        /*
         * 全能版
         */
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // Ticking the portrait box takes priority in every builder. It selects
            // NewView_OrderReport_Portrait, whose field list and text search use 客户姓名 and 客户电话
            // instead of the paired name columns.
            if (this.chkPortraitVersion.Checked)
            {
                this.chkPortraitVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                this.chkDressVersion.Checked = false;
                this.chkServiceVersion.Checked = false;

                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }
        /*
         * 服务版 联动
         */
        protected override void chkServiceVersion_Click(object sender, EventArgs e)
        {
            // Ticking the service box switches to NewView_OrderReport_Service and its WID-keyed
            // field list. GetWhereStr has no branch of its own for this box, so the text search
            // follows the other boxes and the business type. Because IsChk becomes true, no 订单类型
            // filter is added.
            if (this.chkServiceVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                this.chkDressVersion.Checked = false;
                this.chkServiceVersion.Checked = true;

                IsChk = true;
            }
            else
            {
                IsChk = false;
            }

            PublicFunctionRows();
        }
        /*
         * 分组信息
         */
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Runs a fresh query from page 1. Filters and edition state are kept.
            PublicFunctionRows();
        }
        /*
         * 准客户
         */
        protected override void chkIntent_CheckedChanged(object sender, EventArgs e)
        {
            // GetWhereStr reads chkIntent and switches between Ord_Class = '0' and Ord_Class !=
            // '0'. This handler is bound to CheckedChanged, so it also runs when Checked is
            // changed from code.
            PublicFunctionRows();
        }
        /*
         * 查看订单
         */
        protected override void btnReservation_Click(object sender, EventArgs e)
        {
            // An empty grid does nothing and shows no message. The prompt to pick an order appears
            // only when rows exist but no row is current.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.CurrentRow != null)
                {
                    if (this.dgvData.CurrentRow.Index >= 0)
                    {
                        // Ord_Type holds the numeric OrderType value as text, so it is compared
                        // with the enum's integer value converted to a string.
                        string OrdNumber = this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells["Ord_Number"].Value.ToString().Trim();

                        // Each branch opens its own modal order form, keyed by the order number
                        // and sized 955 by 700. An Ord_Type that matches none of the four branches
                        // opens nothing.
                        if (this.dgvData.CurrentRow.Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.儿童订单).ToString().Trim())
                        {
                            DoorCityProcess.OnSingleChildrenFormMain frm = new DoorCityProcess.OnSingleChildrenFormMain();
                            frm.ChildrenOrdNumber = OrdNumber;
                            frm.Size = new Size(955, 700);
                            frm.ShowDialog();
                        }
                        else if (this.dgvData.CurrentRow.Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.婚纱订单).ToString().Trim())
                        {
                            DoorCityProcess.OnSingleWeddingFormMain frm = new DoorCityProcess.OnSingleWeddingFormMain();
                            frm.WeddingOrdNumber = OrdNumber;
                            frm.Size = new Size(955, 700);
                            frm.ShowDialog();
                        }
                        else if (this.dgvData.CurrentRow.Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.写真订单).ToString().Trim())
                        {
                            DoorCityProcess.OnSinglePortraitFormMain frm = new DoorCityProcess.OnSinglePortraitFormMain();
                            frm.PortraitOrdNumber = OrdNumber;
                            frm.Size = new Size(955, 700);
                            frm.ShowDialog();
                        }
                        else if (this.dgvData.CurrentRow.Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.服务订单).ToString().Trim())
                        {
                            // The service form is not given a size, so it opens at its own default
                            // size.
                            SmallForm.OpenServiceOrderSmallForm frm = new SmallForm.OpenServiceOrderSmallForm();
                            frm.OrdNumber = OrdNumber;
                            frm.ShowDialog();
                            // Only the service form reports a save; the other order forms are not
                            // followed by a refresh.
                            if (frm.IsSave) { PublicFunctionRows(); }
                        }
                    }
                }
                else
                {
                    //提示用户
                    MessageBoxCustom.Show("请选择要操作的订单", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }

        /// <summary>
        /// Double-clicking any data cell runs the view handler, which then uses the grid's current
        /// row.
        /// </summary>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1, so they are ignored here.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Passes null for sender and args; btnReservation_Click reads neither of them.
                btnReservation_Click(null, null);
            }
        }
        /*
         * 客户资料
         */
        protected override void btnCustomerData_Click(object sender, EventArgs e)
        {
            // Customer data can be opened only for 婚纱订单 and 儿童订单 rows. Other order types fall
            // through both branches and nothing opens.
            if (this.dgvData.Rows.Count > 0)
            {
                // CurrentRow is not null-checked here, unlike in the view and print handlers, so
                // this assumes a row is current whenever rows exist.
                if (this.dgvData.CurrentRow.Index >= 0)
                {
                    string OrdNumber = this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells["Ord_Number"].Value.ToString().Trim();
                    if (this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.婚纱订单).ToString().Trim())
                    {
                        SuperSmallForm.AddingGuestsSuperSmallForm sf = new SuperSmallForm.AddingGuestsSuperSmallForm();
                        sf.EntOrdNumber = OrdNumber;
                        sf.ShowDialog();
                        // The grid is requeried only when the customer form reports a save through
                        // OutIsSave. The requery restarts at page 1.
                        if (sf.OutIsSave) { PublicFunctionRows(); }
                    }
                    else if (this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.儿童订单).ToString().Trim())
                    {
                        SuperSmallForm.ChildrenCustomerInofSuperSmallForm sf = new SuperSmallForm.ChildrenCustomerInofSuperSmallForm();
                        sf.OrdNumber = OrdNumber;
                        sf.ShowDialog();
                        // The 儿童订单 form is keyed by OrdNumber, not EntOrdNumber, and also reports
                        // a save through OutIsSave.
                        if (sf.OutIsSave) { PublicFunctionRows(); }
                    }
                }
            }
        }
        /*
         * 导出
         */
        protected override void btnExport_Click(object sender, EventArgs e)
        {
            dgvData.ExportDataTable();
        }
        /*
         * 删除订单
         */
        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion works on the selected sub-order. Tables keyed by the sub-order number are
            // cleared every time. Tables keyed by the main order number are cleared only when no
            // other sub-order remains.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.CurrentRow.Index >= 0)
                {
                    // The commands are collected first and run only after the user confirms, so
                    // nothing is written before the Yes answer.
                    List<CommandInfo> lstCom = new List<CommandInfo>();

                    // Ord_Number identifies the main order and Ordv_ViceNumber the selected
                    // sub-order. These are two of the hidden key columns kept in every field list.
                    string OrdNumber = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString();
                    string Ordv_ViceNumber = this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString();

                    // Rows without a sub-order number are skipped and get no message.
                    if (Ordv_ViceNumber != "")
                    {
                        // The arrears figure comes from dbo.fn_GetOrderArrears. When it is below
                        // the series price, some payment is taken to exist, and non-admin users
                        // are blocked from deleting.
                        DataTable dt = orbll.GetListOrders("Ord_SeriesPrice,dbo.fn_GetOrderArrears(dbo.tb_ErpOrder.Ord_Number) AS Ord_OrderArrears", "Ord_Number = '" + OrdNumber.Replace("'", "''") + "'", " ID ASC").Tables[0];
                        // If no order row comes back, no commands are built and no message is
                        // shown.
                        if (dt.Rows.Count > 0)
                        {
                            // Only the account named admin, compared case-insensitively, skips the
                            // payment and shot-status checks.
                            if (CommonLogical.SuccessfulLogin.LoginUserModel.User_Account.ToLower() != "admin")
                            {
                                // Example: a series price of 3000 with arrears of 2000 means 1000
                                // has been paid, so deletion is refused. Arrears equal to the
                                // price pass this check.
                                if (Convert.ToDecimal(dt.Rows[0]["Ord_OrderArrears"]) < Convert.ToDecimal(dt.Rows[0]["Ord_SeriesPrice"]))
                                {
                                    MessageBoxCustom.Show("此订单已有付款记录,不能删除订单！", "提示消息!", MessageBoxButtons.OK, null);
                                    return;
                                }

                                // A sub-order with any scene whose Ordpg_PhotographyStatus is '1'
                                // cannot be deleted by non-admins.
                                DataTable dtCount = opbll.GetListPhotography("Ordpg_PhotographyStatus", "Ordpg_ViceNumber = '" + Ordv_ViceNumber.Replace("'", "''") + "' and Ordpg_PhotographyStatus= '1' ").Tables[0];
                                if (dtCount.Rows.Count > 0)
                                {
                                    MessageBoxCustom.Show("此订单已有景点已拍照OK,不能删除订单！", "提示消息!", MessageBoxButtons.OK, null);
                                    return;
                                }
                            }

                            //主订单表 --客片表ID，Logo日志表的日志单号，剩余产品清单、两次销售产品信息表
                            lstCom.Add(klbll.GetDeleteCommandInfo("kp_OrderNumber", "=", Ordv_ViceNumber));//客片表删除信息
                            // The 打印表 rows for the sub-order are removed together with the 客片
                            // rows.
                            lstCom.Add(ppbll.GetDeleteCommandInfo("Opps_OrderNumber", "=", Ordv_ViceNumber));//打印表

                            // plbll is keyed here by the sub-order number, and again below by the
                            // main order number, so product-list rows stored under either number
                            // are removed.
                            lstCom.Add(plbll.GetDeleteCommandInfo("OPlist_OrderNumber", "=", Ordv_ViceNumber));

                            /*
                             * 拍摄场景信息
                             */
                            lstCom.Add(opbll.GetDeleteCommandInfo("Ordpg_ViceNumber", "=", Ordv_ViceNumber));//拍摄场景信息

                            /*
                             * 电子样片细节
                             */
                            lstCom.Add(odbll.GetDeleteCommandInfo("Ordv_ViceNumber", "=", Ordv_ViceNumber));//电子样片细节

                            // Counts the order's sub-orders, read before the transaction runs, so
                            // the selected sub-order is still included in this count.
                            dt = odbll.GetListDigital("Ordv_ViceNumber", "Ordv_Number = '" + OrdNumber.Replace("'", "''") + "'", " ID ASC").Tables[0];

                            // Only when this is the last remaining sub-order are the order-level
                            // records and the main order row deleted as well. Otherwise the main
                            // order stays with its other sub-orders.
                            if (dt.Rows.Count == 1)
                            {
                                /*
                                 * 根据系列单号 删除Logo产品场景
                                 */
                                lstCom.Add(lgbll.GetDeleteCommandInfo("Ordplg_OrderNumber", "=", OrdNumber));
                                // The second product-list delete uses the main order number and is
                                // added only on the last sub-order.
                                lstCom.Add(plbll.GetDeleteCommandInfo("OPlist_OrderNumber", "=", OrdNumber));

                                // The wsbll delete uses the sub-order number even inside this
                                // last-sub-order block, unlike the order-keyed deletes around it.
                                lstCom.Add(wsbll.GetDeleteCommandInfo("Ws_Number", "=", Ordv_ViceNumber));

                                //删除订单人员
                                lstCom.Add(pnbll.GetDeleteCommandInfo("OrdPe_OrderNumber", "=", OrdNumber));
                                //删除订单付款明细
                                lstCom.Add(ptbll.GetDeleteCommandInfo("Pay_OrdNumber", "=", OrdNumber));
                                //删除补片帐目
                                lstCom.Add(pibll.GetDeleteCommandInfo("Plu_OrdNumber", "=", OrdNumber));
                                //删除计件记录
                                lstCom.Add(prbll.GetDeleteCommandInfo("Pcr_OrderNumber", "=", OrdNumber));
                                //两次销售产品信息
                                lstCom.Add(tobll.GetDeleteCommandInfo("Tsorder_Number", "=", OrdNumber));

                                //删除订单主表
                                lstCom.Add(orbll.GetDeleteCommandInfo("Ord_Number", "=", OrdNumber));
                            }

                            if (lstCom.Count > 0)
                            {
                                // Answering No discards the built commands and leaves both the
                                // database and the grid unchanged.
                                if (MessageBoxCustom.Show("警告！此单相关资料将全部被删除除？确定吗？", "警告提示", MessageBoxButtons.YesNo, null) == DialogResult.Yes)
                                {
                                    // All commands run in one transaction, so the sub-order and
                                    // order records are removed together or not at all. A result
                                    // of 0 is reported as failure.
                                    if (BaseBllOperate.ExecuteSqlTran(lstCom) > 0)
                                    {
                                        // Success is reported before the row is removed. The
                                        // removal uses the grid's current row, which is still the
                                        // row that was deleted.
                                        MessageBoxCustom.Show("订单删除成功", "提示消息!", MessageBoxButtons.OK, null);
                                        // Removes just the grid row without requerying, so the
                                        // pager's total stays stale until the next query.
                                        this.dgvData.Rows.RemoveAt(this.dgvData.CurrentRow.Index);
                                    }
                                    else
                                    {
                                        // A failed transaction leaves every queued table
                                        // unchanged, so the order can be tried again.
                                        MessageBoxCustom.Show("订单删除失败", "提示消息!", MessageBoxButtons.OK, null);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    //提示用户
                    MessageBoxCustom.Show("请选择你要删除的订单！", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }
        /*
         * 打印
         */
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            // Print handles an empty grid the same way as view: silently. It checks for a current
            // row before using its index.
            if (this.dgvData.Rows.Count > 0)
            {
                //检查订单是否为选择
                if (this.dgvData.CurrentRow != null && this.dgvData.CurrentRow.Index >= 0)
                {

                    // The fixed-format printer takes its parameters from a Hashtable; the order
                    // number goes under the strNumber key.
                    Hashtable ht = new Hashtable();
                    ht["strNumber"] = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();

                    if (this.dgvData.CurrentRow.Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.婚纱订单).ToString().Trim())
                    {
                        // The print layout is chosen by order type: 婚纱订单 prints 拍摄打印表, 儿童订单 prints
                        // 外拍打印表 and 写真订单 prints 年代打印表. 服务订单 rows and unmatched types print nothing
                        // and show no message.
                        new ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.拍摄打印表, ht);
                    }
                    else if (this.dgvData.CurrentRow.Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.儿童订单).ToString().Trim())
                    {
                        new ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.外拍打印表, ht);
                    }
                    else if (this.dgvData.CurrentRow.Cells["Ord_Type"].Value.ToString().Trim() == ((int)EnumPublic.OrderType.写真订单).ToString().Trim())
                    {
                        new ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.年代打印表, ht);
                    }
                }
                else
                {
                    //提示用户
                    MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK, null);
                }
            }
        }
        /*
         * 退出窗口
         */
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form also ends any further paging or expand events from its grid.
            this.Close();
        }
        /*
         * 窗体 大小变化
         */
        protected override void OrderReportFormMain_Resize(object sender, EventArgs e)
        {

            // This is the form's outer width, borders included, so the 1170 threshold applies to
            // the whole window and not to the client area.
            int Width = this.Width;

            // At 1170 pixels or wider, the filter bar fits in one 34-pixel row. Narrower widths
            // wrap it to 70 pixels and push the grid down to make room.
            if (Width >= 1170)
            {
                this.flowLayoutPanel1.Size = new Size(this.panelEx2.Width - 10, 34);
                this.panelEx2.Location = new Point(0, 50);
                this.dgvData.Location = new Point(10, 61);
                // The grid height fills the space left in panelEx1 below the grid's top and above
                // the pager, with a 5-pixel margin. Example: panelEx1 600 high, grid at Y 61 and
                // pager 30 high gives 600 - 61 - 30 - 5 = 504.
                this.dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - this.dgvData.Location.Y - this.ucPagerEx1.Height - 5);
            }
            else
            {
                this.dgvData.Size = new Size(this.panelEx2.Width - 20, panelEx1.Height - this.dgvData.Location.Y - this.ucPagerEx1.Height - 5);
                this.dgvData.Location = new Point(10, 95);
                this.panelEx2.Location = new Point(0, 85);
                // The filter bar is sized last here, after the grid and panel have moved down to
                // make room for its two-row height of 70.
                this.flowLayoutPanel1.Size = new Size(this.panelEx2.Width - 10, 70);
            }
        }

        #region 公共方法

        /// <summary>
        /// 查询主功能
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every new query restarts at page 1; keeping the old page number could point past the
            // end of a smaller result set.
            this.UcPagerEx1.PageCurrent = 1;
            // The page size is read from the login settings on every query, so a change to that
            // setting takes effect on the next query.
            this.UcPagerEx1.PageSize = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetPageSize();
            // Bind raises EventPaging, which rebuilds the table name, field list and filter from
            // the current checkbox state.
            this.UcPagerEx1.Bind();
        }
        /*
         * 加载分页函数
         */
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // PageData carries one page request. The view, filter and column list come from the
            // builders, which read the checkbox state at the moment this event runs.
            PageData pageData = new PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            // Rows are sorted on Ord_Number. OrderType 1 is passed straight to the paging query,
            // which uses it to pick the sort direction.
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;

            // These key columns must stay in every field list because the row handlers read
            // Ord_Number, Ordv_ViceNumber, Ord_Type and WID from hidden cells.
            string strHideField = "WID,Ord_Number,Ordv_ViceNumber,Ord_Class,Ord_Type";

            DataTable tbl = null;

            // The load runs on a background worker; the grid may only be touched on the UI thread,
            // so the result is marshalled back through Invoke. Any exception there, such as the
            // form closing mid-load, is swallowed and leaves tbl null.
            OBLERIX.ComponentLibrary.LoadBackgroundDoWork loadWork = delegate(object sender, BackgroundWorker backgroundWorker)
            {
                // This runs off the UI thread. The query result, and the total count read later
                // from pageData, are produced here.
                DataSet da = pageData.QueryOrderDataTable();

                UpdateControl outRecentRecords = delegate
                {
                    // If no table comes back, the grid still gets column headers from the current
                    // field list, so the user sees an empty grid with the right columns.
                    if (da.Tables.Count > 0)
                    {
                        tbl = da.Tables[0];

                        // DataSourceMain is given the page table and the key column list, so the
                        // row handlers can still read those columns from each row.
                        this.dgvData.DataSourceMain(tbl, strHideField);
                    }
                    else
                    {
                        this.dgvData.DataColumns(GetFieldName(), strHideField);
                    }
                };
                try
                {
                    this.Invoke(outRecentRecords);
                }
                catch
                { }
            };

            // Assumes LoadDoWorkMethod blocks until the worker finishes; tbl and
            // pageData.TotalCount are read right after it, and would still be null and unset if it
            // returned early.
            OBLERIX.ComponentLibrary.FrmLoadHandling.LoadDoWorkMethod(loadWork, null);

            try
            {
                // The pager keeps the page table. It is null when the query or the Invoke failed.
                this.UcPagerEx1.TbDataSource = tbl;
                // The frozen-column lookup throws when the current field list has no "订单号" column;
                // the empty catch keeps that from aborting paging.
                this.dgvData.Columns["订单号"].Frozen = true;
            }
            catch
            { }
            // Cleared so no row is preselected after a reload; handlers that read CurrentRow then
            // depend on the user picking a row.
            this.dgvData.ClearSelection();

            //返回待条件的记录数
            return pageData.TotalCount;
        }

        /// <summary>
        /// 字段名
        /// </summary>
        private string GetFieldName()
        {
            // Returns an empty string in one case: photo edition is on, no box is ticked, and the
            // business type is not 婚纱版, 儿童版 or 旗舰版.
            string strSubItems = "";

            //指定服务版
            if (this.chkServiceVersion.Checked)
            {
                // The service field list includes WID because sub-rows of a service order are told
                // apart by WID rather than by sub-order number.
                strSubItems = "WID,Ord_Number,Ord_Class,Ord_Type,订单号,订单类型,客户姓名,客户电话,客户性别,客户来源,套系类别,套系名称,套系价格,接单人,录入员,下单日期,服务名称,数量,服务状态,服务时间,服务人员1,服务人员2,Ord_ViceOrderCount";
            }
            else
            {
                // Edition-specific field lists apply when a box is ticked or photo edition is off.
                // Otherwise the combined list is used, aliased for wedding edition to match the
                // wedding column names.
                if (IsChk || !IsPortrait)
                {
                    if (this.chkPortraitVersion.Checked)
                    {
                        // The portrait field list uses 客户姓名, 客户电话 and 客户性别, matching the columns
                        // the portrait filter branch searches.
                        strSubItems = "Ord_Number,Ordv_ViceNumber,Ord_Class,Ord_Type,订单号,订单类型,客户姓名,客户电话,客户性别,套系类别,客户来源,套系名称,接单人,套系价格,拍照状态,摄影师,拍摄时间,化妆师,初修师,初修时间,初修状态,选片师,选片时间,选片状态,设计师,设计时间,设计状态,精修师,精修时间,精修状态,看设计师,看设计时间,看设计状态,看设计要求,取件状态,取件日期,备注,录入员,下单日期,Ord_ViceOrderCount";
                    }
                    else if (this.chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        // Example: a 婚纱版 login with IsPortrait false and no box ticked lands here
                        // through the business-type test alone.
                        strSubItems = "Ord_Number,Ordv_ViceNumber,Ord_Class,Ord_Type,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,套系类别,客户来源,套系名称,套系价格,接单人,拍照状态,摄影师,拍摄时间,化妆师,初修师,初修时间,初修状态,选片师,选片时间,选片状态,设计师,设计时间,设计状态,精修师,精修时间,精修状态,看设计师,看设计时间,看设计状态,看设计要求,取件状态,取件日期,备注,录入员,下单日期,Ord_ViceOrderCount";
                    }
                    else if (this.chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        // The kids list adds 拍摄名称 and uses the 家长 and 宝贝 columns in place of the
                        // paired adult names.
                        strSubItems = "Ord_Number,Ordv_ViceNumber,Ord_Class,Ord_Type,订单号,订单类型,家长姓名,宝贝姓名,家长电话,套系类别,客户来源,套系名称,套系价格,接单人,拍摄名称,拍照状态,摄影师,拍摄时间,化妆师,初修师,初修时间,初修状态,选片师,选片时间,选片状态,设计师,设计时间,设计状态,精修师,精修时间,精修状态,看设计师,看设计时间,看设计状态,看设计要求,取件状态,取件日期,备注,录入员,下单日期,Ord_ViceOrderCount";
                    }
                    else
                    {
                        // Reached only when photo edition is off and the business type is neither
                        // 婚纱版 nor 儿童版, because a ticked box always matches one of the branches
                        // above.
                        strSubItems = "Ord_Number,Ordv_ViceNumber,Ord_Class,Ord_Type,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,套系类别,客户来源,套系名称,套系价格,接单人,拍摄名称,拍照状态,摄影师,拍摄时间,化妆师,初修师,初修时间,初修状态,选片师,选片时间,选片状态,设计师,设计时间,设计状态,精修师,精修时间,精修状态,看设计师,看设计时间,看设计状态,看设计要求,取件状态,取件日期,备注,录入员,下单日期,Ord_ViceOrderCount";
                    }
                }
                else if (IsPortrait)
                {
                    // Each field list must match the column names of the view chosen in
                    // GetTableName_Main and GetTableName_Vice, because the filters and the hidden
                    // key columns refer to those names.
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        // Example: [男/家姓名] comes back under the header 男宾姓名. Filters still use the
                        // view's own bracketed names, because in this case GetWhereStr takes its
                        // final branch.
                        strSubItems = "Ord_Number,Ordv_ViceNumber,Ord_Class,Ord_Type,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,套系类别,客户来源,套系名称,套系价格,接单人,拍摄名称,拍照状态,摄影师,拍摄时间,化妆师,初修师,初修时间,初修状态,选片师,选片时间,选片状态,设计师,设计时间,设计状态,精修师,精修时间,精修状态,看设计师,看设计时间,看设计状态,看设计要求,取件状态,取件日期,备注,录入员,下单日期,Ord_ViceOrderCount";
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版 || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        // 儿童版 and 旗舰版 keep the combined bracketed names without aliases in this
                        // mode.
                        strSubItems = "Ord_Number,Ordv_ViceNumber,Ord_Class,Ord_Type,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,套系类别,客户来源,套系名称,套系价格,接单人,拍摄名称,拍照状态,摄影师,拍摄时间,化妆师,初修师,初修时间,初修状态,选片师,选片时间,选片状态,设计师,设计时间,设计状态,精修师,精修时间,精修状态,看设计师,看设计时间,看设计状态,看设计要求,取件状态,取件日期,备注,录入员,下单日期,Ord_ViceOrderCount";
                    }
                }
            }

            // The list is also used on expand, so the sub-rows come back with the same columns as
            // the main grid.
            return strSubItems;
        }
        /*
        * 调整查询空间
        */
        private string GetWhereStr()
        {
            // Builds a WHERE fragment without the WHERE keyword. It is never empty on return,
            // because the Ord_Class clause is always appended.
            string QueryContion = "";
            //客户文本查询
            string CustomerDataTextValue = this.cmbTextQuery.Text.Trim().Replace("'", "''");

            // The text search must use column names that exist in the chosen view. The portrait
            // view has 客户姓名, the wedding view 男宾 and 女宾 names, the kids view 家长 and 宝贝 names, and
            // the Almighty view the bracketed combined names.
            if (this.chkPortraitVersion.Checked)
            {
                if (CustomerDataTextValue != "")
                {
                    //订单号
                    QueryContion += " ( 订单号 like '%" + CustomerDataTextValue + "%'" +
                                    " or 客户姓名 like '%" + CustomerDataTextValue + "%'" +
                                    " or 客户电话 like '%" + CustomerDataTextValue + "%'" +
                                    " or 接单人 like '%" + CustomerDataTextValue + "%' ";

                    //拼音
                    QueryContion += " or dbo.f_GetPy(客户姓名) like '%" + CustomerDataTextValue + "%'" +
                                    " or dbo.f_GetPy(接单人) like '%" + CustomerDataTextValue + "%')";
                }
            }
            else if (this.chkDressVersion.Checked || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版 && !IsPortrait))
            {
                // This branch is reached when the dress box is ticked, or on a 婚纱版 login without
                // photo edition. A 婚纱版 login with photo edition and no box ticked falls through to
                // the final branch instead.
                if (CustomerDataTextValue != "")
                {
                    //订单号
                    QueryContion += " ( 订单号 like '%" + CustomerDataTextValue + "%'" +
                                    " or 男宾姓名 like '%" + CustomerDataTextValue + "%'" +
                                    " or 女宾姓名 like '%" + CustomerDataTextValue + "%'" +
                                    " or 男宾电话 like '%" + CustomerDataTextValue + "%'" +
                                    " or 女宾电话 like '%" + CustomerDataTextValue + "%'" +
                                    " or 接单人 like '%" + CustomerDataTextValue + "%' ";

                    //拼音
                    QueryContion += " or dbo.f_GetPy(男宾姓名) like '%" + CustomerDataTextValue + "%'" +
                                    " or dbo.f_GetPy(女宾姓名) like '%" + CustomerDataTextValue + "%'" +
                                    " or dbo.f_GetPy(接单人) like '%" + CustomerDataTextValue + "%')";
                }
            }
            else if (this.chkKidsVersion.Checked || (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版))
            {
                // A 儿童版 login enters this branch even with photo edition on. The inner test then
                // uses the kids column names only when the kids box is ticked or photo edition is
                // off, matching the view choice in GetTableName_Main.
                if (CustomerDataTextValue != "")
                {
                    if (this.chkKidsVersion.Checked || !IsPortrait)
                    {
                        //订单号
                        QueryContion += " ( 订单号 like '%" + CustomerDataTextValue + "%'" +
                                       " or 家长姓名 like '%" + CustomerDataTextValue + "%'" +
                                       " or 宝贝姓名 like '%" + CustomerDataTextValue + "%'" +
                                       " or 家长电话 like '%" + CustomerDataTextValue + "%'" +
                                       " or 接单人 like '%" + CustomerDataTextValue + "%' ";
                        //拼音
                        QueryContion += " or dbo.f_GetPy(家长姓名) like '%" + CustomerDataTextValue + "%'" +
                                        " or dbo.f_GetPy(宝贝姓名) like '%" + CustomerDataTextValue + "%'" +
                                        " or dbo.f_GetPy(接单人) like '%" + CustomerDataTextValue + "%')";
                    }
                    else
                    {
                        //订单号
                        QueryContion += " ( 订单号 like '%" + CustomerDataTextValue + "%'" +
                                       " or [男/家姓名] like '%" + CustomerDataTextValue + "%'" +
                                       " or [女/宝姓名] like '%" + CustomerDataTextValue + "%'" +
                                       " or [男/家电话] like '%" + CustomerDataTextValue + "%'" +
                                       " or 女宾电话 like '%" + CustomerDataTextValue + "%'" +
                                       " or 接单人 like '%" + CustomerDataTextValue + "%' ";
                        //拼音
                        QueryContion += " or dbo.f_GetPy([男/家姓名]) like '%" + CustomerDataTextValue + "%'" +
                                        " or dbo.f_GetPy([女/宝姓名]) like '%" + CustomerDataTextValue + "%'" +
                                        " or dbo.f_GetPy(接单人) like '%" + CustomerDataTextValue + "%')";
                    }
                }
            }
            else
            {

                // Used for the Almighty view, reached for example on a 旗舰版 login with no box
                // ticked.
                if (CustomerDataTextValue != "")
                {
                    //订单号
                    QueryContion += " ( 订单号 like '%" + CustomerDataTextValue + "%'" +
                                   " or [男/家姓名] like '%" + CustomerDataTextValue + "%'" +
                                   " or [女/宝姓名] like '%" + CustomerDataTextValue + "%'" +
                                   " or [男/家电话] like '%" + CustomerDataTextValue + "%'" +
                                   " or 女宾电话 like '%" + CustomerDataTextValue + "%'" +
                                   " or 接单人 like '%" + CustomerDataTextValue + "%' ";
                    //拼音
                    QueryContion += " or dbo.f_GetPy([男/家姓名]) like '%" + CustomerDataTextValue + "%'" +
                                    " or dbo.f_GetPy([女/宝姓名]) like '%" + CustomerDataTextValue + "%'" +
                                    " or dbo.f_GetPy(接单人) like '%" + CustomerDataTextValue + "%')";
                }
            }

            #region 条件查询
            // Each condition checks whether the filter is still empty so that " and " is only
            // placed between clauses, never at the start.
            if (DictData.ContainsKey("OrdersPerson") && DictData["OrdersPerson"].Length > 0)
            {
                //接单人
                if (QueryContion != "")
                {
                    // 接单人 is matched as a substring with LIKE. 客户来源 and 套系类别 below must match
                    // exactly.
                    QueryContion = QueryContion + " and 接单人 like '%" + DictData["OrdersPerson"].Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    QueryContion = QueryContion + " 接单人 like '%" + DictData["OrdersPerson"].Trim().Replace("'", "''") + "%'";
                }
            }
            // Keys that are missing from DictData, or that hold empty strings, add no clause.
            if (DictData.ContainsKey("CustomerSource") && DictData["CustomerSource"].Length > 0)
            {
                //客户来源 朋友介绍
                if (QueryContion != "")
                {
                    QueryContion = QueryContion + " and 客户来源 = '" + DictData["CustomerSource"].Trim().Replace("'", "''") + "'";
                }
                else
                {
                    QueryContion = QueryContion + " 客户来源 = '" + DictData["CustomerSource"].Trim().Replace("'", "''") + "'";
                }
            }
            if (DictData.ContainsKey("PhotographyCategory") && DictData["PhotographyCategory"].Length > 0)
            {
                //拍摄类型 儿童
                if (QueryContion != "")
                {
                    QueryContion = QueryContion + " and 套系类别 = '" + DictData["PhotographyCategory"].Trim().Replace("'", "''") + "'";
                }
                else
                {
                    QueryContion = QueryContion + " 套系类别 = '" + DictData["PhotographyCategory"].Trim().Replace("'", "''") + "'";
                }
            }
            if (DictData.ContainsKey("Photographer") && DictData["Photographer"].Length > 0)
            {
                //摄影师
                if (QueryContion != "")
                {
                    // 摄影师 and 化妆师 are substring matches, so a partial name also matches.
                    QueryContion = QueryContion + " and 摄影师 like '%" + DictData["Photographer"].Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    QueryContion = QueryContion + " 摄影师 like '%" + DictData["Photographer"].Trim().Replace("'", "''") + "%'";
                }
            }
            if (DictData.ContainsKey("MakeupArtistName") && DictData["MakeupArtistName"].Length > 0)
            {
                //化妆师
                if (QueryContion != "")
                {
                    QueryContion = QueryContion + " and 化妆师 like '%" + DictData["MakeupArtistName"].Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    QueryContion = QueryContion + " 化妆师 like '%" + DictData["MakeupArtistName"].Trim().Replace("'", "''") + "%'";
                }
            }
            // Both ends must be present. The end date is widened to its last second, e.g. end
            // 2014-02-19 becomes 2014-02-19 23:59:59, so the whole end day is included.
            if ((DictData.ContainsKey("PhotographerStartDateTime") && DictData["PhotographerStartDateTime"].Length > 0) && (DictData.ContainsKey("PhotographerEndDateTime") && DictData["PhotographerEndDateTime"].Length > 0))
            {
                //拍摄时间 2014-02-19 00:00:00 And 2014-02-19 23:59:59
                if (QueryContion != "")
                {
                    // The DateTime values are written with the client culture's default ToString
                    // format, so the server must be able to parse that text as a date.
                    QueryContion = QueryContion + " and (Convert(datetime, 拍摄时间) between '" + Convert.ToDateTime(DictData["PhotographerStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["PhotographerEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    // This is the same range without the leading and, for when no earlier clause
                    // exists. Text that Convert.ToDateTime cannot parse throws here, and the
                    // exception leaves GetWhereStr.
                    QueryContion = QueryContion + " (Convert(datetime, 拍摄时间) between '" + Convert.ToDateTime(DictData["PhotographerStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["PhotographerEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }

            #endregion
            //准客户
            if (this.chkIntent.Checked)
            {
                // Checked shows only Ord_Class '0' rows and unchecked excludes them, so the two
                // lists never overlap.
                if (QueryContion != "")
                {
                    QueryContion += " and Ord_Class ='0'";
                }
                else
                {
                    QueryContion += " Ord_Class ='0'";
                }
            }
            else
            {
                //正式单
                if (QueryContion != "")
                {
                    QueryContion += " and Ord_Class !='0'";
                }
                else
                {
                    QueryContion += " Ord_Class !='0'";
                }
            }
            //版本选项
            if (!IsChk)
            {
                // With photo edition enabled, the 写真订单 type is added to the business type's own
                // order types.
                if (IsPortrait)
                {
                    // The type names are the enum member names turned into text. Example: a 婚纱版
                    // login with photo edition and no box ticked adds 订单类型 in ('婚纱订单','写真订单').
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        if (QueryContion == "")
                        {
                            QueryContion = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            QueryContion += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        if (QueryContion == "")
                        {
                            QueryContion = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            QueryContion += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        if (QueryContion == "")
                        {
                            QueryContion = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            QueryContion += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真订单.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    // Without photo edition 写真订单 is left out. Example: 旗舰版 gives 订单类型 in
                    // ('婚纱订单','儿童订单'). Business types not named here add no type filter at all.
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        if (QueryContion == "")
                        {
                            QueryContion = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            QueryContion += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        if (QueryContion == "")
                        {
                            QueryContion = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            QueryContion += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        if (QueryContion == "")
                        {
                            QueryContion = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                        else
                        {
                            QueryContion += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱订单.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童订单.ToString().Trim() + "')";
                        }
                    }
                }
            }


            // A ticked box adds no 订单类型 clause. The view it selects already narrows the rows.
            return QueryContion;
        }


        /// <summary>
        /// 获取表名[主]
        /// </summary>
        private string GetTableName_Main()
        {
            // With photo edition on and no box ticked, NewView_OrderReport_Almighty is used for
            // every business type, while GetFieldName still picks its column list by business
            // type.
            string strDataTableName = "";

            //服务订单
            if (this.chkServiceVersion.Checked)
            {
                strDataTableName = "NewView_OrderReport_Service";
            }
            else
            {
                // The view is chosen by the same branching as GetFieldName and GetTableName_Vice;
                // keep all three in step.
                if (IsChk || !IsPortrait)
                {
                    if (this.chkPortraitVersion.Checked)
                    {
                        strDataTableName = "NewView_OrderReport_Portrait";
                    }
                    else if (this.chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        strDataTableName = "NewView_OrderReport_Wedding";
                    }
                    else if (this.chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        strDataTableName = "NewView_OrderReport_Children";
                    }
                    else
                    {
                        strDataTableName = "NewView_OrderReport_Almighty";
                    }
                }
                else if (IsPortrait)
                {
                    strDataTableName = "NewView_OrderReport_Almighty";
                }
            }

            return strDataTableName;
        }
        /// <summary>
        /// 获取数据性名
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            // Returns a code per edition combination. The code follows the same branching as the
            // view selection.
            string DataColumns = "";

            // The service box comes first here, as it does in the view choice.
            if (this.chkServiceVersion.Checked)
            {
                DataColumns = "E_FormA00159";
            }
            else
            {
                if (IsChk || !IsPortrait)
                {
                    if (this.chkPortraitVersion.Checked)
                    {
                        DataColumns = "E_FormA00158";//写真
                    }
                    else if (this.chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        DataColumns = "E_FormA00157";//婚纱
                    }
                    else if (this.chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        DataColumns = "E_FormA00156";//儿童
                    }
                    else
                    {
                        DataColumns = "E_FormA00153";//主要信息--多功能版
                    }
                }
                else
                {
                    // Unlike the view choice, the photo-edition case with no box ticked picks a
                    // code by business type, and returns empty for types not listed.
                    if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        DataColumns = "E_FormA00155";
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        DataColumns = "E_FormA00154";
                    }
                    else if (CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.旗舰版)
                    {
                        DataColumns = "E_FormA00153";//旗舰版
                    }
                }
            }

            return DataColumns;
        }

        #endregion

        #region 扩展分组部分
        /*
         * 分组部分
         */
        void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            // Collapse does nothing here. Only expansion queries for sub-rows.
            if (e.ExpandOrCollapse)
            {
                string TableName_Vice = GetTableName_Vice();

                // An empty table name means no view matched, so expansion shows no sub-rows.
                if (TableName_Vice == "")
                {
                    return;
                }

                // The current row supplies the Ord_Number, WID and Ordv_ViceNumber of the row
                // being expanded, so this relies on that row being current when the event fires.
                DataTable tbl = new DataTable();

                // Sibling rows are the other rows of the same order. Service rows are excluded by
                // WID, the others by sub-order number, so the expanded row is not repeated under
                // itself.
                if (this.chkServiceVersion.Checked)
                {
                    // The same field list as the main grid is requested, so the sub-rows line up
                    // with the grid's columns. No sort text is passed.
                    tbl = orbll.GetView_Custom(
                                          TableName_Vice
                                          , "Ord_Number = '" + this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''") + "' and WID != '" + this.dgvData.CurrentRow.Cells["WID"].Value.ToString().Trim().Replace("'", "''") + "' "
                                          , ""
                                          , GetFieldName()
                                     ).Tables[0];
                }
                else
                {
                    // Example: expanding sub-order B of order A returns every other sub-order of A
                    // from the _Vice view, but not B itself.
                    tbl = orbll.GetView_Custom(
                                          TableName_Vice
                                          , "Ord_Number = '" + this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''") + "' and Ordv_ViceNumber != '" + this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim().Replace("'", "''") + "' "
                                          , ""
                                          , GetFieldName()
                                     ).Tables[0];
                }

                // The sibling rows go to the grid's sub-row binding. An empty table means the
                // order has no other rows.
                this.dgvData.DataSourceVice(tbl);
            }
        }

        /// <summary>
        /// 获取表名[子]
        /// </summary>
        private string GetTableName_Vice()
        {
            // Each main view pairs with its _Vice view, which returns the sub-rows for expansion.
            string strDataTableName = "";

            //服务订单
            if (this.chkServiceVersion.Checked)
            {
                // The service view's sub-rows are matched by WID in
                // dgvData_EventRowExpandCollapse, not by sub-order number.
                strDataTableName = "NewView_OrderReport_Service_Vice";
            }
            else
            {
                if (IsChk || !IsPortrait)
                {
                    if (this.chkPortraitVersion.Checked)
                    {
                        strDataTableName = "NewView_OrderReport_Portrait_Vice";
                    }
                    else if (this.chkDressVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.婚纱版)
                    {
                        strDataTableName = "NewView_OrderReport_Wedding_Vice";
                    }
                    else if (this.chkKidsVersion.Checked || CommonLogical.SuccessfulLogin.GetBusinessType() == EnumPermissions.BusinessType.儿童版)
                    {
                        strDataTableName = "NewView_OrderReport_Children_Vice";
                    }
                    else
                    {
                        strDataTableName = "NewView_OrderReport_Almighty_Vice";
                    }
                }
                else if (IsPortrait)
                {
                    // With photo edition on and no box ticked, every business type uses the
                    // Almighty sub-row view, matching the main view choice.
                    strDataTableName = "NewView_OrderReport_Almighty_Vice";
                }
            }

            return strDataTableName;
        }
        #endregion
    }
}
