/*
 * Shows a paged grid of wedding-service records for orders, filtered by the wedding-content combo
 * box, by the order types allowed for the current business edition and photo mode, and optionally
 * by the current shop. Showing the form, the query button, Enter in the combo box, the group
 * checkbox and closing the reservation dialog all call PublicFunctionRows, which resets the pager
 * to page one and calls its Bind. UcPagerEx1_EventPaging, hooked to the pager's paging event,
 * builds the filter with GetWhereStr and loads one page. Expanding a row loads the other service
 * rows of the same order. The same-date button writes one date to every visible selected record in
 * a single transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.UCPager;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
    /// <summary>
    /// 婚庆预定（订单）
    /// </summary>
    public class WeddingReservationQuerySmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.WeddingReservationQuerySmallForm
    {
        /// <summary>
        /// 婚纱工作室模式
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// 是否启用分组
        /// </summary>
        private bool IsEnableGroup = true;
        #region 变量声明

        /// <summary>
        /// Used only by the same-date button, to load each selected record by WID and to build its
        /// update command.
        /// </summary>
        private BLL_ErpWeddingService wbll = new BLL_ErpWeddingService();//婚庆服务

        #endregion

        #region 窗体设计

        /// <summary>
        /// 婚庆预定（订单）
        /// </summary>
        public WeddingReservationQuerySmallForm()
        {
            // Without these two hooks, neither paging nor row expansion would load any data.
            this.UcPagerEx1.EventPaging += UcPagerEx1_EventPaging;
            this.dgvData.EventRowExpandCollapse += dgvData_EventRowExpandCollapse;
        }
        /// <summary>
        /// 窗体激活事件
        /// </summary>
        protected override void CameraControlQuerySmallForm_Shown(object sender, EventArgs e)
        {
            // IsEnableGroup is initialised to true and never changed here, so the checkbox
            // normally stays visible.
            if (!IsEnableGroup)
            {
                chkGroupInfo.Visible = false;
            }
            //加载

            //婚庆内容 绑定
            DataTable dt = new BLL_ErpWeddingService().GetListWeddingService().Tables[0];
            //cmbTextQuery
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Fills the combo box with every service product name, trimmed, so that a choice
                // matches the exact text compared in GetWhereStr.
                cmbTextQuery.Items.Add(dt.Rows[i]["Ws_ProdName"].ToString().Trim());
            }

            // Runs the first query only after the combo box is filled.
            this.PublicFunctionRows();
        }

        #endregion

        #region 方法函数

        /// <summary>
        /// 公共分页加载方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // A new filter always starts from page one; the page size comes from the login
            // settings.
            this.UcPagerEx1.PageCurrent = 1;
            this.UcPagerEx1.PageSize = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetPageSize();
            this.UcPagerEx1.Bind();
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            #region 24062012版本
            // Describes one page of the view: its columns, the filter from GetWhereStr, and
            // ordering by Ord_Number.
            PageData pageData = new PageData();
            pageData.TableName = "NewView_CameraControlBookDeputyStatisticNotWedding_Wedding";
            pageData.PageIndex = this.UcPagerEx1.PageCurrent;
            pageData.PageSize = this.UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = "WID,Ord_Number,订单号,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,摄影师,化妆师,婚庆内容,服务状态,婚庆日期,服务人员1,服务人员2,服务备注,Ord_ViceOrderCount";
            pageData.OrderType = 1;
            pageData.OrderStr = "Ord_Number";
            // WID and Ord_Number are hidden from view but kept in the grid, because row expansion,
            // reservation and the same-date update read them from the cells.
            string strHideField = "WID,Ord_Number";

            // Assigned inside the UI delegate and read after LoadDoWorkMethod returns; it stays
            // null when the query gives no table.
            DataTable tbl = null;
            FrmLoadHandling.LoadDoWorkMethod(delegate(object obj, BackgroundWorker backgroundWorker)//工作方法
            {
                // The query runs in the worker, and the grid changes are passed to the UI thread
                // through Invoke.
                DataSet ds = pageData.QueryOrderDataTable();
                UpdateControl uc = delegate//委托：主要执行界面元素操作等
                {
                    // With no result table, the grid still gets its column layout from
                    // QueryFieldName, so the headers remain.
                    if (ds.Tables.Count > 0)
                    {
                        tbl = ds.Tables[0];
                        dgvData.DataSourceMain(tbl, strHideField);
                    }
                    else
                    {
                        dgvData.DataColumns(pageData.QueryFieldName, strHideField);
                    }
                };
                try
                {
                    Invoke(uc);
                }
                catch { }
            });

            try
            {
                // Hands the page table to the pager, which gets null when nothing was returned.
                this.UcPagerEx1.TbDataSource = tbl;
            }
            catch
            { }
            #endregion

            this.dgvData.ClearSelection();
            // The total row count returned here is read from pageData after the query has run.
            return pageData.TotalCount;
        }
        /// <summary>
        /// 获取查询SQL
        /// </summary>
        /// <returns></returns>
        private string GetWhereStr()
        {
            // Each clause is added with a leading And only when StrWhere already has text. For
            // example, content "A", the 儿童版 edition, photo mode off and the group box unchecked
            // give " 婚庆内容 ='A' And 订单类型 in ('T') and Ord_DividedShop = '<shop id>'".
            String StrWhere = "";
            //婚庆内容
            if (cmbTextQuery.Text.Trim() != "")
            {
                // Single quotes in the chosen text are doubled so that the literal stays closed.
                StrWhere += " 婚庆内容 ='" + cmbTextQuery.Text.Trim().Replace("'", "''") + "'";
            }

            //单据类型
            if (IsPortrait)
            {
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    if (StrWhere == "")
                    {
                        StrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.L.ToString() .Trim()+ "','" + EnumPublic.OrderNumberPrefixType.Custom.ToString().Trim() +"')";
                    }
                    else
                    {
                        StrWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.L.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Custom.ToString().Trim() + "')";
                    }
                }
                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    if (StrWhere == "")
                    {
                        StrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.L.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Custom.ToString().Trim() + "')";
                    }
                    else
                    {
                        StrWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.L.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Custom.ToString().Trim() + "')";
                    }
                }
                else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    if (StrWhere == "")
                    {
                        StrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.L.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Custom.ToString().Trim() + "')";
                    }
                    else
                    {
                        StrWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.L.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.Custom.ToString().Trim() + "')";
                    }
                }
            }
            else
            {
                // Without photo mode, only the edition's own prefixes are allowed: I, T, or both
                // for 旗舰版.
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    if (StrWhere == "")
                    {
                        StrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "')";
                    }
                    else
                    {
                        StrWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "')";
                    }
                }
                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    if (StrWhere == "")
                    {
                        StrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                    }
                    else
                    {
                        StrWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                    }
                }
                else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    if (StrWhere == "")
                    {
                        StrWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                    }
                    else
                    {
                        StrWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.I.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                    }
                }
            }
            // When the box is unchecked, the rows are limited to the current shop's ID; when it is
            // checked, rows from all shops are shown.
            if (!chkGroupInfo.Checked)
            {
                if (StrWhere != "")
                {
                    StrWhere += " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    StrWhere += " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            return StrWhere;
        }
        #endregion

        #region 事件定义
        /// <summary>
        /// 子窗体dgv
        /// </summary>
        private void dgvData_EventRowExpandCollapse(OBLERIX.ComponentLibrary.DataGridViewEc.EventExpandCollapse e)
        {
            // Only expansion loads data; collapsing does nothing.
            if (e.ExpandOrCollapse)
            {
                string viewName = "NewView_CameraControlBookDeputyStatisticNotWedding_Wedding_Vice";

                if (viewName == "")
                {
                    return;
                }
                // Loads the rows of the vice view that share the current row's Ord_Number but have
                // a different WID, sorted by order number. The keys are read from CurrentRow.
                DataTable dt = new BLL_ErpOrder().GetView_Custom(viewName, "Ord_Number = '" + Convert.ToString(dgvData.CurrentRow.Cells["Ord_Number"].Value).Replace("'", "''") + "' and WID!='" + Convert.ToString(dgvData.CurrentRow.Cells["WID"].Value).Replace("'", "''") + "'", "Ord_Number ASC", "*").Tables[0];

                // Shows the result as the expanded row's sub-grid.
                dgvData.DataSourceVice(dt);
            }
            else
            {
            }
        }
        #endregion

        /// <summary>
        /// 回车
        /// </summary>
        protected virtual void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the combo box reruns the query from page one.
            if (e.KeyCode == Keys.Return)
            {
                this.btnQuery_Click(this, null);
            }
        }

        #region 按钮点击事件

        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Goes back to page one with the current filter.
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 预定婚庆
        /// </summary>
        protected override void btnReservation_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty or has no current row.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.CurrentRow != null)
                {
                    if (this.dgvData.CurrentRow.Index >= 0)
                    {
                        // The reservation dialog is opened modally for this order; the list
                        // reloads from page one after it closes, to show any changes.
                        string strOrdNumber = this.dgvData.Rows[this.dgvData.CurrentRow.Index].Cells["Ord_Number"].Value.ToString().Trim();
                        WeddingReservationSmallForm wr = new WeddingReservationSmallForm();
                        wr.OrdNumber = strOrdNumber;
                        wr.ShowDialog();
                        this.PublicFunctionRows();
                    }
                }
            }
        }


        /// <summary>
        /// 统一排期
        /// </summary>
        protected override void btnSameDate_Click(object sender, EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows != null)
                {
                    // Needs more than one selected row; with a single selection the button does
                    // nothing.
                    if (this.dgvData.SelectedRows.Count > 1)
                    {
                        ArrangedDateSuperSmallForm arr = new ArrangedDateSuperSmallForm();
                        arr.ShowDialog();

                        // Read after the modal dialog closes; an empty string means no date was
                        // chosen, and nothing is saved.
                        string strDate = arr.StrDate;
                        
                        string Userid = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                        // One timestamp is shared by every record in this batch.
                        DateTime dt = DateTime.Now;

                        if (strDate != "")
                        {
                            List<CommandInfo> cmdList = new List<CommandInfo>();

                            // Walks the selection from last to first and skips hidden rows.
                            for (int i = this.dgvData.SelectedRows.Count - 1; i >= 0; i--)
                            {
                                if (this.dgvData.SelectedRows[i].Visible)
                                {
                                    // The grid cell is updated before the save, so it shows the
                                    // new date even if the transaction then fails.
                                    this.dgvData.SelectedRows[i].Cells["婚庆日期"].Value = strDate;


                                    // Each record is reloaded by its WID, then given the new date,
                                    // the current user as dispatcher, and the shared dispatch and
                                    // update time.
                                    Model_ErpWeddingService Model_ErpWeddingService = wbll.GetModel(Convert.ToInt32(this.dgvData.SelectedRows[i].Cells["WID"].Value));
                                    Model_ErpWeddingService.Ws_WeddingDate = Convert.ToDateTime(strDate);
                                    Model_ErpWeddingService.Ws_WeddingDispatcher = Userid; 
                                    Model_ErpWeddingService.Ws_WeddingDispatchDate = dt;
                                    Model_ErpWeddingService.Ws_UpdateDateTime = dt;
                                    Model_ErpWeddingService.Ws_UpdateName = Userid;

                                    // Every command is collected here and run together, so all the
                                    // selected records are saved in one transaction.
                                    cmdList.Add(wbll.GetUpdateCommandInfo(Model_ErpWeddingService, "ID", "=", "ID"));
                                }
                            }
                            // With no visible selected rows, no transaction is run and no message
                            // is shown.
                            if (cmdList.Count > 0)
                            {
                                //执行添加事务
                                if (BLL_ErpWeddingService.ExecuteSqlTran(cmdList) > 0) //保存成功
                                {
                                    // A result above zero from ExecuteSqlTran counts as success;
                                    // the grid is not reloaded afterwards.
                                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                                }
                                else
                                {
                                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 双击打开
        /// </summary>
        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a header cell (index -1) is ignored; on a data cell it acts as the
            // reservation button.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                this.btnReservation_Click(null, null);
            }
        }

        /// <summary>
        /// 是否 包含 同一分店信息
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Switching between the current shop and all shops reruns the query from page one.
            this.PublicFunctionRows();
        }
        #endregion

        /// <summary>
        /// The delegate type that carries the grid update to Invoke on the UI thread.
        /// </summary>
        private delegate void UpdateControl();
    }
}
