/*
 * Lists orders at the early-retouch stage in a paged grid and lets staff export original photos,
 * import, view and export retouched photos, and open a photo categorisation dialog for the current
 * row. The filter buttons reset or fill DictData and the edition checkboxes change IsChk, and
 * almost every path ends in PublicFunctionRows, which resets the pager and binds it. Binding
 * raises UcPagerEx1_EventPaging, which asks GetTableName_Main, GetWhereStr and GetFieldName for
 * the view, filter and column list of one page. Those builders share one selection rule: a ticked
 * edition box wins, otherwise the login's business type and the portrait-edition flag decide, so
 * the view, its columns and the filter always match. Expanding a row loads the other sub-orders of
 * the same order from the matching _Vice view. An import writes the order and digital-order
 * records in one transaction and then patches the grid row in place.
 */
using System;
using System.Collections.Generic;
using OBLERIX.CustomAttributes;
using System.Windows.Forms;
using System.IO;
using OBLERIX.Model;
using OBLERIX.BLL;
using System.Data;
using OBLERIX.UCPager;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI.DoorCityProcess;
using EnumPublic = OBLERIX.EnumPublic;
using EnumPermissions = OBLERIX.Software.MainBusiness.EnumPermissions;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 初修片主窗体
    /// </summary>
    public class RepairPieceFormMain : OBLERIX.Software.UI.DoorCityProcess.RepairPieceFormMain
    {
        #region 构造函数
        /// <summary>
        /// 订单数据访问类
        /// </summary>
        private BLL_ErpOrder obll = new BLL_ErpOrder();

        /// <summary>
        /// 订单附表数据访问类
        /// </summary>
        private BLL_ErpOrderDigital dbll = new BLL_ErpOrderDigital();

        /// <summary>
        /// 条件数据
        /// </summary>
        private Dictionary<string, string> DictData = new Dictionary<string, string>();

        /// <summary>
        /// 是否启用了写真版本
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;

        /// <summary>
        /// 是否选择的写真版或儿童版或婚纱版
        /// </summary>
        bool IsChk = false;

        /// <summary>
        /// 初修片主窗体
        /// </summary>
        public RepairPieceFormMain()
        {
            // The pager calls UcPagerEx1_EventPaging for every page it shows, and that handler
            // returns the total row count to it.
            this.UcPagerEx1.EventPaging += new EventPagingHandler(this.UcPagerEx1_EventPaging);
            // Expanding a row calls dgvData_EventRowExpandCollapse, which fills the child rows
            // with the other sub-orders of the same order.
            this.dgvData.EventRowExpandCollapse += new DataGridViewEc.EventExpandCollapseHandler(this.dgvData_EventRowExpandCollapse);
            // The photo separation button stays visible only while the global photo-style setting
            // is on.
            if (!BLL_SystemGlobalSetting.SysTemGlobalSetMoel.IsEnablePhotoStyle)
            {
                this.btnSeparatedPhoto.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// 初修片主窗体初始化
        /// </summary>
        protected override void RepairPieceFormMain_Shown(object sender, EventArgs e)
        {
            // Each missing right disables one button. Exporting originals is checked against the
            // StoresPhotograph module. Exporting retouched photos is checked against the 查看原片
            // right of the StoresRepairPiece module.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresPhotograph, OperatingAuthority.查看原片))
            {
                this.btnExportingZOOM.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRepairPiece, OperatingAuthority.导入初修片))
            {
                this.btnImportRepairedPiece.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRepairPiece, OperatingAuthority.查看原片))
            {
                this.btnExportRepairedPiece.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRepairPiece, OperatingAuthority.查看初修片))
            {
                this.btnViewRepairedPiece.Enabled = false;
            }
            // Without the chain-head right the group box is hidden and so stays unticked, and
            // GetWhereStr then always limits rows to the login's own shop.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.连锁总店))
            {
                this.chkGroupInfo.Visible = false;
            }
            // All three edition boxes start hidden and the switch reveals them by business type.
            // For example, 婚纱版 with the portrait edition on shows the 写真 and 婚纱 boxes, while 婚纱版
            // without it shows none. Business types with no case here, such as 写真版, leave every
            // box hidden.
            this.chkKidsVersion.Visible = false;
            this.chkDressVersion.Visible = false;
            this.chkPortraitVersion.Visible = false;
            switch (SuccessfulLogin.GetBusinessType())
            {
                case EnumPermissions.BusinessType.旗舰版:
                    this.chkKidsVersion.Visible = true;
                    this.chkDressVersion.Visible = true;
                    if (this.IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                    }
                    break;
                case EnumPermissions.BusinessType.婚纱版:
                    if (this.IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkDressVersion.Visible = true;
                    }
                    break;
                case EnumPermissions.BusinessType.儿童版:
                    if (this.IsPortrait)
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkKidsVersion.Visible = true;
                    }
                    break;
            }
            // The first load shows only rows whose 拍摄状态 is OK or 拍摄中. GetWhereStr splits this
            // comma list into an OR group.
            this.DictData["PhotographyStatus"] = "OK,拍摄中";
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 快速查询回车事件
        /// </summary>
        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the query handler with null EventArgs, which btnQuery_Click never
            // reads.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                btnQuery_Click(this, null);
            }
        }

        /// <summary>
        /// 快速查询事件
        /// </summary>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing drops any condition-query or not-yet-retouched filters and restores only
            // the default shooting-status filter. The quick-search text is not stored here,
            // because GetWhereStr reads cmbQueryText directly.
            DictData.Clear();
            this.DictData["PhotographyStatus"] = "OK,拍摄中";
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 已拍摄未修片事件
        /// </summary>
        protected override void btnHasShotNoRepair_Click(object sender, EventArgs e)
        {
            // Both entries become OR groups joined by AND. Traced through GetWhereStr this gives (
            // 拍摄状态='OK' or 拍摄状态='拍摄中') and ( 初修状态='未修' or 初修状态='初修中').
            DictData.Clear();
            this.DictData["PhotographyStatus"] = "OK,拍摄中";
            this.DictData["EarlyRepairStatus"] = "未修,初修中";
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 条件查询事件
        /// </summary>
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            // DictData is cleared before the dialog opens, so the default shooting-status filter
            // is dropped. If the dialog returns nothing, the grid is not refreshed, but any later
            // page change queries with an empty DictData.
            DictData.Clear();
            OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.ConditionQuerySamllForm frm = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.ConditionQuerySamllForm();
            frm.LoadType = "修片";
            frm.ShowDialog();
            // Only non-empty values are copied, and they are trimmed. The date range takes effect
            // in GetWhereStr only when both the start and the end are present.
            if (frm.DictDataArray.Count > 0)
            {
                Dictionary<string, string> Dict = frm.DictDataArray;
                if (Dict.ContainsKey("EarlyRepairName") && Dict["EarlyRepairName"].Length > 0)
                {
                    this.DictData["EarlyRepairName"] = Dict["EarlyRepairName"].Trim();
                }
                if (Dict.ContainsKey("EarlyRepairStartDateTime") && Dict["EarlyRepairStartDateTime"].Length > 0)
                {
                    this.DictData["EarlyRepairStartDateTime"] = Dict["EarlyRepairStartDateTime"].Trim();
                }
                if (Dict.ContainsKey("EarlyRepairEndDateTime") && Dict["EarlyRepairEndDateTime"].Length > 0)
                {
                    this.DictData["EarlyRepairEndDateTime"] = Dict["EarlyRepairEndDateTime"].Trim();
                }
                this.PublicFunctionRows();
            }
        }

        /// <summary>
        /// 导出原片事件
        /// </summary>
        protected override void btnExportingZOOM_Click(object sender, EventArgs e)
        {
            // With an empty grid the click does nothing. A selected row is required, but the order
            // acted on is CurrentRow.
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        //中文名称
                        string strOrderName = "";
                        // A ticked edition box is checked before the business type in each branch,
                        // and here the wedding branch is tested first. A column name missing from
                        // the current field list makes the Cells lookup throw, which lands in the
                        // outer catch.
                        if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                        {
                            strOrderName = this.dgvData.CurrentRow.Cells["男宾姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["女宾姓名"].Value.ToString().Trim();
                        }
                        else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                        {
                            if (this.IsPortrait && !this.chkKidsVersion.Checked)
                            {
                                strOrderName = this.dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                strOrderName = this.dgvData.CurrentRow.Cells["家长姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (this.chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                        {
                            strOrderName = this.dgvData.CurrentRow.Cells["客户姓名"].Value.ToString().Trim();
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType() || !this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked)
                        {
                            strOrderName = this.dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                        }
                        // The order is loaded by its number and the digital sub-order by the
                        // hidden VID column. Both records feed SelectPhotoHandling and the
                        // exporter.
                        Model_ErpOrder model = this.obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                        Model_ErpOrderDigital Vmodel = this.dbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["VID"].Value));
                        SelectPhotoHandling SPinstance = new SelectPhotoHandling(model, Vmodel);

                        string StrSightsName = "";
                        // Only the children and combined field lists include 拍摄名称. For the
                        // portrait and wedding lists the lookup throws and the shoot name stays
                        // empty.
                        try
                        {
                            StrSightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch { }

                        // The list holds every original photo of this shoot. If it is empty,
                        // nothing has been imported for the order, so the code stops before asking
                        // for a folder.
                        List<string> spList = SPinstance.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.Original, SelectPhotoHandling.PhotoType.全部, StrSightsName,false);
                        if (spList.Count == 0)
                        {
                            OBLERIX.ComponentLibrary.MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        if (this.fbd.ShowDialog() == DialogResult.OK)
                        {
                            bool IsImp = false;

                            // IsImp is set inside the work lambda, which passes its second
                            // argument on to the exporter, and the flag is read once the call
                            // returns. A false result ends the handler without a message here.
                            FrmLoadHandling.ExecutionDoWorkMethod((d1, d2) =>
                            {
                                OBLERIX.PhotoSelectSystem.PhotoImportExport pie = new OBLERIX.PhotoSelectSystem.PhotoImportExport(model, Vmodel);
                                IsImp = pie.ExportOriginalFilm(this.fbd.SelectedPath.ToString().Trim(), d2);
                            }, null, 500);

                            if (!IsImp)
                            {
                                return;
                            }

                            OBLERIX.ComponentLibrary.MessageBoxCustom.Show("导出完毕", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    catch
                    {
                        // Any exception from the name lookup, the model loading or the export ends
                        // up in this one generic message.
                        OBLERIX.ComponentLibrary.MessageBoxCustom.Show("导片出错", "提示消息!", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    OBLERIX.ComponentLibrary.MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 导入修饰片事件
        /// </summary>
        protected override void btnImportRepairedPiece_Click(object sender, EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        // Import is refused unless 拍摄状态 is exactly OK. If the column is missing or
                        // its value is null, the empty catch lets the import go on.
                        if (this.dgvData.CurrentRow.Cells["拍摄状态"].Value.ToString().Trim() != "OK")
                        {
                            OBLERIX.ComponentLibrary.MessageBoxCustom.Show("拍照流程未完成", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    catch { }
                    if (this.fbd.ShowDialog() == DialogResult.OK)
                    {
                        // A strFlag of "1" marks retouching in progress and "2" marks it finished.
                        // The grid later shows these as 初修中 and OK.
                        string strFlag = "1";
                        if (MessageBoxCustom.Show("客照是否全部修饰完毕", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            strFlag = "2";
                        }

                        string strOrdnumber = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                        string StrSightsName = "";
                        try
                        {
                            StrSightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch { }
                        try
                        {
                            Model_ErpOrder ord_model = this.obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                            // The target folder is derived from the order's Ord_Type, converted to
                            // an integer and cast to OrderType, together with the early-retouch
                            // kind, the order number and the shoot name.
                            DirectoryInfo strprht = SuccessfulLogin.GetImportPhotoPath((EnumPublic.OrderType)Convert.ToInt32(ord_model.Ord_Type), SelectPhotoHandling.ImportExportType.EarlyRetouch, strOrdnumber, StrSightsName);
                            Model_ErpOrderDigital vmodel = this.dbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["VID"].Value));

                            SelectPhotoHandling spInstance = new SelectPhotoHandling(ord_model, vmodel);
                            List<string> order = spInstance.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.Original, SelectPhotoHandling.PhotoType.全部);//原片
                            List<string> Retouch = spInstance.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.Modify, SelectPhotoHandling.PhotoType.全部);//修饰片

                            bool IsImp = false;

                            // The importer copies from the folder the user picked into strprht.
                            // The database is updated only if it reports success.
                            FrmLoadHandling.ExecutionDoWorkMethod((d1, d2) =>
                            {
                                OBLERIX.PhotoSelectSystem.PhotoImportExport pie = new OBLERIX.PhotoSelectSystem.PhotoImportExport(ord_model, vmodel);
                                IsImp = pie.ImportEarlyRetouchFilm(this.fbd.SelectedPath.ToString().Trim(), strprht.FullName, d2);
                            }, null, 500);

                            if (!IsImp)
                            {
                                return;
                            }

                            // Both update commands go into one list that ExecuteSqlTran runs
                            // together, so the order and the digital-order rows change as a unit.
                            // A result greater than zero is treated as success.
                            List<CommandInfo> list = new List<CommandInfo>();
                            string now_User_EmployeeID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            DateTime now = DateTime.Now;

                            // Ord_PhotoPath is rewritten by SelectPhotoHandling so that the Modify
                            // directory points at the new import folder.
                            ord_model.Ord_PhotoPath = spInstance.UpdatePhotoImportDirectoryPath(Model_ErpOrder.DirectoryType.Modify, strprht.FullName);
                            ord_model.Ord_UpdateDateTime = now;
                            ord_model.Ord_UpdateName = now_User_EmployeeID;
                            list.Add(this.obll.GetUpdateCommandInfo(ord_model, "ID", "=", "ID"));

                            vmodel.Ordv_EarlyRepairName = now_User_EmployeeID;
                            // Once the status is "2", later imports keep the original finish time
                            // and status even if the user answers No, but they still overwrite the
                            // retoucher and the update stamps.
                            if (vmodel.Ordv_EarlyRepairStatus.Trim() != "2")
                            {
                                vmodel.Ordv_EarlyRepairTime = now;
                                vmodel.Ordv_EarlyRepairStatus = strFlag;
                            }
                            vmodel.Ordv_UpdateDateTime = now;
                            vmodel.Ordv_UpdateName = now_User_EmployeeID;
                            list.Add(this.dbll.GetUpdateCommandInfo(vmodel, "ID", "=", "ID"));

                            if (BLL_ErpOrder.ExecuteSqlTran(list) > 0)
                            {
                                OBLERIX.ComponentLibrary.MessageBoxCustom.Show("导入成功;", "提示消息!", MessageBoxButtons.OK);
                                // The row is patched in place instead of re-querying. The status
                                // text comes from strFlag, the date is today's date in yyyy-MM-dd
                                // form, and the retoucher is the display name of the login user.
                                this.dgvData.CurrentRow.Cells["初修状态"].Value = strFlag == "1" ? "初修中" : "OK";
                                this.dgvData.CurrentRow.Cells["初修日期"].Value = now.ToString("yyyy-MM-dd");
                                this.dgvData.CurrentRow.Cells["初修师"].Value = SuccessfulLogin.LoginUserModel.User_Name;
                            }
                            else
                            {
                                OBLERIX.ComponentLibrary.MessageBoxCustom.Show("导入失败;", "提示消息!", MessageBoxButtons.OK);
                            }
                        }
                        catch
                        {
                            // Every exception in this block, including database or model errors,
                            // shows this path-access message.
                            MessageBoxCustom.Show("相片初修片路径的访问被拒绝", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 查看初修片事件
        /// </summary>
        protected override void btnViewRepairedPiece_Click(object sender, EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    // Unlike the export handlers, this code has no surrounding try, so a failed
                    // model load or VID conversion is not caught here.
                    string strOrdnumber = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();

                    Model_ErpOrder model = this.obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                    Model_ErpOrderDigital Vmodel = this.dbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["VID"].Value));
                    SelectPhotoHandling SPinstance = new SelectPhotoHandling(model, Vmodel);

                    string StrSightsName = "";
                    try
                    {
                        StrSightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                    }
                    catch { }

                    // Only retouched photos of type 已上传 in the Modify directory are listed. An
                    // empty list stops before the viewer opens.
                    List<string> spList = SPinstance.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.Modify, SelectPhotoHandling.PhotoType.已上传, StrSightsName,false);
                    if (spList.Count == 0)
                    {
                        OBLERIX.ComponentLibrary.MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    //查看客照窗体
                    Form f = new OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm.CustomerPhotosViewSmallForm()
                    {
                        LoadType = "初修片",
                        SPhotoList = spList,
                        OrdNumber = strOrdnumber,
                        StrSightsName = StrSightsName
                    };
                    // The viewer opens without a modal loop, so the grid stays usable and several
                    // viewers can be open at once.
                    f.Show();
                }
                else
                {
                    OBLERIX.ComponentLibrary.MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 导出初修片事件
        /// </summary>
        protected override void btnExportRepairedPiece_Click(object sender, EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        //中文名称
                        string strOrderName = "";
                        // Here the portrait branch is tested first, then wedding, then children,
                        // and the first match wins. With both a ticked box and a different
                        // business type, the order of these branches decides which name columns
                        // are read.
                        if (this.chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                        {
                            strOrderName = this.dgvData.CurrentRow.Cells["客户姓名"].Value.ToString().Trim();
                        }
                        else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                        {
                            strOrderName = this.dgvData.CurrentRow.Cells["男宾姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["女宾姓名"].Value.ToString().Trim();
                        }
                        else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                        {
                            if (this.IsPortrait && !this.chkKidsVersion.Checked)
                            {
                                strOrderName = this.dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                strOrderName = this.dgvData.CurrentRow.Cells["家长姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType() || !this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked)
                        {
                            strOrderName = this.dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + this.dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                        }
                        // The same two records as in the original-photo export are loaded, here
                        // feeding SelectPhotoHandling and ExportEarlyRetouchFilm.
                        Model_ErpOrder ord_model = this.obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                        Model_ErpOrderDigital vmodel = this.dbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["VID"].Value));
                        SelectPhotoHandling SPinstance = new SelectPhotoHandling(ord_model, vmodel);

                        string StrSightsName = "";
                        try
                        {
                            StrSightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch { }

                        // Every retouched photo of the shoot counts here, not only the uploaded
                        // ones that the viewer lists.
                        List<string> spList = SPinstance.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.Modify, SelectPhotoHandling.PhotoType.全部, StrSightsName,false);
                        if (spList.Count == 0)
                        {
                            OBLERIX.ComponentLibrary.MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        if (this.fbd.ShowDialog() == DialogResult.OK)
                        {
                            bool IsImp = false;

                            // The export writes into the chosen folder through PhotoImportExport.
                            // A false result returns without any message.
                            FrmLoadHandling.ExecutionDoWorkMethod((d1, d2) =>
                            {
                                OBLERIX.PhotoSelectSystem.PhotoImportExport pie = new OBLERIX.PhotoSelectSystem.PhotoImportExport(ord_model, vmodel);
                                IsImp = pie.ExportEarlyRetouchFilm(this.fbd.SelectedPath.ToString().Trim(), d2);
                            }, null, 500);

                            if (!IsImp)
                            {
                                return;
                            }

                            OBLERIX.ComponentLibrary.MessageBoxCustom.Show("导出完毕", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    catch
                    {
                        OBLERIX.ComponentLibrary.MessageBoxCustom.Show("导片出错", "提示消息!", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    OBLERIX.ComponentLibrary.MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 分片页面事件
        /// </summary>
        protected override void btnSeparatedPhoto_Click(object sender, EventArgs e)
        {
            if (this.dgvData.Rows.Count > 0)
            {
                if (this.dgvData.SelectedRows.Count > 0)
                {
                    // The categorisation dialog gets both records, and ShowDialog is skipped if
                    // the form is already disposed once construction ends.
                    Model_ErpOrder model = this.obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                    Model_ErpOrderDigital Vmodel = this.dbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["VID"].Value));
                    OBLERIX.PhotoSelectSystem.PhotoCategory frm = new OBLERIX.PhotoSelectSystem.PhotoCategory(model, Vmodel, false);
                    if (!frm.IsDisposed)
                    {
                        frm.ShowDialog();
                    }
                }
                else
                {
                    OBLERIX.ComponentLibrary.MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 儿童版按钮单击事件
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // The three edition boxes act as mutually exclusive toggles: ticking one unticks the
            // other two and sets IsChk. Unticking clears IsChk, so the builders fall back to the
            // business-type defaults. The grid is always re-queried from page 1.
            if (this.chkKidsVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                this.IsChk = true;
            }
            else
            {
                this.IsChk = false;
            }
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 婚纱版按钮单击事件
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // This is the same exclusive-toggle rule as the children box, applied to the wedding
            // box.
            if (this.chkDressVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                this.IsChk = true;
            }
            else
            {
                this.IsChk = false;
            }
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 写真版按钮事件
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // This is the same exclusive-toggle rule, applied to the portrait box.
            if (this.chkPortraitVersion.Checked)
            {
                this.chkPortraitVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                this.IsChk = true;
            }
            else
            {
                this.IsChk = false;
            }
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 连锁总店按钮单击事件
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // This box only affects the Ord_DividedShop filter at the end of GetWhereStr, but it
            // still restarts paging.
            this.PublicFunctionRows();
        }

        /// <summary>
        /// 初修片主窗体页面大小改变事件
        /// </summary>
        protected override void RepairPieceFormMain_Resize(object sender, EventArgs e)
        {
            // Below 1200 pixels the toolbar is given 70 pixels of height for a second row of
            // buttons and the grid moves down. Otherwise the toolbar is 34 pixels high. The grid
            // height fills what is left above the pager: with panelEx1 at 700, a grid Y of 61 and
            // a pager 40 high, the height is 700-61-40-5 = 594.
            int form_with = base.Width;
            if (form_with < 1200)
            {
                this.dgvData.Size = new System.Drawing.Size(this.panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
                this.dgvData.Location = new System.Drawing.Point(10, 95);
                this.panelEx2.Location = new System.Drawing.Point(0, 85);
                this.flowLayoutPanel1.Size = new System.Drawing.Size(this.panelEx2.Width - 10, 70);
            }
            else
            {
                this.flowLayoutPanel1.Size = new System.Drawing.Size(this.panelEx2.Width - 10, 34);
                this.panelEx2.Location = new System.Drawing.Point(0, 50);
                this.dgvData.Location = new System.Drawing.Point(10, 61);
                this.dgvData.Size = new System.Drawing.Size(this.panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
            }
        }

        /// <summary>
        /// 公共分页方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every refresh restarts on page 1 with the page size from the login settings. Bind
            // then raises EventPaging, which does the actual query.
            this.UcPagerEx1.PageCurrent = 1;
            this.UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            this.UcPagerEx1.Bind();
        }

        /// <summary>
        /// 数据翻页的时候触发的事件(数据分页控件)
        /// </summary>
        /// <param name="e">参数</param>
        /// <returns>返回总数据条数</returns>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // tbl is assigned only inside the UI delegate and stays null when the query returns no
            // table.
            DataTable tbl = null;
            PageData pageData = new PageData();
            pageData.TableName = this.GetTableName_Main();                 //表名
            pageData.PageIndex = UcPagerEx1.PageCurrent;                     //当前页码
            pageData.PageSize = UcPagerEx1.PageSize;                         //每页大小
            pageData.QueryCondition = this.GetWhereStr();                        //查询条件，不带where关键字
            pageData.QueryFieldName = this.GetFieldName();      //查询字段
            pageData.OrderStr = "Ord_Number";                                       //排序字符
            pageData.OrderType = 1;                       //排序类型 0:asc 1:desc

            // These columns stay hidden but remain in the grid, because the action handlers read
            // VID and Ord_Number from CurrentRow, and the row expansion also reads
            // Ordv_ViceNumber.
            string strHideField = "VID,Ord_Number,Ordv_ViceNumber";//隐藏字段
            // The query runs inside LoadDoWorkMethod. Grid changes go through Invoke so that they
            // run on the form's thread, and failures of Invoke are swallowed. With no tables
            // returned, only the column headers are rebuilt from the field list.
            FrmLoadHandling.LoadDoWorkMethod((d1, d2) =>
            {
                DataSet da = pageData.QueryOrderDataTable();
                UpdateControl uc = delegate
                {
                    if (da.Tables.Count > 0)
                    {
                        tbl = da.Tables[0];
                        this.dgvData.DataSourceMain(tbl, strHideField);
                    }
                    else
                    {
                        this.dgvData.DataColumns(this.GetFieldName(), strHideField);
                    }
                };
                try
                {
                    this.Invoke(uc);
                }
                catch { }
            }, null);

            try
            {
                // Freezing 订单号 keeps it in view while scrolling sideways. If that column is
                // absent, the exception is ignored.
                UcPagerEx1.TbDataSource = tbl;

                this.dgvData.Columns["订单号"].Frozen = true;
            }
            catch
            {
            }
            // Clearing the selection means every action handler's SelectedRows check fails until
            // the user picks a row.
            this.dgvData.ClearSelection();
            // The total is read from pageData after the query has run and is passed back to the
            // pager for its page count.
            return pageData.TotalCount;
        }

        /// <summary>
        /// 获取查询字段名
        /// </summary>
        private string GetFieldName()
        {
            // When a box is ticked or the portrait edition is off, a ticked box is checked first,
            // then the business type. When no box is ticked and the portrait edition is on, the
            // combined column names are used. For 婚纱版 they are aliased to the wedding names, so
            // the wedding handlers' 男宾姓名 lookups still work. Any other business type on that path
            // returns an empty list.
            string strSql = "";
            if (IsChk || !this.IsPortrait)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    strSql = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,加急,初修师,初修日期,初修状态,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,拍摄日期,Ord_ViceOrderCount";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strSql = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,加急,初修师,初修日期,初修状态,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,拍摄日期,Ord_ViceOrderCount";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strSql = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,加急,初修师,初修日期,初修状态,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,拍摄日期,Ord_ViceOrderCount";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType() || !this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked)
                {
                    // This case also covers a store without the portrait edition whose business
                    // type matches none of the branches above.
                    strSql = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,初修师,初修日期,初修状态,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,拍摄日期,Ord_ViceOrderCount";
                }
            }
            else
            {
                if (this.IsPortrait)
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        strSql = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,初修师,初修日期,初修状态,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,拍摄日期,Ord_ViceOrderCount";
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        strSql = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,初修师,初修日期,初修状态,选片状态,设计状态,精修状态,看设计状态,拍摄状态,摄影师,拍摄日期,Ord_ViceOrderCount";
                    }
                }
            }
            return strSql;
        }

        /// <summary>
        /// 公共查询条件
        /// </summary>
        private string GetWhereStr()
        {
            string strWhere = "";
            // Single quotes are doubled so the search text stays inside the SQL string literals
            // that follow. An empty text adds no search clause at all.
            string strQueryText = this.cmbQueryText.Text.Trim().Replace("'", "''");
            //公用查询
            if (this.chkPortraitVersion.Checked)
            {
                if (strQueryText != "")
                {
                    // Each variant searches the order number, the customer names, the phone
                    // numbers and the order taker, and also runs dbo.f_GetPy over the name
                    // columns, all with a substring LIKE.
                    strWhere += " ( 订单号 like '%" + strQueryText + "%' or 客户姓名 like '%" + strQueryText + "%' or 客户电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                    strWhere += " or dbo.f_GetPy(客户姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                }
            }
            else if (this.chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && !this.IsPortrait))
            {
                if (strQueryText != "")
                {
                    strWhere += " ( 订单号 like '%" + strQueryText + "%' or 男宾姓名 like '%" + strQueryText + "%' or 女宾姓名 like '%" + strQueryText + "%' or 男宾电话 like '%" + strQueryText + "%' or 女宾电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                    strWhere += " or dbo.f_GetPy(男宾姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(女宾姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                }
            }
            else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (strQueryText != "")
                {
                    // Under the children edition with no checkbox ticked and the portrait edition on,
                    // the combined-view column names apply, because the query then reads the combined view.
                    if (this.chkKidsVersion.Checked || !this.IsPortrait)
                    {
                        strWhere += " ( 订单号 like '%" + strQueryText + "%' or 家长姓名 like '%" + strQueryText + "%' or 宝贝姓名 like '%" + strQueryText + "%' or 家长电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                        strWhere += " or dbo.f_GetPy(家长姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(宝贝姓名) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                    }
                    else
                    {
                        strWhere += " ( 订单号 like '%" + strQueryText + "%' or [男/家姓名] like '%" + strQueryText + "%' or [女/宝姓名] like '%" + strQueryText + "%' or [男/家电话] like '%" + strQueryText + "%' or 女宾电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                        strWhere += " or dbo.f_GetPy([男/家姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                    }
                }
            }
            else
            {
                if (strQueryText != "")
                {
                    strWhere += " ( 订单号 like '%" + strQueryText + "%' or [男/家姓名] like '%" + strQueryText + "%' or [女/宝姓名] like '%" + strQueryText + "%' or [男/家电话] like '%" + strQueryText + "%' or 女宾电话 like '%" + strQueryText + "%' or 接单人 like '%" + strQueryText + "%' ";
                    strWhere += " or dbo.f_GetPy([男/家姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + strQueryText + "%' or dbo.f_GetPy(接单人) like '%" + strQueryText + "%')";
                }
            }
            // The comma list becomes an OR group, joined with AND when earlier text exists. For
            // example, "OK,拍摄中" adds ( 拍摄状态='OK' or 拍摄状态='拍摄中').
            if (this.DictData.ContainsKey("PhotographyStatus") && this.DictData["PhotographyStatus"].ToString().Trim().Length > 0)
            {
                string[] strarr = this.DictData["PhotographyStatus"].Split(',');
                if (strWhere == "")
                {
                    strWhere += " (";
                }
                else
                {
                    strWhere += " and (";
                }
                for (int i = 0; i < strarr.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere += " 拍摄状态='" + strarr[i].Trim() + "'";
                    }
                    else
                    {
                        strWhere += " or 拍摄状态='" + strarr[i].Trim() + "'";
                    }
                }
                strWhere += ")";
            }
            // Filled only by the shot-but-not-retouched button. It narrows the list to 未修 or 初修中
            // in the same way.
            if (this.DictData.ContainsKey("EarlyRepairStatus") && this.DictData["EarlyRepairStatus"].ToString().Trim().Length > 0)
            {
                string[] strarr = this.DictData["EarlyRepairStatus"].Split(',');
                if (strWhere == "")
                {
                    strWhere += " (";
                }
                else
                {
                    strWhere += " and (";
                }
                for (int i = 0; i < strarr.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere += " 初修状态='" + strarr[i].Trim() + "'";
                    }
                    else
                    {
                        strWhere += " or 初修状态='" + strarr[i].Trim() + "'";
                    }
                }
                strWhere += ")";
            }
            // The retoucher filter is an exact match on the trimmed name with its quotes doubled.
            if (this.DictData.ContainsKey("EarlyRepairName") && this.DictData["EarlyRepairName"].ToString().Trim().Length > 0)
            {
                strWhere = strWhere != "" ? (strWhere + " and 初修师 = '" + this.DictData["EarlyRepairName"].ToString().Trim().Replace("'", "''") + "'")
                                          : (strWhere + " 初修师 = '" + this.DictData["EarlyRepairName"].ToString().Trim().Replace("'", "''") + "'");
            }
            // Both ends are required. The end date is moved forward one day and back one second,
            // so a midnight end value becomes 23:59:59 of the same day and that whole day is
            // included. Convert.ToDateTime throws on text it cannot parse, and the values enter
            // the SQL through their default ToString.
            if (this.DictData.ContainsKey("EarlyRepairStartDateTime") && this.DictData["EarlyRepairStartDateTime"].ToString().Trim().Length > 0
                && this.DictData.ContainsKey("EarlyRepairEndDateTime") && this.DictData["EarlyRepairEndDateTime"].ToString().Trim().Length > 0)
            {
                strWhere = strWhere != ""
                    ? (strWhere + " and (Convert(datetime,初修日期) between '" + Convert.ToDateTime(this.DictData["EarlyRepairStartDateTime"]) + "' and '" + Convert.ToDateTime(this.DictData["EarlyRepairEndDateTime"]).AddDays(1).AddSeconds(-1) + "')")
                    : (strWhere + " (Convert(datetime,初修日期) between '" + Convert.ToDateTime(this.DictData["EarlyRepairStartDateTime"]) + "' and '" + Convert.ToDateTime(this.DictData["EarlyRepairEndDateTime"]).AddDays(1).AddSeconds(-1) + "')");
            }
            // An order-type restriction is added only when no box is ticked, because a ticked box
            // alone decides the view. With the portrait edition on, 写真摄影 joins the allowed types:
            // 旗舰版 then allows three types and otherwise two. Business types not listed here add
            // nothing.
            if (!IsChk)
            {
                if (this.IsPortrait)
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真摄影.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }

                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strWhere == "")
                        {
                            strWhere = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }
                        else
                        {
                            strWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱摄影.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童摄影.ToString().Trim() + "')";
                        }
                    }
                }
            }
            // With the group box unticked, or hidden, rows are limited to those whose
            // Ord_DividedShop equals the login's company ID.
            if (!this.chkGroupInfo.Checked)
            {
                strWhere = strWhere != "" ? (strWhere + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'") : (strWhere + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'");
            }
            return strWhere;
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        private string GetTableName_Main()
        {
            // This follows the same branch order as GetFieldName, so the view always carries the
            // columns that the list names. With no box ticked and the portrait edition on, every
            // business type reads the Almighty view.
            string strWhere = "";
            if (IsChk || !this.IsPortrait)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    strWhere = "NewView_DoorCityRepairPiece_Portrait";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "NewView_DoorCityRepairPiece_Wedding";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "NewView_DoorCityRepairPiece_Children";
                }
                else
                {
                    strWhere = "NewView_DoorCityRepairPiece_Almighty";
                }
            }
            else
            {
                if (this.IsPortrait)
                {
                    strWhere = "NewView_DoorCityRepairPiece_Almighty";
                }
            }
            return strWhere;
        }

        /// <summary>
        /// 获取单一名称
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            // This uses the same selection rule as the view and field builders and returns one of
            // several fixed codes. With no box ticked and the portrait edition on, a business type
            // other than 婚纱版, 儿童版 or 旗舰版 yields an empty string.
            string strWhere = "";
            if (IsChk || !this.IsPortrait)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    strWhere = "E_FormA00012";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "E_FormA00011";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "E_FormA00010";
                }
                else
                {
                    strWhere = "E_FormA00007";
                }
            }
            else
            {
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "E_FormA00009";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "E_FormA00008";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "E_FormA00007";
                }
            }
            return strWhere;
        }

        /// <summary>
        /// 显示行详细事件
        /// </summary>
        private void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            // Collapsing does nothing. If no _Vice view applies, expanding does nothing either.
            if (e.ExpandOrCollapse)
            {
                string strTableName_Vice = this.GetTableName_Vice();
                if (strTableName_Vice == "")
                {
                    return;
                }
                // The query selects rows with the same Ord_Number but a different Ordv_ViceNumber,
                // so the expanded row is not listed again under itself. It reuses the main field
                // list so the child columns line up, and it reads Tables[0] without checking that
                // a table came back.
                DataTable dt = this.obll.GetView_Custom(strTableName_Vice, "Ord_Number = '" + this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''") + "' and Ordv_ViceNumber != '" + this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim().Replace("'", "''") + "' ", "", this.GetFieldName()).Tables[0];
                this.dgvData.DataSourceVice(dt);
            }
        }

        /// <summary>
        /// 获取表名
        /// </summary>
        private string GetTableName_Vice()
        {
            // This mirrors GetTableName_Main with the _Vice suffix. Any change to one of the two
            // builders has to be made in both, and in GetFieldName too.
            string strWhere = "";
            if (IsChk || !this.IsPortrait)
            {
                if (this.chkPortraitVersion.Checked)
                {
                    strWhere = "NewView_DoorCityRepairPiece_Portrait_Vice";
                }
                else if (this.chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "NewView_DoorCityRepairPiece_Wedding_Vice";
                }
                else if (this.chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    strWhere = "NewView_DoorCityRepairPiece_Children_Vice";
                }
                else
                {
                    strWhere = "NewView_DoorCityRepairPiece_Almighty_Vice";
                }
            }
            else
            {
                if (this.IsPortrait)
                {
                    strWhere = "NewView_DoorCityRepairPiece_Almighty_Vice";
                }
            }
            return strWhere;
        }

        /// <summary>
        /// 界面更新委托
        /// </summary>
        private delegate void UpdateControl();
    }
}
