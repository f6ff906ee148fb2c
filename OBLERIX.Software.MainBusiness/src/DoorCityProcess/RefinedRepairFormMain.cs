/*
 * Lists photo-studio orders at the refinement stage and runs the retoucher's file work on the
 * selected order. Filter buttons fill DictData, and the version checkboxes set IsChk. Each change
 * calls PublicFunctionRows, which resets the pager and binds it; the pager's paging handler then
 * combines GetTableName_Main, GetFieldName and GetWhereStr into one paged query. The row actions
 * read the hidden Ord_Number and VID cells of the current row, load the order and digital records,
 * and run the copy in a background loader. Import also saves both records in one transaction.
 * Expanding a row loads that order's other vice rows from the matching vice view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.CustomAttributes;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.UCPager;


namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 精修师 主窗体
    /// </summary>
    public class RefinedRepairFormMain : OBLERIX.Software.UI.DoorCityProcess.RefinedRepairFormMain
    {
        /// <summary>
        /// obll loads the main order by Ord_Number and builds its update command; dbll does the
        /// same for the digital record, which is keyed by the VID column.
        /// </summary>
        private BLL_ErpOrder obll = new BLL_ErpOrder();
        private BLL_ErpOrderDigital dbll = new BLL_ErpOrderDigital();
        /// <summary>
        /// Filter presets read by GetWhereStr under the keys PhotographyStatus,
        /// FilmSelectionStatus, EarlyRepairStatus, RefinementName, RefinementStartDateTime and
        /// RefinementEndDateTime. A comma-separated value becomes an OR list. Each preset button
        /// clears the dictionary before refilling it, so presets never stack.
        /// </summary>
        private Dictionary<string, string> DictData = new Dictionary<string, string>();
        /// <summary>
        /// Read once when the form is built. When true and no version box is checked, the combined
        /// Almighty view is used and the business type's own orders are shown together with 写真照
        /// orders.
        /// </summary>
        private bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;//是否开启写真功能
        /// <summary>
        /// True only while one of the three version checkboxes is checked, and set only by their
        /// click handlers. When false, the table, field list and order-type filter are chosen from
        /// the business type alone.
        /// </summary>
        private bool IsChk = false;

        /// <summary>
        /// 精修师 主窗体
        /// </summary>
        public RefinedRepairFormMain()
        {
            // Both handlers are wired here so the Bind call in PublicFunctionRows reaches
            // UcPagerEx1_EventPaging, and the grid's expand button loads vice rows.
            this.UcPagerEx1.EventPaging += new EventPagingHandler(UcPagerEx1_EventPaging);
            this.dgvData.EventRowExpandCollapse += new DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }
        /// <summary>
        /// 页面加载完毕后执行窗体调用函数
        /// </summary>
        protected override void RefinedRepairFormMain_Shown(object sender, EventArgs e)
        {
            // The permission checks only disable or hide controls when a right is missing. They
            // run on Shown, so a user with every right keeps all buttons in the designer's state.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresFilmSelection, OperatingAuthority.导出))
            {
                //没有选片 导出权限 则禁用导出按钮
                this.btnExportSelectedGoodSlices.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRefinedRepair, OperatingAuthority.导入))
            {
                //没有精修 导入权限 则禁用导入按钮
                this.btnImportRefinedRepairPiece.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRefinedRepair, OperatingAuthority.导出))
            {
                //没有精修 导出权限 则禁用导出按钮
                this.btnExportRefinedPiece.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRefinedRepair, OperatingAuthority.预览))
            {
                //没有精修 预览权限 则禁用预览按钮
                this.btnViewRefinedPiece.Enabled = false;
            }
            //判断是否启用分店功能
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.修改))
            {
                //没有 门店权限 则隐藏掉此功能
                this.chkGroupInfo.Visible = false;
            }
            // All three version boxes start hidden and the switch reveals the ones that apply. A
            // business type not listed in the switch, or 婚纱版 and 儿童版 with IsPortrait false, leaves
            // all three hidden, so IsChk stays false for the whole session.
            this.chkKidsVersion.Visible = false;//默认隐藏
            this.chkDressVersion.Visible = false;//默认隐藏
            this.chkPortraitVersion.Visible = false;//默认隐藏
            switch (SuccessfulLogin.GetBusinessType())
            {
                case BusinessType.旗舰版:
                    // 旗舰版 can always narrow to children or wedding orders. The portrait box
                    // appears only when the portrait feature is on.
                    this.chkKidsVersion.Visible = true;
                    this.chkDressVersion.Visible = true;
                    if (IsPortrait)//开启类
                        this.chkPortraitVersion.Visible = true;
                    break;
                case BusinessType.婚纱版:
                    // With the portrait feature on, the default view mixes this type's orders with
                    // portrait orders. The two boxes let the user narrow to one of them.
                    if (IsPortrait)//开启类
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkDressVersion.Visible = true;
                    }
                    break;
                case BusinessType.儿童版:
                    if (IsPortrait)//开启类
                    {
                        this.chkPortraitVersion.Visible = true;
                        this.chkKidsVersion.Visible = true;
                    }
                    break;
            }
            // Initial filter on shooting status; GetWhereStr turns it into ( 拍摄状态='OK' or
            // 拍摄状态='拍摄中').
            DictData["PhotographyStatus"] = "OK,拍摄中";//OK表示精修师还没导片，拍摄中表示已经导了片，精修师已经拍摄
            // Loads page 1 with the checkbox visibility and default filter in place.
            PublicFunctionRows();
        }

        /// <summary>
        /// 查询文本框键盘事件
        /// </summary>
        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//检测是否按下的ENTER键
            {
                // Enter runs the same path as the Query button. The null event args are not read
                // by btnQuery_Click.
                this.btnQuery_Click(this, null);
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Drops any preset or condition filter but restores the default shooting-status
            // filter. The search text itself is not kept here; GetWhereStr reads it straight from
            // cmbQueryText.
            DictData.Clear();
            DictData["PhotographyStatus"] = "OK,拍摄中";
            PublicFunctionRows();
        }
        /// <summary>
        /// 已选片待精修
        /// </summary>
        protected override void btnHasSelectionNotRepair_Click(object sender, EventArgs e)
        {
            // Clearing also removes the default shooting-status condition, so this preset does not
            // filter on 拍摄状态.
            DictData.Clear();
            // This preset lists orders where photo selection is done and refinement is not
            // finished; GetWhereStr reads the 精修状态 list under the EarlyRepairStatus key.
            DictData["FilmSelectionStatus"] = "OK";
            // Becomes ( 精修状态='未修' or 精修状态='精修中') in the where clause, combined with 选片状态='OK' by
            // and.
            DictData["EarlyRepairStatus"] = "未修,精修中";
            PublicFunctionRows();
        }
        /// <summary>
        /// 条件查询
        /// </summary>
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            // The filters are cleared before the dialog opens. If the dialog returns no values the
            // grid is not rebound, but a later page change queries without any preset.
            DictData.Clear();
            ConditionQuerySamllForm form = new ConditionQuerySamllForm();
            form.LoadType = "精修";
            form.ShowDialog();
            // Only non-empty values are copied, trimmed. The date range takes effect in
            // GetWhereStr only when both the start and end values are present.
            if (form.DictDataArray.Count > 0)
            {
                Dictionary<string, string> dictdataarray = form.DictDataArray;
                if (dictdataarray.ContainsKey("RefinementName") && dictdataarray["RefinementName"].Length > 0)
                {
                    DictData["RefinementName"] = dictdataarray["RefinementName"].Trim();
                }
                if (dictdataarray.ContainsKey("RefinementStartDateTime") && dictdataarray["RefinementStartDateTime"].Length > 0)
                {
                    DictData["RefinementStartDateTime"] = dictdataarray["RefinementStartDateTime"].Trim();
                }
                if (dictdataarray.ContainsKey("RefinementEndDateTime") && dictdataarray["RefinementEndDateTime"].Length > 0)
                {
                    DictData["RefinementEndDateTime"] = dictdataarray["RefinementEndDateTime"].Trim();
                }
                PublicFunctionRows();
            }
        }
        /// <summary>
        /// 导出选中末修精片
        /// </summary>
        protected override void btnExportSelectedGoodSlices_Click(object sender, EventArgs e)
        {
            // An empty grid makes the button do nothing. Rows with no selection show the "请选择订单"
            // prompt.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        // The customer name is built from the columns of the current view, using
                        // the same version order as GetWhereStr: portrait, wedding, children, then
                        // flagship. For 婚纱版 it is 男宾姓名 followed by 女宾姓名. A column missing from the
                        // current field list throws, and the outer catch reports 导片出错.
                        string StrCustomName = "";//用于存储客户姓名
                        if (this.chkPortraitVersion.Checked || BusinessType.写真版 == SuccessfulLogin.GetBusinessType())//是否是写真版
                        {
                            StrCustomName = dgvData.CurrentRow.Cells["客户姓名"].Value.ToString().Trim();//客户姓名
                        }
                        else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//是否是婚纱版
                        {
                            StrCustomName = dgvData.CurrentRow.Cells["男宾姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女宾姓名"].Value.ToString().Trim();
                        }
                        else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())//是否是儿童版
                        {
                            if (IsPortrait && !this.chkKidsVersion.Checked)//开启类且未选儿童版
                            {
                                // With the portrait feature on and the kids box unchecked, the
                                // grid shows the Almighty view. Its columns are 男/家姓名 and 女/宝姓名,
                                // not 家长姓名 and 宝贝姓名.
                                StrCustomName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                StrCustomName = dgvData.CurrentRow.Cells["家长姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["宝贝姓名"].Value.ToString().Trim();//家长姓名//宝贝姓名
                            }
                        }
                        else if (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())//旗舰版
                        {
                            StrCustomName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();//男/家姓名//女/宝姓名
                        }
                        // The order and digital records come from the hidden Ord_Number and VID
                        // cells, which every field list includes for this purpose.
                        Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                        Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));
                        SelectPhotoHandling SPH = new SelectPhotoHandling(model, vmodel);
                        List<string> StrList = new List<string>();
                        string seriesName = "";
                        // 拍摄名称 is absent from the portrait list and the plain wedding list, so
                        // reading it throws. The empty catch then leaves the series name as "".
                        try
                        {
                            seriesName = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        // Selected photos can exist in two places, the export directory and the
                        // original directory. The counts of both decide which source is exported.
                        List<string> ManualRepairFilm = SPH.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.导出片, SelectPhotoHandling.PhotoType.精选片, seriesName, false);
                        List<string> OriginalFilm = SPH.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.原始片, SelectPhotoHandling.PhotoType.精选片, seriesName, false);
                        if (ManualRepairFilm.Count == 0 && OriginalFilm.Count == 0)
                        {
                            MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        // IsEx true means export from the original files. Both present: the user
                        // chooses. Only export files: false. Only originals: true.
                        bool IsEx = false;
                        if (ManualRepairFilm.Count > 0 && OriginalFilm.Count > 0)
                        {
                            ExportCategorySuperSmallForm ExportCategorySuperSmallForm = new ExportCategorySuperSmallForm();
                            ExportCategorySuperSmallForm.ShowDialog();
                            // An empty answer means the dialog was closed without a choice, so
                            // nothing is exported. Any other value goes through Convert.ToBoolean,
                            // so it must be a boolean literal such as "True" or "False".
                            if (ExportCategorySuperSmallForm.isOriginalFilm == "")
                            {
                                return;
                            }
                            IsEx = Convert.ToBoolean(ExportCategorySuperSmallForm.isOriginalFilm);
                        }
                        else if (ManualRepairFilm.Count > 0 && OriginalFilm.Count == 0)
                        {
                            IsEx = false;
                        }
                        else if (ManualRepairFilm.Count == 0 && OriginalFilm.Count > 0)
                        {
                            IsEx = true;
                        }
                        // fbd is the folder browser inherited from the base form. Here it picks
                        // the destination folder.
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            bool IsImp = false;
                            // The export runs inside the loader's work delegate, which receives a
                            // BackgroundWorker. Its result reaches IsImp through the closure and
                            // is checked after the call returns.
                            FrmLoadHandling.ExecutionDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
                            {
                                OBLERIX.PhotoSelectSystem.PhotoImportExport photoImportExport = new PhotoImportExport(model, vmodel);
                                IsImp = photoImportExport.ExportSelectedPhotoFile(fbd.SelectedPath.ToString().Trim(), IsEx, backgroundWorker);
                            }, null, 500);
                            // This handler ends with no message of its own on either outcome.
                            if (!IsImp)//导出失败返回
                            {
                                return;
                            }
                        }
                    }
                    catch
                    {
                        // Covers failures in name lookup, model loading, the photo lists and the
                        // dialogs. All of them show the same message.
                        MessageBoxCustom.Show("导片出错", "提示消息!", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 导入精修稿片
        /// </summary>
        protected override void btnImportRefinedRepairPiece_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        // Import is refused unless the shooting status is exactly "OK". If reading
                        // the cell throws, the empty catch lets the import continue.
                        if (dgvData.CurrentRow.Cells["拍摄状态"].Value.ToString().Trim() != "OK")
                        {
                            MessageBoxCustom.Show("拍照流程未完成", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    catch
                    {
                    }
                    // The chosen folder is the source of the refined files. Cancelling ends the
                    // handler quietly.
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        string paths = fbd.SelectedPath;//被导入的单子路径
                        string vmodelid = dgvData.CurrentRow.Cells["VID"].Value.ToString();//订单Id
                        // The status saved for the digital record: "1" while refinement is still
                        // in progress, "2" once the user confirms all photos are refined.
                        string strStatus = "1";//“1”随时可以看
                        if (MessageBoxCustom.Show("客照是否全部精修完毕", "信息提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            strStatus = "2";//“2”不可以看了,精修完毕
                        }
                        string ordnumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();//订单编号
                        string SightsName = "";
                        try
                        {
                            SightsName = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();//拍摄名称
                        }
                        catch
                        {
                        }
                        try
                        {
                            // Everything from loading the models to saving the records runs under
                            // one catch. Any failure here, including database errors, shows the
                            // access-denied message.
                            Model_ErpOrder ord_model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                            // The destination directory comes from the order's type, the
                            // FineRetouch import kind, the order number and the series name. An
                            // empty series name is passed through as "".
                            DirectoryInfo strprht = SuccessfulLogin.GetImportPhotoPath((EnumPublic.OrderType)Convert.ToInt32(ord_model.Ord_Type), SelectPhotoHandling.ImportExportType.FineRetouch, ordnumber, SightsName);
                            Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));
                            SelectPhotoHandling SPH = new SelectPhotoHandling(ord_model, vmodel);
                            bool IsImp = false;
                            // Files are copied from the chosen folder into strprht.FullName. The
                            // database is touched only after this reports success.
                            FrmLoadHandling.ExecutionDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
                            {
                                OBLERIX.PhotoSelectSystem.PhotoImportExport photoImportExport = new PhotoImportExport(ord_model, vmodel);
                                IsImp = photoImportExport.ImportFineRetouchFilm(fbd.SelectedPath.ToString().Trim(), strprht.FullName, backgroundWorker);
                            }, null, 500);
                            // A failed copy returns before any record is changed, so the grid and
                            // the database stay as they were.
                            if (!IsImp)//导入失败返回
                            {
                                return;
                            }
                            // Both updates go into one list and run in a single ExecuteSqlTran
                            // call, so either both records change or neither does.
                            List<CommandInfo> CommList = new List<CommandInfo>();
                            //订单表
                            string strUserID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            // A single timestamp is used for the order update time, the refinement
                            // time and the digital update time, so all three match.
                            DateTime PhaseTime = DateTime.Now;
                            // The order's photo path is updated through SPH for the 导入片 directory
                            // type, using the directory the files were just copied into.
                            ord_model.Ord_PhotoPath = SPH.UpdatePhotoImportDirectoryPath(Model_ErpOrder.DirectoryType.导入片, strprht.FullName);
                            ord_model.Ord_UpdateDateTime = PhaseTime;//导片时间
                            ord_model.Ord_UpdateName = strUserID;
                            CommList.Add(obll.GetUpdateCommandInfo(ord_model, "ID", "=", "ID"));
                            //附属表
                            vmodel.Ordv_RefinementName = strUserID;
                            //判断是否最终确认导入文件范例
                            if (vmodel.Ordv_RefinementStatus.Trim() != "2")
                            {
                                // Once a record holds "2", later imports keep that status and the
                                // original refinement time; only the refiner and update fields
                                // change. For example, a re-import answered No stays at "2" in the
                                // database.
                                vmodel.Ordv_RefinementStatus = strStatus;
                                vmodel.Ordv_RefinementTime = PhaseTime;//精修时间
                            }
                            vmodel.Ordv_UpdateDateTime = PhaseTime;
                            vmodel.Ordv_UpdateName = strUserID;
                            CommList.Add(dbll.GetUpdateCommandInfo(vmodel, "ID", "=", "ID"));
                            //执行数据库操作
                            if (BaseBllOperate.ExecuteSqlTran(CommList) > 0)
                            {
                                // A positive affected count counts as success. The current row is
                                // then patched in place instead of reloading the page: "1" shows
                                // 精修中, anything else shows OK.
                                MessageBoxCustom.Show("导入成功;", "提示消息!", MessageBoxButtons.OK);
                                dgvData.CurrentRow.Cells["精修状态"].Value = strStatus == "1" ? "精修中" : "OK";
                                // The grid shows today's date as yyyy-MM-dd and the user's display
                                // name, while the database row stores the employee ID.
                                dgvData.CurrentRow.Cells["精修日期"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                                dgvData.CurrentRow.Cells["精修师"].Value = SuccessfulLogin.LoginUserModel.User_Name;
                            }
                            else
                            {
                                MessageBoxCustom.Show("导入失败;", "提示消息!", MessageBoxButtons.OK);
                            }
                        }
                        catch
                        {
                            MessageBoxCustom.Show("相片精修片路径的访问被拒绝", "提示消息!", MessageBoxButtons.OK);
                            return;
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
        /// 预览精修片
        /// </summary>
        protected override void btnViewRefinedPiece_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    // This handler has no surrounding try, unlike the two export handlers. An
                    // exception from reading cells or loading models is not caught here.
                    string ordnumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();//订单编号
                    Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                    Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));
                    SelectPhotoHandling SPH = new SelectPhotoHandling(model, vmodel);
                    string SightsName = "";
                    try
                    {
                        SightsName = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                    }
                    catch
                    {
                    }
                    // The preview uses files of type 精修片 from the 导入片 directory, that is, the
                    // files brought in by the import button.
                    List<string> ImportFilmsPhotoPath = SPH.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.导入片, SelectPhotoHandling.PhotoType.精修片, SightsName, false);
                    if (ImportFilmsPhotoPath.Count == 0)
                    {
                        MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                    // The file list above was fetched with the empty name. Only the value passed
                    // to the viewer is replaced by "?".
                    if (SightsName == "")
                    {
                        SightsName = "?";
                    }
                    CustomerPhotosViewSmallForm CustomerPhotosViewSmallForm = new CustomerPhotosViewSmallForm();
                    CustomerPhotosViewSmallForm.LoadType = "精修片";
                    CustomerPhotosViewSmallForm.SPhotoList = ImportFilmsPhotoPath;// 精修磨皮文件;
                    CustomerPhotosViewSmallForm.OrdNumber = ordnumber;// 订单列表
                    CustomerPhotosViewSmallForm.StrSightsName = SightsName;
                    // Show, not ShowDialog, so the viewer stays open while the main form remains
                    // usable.
                    CustomerPhotosViewSmallForm.Show();
                }
                else
                {
                    MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// 导出精修稿片
        /// </summary>
        protected override void btnExportRefinedPiece_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        // The name is chosen with the same rules as in the selected-photo export.
                        // A missing column throws into the outer catch.
                        string StrCustomName = "";//用于存储客户姓名
                        if (this.chkPortraitVersion.Checked || BusinessType.写真版 == SuccessfulLogin.GetBusinessType())//是否是写真版
                        {
                            StrCustomName = dgvData.CurrentRow.Cells["客户姓名"].Value.ToString().Trim();//客户姓名
                        }
                        else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//是否是婚纱版
                        {
                            StrCustomName = dgvData.CurrentRow.Cells["男宾姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女宾姓名"].Value.ToString().Trim();
                        }
                        else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())//是否是儿童版
                        {
                            if (IsPortrait && !this.chkKidsVersion.Checked)//开启类且未选儿童版
                            {
                                StrCustomName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                StrCustomName = dgvData.CurrentRow.Cells["家长姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["宝贝姓名"].Value.ToString().Trim();//家长姓名//宝贝姓名
                            }
                        }
                        else if (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())//旗舰版
                        {
                            StrCustomName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();//男/家姓名//女/宝姓名
                        }
                        Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                        Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));
                        SelectPhotoHandling SPH = new SelectPhotoHandling(model, vmodel);
                        string SightsName = "";
                        try
                        {
                            SightsName = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch
                        {
                        }
                        // The existence check here uses 精选片 in the 导入片 directory, whereas the
                        // preview looks for 精修片 in the same directory.
                        List<string> ImportFilmsPhotoPath = SPH.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.导入片, SelectPhotoHandling.PhotoType.精选片, SightsName, false);
                        if (ImportFilmsPhotoPath.Count == 0)//如果地址或文件是零长度
                        {
                            MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            bool IsImp = false;
                            // ExportFineRetouchFilm receives only the destination folder. The
                            // source is taken from the two models given to PhotoImportExport.
                            FrmLoadHandling.ExecutionDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
                            {
                                OBLERIX.PhotoSelectSystem.PhotoImportExport photoImportExport = new PhotoImportExport(model, vmodel);
                                IsImp = photoImportExport.ExportFineRetouchFilm(fbd.SelectedPath.ToString().Trim(), backgroundWorker);
                            }, null, 500);
                            if (!IsImp)//导出失败返回
                            {
                                return;
                            }
                            // This is the only export path in this form that shows a completion
                            // message.
                            MessageBoxCustom.Show("导出完毕", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    catch
                    {
                        MessageBoxCustom.Show("导片出错", "提示消息!", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK);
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
        /// 儿童版是否选中
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // The three version boxes behave as a group where at most one is checked. Checking one
            // clears the other two; unchecking it leaves none checked, and IsChk goes back to
            // false for the combined view.
            if (this.chkKidsVersion.Checked)
            {
                this.chkPortraitVersion.Checked = false;
                this.chkKidsVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            // A rebind from page 1 is needed because the table, the field list and the where
            // clause all depend on the checkbox state. DictData is left unchanged.
            PublicFunctionRows();
        }
        /// <summary>
        /// 婚纱版是否选中
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            if (this.chkDressVersion.Checked)
            {
                // Same group rule as the kids box: the wedding box clears the other two and marks
                // a version as chosen.
                this.chkPortraitVersion.Checked = false;
                this.chkDressVersion.Checked = true;
                this.chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        /// <summary>
        /// 写真版
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (this.chkPortraitVersion.Checked)
            {
                // Same group rule: the portrait box clears the wedding and kids boxes.
                this.chkPortraitVersion.Checked = true;
                this.chkDressVersion.Checked = false;
                this.chkKidsVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
        /// <summary>
        /// 门店
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // The where clause reads chkGroupInfo directly. Unchecked limits the list to the
            // current shop's Ord_DividedShop; checked drops that condition.
            PublicFunctionRows();
        }
        /// <summary>
        /// 界面size发生改变
        /// </summary>
        protected override void RefinedRepairFormMain_Resize(object sender, EventArgs e)
        {
            // At 1200 or more pixels of form width the toolbar is a single 34-pixel row with the
            // grid at y 61. Narrower forms get a 70-pixel toolbar and the grid at y 95.
            int count = Width;
            if (count >= 1200)
            {
                // Grid height fills the outer panel minus the grid's top, the pager and a 5-pixel
                // gap. For example, a 600 panel, grid at 61 and a 40 pager give 600 - 61 - 40 - 5
                // = 494.
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 34);
                panelEx2.Location = new Point(0, 50);
                dgvData.Location = new Point(10, 61);
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
            }
            else
            {
                // In this branch the size is computed before Location is set, so the height uses
                // the grid's previous top position.
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
                dgvData.Location = new Point(10, 95);
                panelEx2.Location = new Point(0, 85);
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 70);
            }
        }
        /// <summary>
        /// 公共函数刷新界面显示结果
        /// </summary>
        private void PublicFunctionRows()
        {
            // Every filter change comes back to page 1 with the page size from the login settings.
            // The constructor subscribed UcPagerEx1_EventPaging to this pager's paging event.
            UcPagerEx1.PageCurrent = 1;
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            UcPagerEx1.Bind();
        }
        /// <summary>
        /// 分页事件
        /// </summary>
        private int UcPagerEx1_EventPaging(EventPagingArg e)
        {
            // Queries one page and returns the total row count for the pager. tbl stays null if
            // the query produces no table.
            DataTable tbl = null;
            // These key columns are hidden from view but kept in the grid. The row actions and the
            // expand handler read them from the current row.
            string strHideField = "VID,Ord_Number,Ordv_ViceNumber";
            PageData pageData = new PageData();
            // The table, where clause and field list are rebuilt on every page, so they always
            // reflect the current checkboxes, DictData and search text.
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;
            FrmLoadHandling.LoadDoWorkMethod((object obj, BackgroundWorker backgroundWorker) =>
            {
                // The query runs inside the loader's work delegate. The grid is touched only
                // through Invoke below, which moves the update onto the form's thread.
                DataSet da = pageData.QueryOrderDataTable();
                try
                {
                    this.Invoke((new UpdateControl(() =>
                    {
                        // With no result table, the grid still gets its columns from the field
                        // list, so the headers stay in place.
                        if (da.Tables.Count > 0)
                        {
                            tbl = da.Tables[0];
                            this.dgvData.DataSourceMain(tbl, strHideField);
                        }
                        else
                        {
                            // Exceptions while filling the grid are swallowed by the empty catch
                            // that follows.
                            this.dgvData.DataColumns(this.GetFieldName(), strHideField);
                        }
                    })));
                }
                catch
                {
                }
            }, null);
            try
            {
                // The pager gets the page's table, which is null if nothing was loaded. Freezing
                // 订单号 fails quietly when that column is absent.
                UcPagerEx1.TbDataSource = tbl;
                dgvData.Columns["订单号"].Frozen = true;//前面固定
            }
            catch
            {
            }
            // No row is selected after a rebind, so the action buttons ask the user to pick an
            // order before they do anything.
            dgvData.ClearSelection();
            // The count comes from pageData after the query, not from the rows on this page.
            return pageData.TotalCount;
        }

        /// <summary>
        /// Parameterless delegate used to wrap the grid update passed to Invoke.
        /// </summary>
        private delegate void UpdateControl();
        /// <summary>
        /// 获取要显示的列名
        /// </summary>
        private string GetFieldName()
        {
            // Branches the same way as GetTableName_Main, so the columns match the view being
            // queried. Every list begins with the three hidden key columns. Names containing "/"
            // are bracketed for SQL.
            string strFieldName = "";
            if (IsChk || !IsPortrait)//选中过儿童版 婚纱版  写真版
            {
                // Only the checkbox selects the portrait columns here. The other branches also
                // accept the business type when no box is checked.
                if (this.chkPortraitVersion.Checked)//写真版
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,加急,加急日期,初修状态,选片状态,选片日期,设计状态,精修师,精修日期,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//婚纱版
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,加急,加急日期,初修状态,选片状态,选片日期,设计状态,精修师,精修日期,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())//儿童版
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,选片日期,设计状态,精修师,精修日期,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else//旗舰版
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,选片日期,设计状态,精修师,精修日期,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                // In the combined view, 婚纱版 renames the shared columns to the wedding names with
                // AS, so the wedding column names still appear. For example, [男/家姓名] is shown as
                // 男宾姓名.
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//婚纱版
                {
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,选片日期,设计状态,精修师,精修日期,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())//旗舰版 儿童版
                {
                    // Children and flagship show the shared Almighty names unchanged. Any other
                    // business type reaches the return with an empty list.
                    strFieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,选片日期,设计状态,精修师,精修日期,精修状态,看设计状态,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
            }
            return strFieldName;
        }

        /// <summary>
        /// 获取条件语句
        /// </summary>
        private string GetWhereStr()
        {
            // Builds only the body of the condition, without WHERE. Each later part is prefixed
            // with and only if something is already present, so the result never starts with a
            // dangling and.
            string strNumberWhere = "";//条件语句
            // Single quotes are doubled because the text is placed inside SQL string literals. For
            // example, O'Li becomes O''Li.
            string QueryText = this.cmbQueryText.Text.Trim().Replace("'", "''");//查询框中的文本

            #region 条件
            if (this.chkPortraitVersion.Checked || BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                if (QueryText != "")
                {
                    // The search text becomes one parenthesized OR group over the order number,
                    // names, phone and order taker, plus dbo.f_GetPy applied to the names. For
                    // "Li" each test reads like '%Li%'.
                    strNumberWhere += " ( 订单号 like '%" + QueryText + "%' or 客户姓名 like '%" + QueryText + "%' or 客户电话 like '%" + QueryText + "%' or 接单人 like '%" + QueryText + "%' ";
                    strNumberWhere += " or dbo.f_GetPy(客户姓名) like '%" + QueryText + "%' or dbo.f_GetPy(接单人) like '%" + QueryText + "%')";
                }
            }
            else if (this.chkDressVersion.Checked || (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && !IsPortrait))
            {
                if (QueryText != "")
                {
                    // The business-type test applies only with the portrait feature off. In the
                    // combined view the real columns are [男/家姓名] and 女宾电话, so that case falls
                    // through to the flagship branch below.
                    strNumberWhere += " ( 订单号 like '%" + QueryText + "%' or 男宾姓名 like '%" + QueryText + "%' or 女宾姓名 like '%" + QueryText + "%' or 男宾电话 like '%" + QueryText + "%' or 女宾电话 like '%" + QueryText + "%' or 接单人 like '%" + QueryText + "%' ";
                    strNumberWhere += " or dbo.f_GetPy(男宾姓名) like '%" + QueryText + "%' or dbo.f_GetPy(女宾姓名) like '%" + QueryText + "%' or dbo.f_GetPy(接单人) like '%" + QueryText + "%')";
                }
            }
            else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (QueryText != "")
                {
                    // With the portrait feature on and the kids box unchecked, the query runs
                    // against the Almighty view, so its shared column names are searched instead.
                    if (this.chkKidsVersion.Checked || !IsPortrait)
                    {
                        strNumberWhere += " ( 订单号 like '%" + QueryText + "%' or 家长姓名 like '%" + QueryText + "%' or 宝贝姓名 like '%" + QueryText + "%' or 家长电话 like '%" + QueryText + "%' or 接单人 like '%" + QueryText + "%' ";
                        strNumberWhere += " or dbo.f_GetPy(家长姓名) like '%" + QueryText + "%' or dbo.f_GetPy(宝贝姓名) like '%" + QueryText + "%' or dbo.f_GetPy(接单人) like '%" + QueryText + "%')";
                    }
                    else
                    {
                        strNumberWhere += " ( 订单号 like '%" + QueryText + "%' or [男/家姓名] like '%" + QueryText + "%' or [女/宝姓名] like '%" + QueryText + "%' or [男/家电话] like '%" + QueryText + "%' or 女宾电话 like '%" + QueryText + "%' or 接单人 like '%" + QueryText + "%' ";
                        strNumberWhere += " or dbo.f_GetPy([男/家姓名]) like '%" + QueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + QueryText + "%' or dbo.f_GetPy(接单人) like '%" + QueryText + "%')";
                    }
                }
            }
            else if (!this.chkKidsVersion.Checked && !this.chkDressVersion.Checked && !this.chkPortraitVersion.Checked || BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                if (QueryText != "")
                {
                    // Reached when no version box is checked, for example with 婚纱版 and the
                    // portrait feature on, or in flagship mode.
                    strNumberWhere += " ( 订单号 like '%" + QueryText + "%' or [男/家姓名] like '%" + QueryText + "%' or [女/宝姓名] like '%" + QueryText + "%' or [男/家电话] like '%" + QueryText + "%' or 女宾电话 like '%" + QueryText + "%' or 接单人 like '%" + QueryText + "%' ";
                    strNumberWhere += " or dbo.f_GetPy([男/家姓名]) like '%" + QueryText + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + QueryText + "%' or dbo.f_GetPy(接单人) like '%" + QueryText + "%')";
                }
            }
            // Each preset list becomes its own parenthesized OR group. "OK,拍摄中" gives ( 拍摄状态='OK'
            // or 拍摄状态='拍摄中'), and it is joined to earlier parts with and.
            if (DictData.ContainsKey("PhotographyStatus") && DictData["PhotographyStatus"].ToString().Trim().Length > 0)//拍摄状态
            {
                string[] PhotographySS = DictData["PhotographyStatus"].Split(',');//拍摄状态
                if (strNumberWhere == "")
                {
                    strNumberWhere += " (";
                }
                else
                {
                    strNumberWhere += " and (";
                }
                int count;
                for (count = 0; count < PhotographySS.Length; count++)
                {
                    if (count == 0)
                    {
                        strNumberWhere += " 拍摄状态='" + PhotographySS[count].Trim() + "'";
                    }
                    else
                    {
                        strNumberWhere += " or 拍摄状态='" + PhotographySS[count].Trim() + "'";
                    }
                }
                strNumberWhere += ")";
            }
            // Same pattern as the shooting-status group, applied to 选片状态.
            if (DictData.ContainsKey("FilmSelectionStatus") && DictData["FilmSelectionStatus"].ToString().Trim().Length > 0)//选片状态
            {
                string[] FilmSelectionSS = DictData["FilmSelectionStatus"].Split(',');//选片状态
                if (strNumberWhere == "")
                {
                    strNumberWhere += " (";
                }
                else
                {
                    strNumberWhere += " and (";
                }
                int count;
                for (count = 0; count < FilmSelectionSS.Length; count++)
                {
                    if (count == 0)
                    {
                        strNumberWhere += " 选片状态='" + FilmSelectionSS[count].Trim() + "'";
                    }
                    else
                    {
                        strNumberWhere += " or 选片状态='" + FilmSelectionSS[count].Trim() + "'";
                    }
                }
                strNumberWhere += ")";
            }
            // Same pattern again, for the 精修状态 values that the pending-refinement button stores.
            if (DictData.ContainsKey("EarlyRepairStatus") && DictData["EarlyRepairStatus"].ToString().Trim().Length > 0)//精修状态
            {
                string[] EarlyRepairStatus = DictData["EarlyRepairStatus"].Split(',');//精修状态
                if (strNumberWhere == "")
                {
                    strNumberWhere += " (";
                }
                else
                {
                    strNumberWhere += " and (";
                }
                int count;
                for (count = 0; count < EarlyRepairStatus.Length; count++)
                {
                    if (count == 0)
                    {
                        strNumberWhere += " 精修状态='" + EarlyRepairStatus[count].Trim() + "'";
                    }
                    else
                    {
                        strNumberWhere += " or 精修状态='" + EarlyRepairStatus[count].Trim() + "'";
                    }
                }
                strNumberWhere += ")";
            }
            // An exact match on the refiner name, with quotes doubled the same way as the search
            // text.
            if (DictData.ContainsKey("RefinementName") && DictData["RefinementName"].ToString().Trim().Length > 0)//精修师
            {
                if (strNumberWhere != "")
                {
                    strNumberWhere += " and 精修师 = '" + DictData["RefinementName"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    strNumberWhere += " 精修师 = '" + DictData["RefinementName"].ToString().Trim().Replace("'", "''") + "'";
                }
            }
            // Both dates must be present. The end is widened to the last second of its day: end
            // day D becomes D plus one day minus one second, so D 23:59:59 is included. The dates
            // are written with DateTime's default string form.
            if (DictData.ContainsKey("RefinementStartDateTime") && DictData["RefinementStartDateTime"].ToString().Trim().Length > 0 && DictData.ContainsKey("RefinementEndDateTime") && DictData["RefinementEndDateTime"].ToString().Trim().Length > 0)//精修时间
            {
                if (strNumberWhere != "")
                {
                    strNumberWhere += " and (Convert(datetime,精修日期) between '" + Convert.ToDateTime(DictData["RefinementStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["RefinementEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    strNumberWhere += " (Convert(datetime,精修日期) between '" + Convert.ToDateTime(DictData["RefinementStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["RefinementEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }
            #region 婚纱版 儿童版 写真版查询多类型订单（写真加其他几类订单合在一起）

            // The order-type limit applies only to the combined views, that is, when no version
            // box is checked. A checked box already picks a single-type view.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    // With the portrait feature on, each business type sees its own order types
                    // plus 写真照. 旗舰版 sees wedding, children and portrait orders. The type names
                    // come from the enum member names.
                    if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        #region 婚纱版查询多类型订单
                        if (strNumberWhere == "")
                        {
                            strNumberWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真照.ToString().Trim() + "')";
                        }
                        else
                        {
                            strNumberWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真照.ToString().Trim() + "')";
                        }
                        #endregion
                    }
                    else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        #region 儿童版查询多类型订单
                        if (strNumberWhere == "")
                        {
                            strNumberWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真照.ToString().Trim() + "')";
                        }
                        else
                        {
                            strNumberWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真照.ToString().Trim() + "')";
                        }
                        #endregion
                    }
                    else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        #region 写真版查询多类型订单(旗舰版入口)
                        if (strNumberWhere == "")
                        {
                            strNumberWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真照.ToString().Trim() + "')";
                        }
                        else
                        {
                            strNumberWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真照.ToString().Trim() + "')";
                        }
                        #endregion
                    }
                }
                else
                {
                    // With the portrait feature off, only the business type's own order types are
                    // listed. 旗舰版 gets wedding and children orders.
                    if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        #region 婚纱版只查询婚纱照类型
                        if (strNumberWhere == "")
                        {
                            strNumberWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "')";
                        }
                        else
                        {
                            strNumberWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "')";
                        }
                        #endregion
                    }
                    else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        #region 儿童版只查询儿童照类型
                        if (strNumberWhere == "")
                        {
                            strNumberWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "')";
                        }
                        else
                        {
                            strNumberWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "')";
                        }
                        #endregion
                    }
                    else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        #region 旗舰版查询多类型订单
                        if (strNumberWhere == "")
                        {
                            strNumberWhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "')";
                        }
                        else
                        {
                            strNumberWhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱照.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童照.ToString().Trim() + "')";
                        }
                        #endregion
                    }
                }
            }
            #endregion
            // While the group box is unchecked, the list is limited to the logged-in company's
            // shop.
            if (!this.chkGroupInfo.Checked)
            {
                if (strNumberWhere != "")
                {
                    strNumberWhere += " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strNumberWhere += " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            // An empty string is possible only when no search text, preset, type limit or shop
            // limit applies.
            return strNumberWhere;
            #endregion
        }
        /// <summary>
        /// 获取当前查询表
        /// </summary>
        private string GetTableName_Main()
        {
            // Every path returns a view name. With no box checked and the portrait feature on, the
            // combined Almighty view is used for every business type.
            string tableName = "";
            if (IsChk || !IsPortrait)//切换版本，或不开启类
            {
                if (this.chkPortraitVersion.Checked)
                {
                    tableName = "NewView_DoorCityRefinedRepair_Portrait";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//婚纱版
                {
                    tableName = "NewView_DoorCityRefinedRepair_Wedding";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())//儿童版
                {
                    tableName = "NewView_DoorCityRefinedRepair_Children";
                }
                else
                {
                    tableName = "NewView_DoorCityRefinedRepair_Almighty";
                }
            }
            else if (IsPortrait)
            {
                tableName = "NewView_DoorCityRefinedRepair_Almighty";
            }
            return tableName;
        }
        /// <summary>
        /// 获取单元格
        /// </summary>
        private string GetDataGridViewSoleName()
        {
            // Follows the same branches as the table choice and returns one code per case. With no
            // box checked and the portrait feature on, a business type other than the three listed
            // returns "".
            string strcode = "";
            if (IsChk || !IsPortrait)//切换版本，或不开启类
            {
                if (this.chkPortraitVersion.Checked)
                {
                    strcode = "E_FormA00024";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//婚纱版
                {
                    strcode = "E_FormA00023";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())//儿童版
                {
                    strcode = "E_FormA00022";
                }
                else
                {
                    strcode = "E_FormA00019";
                }
            }
            else
            {
                if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//婚纱版
                {
                    strcode = "E_FormA00021";
                }
                else if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())//儿童版
                {
                    strcode = "E_FormA00020";
                }
                else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())//旗舰版
                {
                    strcode = "E_FormA00019";
                }
            }
            return strcode;
        }
        /// <summary>
        /// 点击+事件触发
        /// </summary>
        private void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            // Expanding loads the order's other vice rows: same Ord_Number, a different
            // Ordv_ViceNumber, sorted ascending. They use the same field list as the main rows, so
            // the columns line up. Collapsing does nothing here.
            if (e.ExpandOrCollapse)
            {
                string tablename = GetTableName_Vice();
                if (tablename == "")
                {
                    return;
                }
                // Both key values are trimmed and have their quotes doubled before being placed
                // into the filter string.
                string ordNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''");
                string viceNumber = dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim().Replace("'", "''");
                DataTable tbl = new BLL_ErpOrder().GetView_Custom(tablename, "Ord_Number = '" + ordNumber + "' and Ordv_ViceNumber != '" + viceNumber + "'", " Ordv_ViceNumber Asc", GetFieldName()).Tables[0];
                dgvData.DataSourceVice(tbl);
            }
            else
            {
            }
        }

        /// <summary>
        /// 获取当前查询附表
        /// </summary>
        private string GetTableName_Vice()
        {
            // Mirrors GetTableName_Main with the _Vice suffix, so expanded rows come from the
            // companion view of the one shown in the grid.
            string tableName = "";
            if (IsChk || !IsPortrait)//切换版本，或不开启类
            {
                if (this.chkPortraitVersion.Checked)
                {
                    tableName = "NewView_DoorCityRefinedRepair_Portrait_Vice";
                }
                else if (this.chkDressVersion.Checked || BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())//婚纱版
                {
                    tableName = "NewView_DoorCityRefinedRepair_Wedding_Vice";
                }
                else if (this.chkKidsVersion.Checked || BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())//儿童版
                {
                    tableName = "NewView_DoorCityRefinedRepair_Children_Vice";
                }
                else
                {
                    tableName = "NewView_DoorCityRefinedRepair_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                tableName = "NewView_DoorCityRefinedRepair_Almighty_Vice";
            }
            return tableName;
        }
    }
}
