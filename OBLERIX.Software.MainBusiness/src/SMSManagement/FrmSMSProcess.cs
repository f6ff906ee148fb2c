/*
 * Shows a per-customer progress list of orders for the business types enabled at login, and hands
 * the phone numbers of the selected rows to an SMS dialog. The constructor attaches one tab page
 * per enabled business type and fills its grid through BindHs, BindEt or BindXz. The filter
 * buttons and the tab switch refill the selected tab's grid. Each passes a WHERE fragment that
 * starts with " and ", plus an ORDER BY text, to BLL_ErpSMSRecord. The dgv2 grid shows one row per
 * order, and dgv2_CellClick loads the order's other records under that row when it is expanded. It
 * keeps the expand state in the hidden cells IsEx, IsInsert and RowCount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using System.Drawing;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.SMSManagement.SmsSend;
using OBLERIX.CustomAttributes;

namespace OBLERIX.Software.MainBusiness.SMSManagement
{
    public partial class FrmSMSProcess : OBLERIX.Software.UI.SMSManagement.FrmSMSProcess
    {
        /// <summary>
        /// Business types enabled for the current login. Because this is a field initializer, it is
        /// filled before the constructor body runs, so the tab loop below can read it. Only the
        /// constructor reads it.
        /// </summary>
        private List<BusinessType> Versions = SuccessfulLogin.GetBusinessTypeList();//获取当前使用业务

        #region 初始化界面
        /// <summary>
        /// 初始化界面
        /// </summary>
        public FrmSMSProcess()
        {
            // The wait form covers the screen while the grids load. It is closed on both the
            // success and the catch path, so a failed query or bad date value never leaves it
            // open. The exception itself is swallowed, and the grid keeps whatever rows were added
            // before the failure.
            WaitForm WaitFormObj = new WaitForm();
            WaitFormObj.ShowForm(this);
            try
            {
                #region 加载表格

                // All three pages are detached first, so only those whose business type is in
                // Versions come back. Re-attached pages appear in the order of the Versions list.
                tabPage1.Parent = null;
                tabPage2.Parent = null;
                tabPage3.Parent = null;
                //Tabbed Page Applicability
                //选项卡适用性                
                for (int i = 0; i < Versions.Count; i++)
                {
                    // The local variable has the same name as its enum type. C# still resolves
                    // BusinessType.婚纱版 to the enum member, so the string comparisons below compare
                    // this entry's name with each known member name.
                    BusinessType BusinessType = Versions[i];
                    if (BusinessType.ToString() == BusinessType.婚纱版.ToString())
                    {
                        tabPage1.Parent = tab;
                        // The 婚纱版 grid's default view is Ord_Type='0' ordered by Id descending.
                        // btnAll_Click and tab_SelectedIndexChanged repeat the same arguments, so
                        // a change here must be made in all three places.
                        BindHs(" and Ord_Type='0'", "Id desc");
                    }
                    if (BusinessType.ToString() == BusinessType.儿童版.ToString())
                    {
                        tabPage2.Parent = tab;
                        // BindEt gets an empty filter because it selects Ord_Type='1' orders
                        // itself, in its own order query, and not through StrWhere.
                        BindEt("", " id desc, Ord_Number desc");
                    }
                    if (BusinessType.ToString() == BusinessType.写真版.ToString())
                    {
                        tabPage3.Parent = tab;
                        // The 写真版 grid's default view uses Ord_Type='2', with the same ordering as
                        // the 婚纱版 grid.
                        BindXz(" and Ord_Type='2'", "Id desc");
                    }
                }
                #endregion

                // tabPage4 is detached whatever Versions contains, so it never shows on this form.
                tabPage4.Parent = null;

                // The wait form is closed only after every enabled grid has been bound, so the
                // user sees one wait for all tabs together.
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
            catch
            {
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
        }
        #endregion

        #region 窗体初始化
        /// <summary>
        /// Runs once the form is first shown. It enables the send button only if the current user's
        /// SMSProcessCompetence rights include OperatingAuthority.发送短信.
        /// </summary>
        protected override void FrmSMSProcess_Shown(object sender, EventArgs e)
        {
            try
            {
                // If the rights check throws, the empty catch below leaves btnSmsSend.Enabled at
                // its designer value.
                if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.SMSProcessCompetence, OperatingAuthority.发送短信))
                {
                    btnSmsSend.Enabled = true;
                }
                else
                {
                    btnSmsSend.Enabled = false;
                }
            }
            catch
            { }
        }
        #endregion

        #region 绑定婚纱数据

        /// <summary>
        /// 绑定婚纱数据
        /// </summary>
        /// <param name="StrWhere">SQL条件</param>
        /// <param name="Order">排序</param>
        public void BindHs(string StrWhere, string Order)
        {
            //dgv有删除和加载都是清空表
            dgv.Rows.Clear();
            //HS
            BLL_ErpSMSRecord bll = new BLL_ErpSMSRecord();
            // View_ProcessSMS appends StrWhere to its own query, so callers must begin the
            // fragment with " and ". Only the first table of the returned DataSet is used.
            DataTable dtHs = new DataTable();
            dtHs = bll.View_ProcessSMS(StrWhere, Order).Tables[0];
            // An empty result leaves the grid cleared and skips ClearSelection, which has nothing
            // to clear then.
            if (dtHs.Rows.Count > 0)
            {
                for (int i = 0; i < dtHs.Rows.Count; i++)
                {
                    // The row is built unbound, and its cells are appended by position. The 21
                    // cells added below must match the designer's column order of dgv, because
                    // btnSmsSend_Click later reads some of them back by column name.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell cellText = null;
                    //订单主表
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["ID"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //订单号
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["订单号"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //男宾姓名
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["男宾姓名"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //女宾姓名
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["女宾姓名"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //男宾电话
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["男宾电话"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //女宾电话
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["女宾电话"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //拍照状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["拍照状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //拍摄时间
                    cellText = new DataGridViewTextBoxCell();
                    // Blank values, including DBNull, whose ToString is empty, become "". Anything
                    // else is parsed as a date and shown as yyyy-MM-dd, which drops the time part.
                    // A text that is not a date throws a FormatException, which is caught by the
                    // calling handler's catch.
                    cellText.Value = dtHs.Rows[i]["拍摄时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtHs.Rows[i]["拍摄时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //初修状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["初修状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //选片状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["选片状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //选片时间
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["选片时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtHs.Rows[i]["选片时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //精修状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["精修状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //设计状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["设计状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //看设计状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["看设计状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //看设计时间
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["看设计时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtHs.Rows[i]["看设计时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //取件状态 
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["取件状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //商品取件日期
                    cellText = new DataGridViewTextBoxCell();
                    // Unlike the other date columns, 商品取件日期 is shown as the raw string of the
                    // value and is not reformatted to yyyy-MM-dd.
                    cellText.Value = dtHs.Rows[i]["商品取件日期"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //预约取件时间
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["预约取件时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtHs.Rows[i]["预约取件时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //接单人
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["接单人"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //拍摄名称
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["拍摄名称"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //套系价格
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtHs.Rows[i]["套系价格"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //把每轮循环的行加入到dgv
                    dgv.Rows.Add(dgvr);
                }
                // Clears the row that the grid selects by itself after loading. btnSmsSend_Click
                // sends to SelectedRows, so the user must then pick recipients explicitly.
                dgv.ClearSelection();
            }
        }

        #endregion

        #region 绑定儿童数据

        /// <summary>
        /// 绑定子表绑定儿童数据
        /// </summary>
        /// <param name="StrWhere">SQL条件</param>
        /// <param name="Order">排序</param>
        public void BindEt(string StrWhere, string Order)
        {
            //dgv有删除和加载都是清空表
            dgv2.Rows.Clear();
            // bllErpOrder supplies the list of orders, and bllErpSMSRecord supplies the progress
            // row for each order.
            BLL_ErpSMSRecord bllErpSMSRecord = new BLL_ErpSMSRecord();
            BLL_ErpOrder bllErpOrder = new BLL_ErpOrder();
            //SQL语句
            DataTable dtEt = new DataTable();
            //主表的SQL语句
            DataTable dtErpOrder = new DataTable();
            // All Ord_Type='1' orders, newest ID first. Each order is then looked up separately,
            // so the grid's order follows this list.
            dtErpOrder = bllErpOrder.GetList("Ord_Type='1'", "ID desc").Tables[0];
            // With no Ord_Type='1' orders, dgv2 stays empty. The tab-2 filter handlers then see
            // zero rows and ignore the keyword text.
            if (dtErpOrder.Rows.Count > 0)
            {
                #region 加载子表
                for (int p = 0; p < dtErpOrder.Rows.Count; p++)
                {
                    // StrWhere from a filter button is appended after the order-number condition,
                    // so an order whose record fails the filter yields no rows and is skipped.
                    // Single quotes in the order number are doubled so the value stays inside the
                    // SQL literal.
                    dtEt = bllErpSMSRecord.View_ProcessSMSTop(1, " and Ord_Number='" + dtErpOrder.Rows[p]["Ord_Number"].ToString().Replace("'", "''") + "' " + StrWhere, Order).Tables[0];
                    //绑定子表数据
                    if (dtEt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtEt.Rows.Count; i++)
                        {
                            DataGridViewRow dgvr = new DataGridViewRow();
                            DataGridViewCell cellText = null;
                            //隐藏SMS表ID
                            cellText = new DataGridViewTextBoxCell();
                            // The first two cells hold Ord_ViceOrderCount and the record ID. These
                            // are kept with the row for dgv2_CellClick, together with the flags
                            // and the expand cell that follow.
                            cellText.Value = dtEt.Rows[i]["Ord_ViceOrderCount"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //副表取件表ID
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["ID"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //插入子表数据

                            if (Convert.ToInt32(dtEt.Rows[i]["Ord_ViceOrderCount"]) > 1)
                            {
                                cellText = new DataGridViewTextBoxCell();
                                cellText.Value = "false";
                            }
                            else
                            {
                                cellText = new DataGridViewTextBoxCell();
                                cellText.Value = "true";
                            }
                            dgvr.Cells.Add(cellText);
                            //主表ID
                            cellText = new DataGridViewTextBoxCell();
                            // Left blank for every row built here.
                            cellText.Value = "";
                            dgvr.Cells.Add(cellText);
                            //隐藏子行数
                            cellText = new DataGridViewTextBoxCell();
                            // A new cell was created just above, but each branch below replaces it
                            // with a fresh cell. Only the branch's cell is added to the row.
                            if (Convert.ToInt32(dtEt.Rows[i]["Ord_ViceOrderCount"]) > 1)
                            {
                                cellText = new DataGridViewTextBoxCell();
                                cellText.Value = "false";
                            }
                            else
                            {
                                cellText = new DataGridViewTextBoxCell();
                                cellText.Value = "true";
                            }
                            dgvr.Cells.Add(cellText);

                            //子表展开-收缩
                            if (Convert.ToInt32(dtEt.Rows[i]["Ord_ViceOrderCount"]) > 1)
                            {
                                // Only orders with more than one record get the clickable expand
                                // icon. dgv2_CellClick tests this cell for a non-empty value
                                // before doing anything.
                                DataGridViewImageCell image = new DataGridViewImageCell();
                                Image img = new Bitmap(OBLERIX.ComponentLibrary.Properties.Resources.Expand);
                                // Scales the resource image to 16 by 16 pixels. The callback is
                                // null and the data pointer is zero (new IntPtr()), which is how
                                // GetThumbnailImage is called when no abort callback is used.
                                Image icon = img.GetThumbnailImage(16, 16, null, new IntPtr());
                                image.Value = icon;
                                dgvr.Cells.Add(image);
                            }
                            else
                            {
                                cellText = new DataGridViewTextBoxCell();
                                cellText.Value = "";
                                dgvr.Cells.Add(cellText);
                            }
                            //订单号
                            cellText = new DataGridViewTextBoxCell();
                            // The remaining cells follow the designer's dgv2 column order. Column
                            // names such as 男宾电话 and Ord_Number2 are later used to read them back.
                            cellText.Value = dtEt.Rows[i]["订单号"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //男宾姓名
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["男宾姓名"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //女宾姓名
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["女宾姓名"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //男宾电话
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["男宾电话"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //拍摄名称
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["拍摄名称"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //拍照状态
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["拍照状态"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //拍摄时间
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["拍摄时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtEt.Rows[i]["拍摄时间"]).ToString("yyyy-MM-dd") : "";
                            dgvr.Cells.Add(cellText);
                            //初修状态
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["初修状态"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //选片状态
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["选片状态"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //选片时间
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["选片时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtEt.Rows[i]["选片时间"]).ToString("yyyy-MM-dd") : "";
                            dgvr.Cells.Add(cellText);
                            //精修状态
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["精修状态"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //设计状态
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["设计状态"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //看设计状态
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["看设计状态"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //看设计时间
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["看设计时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtEt.Rows[i]["看设计时间"]).ToString("yyyy-MM-dd") : "";
                            dgvr.Cells.Add(cellText);
                            //取件状态 
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["取件状态"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //商品取件日期
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["商品取件日期"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //预约取件时间
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["预约取件时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtEt.Rows[i]["预约取件时间"]).ToString("yyyy-MM-dd") : "";
                            dgvr.Cells.Add(cellText);
                            //接单人
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["接单人"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //套系名称
                            cellText = new DataGridViewTextBoxCell();
                            // The 套系名称 cell is filled from the same 拍摄名称 source column as the
                            // earlier 拍摄名称 cell.
                            cellText.Value = dtEt.Rows[i]["拍摄名称"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //套系价格
                            cellText = new DataGridViewTextBoxCell();
                            cellText.Value = dtEt.Rows[i]["套系价格"].ToString().Trim();
                            dgvr.Cells.Add(cellText);
                            //后缀接单和编辑人 
                            cellText = new DataGridViewTextBoxCell();
                            // Ordv_ViceNumber identifies which of the order's records this row
                            // shows. dgv2_CellClick excludes it when it loads the order's other
                            // records. In total this row has 27 cells.
                            cellText.Value = dtEt.Rows[i]["Ordv_ViceNumber"].ToString().Trim();
                            dgvr.Cells.Add(cellText);

                            //把每轮循环的行加入到dgv
                            dgv2.Rows.Add(dgvr);
                        }
                    }
                }
                #endregion
                // Reached only when at least one Ord_Type='1' order exists, even if every lookup
                // came back empty.
                dgv2.ClearSelection();
            }
        }

        #endregion

        #region 绑定写真数据

        /// <summary>
        /// 绑定写真数据
        /// </summary>
        /// <param name="StrWhere">SQL条件</param>
        /// <param name="Order">排序</param>
        public void BindXz(string StrWhere, string Order)
        {
            //dgv有删除和加载都是清空表
            dgv3.Rows.Clear();
            // Same query path as BindHs, but the callers pass Ord_Type='2'.
            BLL_ErpSMSRecord bll = new BLL_ErpSMSRecord();
            DataTable dtXz = new DataTable();
            dtXz = bll.View_ProcessSMS(StrWhere, Order).Tables[0];
            if (dtXz.Rows.Count > 0)
            {
                // Builds 19 cells by position, leaving out the 女宾 name and phone columns. The
                // phone cell's column is read as "电话" in btnSmsSend_Click, so the designer column
                // must keep that name.
                for (int i = 0; i < dtXz.Rows.Count; i++)
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell cellText = null;
                    //订单主表
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["ID"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //订单号
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["订单号"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //男宾姓名
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["男宾姓名"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //男宾电话
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["男宾电话"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //拍照状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["拍照状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //拍摄时间
                    cellText = new DataGridViewTextBoxCell();
                    // Same date rule as in BindHs: blank becomes "", and any other value is shown
                    // as yyyy-MM-dd.
                    cellText.Value = dtXz.Rows[i]["拍摄时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtXz.Rows[i]["拍摄时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //初修状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["初修状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //选片状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["选片状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //选片时间
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["选片时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtXz.Rows[i]["选片时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //精修状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["精修状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //设计状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["设计状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //看设计状态
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["看设计状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //看设计时间
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["看设计时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtXz.Rows[i]["看设计时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //取件状态 
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["取件状态"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //商品取件日期
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["商品取件日期"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //预约取件时间
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["预约取件时间"].ToString().Trim() != "" ? Convert.ToDateTime(dtXz.Rows[i]["预约取件时间"]).ToString("yyyy-MM-dd") : "";
                    dgvr.Cells.Add(cellText);
                    //接单人
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["接单人"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //拍摄名称
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["拍摄名称"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //套系价格
                    cellText = new DataGridViewTextBoxCell();
                    cellText.Value = dtXz.Rows[i]["套系价格"].ToString().Trim();
                    dgvr.Cells.Add(cellText);
                    //把每轮循环的行加入到dgv
                    dgv3.Rows.Add(dgvr);
                }
                // Clears the automatic selection so that the send action uses only rows the user
                // picks.
                dgv3.ClearSelection();
            }
        }
        #endregion

        #region 点击还未拍摄的客户

        /// <summary>
        /// 点击还未拍摄的客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnNotShoot_Click(object sender, EventArgs e)
        {
            // Wait form handling follows the same pattern as the constructor: it is closed on both
            // paths, and errors are swallowed.
            WaitForm WaitFormObj = new WaitForm();
            WaitFormObj.ShowForm(this);
            try
            {
                // Single quotes are doubled because the keyword is embedded in LIKE '%…%'
                // patterns. For example, ab'c becomes ab''c. The emptiness test below uses the raw
                // text, so a text of only spaces still filters on spaces.
                string keyWords = txtKeyWords.Text.Replace("'", "''");
                // The tab is identified by its Name. The three ifs are independent, and at most
                // one of them matches.
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindHs(" and Ord_Type='0' and 拍照状态='未拍'", "Id desc");
                    }
                    else
                    {
                        // On tabPage1 the keyword is matched as a substring of the order number,
                        // both names and both phones. For example, typing 138 keeps every 未拍 order
                        // that has 138 in any of those five fields.
                        BindHs(" and Ord_Type='0' and 拍照状态='未拍' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%' or  女宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    // On tabPage2 the keyword is applied only when dgv2 already holds rows. With
                    // an empty grid, only the status filter is used.
                    if (dgv2.Rows.Count > 0)
                    {
                        if (string.IsNullOrEmpty(txtKeyWords.Text))
                        {
                            // No Ord_Type condition is needed here, because BindEt restricts
                            // itself to Ord_Type='1' orders. Both nested branches pass the same
                            // ordering.
                            BindEt(" and 拍照状态='未拍' ", " id desc, Ord_Number desc");
                        }
                        else
                        {
                            // tabPage2 matches the keyword against the order number, both names
                            // and the 男宾 phone only.
                            BindEt(" and 拍照状态='未拍' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%')", " id desc, Ord_Number desc");
                        }
                    }
                    else
                    {
                        BindEt(" and 拍照状态='未拍'", " id desc, Ord_Number desc");
                    }
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindXz(" and Ord_Type='2' and 拍照状态='未拍'", "Id desc");
                    }
                    else
                    {
                        // tabPage3 has no 女宾 columns, so the keyword is matched against the order
                        // number, 男宾姓名 and 男宾电话 only.
                        BindXz(" and Ord_Type='2' and 拍照状态='未拍' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%'  or 男宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
            catch
            {
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
        }
        #endregion

        #region 点击还未选片的客户

        /// <summary>
        /// 点击还未选片的客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnNotSelectionFilms_Click(object sender, EventArgs e)
        {
            // Same structure as btnNotShoot_Click. Only the status condition changes, to
            // 选片状态='未选'.
            WaitForm WaitFormObj = new WaitForm();
            WaitFormObj.ShowForm(this);
            try
            {
                string keyWords = txtKeyWords.Text.Replace("'", "''");
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindHs(" and Ord_Type='0' and 选片状态='未选'", "Id desc");
                    }
                    else
                    {
                        BindHs(" and Ord_Type='0' and 选片状态='未选' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%' or  女宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                // The same tabPage2 rule applies: the keyword is used only while dgv2 has rows.
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    if (dgv2.Rows.Count > 0)
                    {
                        if (string.IsNullOrEmpty(txtKeyWords.Text))
                        {
                            BindEt(" and 选片状态='未选' ", " id desc, Ord_Number desc");
                        }
                        else
                        {
                            BindEt(" and 选片状态='未选' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%')", " id desc, Ord_Number desc");
                        }
                    }
                    else
                    {
                        BindEt(" and 选片状态='未选'", " id desc, Ord_Number desc");
                    }
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindXz(" and Ord_Type='2' and 选片状态='未选'", "Id desc");
                    }
                    else
                    {
                        BindXz(" and Ord_Type='2' and 选片状态='未选' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%'  or 男宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
            catch
            {
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
        }
        #endregion

        #region 点击还未看设计的客户

        /// <summary>
        /// 点击还未看设计的客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnNotDesign_Click(object sender, EventArgs e)
        {
            // Same structure as btnNotShoot_Click, with the condition 看设计状态='未看'.
            WaitForm WaitFormObj = new WaitForm();
            WaitFormObj.ShowForm(this);
            try
            {
                string keyWords = txtKeyWords.Text.Replace("'", "''");
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindHs(" and Ord_Type='0' and 看设计状态='未看'", "Id desc");
                    }
                    else
                    {
                        BindHs(" and Ord_Type='0' and 看设计状态='未看' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%' or  女宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                // Rebuilding dgv2 resets every expanded order, because BindEt clears all rows,
                // including inserted child rows.
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    if (dgv2.Rows.Count > 0)
                    {
                        if (string.IsNullOrEmpty(txtKeyWords.Text))
                        {
                            BindEt(" and 看设计状态='未看' ", " id desc, Ord_Number desc");
                        }
                        else
                        {
                            BindEt(" and 看设计状态='未看' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%')", " id desc, Ord_Number desc");
                        }
                    }
                    else
                    {
                        BindEt(" and 看设计状态='未看'", " id desc, Ord_Number desc");
                    }
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindXz(" and Ord_Type='2' and 看设计状态='未看'", "Id desc");
                    }
                    else
                    {
                        BindXz(" and Ord_Type='2' and 看设计状态='未看' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%'  or 男宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
            catch
            {
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
        }
        #endregion

        #region 点击还未取件的客户
        /// <summary>
        /// 点击还未取件的客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnNotPickup_Click(object sender, EventArgs e)
        {
            // Same structure as btnNotShoot_Click, with the condition 取件状态='未取'.
            WaitForm WaitFormObj = new WaitForm();
            WaitFormObj.ShowForm(this);
            try
            {
                string keyWords = txtKeyWords.Text.Replace("'", "''");
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindHs(" and Ord_Type='0' and 取件状态='未取'", "Id desc");
                    }
                    else
                    {
                        BindHs(" and Ord_Type='0' and 取件状态='未取' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%' or  女宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                // The same tabPage2 rule applies here: the keyword is ignored when dgv2 is empty.
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    if (dgv2.Rows.Count > 0)
                    {
                        if (string.IsNullOrEmpty(txtKeyWords.Text))
                        {
                            BindEt(" and 取件状态='未取' ", " id desc, Ord_Number desc");
                        }
                        else
                        {
                            BindEt(" and 取件状态='未取' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%' or 女宾姓名 like '%" + keyWords + "%' or 男宾电话 like '%" + keyWords + "%')", " id desc, Ord_Number desc");
                        }
                    }
                    else
                    {
                        BindEt(" and 取件状态='未取'", " id desc, Ord_Number desc");
                    }
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (string.IsNullOrEmpty(txtKeyWords.Text))
                    {
                        BindXz(" and Ord_Type='2' and 取件状态='未取'", "Id desc");
                    }
                    else
                    {
                        BindXz(" and Ord_Type='2' and 取件状态='未取' and (订单号 like '%" + keyWords + "%' or 男宾姓名 like '%" + keyWords + "%'  or 男宾电话 like '%" + keyWords + "%') ", "Id desc");
                    }
                }
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
            catch
            {
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
        }
        #endregion

        #region  点击所有客户进度

        /// <summary>
        /// 点击所有客户进度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAll_Click(object sender, EventArgs e)
        {
            // Restores the selected tab's default view. These are the same arguments the
            // constructor uses, and the keyword text is ignored.
            WaitForm WaitFormObj = new WaitForm();
            WaitFormObj.ShowForm(this);
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    BindHs(" and Ord_Type='0'", "Id desc");
                }
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    BindEt("", " id desc, Ord_Number desc");
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    BindXz(" and Ord_Type='2'", "Id desc");
                }
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
            catch
            {
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
        }
        #endregion

        #region 选择短信
        /// <summary>
        /// Collects the phone numbers of the selected rows on the current tab and opens the
        /// matching SMS dialog with them as a comma-separated string.
        /// </summary>
        protected override void btnSmsSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Two buffers are kept so that, on tabPage1, all first phones come before all
                // second phones. For example, row A with phones a1 and a2 and row B with phone b1
                // only give "a1,b1,a2,". The trailing comma is kept.
                string strPhone = "";
                string strPhone2 = "";
                // Both dialogs are created on every click. The tab decides which one is shown:
                // FrmSendSmsBaby for tabPage2, and FrmSendSms for the other two.
                FrmSendSms fss = new FrmSendSms();
                FrmSendSmsBaby SmsBaby = new FrmSendSmsBaby();
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    if (dgv.SelectedRows.Count == 0)
                    {
                        ComponentLibrary.MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < dgv.SelectedRows.Count; i++)
                    {
                        // Empty phone cells are skipped. A cell whose Value is null throws a
                        // NullReferenceException here, which the catch at the end reports as a
                        // message.
                        if (!string.IsNullOrEmpty(dgv.SelectedRows[i].Cells["Ord_CustomerTelephone1"].Value.ToString()))
                        {
                            // The check is only that the text is 11 characters long. The first
                            // number that fails stops the whole send, and no dialog opens, even
                            // for numbers that were valid.
                            if (dgv.SelectedRows[i].Cells["Ord_CustomerTelephone1"].Value.ToString().Length != 11)
                            {
                                ComponentLibrary.MessageBoxCustom.Show(dgv.SelectedRows[i].Cells["Ord_CustomerTelephone1"].Value.ToString() + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            strPhone += dgv.SelectedRows[i].Cells["Ord_CustomerTelephone1"].Value.ToString() + ",";
                        }
                        if (!string.IsNullOrEmpty(dgv.SelectedRows[i].Cells["Ord_CustomerTelephone2"].Value.ToString()))
                        {
                            if (dgv.SelectedRows[i].Cells["Ord_CustomerTelephone2"].Value.ToString().Length != 11)
                            {
                                ComponentLibrary.MessageBoxCustom.Show(dgv.SelectedRows[i].Cells["Ord_CustomerTelephone2"].Value.ToString() + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            strPhone2 += dgv.SelectedRows[i].Cells["Ord_CustomerTelephone2"].Value.ToString() + ",";
                        }
                    }
                    fss.Phone = strPhone + strPhone2;
                    fss.ShowDialog();
                }
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    if (dgv2.SelectedRows.Count == 0)
                    {
                        ComponentLibrary.MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < dgv2.SelectedRows.Count; i++)
                    {
                        // Only 男宾电话 is collected on tabPage2. Child rows inserted by
                        // dgv2_CellClick have this cell blanked, so selecting them adds no
                        // numbers.
                        if (!string.IsNullOrEmpty(dgv2.SelectedRows[i].Cells["男宾电话"].Value.ToString()))
                        {
                            if (dgv2.SelectedRows[i].Cells["男宾电话"].Value.ToString().Length != 11)
                            {
                                ComponentLibrary.MessageBoxCustom.Show(dgv2.SelectedRows[i].Cells["男宾电话"].Value.ToString() + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            strPhone += dgv2.SelectedRows[i].Cells["男宾电话"].Value.ToString() + ",";
                        }
                    }
                    // The baby dialog receives only the 男宾 numbers, again with a trailing comma.
                    SmsBaby.Phone = strPhone;
                    SmsBaby.ShowDialog();
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    if (dgv3.SelectedRows.Count == 0)
                    {
                        ComponentLibrary.MessageBoxCustom.Show("选择你要发送短信的客户！", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    for (int i = 0; i < dgv3.SelectedRows.Count; i++)
                    {
                        // The phone column here is named "电话" and not 男宾电话, so the name must match
                        // the dgv3 designer column.
                        if (!string.IsNullOrEmpty(dgv3.SelectedRows[i].Cells["电话"].Value.ToString()))
                        {
                            if (dgv3.SelectedRows[i].Cells["电话"].Value.ToString().Length != 11)
                            {
                                ComponentLibrary.MessageBoxCustom.Show(dgv3.SelectedRows[i].Cells["电话"].Value.ToString() + "    手机号码必须为11位数！", "提示消息!", MessageBoxButtons.OK);
                                return;
                            }
                            strPhone += dgv3.SelectedRows[i].Cells["电话"].Value.ToString() + ",";
                        }
                    }                    
                    fss.Phone = strPhone;
                    fss.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading cells or showing a dialog is reported to the user, and
                // nothing is sent.
                ComponentLibrary.MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        #endregion

        #region Tab切换触发事件
        /// <summary>
        /// Each tab switch reloads the newly selected grid with its default view, dropping any
        /// filter or expanded rows left from an earlier visit.
        /// </summary>
        protected override void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            WaitForm WaitFormObj = new WaitForm();
            WaitFormObj.ShowForm(this);
            try
            {
                if (tab.SelectedTab.Name == "tabPage1")
                {
                    BindHs(" and Ord_Type='0'", "Id desc");
                }
                if (tab.SelectedTab.Name == "tabPage2")
                {
                    BindEt("", " id desc, Ord_Number desc");
                }
                if (tab.SelectedTab.Name == "tabPage3")
                {
                    BindXz(" and Ord_Type='2'", "Id desc");
                }
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
            catch
            {
                WaitFormObj.CloseForm();
                WaitFormObj = null;
            }
        }
        #endregion

        #region 关闭窗体
        /// <summary>
        /// Closes the form without any other cleanup.
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 子表收缩等操作

        /// <summary>
        /// 子表收缩等操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void dgv2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Expands or collapses the records of one order in dgv2. Child rows are loaded once
            // and then hidden or shown. The state lives in the parent row's IsEx, IsInsert and
            // RowCount cells.
            try
            {
                BLL_ErpSMSRecord bllErpSMSRecord = new BLL_ErpSMSRecord();
                //如果行或者列为空向，则返回
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                // An empty Ex value marks a row with nothing to expand. That covers orders with
                // one record, whose cell BindEt leaves blank, and child rows, whose EX is set to
                // "". A null Value throws, and the catch reports it.
                if (!string.IsNullOrEmpty(dgv2.Rows[e.RowIndex].Cells["Ex"].Value.ToString()))
                {
                    //判断IsEx这列是否有空值。有空值表示该行是记录父表的单据，不存在级联。则跳出
                    if (dgv2.Rows[e.RowIndex].Cells["IsEx"].Value == null)
                    {
                        // Rows without an IsEx value are left alone.
                        return;
                    }
                    //有值表示的是级联表头
                    string isParent = dgv2.Rows[e.RowIndex].Cells["IsEx"].Value.ToString();
                    //第一次绑定级联明细时。Ex处于折叠状态并且判断是否已经插入过记录
                    if (dgv2.Columns[e.ColumnIndex].Name == "EX" && isParent == "false")
                    {
                        // "false" means the children have never been loaded for this parent, so
                        // they are queried now. Otherwise the rows hidden by an earlier collapse
                        // are shown again.
                        if (dgv2.Rows[e.RowIndex].Cells["IsInsert"].Value.ToString() == "false")
                        {
                            //订单号
                            string Ord_Number = dgv2.Rows[e.RowIndex].Cells["Ord_Number2"].Value.ToString();
                            //后缀
                            string Ordv_ViceNumber = dgv2.Rows[e.RowIndex].Cells["Ordv_ViceNumber"].Value.ToString();
                            //查询出所要添加到级联的数据
                            DataTable dt = bllErpSMSRecord.View_ProcessSMS("  and Ord_Number='" + Ord_Number.Replace("'", "''") + "' and Ordv_ViceNumber!='" + Ordv_ViceNumber.Replace("'", "''") + "'", "Id desc").Tables[0];
                            // If the query returns nothing, IsInsert stays "false", so the next
                            // expand queries again. RowCount stays unset, and Convert.ToInt32
                            // turns that null into 0, so a collapse then hides nothing.
                            if (dt.Rows.Count > 0)
                            {
                                //插入与级联数据行数相应的行
                                dgv2.Rows.Insert(e.RowIndex + 1, dt.Rows.Count);
                                //给插入的行赋值
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // The children occupy the rows directly below the parent. The
                                    // show and hide loops locate them by offsets 1 to RowCount, so
                                    // no other rows may be inserted between a parent and its
                                    // children.
                                    DataGridViewRow row = dgv2.Rows[e.RowIndex + i + 1];
                                    //子表颜色
                                    row.DefaultCellStyle.BackColor = Color.CadetBlue;
                                    //表头列为空
                                    row.Cells["EX"].Value = "";
                                    //子表ID
                                    row.Cells["Id2"].Value = dt.Rows[i]["ID"];
                                    // The order number, names and phone are blanked so that a
                                    // child row reads as part of its parent. This also keeps it
                                    // out of the tabPage2 SMS phone list.
                                    row.Cells["Ord_Number2"].Value = "";
                                    row.Cells["男宾姓名"].Value = "";
                                    row.Cells["女宾姓名"].Value = "";
                                    row.Cells["男宾电话"].Value = "";
                                    //拍摄名称
                                    row.Cells["拍摄名称"].Value = dt.Rows[i]["拍摄名称"];
                                    //拍照状态
                                    row.Cells["拍照状态"].Value = dt.Rows[i]["拍照状态"];
                                    //拍摄时间
                                    row.Cells["拍摄时间"].Value = dt.Rows[i]["拍摄时间"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["拍摄时间"]).ToString("yyyy-MM-dd") : "";
                                    //初修状态
                                    row.Cells["初修状态"].Value = dt.Rows[i]["初修状态"];
                                    //选片状态
                                    row.Cells["选片状态"].Value = dt.Rows[i]["选片状态"];
                                    //选片时间
                                    row.Cells["选片时间"].Value = dt.Rows[i]["选片时间"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["选片时间"]).ToString("yyyy-MM-dd") : "";
                                    //精修状态
                                    row.Cells["精修状态"].Value = dt.Rows[i]["精修状态"];
                                    //设计状态
                                    row.Cells["设计状态"].Value = dt.Rows[i]["设计状态"];
                                    //看设计状态
                                    row.Cells["看设计状态"].Value = dt.Rows[i]["看设计状态"];
                                    //看设计时间
                                    row.Cells["看设计时间"].Value = dt.Rows[i]["看设计时间"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["看设计时间"]).ToString("yyyy-MM-dd") : "";
                                    //取件状态
                                    row.Cells["取件状态"].Value = dt.Rows[i]["取件状态"];
                                    //商品取件日期
                                    row.Cells["商品取件日期"].Value = dt.Rows[i]["商品取件日期"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["商品取件日期"]).ToString("yyyy-MM-dd") : "";
                                    //预约取件时间
                                    row.Cells["预约取件时间"].Value = dt.Rows[i]["预约取件时间"].ToString().Trim() != "" ? Convert.ToDateTime(dt.Rows[i]["预约取件时间"]).ToString("yyyy-MM-dd") : "";
                                    // These order-level cells stay blank on child rows, while the
                                    // per-record status and date cells are filled from the query.
                                    row.Cells["接单人"].Value = "";
                                    row.Cells["套系名称"].Value = "";
                                    row.Cells["套系价格"].Value = "";
                                    row.Cells["Ordv_ViceNumber"].Value = dt.Rows[i]["Ordv_ViceNumber"];
                                    // The child's own vice-record count is copied in, but the
                                    // child can never expand, because its EX cell is "".
                                    row.Cells["Ord_ViceOrderCount"].Value = dt.Rows[i]["Ord_ViceOrderCount"];
                                }
                                // Marks the children as inserted and records how many there are,
                                // so later clicks only toggle Visible and do not query or insert
                                // again.
                                dgv2.Rows[e.RowIndex].Cells["IsInsert"].Value = "true";
                                dgv2.Rows[e.RowIndex].Cells["RowCount"].Value = dt.Rows.Count;
                            }
                        }
                        //如果已经插入过级联数据，则将数据值显示出来，而不是再次添加新数据。
                        else
                        {
                            // Shows the rows that the collapse branch hid, using the count stored
                            // when they were inserted.
                            int rowCount = Convert.ToInt32(dgv2.Rows[e.RowIndex].Cells["RowCount"].Value);
                            for (int i = 1; i <= rowCount; i++)
                            {
                                dgv2.Rows[e.RowIndex + i].Visible = true;
                            }
                        }

                        // Set after both the load and the re-show paths, so the next click in EX
                        // takes the collapse branch.
                        dgv2.Rows[e.RowIndex].Cells["IsEx"].Value = "true";
                        //修改图标
                        Image bitmap = new Bitmap(OBLERIX.ComponentLibrary.Properties.Resources.Collapse);
                        // Swaps in the collapse icon at the same 16 by 16 size as the expand icon
                        // built in BindEt.
                        Image icon = bitmap.GetThumbnailImage(16, 16, null, new IntPtr());
                        dgv2.Rows[e.RowIndex].Cells["EX"].Value = icon;
                    }
                    else if (dgv2.Columns[e.ColumnIndex].Name == "EX" && isParent == "true")
                    {
                        // Collapsing only hides the child rows and does not remove them, so
                        // expanding again needs no query. A rebind through BindEt discards them.
                        int rowCount = Convert.ToInt32(dgv2.Rows[e.RowIndex].Cells["RowCount"].Value);
                        for (int i = 1; i <= rowCount; i++)
                        {
                            dgv2.Rows[e.RowIndex + i].Visible = false;
                        }
                        // Returns the parent to the collapsed state. Because IsInsert is already
                        // "true", the next expand takes the re-show path.
                        dgv2.Rows[e.RowIndex].Cells["IsEx"].Value = "false";
                        //修改图标
                        Image bitmap = new Bitmap(OBLERIX.ComponentLibrary.Properties.Resources.Expand);
                        Image icon = bitmap.GetThumbnailImage(16, 16, null, new IntPtr());
                        dgv2.Rows[e.RowIndex].Cells["EX"].Value = icon;
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors during a toggle, such as a failed query or an unparseable date, are shown
                // to the user. Rows inserted before the failure remain in the grid.
                ComponentLibrary.MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }
        #endregion
    }
}
