/*
 * Lists photography records in a paged grid whose rows expand, and lets staff import original
 * photos, view them, and open the avatar and sharing dialogs for the current row. Filter state
 * lives in DictData, the query box, the three version checkboxes (tracked by IsChk) and the
 * login-wide IsPortrait flag. Every refresh goes through PublicFunctionRows, which resets the
 * pager so that UcPagerEx1_EventPaging rebuilds a PageData from GetTableName_Main, GetFieldName
 * and GetWhereStr. Expanding a row loads its sibling records from the matching _Vice view, using
 * the same column list. The import handler confirms staff through a dialog, may copy files on a
 * background worker, queues order, photography and SMS-record commands into one list, runs them in
 * a single transaction, and only then patches the visible grid cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using OBLERIX.CustomAttributes;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.BLL;
using OBLERIX.UCPager;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.EnumPermissions;

using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.Software.MainBusiness.MicroShare;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// Subclass of the designer form of the same name in the UI namespace; the controls and the
    /// overridable handlers replaced here come from that base.
    /// </summary>
    public class PhotographedFormMain : OBLERIX.Software.UI.DoorCityProcess.PhotographedFormMain
    {
        /// <summary>
        /// Business-layer objects are created once per form and reused by the handlers. obll loads
        /// orders, dbll digital sub-orders, pbll photography records, sbll configuration and SMS
        /// templates, rbll SMS records, and ctbll customers.
        /// </summary>
        BLL_ErpOrder obll = new BLL_ErpOrder();
        BLL_ErpOrderDigital dbll = new BLL_ErpOrderDigital();
        BLL_ErpOrdersPhotography pbll = new BLL_ErpOrdersPhotography();
        BLL_ErpSystemConfigure sbll = new BLL_ErpSystemConfigure();
        BLL_ErpSMSRecord rbll = new BLL_ErpSMSRecord();
        BLL_ErpCustomer ctbll = new BLL_ErpCustomer();
        /// <summary>
        /// Holds extra filter criteria keyed by names such as PhotographerTime, OrdersPerson or
        /// BootDivision. GetWhereStr reads it on every page load, so whatever it holds also applies
        /// when the user only changes page.
        /// </summary>
        Dictionary<string, string> DictData = new Dictionary<string, string>();

        /// <summary>
        /// Read once when the form instance is created. When true, Shown may reveal the portrait
        /// checkbox. While no version checkbox is checked, the queries then use the combined
        /// Almighty views and the order-type filter also admits T orders.
        /// </summary>
        bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;
        /// <summary>
        /// True while one of the three version checkboxes is checked, and the click handlers keep
        /// it in step. GetFieldName, GetWhereStr and the table-name methods use it to choose
        /// between the checkbox-specific views and the default view for the business edition.
        /// </summary>
        bool IsChk = false;

        /// <summary>
        /// Parameterless delegate, so the lambda that queries and binds the grid can be passed to
        /// Control.Invoke and run on the UI thread.
        /// </summary>
        private delegate void UpdateControl();

        public PhotographedFormMain()
        {
            // The pager calls back here for the page it needs, and the handler hands back the
            // total record count for that query.
            UcPagerEx1.EventPaging += new UCPager.EventPagingHandler(UcPagerEx1_EventPaging);
            // Expanding a row in this custom grid loads the other photography records of the same
            // order beneath it.
            this.dgvData.EventRowExpandCollapse += new OBLERIX.ComponentLibrary.DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);
        }

        /// <summary>
        /// Applies the user's rights and the business edition to the toolbar before the first load,
        /// so the grid is filled with the filters those settings imply.
        /// </summary>
        protected override void PhotographedFormMain_Shown(object sender, EventArgs e)
        {
            // Without the ImportZOOM right on StoresPhotograph the import button is disabled.
            // Without ImagesToView the view button is disabled, which also blocks double-click
            // viewing, because dgvData_CellDoubleClick checks that button's Enabled state.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresPhotograph, OperatingAuthority.ImportZOOM))
            {
                btnImportZOOM.Enabled = false;
            }
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresPhotograph, OperatingAuthority.ImagesToView))
            {
                btnReviewPicture.Enabled = false;
            }
            #region 多店管理权限和享受子店权限
            // Hiding the group checkbox leaves it in its designer state. While it is unchecked,
            // GetWhereStr limits rows to the current shop.
            if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.Print))
            {
                chkGroupInfo.Visible = false;
            }
            #endregion
            // All three version checkboxes start hidden and the switch reveals them per edition.
            // 旗舰版 shows kids and dress, plus portrait when IsPortrait is set. 婚纱版 and 儿童版 show
            // their own box and portrait only when IsPortrait is set. Any other edition, such as
            // 写真版, shows none.
            chkKidsVersion.Visible = false;
            chkDressVersion.Visible = false;
            chkPortraitVersion.Visible = false;
            switch (SuccessfulLogin.GetBusinessType())
            {
                case BusinessType.旗舰版:
                    chkKidsVersion.Visible = true;
                    chkDressVersion.Visible = true;
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                    }
                    break;

                case BusinessType.婚纱版:
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkDressVersion.Visible = true;
                    }
                    break;
                case BusinessType.儿童版:
                    if (IsPortrait)
                    {
                        chkPortraitVersion.Visible = true;
                        chkKidsVersion.Visible = true;
                    }
                    break;
            }
            // First load, starting at page 1 with the configured page size.
            PublicFunctionRows();
        }


        #region 事件

        protected override void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            #region 双击查看原片
            // A row or column index of -1 means a header cell, so header double-clicks open
            // nothing. A cell double-click does the same as the view button while that button is
            // enabled, passing a null EventArgs.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && btnReviewPicture.Enabled)
            {
                btnReviewPicture_Click(this, null);
            }
            #endregion
        }

        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the same handler as the query button, so keyboard and
            // click searches apply identical filters.
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(this, null);
            }
        }
         
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Dropping the condition-dialog criteria leaves only the query text, the version
            // checkboxes and the shop filter in GetWhereStr.
            DictData.Clear();
            PublicFunctionRows();
        }
         
        protected override void btnShootingToday_Click(object sender, EventArgs e)
        {
            // Only PhotographerTime is set, as a yyyy-MM-dd string. GetWhereStr turns a date D
            // into the span from D 00:00:00 to D 23:59:59, so records shot at any time today
            // match.
            DictData.Clear();
            DictData["PhotographerTime"] = DateTime.Now.ToString("yyyy-MM-dd");
            PublicFunctionRows();
        }
         
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            #region
            // The condition dialog opens modally in its 拍摄 mode, so DictDataArray is read only
            // after the dialog closes.
            ConditionQuerySamllForm frm = new ConditionQuerySamllForm();
            frm.LoadType = "拍照";
            frm.ShowDialog();
            // DictData is replaced by the dialog's dictionary even when that dictionary is empty.
            // The grid reloads only when criteria came back, but any later page change uses the
            // new contents.
            DictData = frm.DictDataArray;
            if (DictData.Count > 0)
            {
                PublicFunctionRows();
            }
            #endregion
        }
         
        /// <summary>
        /// Prefills staff from the current row and has the user confirm them in a dialog. It may
        /// copy image files into the order's original-photo directory. It then queues updates for
        /// the order, the photography records and any customer SMS records, runs them as one
        /// transaction, and patches the grid cells without reloading.
        /// </summary>
        protected override void btnImportZOOM_Click(object sender, EventArgs e)
        {
            #region 导入原片
            // Needs at least one row and at least one selected row; the values themselves are read
            // from CurrentRow.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    #region
                    // This Hashtable is handed to OfficersConfirmSuperSmallForm, prefilled with
                    // the staff names shown in the row so the dialog opens with them.
                    Hashtable htdata = new Hashtable();
                    htdata["PhotographerNmae"] = this.dgvData.CurrentRow.Cells["摄影师"].Value.ToString();
                    htdata["PhotographyAssistant"] = this.dgvData.CurrentRow.Cells["拍摄助理"].Value.ToString();
                    htdata["MakeupArtist"] = this.dgvData.CurrentRow.Cells["化妆师"].Value.ToString();
                    htdata["MakeupAssistant"] = this.dgvData.CurrentRow.Cells["化妆助理"].Value.ToString();
                    // The 引导师 value is carried only for EE orders. Child rows under an expanded
                    // order can have an empty 订单类型. The loop therefore walks upward from the
                    // current index to the first row with a non-empty type, checks whether that
                    // type is EE, and stops there whatever the type is. The value itself is still
                    // read from the current row.
                    if (this.dgvData.CurrentRow.Cells["订单类型"].Value.ToString() == EnumPublic.OrderNumberPrefixType.EE.ToString().Trim())
                    {
                        htdata["BootDivision"] = this.dgvData.CurrentRow.Cells["引导师"].Value.ToString();
                    }
                    else if (this.dgvData.CurrentRow.Cells["订单类型"].Value.ToString() == "")
                    {
                        for (int i = this.dgvData.CurrentRow.Index; i >= 0; i--)
                        {
                            if (this.dgvData.Rows[i].Cells["订单类型"].Value.ToString().Trim() != "")
                            {
                                if (this.dgvData.Rows[i].Cells["订单类型"].Value.ToString().Trim() == EnumPublic.OrderNumberPrefixType.EE.ToString().Trim())
                                {
                                    htdata["BootDivision"] = this.dgvData.CurrentRow.Cells["引导师"].Value.ToString();
                                }
                                break;
                            }
                        }
                    }


                    // Records whether this row was 未拍 before the import. "0" lets the later
                    // recount subtract the record about to be updated; every other status text
                    // maps to "1".
                    string strPhotographyStatus = this.dgvData.CurrentRow.Cells["拍摄状态"].Value.ToString() == "未拍" ? "0" : "1";
                    // VID identifies the digital sub-order, Ord_Number the order, and
                    // Ordv_ViceNumber the sub-order whose photography records are updated.
                    string ID = this.dgvData.CurrentRow.Cells["VID"].Value.ToString();
                    string OrdNumber = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    string OrderNumber = this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim();
                    #endregion

                    #region 设置摄影信息
                    // The modal dialog hands its results back in htdata. These include
                    // CondType_Text, PhotographyStatus, the staff keys written to the database,
                    // and the matching _Text keys shown in the grid afterwards.
                    OfficersConfirmSuperSmallForm frm = new OfficersConfirmSuperSmallForm();
                    frm.htdata = htdata;
                    frm.ShowDialog();
                    htdata = new Hashtable();
                    htdata = frm.htdata;

                    // An empty table means the dialog gave no result. Nothing has been queued or
                    // written at this point, so returning leaves all data unchanged.
                    if (htdata.Count == 0)
                    {
                        return;
                    }
                    #endregion

                    #region
                    // Counts this sub-order's photography records still at status '0', before
                    // anything is saved. The recount further down is compared with it to decide
                    // whether the shooting-complete SMS is queued.
                    int AllAssigns = pbll.GetRecordCount("Ordpg_ViceNumber ='" + this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim() + "' and Ordpg_PhotographyStatus = '0' ");

                    // Every database change of this import is collected here and run together by
                    // BaseBllOperate.ExecuteSqlTran. Any return before that call therefore saves
                    // nothing.
                    List<CommandInfo> cmdInfoList = new List<CommandInfo>();
                    // One timestamp is shared by every updated record and SMS row, and its date
                    // part also sets the day window of the SMS duplicate check.
                    DateTime dt = DateTime.Now;
                    string UserName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
                    #endregion

                    #region 导入大片
                    #region
                    // "Yes" in CondType_Text means files are to be copied; otherwise only the
                    // staff and status fields are updated.
                    if (htdata["CondType_Text"].ToString().Trim().Trim() == "Yes")
                    {
                        openFileDialog1.FileName = "";
                        // The ImageType configuration value is split on '|', and each part becomes
                        // a "*" pattern joined with ';'. For example, ".jpg|.png" gives the filter
                        // "图片文件|*.jpg;*.png". Row 0 of the returned table must exist; this read
                        // sits before the try block, so a missing row throws out of the handler.
                        string ImageType = sbll.GetSystemConfigure("Sconfig_Value", "ImageType").Tables[0].Rows[0]["Sconfig_Value"].ToString().Trim();
                        string[] FilterIndex = ImageType.Split('|');
                        string FileFilter = "所有文件(*.*)|*.*";
                        FileFilter = "图片文件|";
                        for (int i = 0; i < FilterIndex.Length; i++)
                        {
                            if (i > 0)
                            {
                                FileFilter = FileFilter + ";*" + FilterIndex[i].Trim();
                            }
                            else
                            {
                                FileFilter = FileFilter + "*" + FilterIndex[i].Trim();
                            }
                        }
                        openFileDialog1.Filter = FileFilter;
                        // Several files can be picked at once, and all of them are handed to the
                        // background import.
                        openFileDialog1.Multiselect = true;
                        openFileDialog1.FilterIndex = 2;
                        // Cancelling the file dialog returns before any command is queued.
                        if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }

                        string[] FileNames = openFileDialog1.FileNames;

                        try
                        {
                            // Chooses the sub-folder name for the files. 儿童版 and 旗舰版 read the 拍摄名称
                            // cell, 婚纱版 and 写真版 read 景点, and any other edition leaves it empty.
                            string SightsName = "";

                            switch (SuccessfulLogin.GetBusinessType())
                            {
                                case BusinessType.儿童版:
                                case BusinessType.旗舰版:
                                    SightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString();
                                    break;
                                case BusinessType.婚纱版:
                                case BusinessType.写真版:
                                    SightsName = this.dgvData.CurrentRow.Cells["景点"].Value.ToString();
                                    break;
                            }

                            // The order model supplies Ord_Type. Together with the order number
                            // and the sight name, this decides the directory that
                            // GetImportPhotoPath returns for primitive pictures.
                            Model_ErpOrder ord_model = obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                            DirectoryInfo strprht = SuccessfulLogin.GetImportPhotoPath((EnumPublic.OrderType)Convert.ToInt32(ord_model.Ord_Type), SelectPhotoHandling.ImportExportType.PrimitivePicture, OrdNumber, SightsName);//获取导入路劲
                            Model_ErpOrderDigital ordv_model = dbll.GetModel(Convert.ToInt32(ID));

                            // photoInfo is used after the copy to compute the stored
                            // original-photo path.
                            SelectPhotoHandling photoInfo = new SelectPhotoHandling(ord_model, ordv_model);
                            bool IsImp = false;
                            // The copy runs inside this lambda, which receives the
                            // BackgroundWorker from FrmLoadHandling and hands it on to
                            // ImportOriginalFilm. IsImp is captured by the closure and read after
                            // ExecutionDoWorkMethod returns.
                            ExecutionBackgroundDoWork BackDoWork = new ExecutionBackgroundDoWork((obj, backgroundWorker) =>
                            {
                                PhotoImportExport photoImport = new PhotoImportExport(ord_model, ordv_model);
                                IsImp = photoImport.ImportOriginalFilm(FileNames, strprht.FullName.Trim(), SightsName, backgroundWorker);
                            });
                            OBLERIX.ComponentLibrary.FrmLoadHandling.ExecutionDoWorkMethod(BackDoWork, null, 500);

                            // A false result from ImportOriginalFilm ends the handler with nothing
                            // queued for the database.
                            if (!IsImp)
                            {
                                return;
                            }

                            // Ord_PhotoPath is replaced by the value
                            // UpdatePhotoImportDirectoryPath builds for the Original directory.
                            // The order update goes first into the command list.
                            ord_model.Ord_PhotoPath = photoInfo.UpdatePhotoImportDirectoryPath(Model_ErpOrder.DirectoryType.Original, strprht.FullName);
                            ord_model.Ord_UpdateDateTime = dt;
                            ord_model.Ord_UpdateName = UserName;
                            cmdInfoList.Add(obll.GetUpdateCommandInfo(ord_model, "ID"));
                        }
                        catch
                        {
                            MessageBoxCustom.Show("相片原片路径的访问被拒绝");
                            return;
                        }
                    }
                    #endregion
                    #endregion

                    #region 导入原片信息到摄影表
                    // "AllOK" applies the confirmation to every photography record of the
                    // sub-order. Any other status updates only the record identified by the row's
                    // JID.
                    if (htdata["PhotographyStatus"].ToString().Trim() == "AllOK")
                    {
                        htdata["OrderNumber"] = OrderNumber;
                        List<Model_ErpOrdersPhotography> modl = pbll.GetModelList("Ordpg_ViceNumber = '" + htdata["OrderNumber"].ToString().Trim() + "'");
                        // Inside this branch PhotographyStatus is "AllOK", so the ternary below
                        // yields "1" for every record. Records already at "1" keep their shooting
                        // time; the others get the import time.
                        for (int i = 0; i < modl.Count; i++)
                        {
                            modl[i].Ordpg_Photographer = htdata["PhotographerNmae"].ToString().Trim();
                            if (modl[i].Ordpg_PhotographyStatus.Trim() != "1")
                            {
                                modl[i].Ordpg_PhotographyTime = dt;
                            }
                            modl[i].Ordpg_PhotographyStatus = htdata["PhotographyStatus"].ToString().Trim().Trim() == "拍摄中" ? "2" : "1";
                            modl[i].Ordpg_PhotographyAssistant = htdata["PhotographyAssistant"].ToString().Trim().Trim();
                            modl[i].Ordpg_MakeupArtist = htdata["MakeupArtist"].ToString().Trim().Trim();
                            modl[i].Ordpg_MakeupAssistant = htdata["MakeupAssistant"].ToString().Trim().Trim();

                            // The importing user and time are stamped on each record. 引导师 is
                            // overwritten only when the dialog returned a non-empty BootDivision;
                            // otherwise the stored value is kept.
                            modl[i].Ordpg_ImportPhotoer = UserName;
                            modl[i].Ordpg_ImportPhotoTime = dt;
                            if (htdata["BootDivision"].ToString().Trim() != "")
                            {
                                modl[i].Ordpg_BootDivision = htdata["BootDivision"].ToString().Trim();
                            }
                            modl[i].Ordpg_UpdateDateTime = dt;
                            modl[i].Ordpg_UpdateName = UserName;
                            cmdInfoList.Add(pbll.GetUpdateCommandInfo(modl[i], "ID"));
                        }
                    }
                    else
                    {
                        // Single-record path. Status and shooting time change only when the record
                        // is not already "1": "拍摄中" maps to "2", and any other status to "1".
                        // Staff fields are updated regardless.
                        Model_ErpOrdersPhotography modl = pbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["JID"].Value));
                        modl.Ordpg_Photographer = htdata["PhotographerNmae"].ToString().Trim();
                        if (modl.Ordpg_PhotographyStatus.Trim() != "1")
                        {
                            modl.Ordpg_PhotographyTime = dt;
                            modl.Ordpg_PhotographyStatus = htdata["PhotographyStatus"].ToString().Trim().Trim() == "拍摄中" ? "2" : "1";
                        }
                        modl.Ordpg_PhotographyAssistant = htdata["PhotographyAssistant"].ToString().Trim().Trim();
                        modl.Ordpg_MakeupArtist = htdata["MakeupArtist"].ToString().Trim().Trim();
                        modl.Ordpg_MakeupAssistant = htdata["MakeupAssistant"].ToString().Trim().Trim();

                        modl.Ordpg_ImportPhotoer = UserName;
                        modl.Ordpg_ImportPhotoTime = dt;
                        if (htdata["BootDivision"].ToString().Trim() != "")
                        {
                            modl.Ordpg_BootDivision = htdata["BootDivision"].ToString().Trim();
                        }
                        modl.Ordpg_UpdateDateTime = dt;
                        modl.Ordpg_UpdateName = UserName;
                        cmdInfoList.Add(pbll.GetUpdateCommandInfo(modl, "ID"));
                    }

                    // Recounts status '0' records. The queued updates have not run yet, so the
                    // current record still counts as unshot if it was. AllOK forces the count to
                    // 0, and a row that was 未拍 is subtracted once. Example: two unshot sights
                    // including this one gives AllAssigns 2 and a result of 1, so no SMS is
                    // queued. With only this one unshot, the result is 0 and the SMS is queued.
                    int NotAssignsCount = new BLL_ErpOrdersPhotography().GetRecordCount("Ordpg_ViceNumber ='" + this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim() + "' and Ordpg_PhotographyStatus = '0' ");
                    if (htdata["PhotographyStatus"].ToString().Trim() == "AllOK") NotAssignsCount = 0;
                    else if (strPhotographyStatus == "0" && NotAssignsCount > 0) NotAssignsCount--;
                    // AllAssigns > 0 means at least one record was unshot before this import, so
                    // re-importing into a fully shot sub-order queues no message.
                    if (AllAssigns > 0 && NotAssignsCount == 0)
                    {
                        // Ord_CustomerListID holds customer numbers separated by commas, and each
                        // number becomes one potential recipient.
                        DataTable dtOrd = new BLL_ErpOrder().GetListOrders("Ord_Type, Ord_CustomerListID", "Ord_Number = '" + OrdNumber + "'", " ID ASC").Tables[0];
                        string[] sTelephone = dtOrd.Rows[0]["Ord_CustomerListID"].ToString().Trim().Split(',');
                        // The template is the newest configuration row by ID desc whose code is
                        // ClientShotting and whose Sconfig_Type equals the order's Ord_Type.
                        DataTable dtsms = sbll.GetList("Sconfig_Code ='" + EnumPublic.ProcessSendSMS.ClientShotting.ToString() + "' and Sconfig_Type = '" + dtOrd.Rows[0]["Ord_Type"].ToString().Trim() + "'", "ID desc").Tables[0];
                        if (dtsms.Rows.Count > 0)//取到消息模板
                        {
                            string stemplateSMS = dtsms.Rows[0]["Sconfig_Remark"].ToString().Trim();
                            // A disabled template queues no SMS rows; the photography updates
                            // above still run.
                            if (Convert.ToBoolean(dtsms.Rows[0]["Sconfig_IsEnabled"]))
                            {
                                for (int k = 0; k < sTelephone.Length; k++)
                                {
                                    // Customer numbers with no matching customer record, or with
                                    // an empty telephone, are skipped.
                                    DataTable dtcus = ctbll.GetListCustomer("Cus_Name,Cus_Telephone,Cus_Sex", "Cus_CustomerNumber ='" + sTelephone[k].Trim() + "'").Tables[0];
                                    if (dtcus.Rows.Count > 0)
                                    {
                                        string sphone = dtcus.Rows[0]["Cus_Telephone"].ToString().Trim();
                                        string sName = dtcus.Rows[0]["Cus_Name"].ToString().Trim();
                                        if (sphone == "")
                                        {
                                            continue;
                                        }
                                        string sContent = "";
                                        // "xxx" is replaced with the customer's name. Then Cus_Sex
                                        // true puts 女士 in place of "先生/女士", and false puts 先生.
                                        if (Convert.ToBoolean(dtcus.Rows[0]["Cus_Sex"]))
                                        {
                                            sContent = stemplateSMS.Replace("xxx", sName).Replace("先生/女士", "女士");
                                        }
                                        else
                                        {
                                            sContent = stemplateSMS.Replace("xxx", sName).Replace("先生/女士", "先生");
                                        }
                                        {
                                            // Duplicate check: an existing record with the same
                                            // number and content, created between the start of
                                            // today and 23:59:59, prevents queuing another one.
                                            // Quotes in the phone and content are doubled for the
                                            // SQL literals.
                                            if (rbll.GetRecordCount("Smsr_RecipientNumber = '" + sphone.Replace("'", "''") + "' and Smsr_Content = '" + sContent.Replace("'", "''") + "' and (Smsr_CreateDatetime between '" + Convert.ToDateTime(dt.ToString("yyyy-MM-dd")) + "' and '" + Convert.ToDateTime(dt.ToString("yyyy-MM-dd")).AddDays(1).AddSeconds(-1) + "')") <= 0)
                                            {
                                                // The handler only inserts a record with status
                                                // 暂未发送; it does not send anything itself.
                                                Model_ErpSMSRecord Model = new Model_ErpSMSRecord();
                                                Model.Smsr_RecipientNumber = sphone;
                                                Model.Smsr_Content = sContent;
                                                Model.Smsr_SendCreateDatetime = dt;
                                                Model.Smsr_Status = "暂未发送";
                                                Model.Smsr_SendPeople = UserName;
                                                Model.Smsr_CreateDatetime = dt;
                                                cmdInfoList.Add(rbll.GetAddCommandInfo(Model));
                                            }
                                        }

                                    }


                                }//end for
                            }

                        }
                    }
                    #endregion

                    // ExecuteSqlTran returns a count, and zero or less is treated as failure,
                    // leaving the grid unchanged. This handler does not remove files already
                    // copied by the background step.
                    if (cmdInfoList.Count > 0)
                    {
                        if (BaseBllOperate.ExecuteSqlTran(cmdInfoList) <= 0)
                        {
                            MessageBoxCustom.Show("保存失败");
                            return;
                        }
                    }

                    #region
                    // Cells are patched in place instead of reloading the page. The grid receives
                    // the dialog's _Text values, while the database received the plain keys.
                    if (htdata["PhotographyStatus"].ToString().Trim() == "AllOK")
                    {
                        // With AllOK, every visible row of the same sub-order shows "OK" with date
                        // and time. Otherwise only the current row gets the dialog's status and a
                        // date without time.
                        for (int i = 0; i < this.dgvData.Rows.Count; i++)
                        {
                            if (this.dgvData.Rows[i].Cells["Ordv_ViceNumber"].Value.ToString().Trim() == OrderNumber)
                            {
                                this.dgvData.Rows[i].Cells["拍摄状态"].Value = "OK";
                                this.dgvData.Rows[i].Cells["拍摄日期"].Value = dt.ToString("yyyy-MM-dd HH:mm");
                                this.dgvData.Rows[i].Cells["摄影师"].Value = htdata["PhotographerNmae_Text"].ToString().Trim();
                                this.dgvData.Rows[i].Cells["拍摄助理"].Value = htdata["PhotographyAssistant_Text"].ToString().Trim();
                                this.dgvData.Rows[i].Cells["化妆师"].Value = htdata["MakeupArtist_Text"].ToString().Trim();
                                this.dgvData.Rows[i].Cells["化妆助理"].Value = htdata["MakeupAssistant_Text"].ToString().Trim();
                                if (htdata["BootDivision"].ToString().Trim() != "")
                                {
                                    this.dgvData.Rows[i].Cells["引导师"].Value = htdata["BootDivision_Text"].ToString().Trim();
                                }
                            }
                        }
                    }
                    else
                    {
                        this.dgvData.CurrentRow.Cells["拍摄状态"].Value = htdata["PhotographyStatus"].ToString().Trim();
                        this.dgvData.CurrentRow.Cells["拍摄日期"].Value = dt.ToString("yyyy-MM-dd");
                        this.dgvData.CurrentRow.Cells["摄影师"].Value = htdata["PhotographerNmae_Text"].ToString().Trim();
                        this.dgvData.CurrentRow.Cells["拍摄助理"].Value = htdata["PhotographyAssistant_Text"].ToString().Trim();
                        this.dgvData.CurrentRow.Cells["化妆师"].Value = htdata["MakeupArtist_Text"].ToString().Trim();
                        this.dgvData.CurrentRow.Cells["化妆助理"].Value = htdata["MakeupAssistant_Text"].ToString().Trim();
                        if (htdata["BootDivision"].ToString().Trim() != "")
                        {
                            this.dgvData.CurrentRow.Cells["引导师"].Value = htdata["BootDivision_Text"].ToString().Trim();
                        }
                    }
                    #endregion
                    MessageBoxCustom.Show("导片完毕！");
                }
                else
                {
                    // Shown when rows exist but none is selected.
                    MessageBoxCustom.Show("请选择要导入的景点");
                }
            }
            #endregion
        }
         
        /// <summary>
        /// Opens the original photos of the current row, either for one sight or for all sights of
        /// the sub-order.
        /// </summary>
        protected override void btnReviewPicture_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    string ordNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    string sightsName = "";
                    // When the sub-order has more than one photography record, the user chooses.
                    // Yes leaves sightsName empty, which is the value passed to list every sight.
                    // No narrows the list to the current row's sight. Cancel or closing the box
                    // returns.
                    if (pbll.GetRecordCount("Ordpg_ViceNumber = '" + this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim() + "'") > 1)
                    {
                        DialogResult dr = MessageBoxCustom.Show("是否查看全部景点？", "信息提示", MessageBoxButtons.YesNoCancel);
                        if (dr == DialogResult.No)
                        {
                            switch (SuccessfulLogin.GetBusinessType())
                            {
                                case BusinessType.儿童版:
                                case BusinessType.旗舰版:
                                    // Which columns exist depends on the current column list.
                                    // Reading a missing column by name throws, so 景点 is used when
                                    // 拍摄名称 is absent.
                                    try
                                    {
                                        sightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString();
                                    }
                                    catch
                                    {
                                        sightsName = this.dgvData.CurrentRow.Cells["景点"].Value.ToString();
                                    }
                                    break;
                                case BusinessType.婚纱版:
                                case BusinessType.写真版:
                                    sightsName = this.dgvData.CurrentRow.Cells["景点"].Value.ToString();
                                    break;
                            }

                        }
                        else if (dr != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Single-record case: 拍摄名称 is used when that column exists, otherwise
                        // sightsName stays empty.
                        try
                        {
                            sightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString();
                        }
                        catch
                        {
                        }
                    }
                    Model_ErpOrder ord_model = obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                    Model_ErpOrderDigital ordv_model = dbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["VID"].Value));

                    SelectPhotoHandling photoInfo = new SelectPhotoHandling(ord_model, ordv_model);
                    // Lists the photos in the Original directory for the chosen sight.
                    List<string> SPhotoList = photoInfo.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.Original, SelectPhotoHandling.PhotoType.ALL, sightsName);//查看原片

                    // The two try blocks pick the label for the message from whichever column
                    // exists. Each reads the cell only to test the column, then stores the column
                    // title. When both columns exist, 景点 wins because its block runs second; with
                    // neither, the message reads "此未导片".
                    if (SPhotoList.Count == 0)
                    {
                        string value = "";
                        try
                        {
                            value = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                            value = "拍摄名称";
                        }
                        catch
                        {
                        }
                        try
                        {
                            value = this.dgvData.CurrentRow.Cells["景点"].Value.ToString().Trim();
                            value = "景点";
                        }
                        catch
                        {
                        }
                        MessageBoxCustom.Show("此" + value + "未导片");
                        return;
                    }

                    #region 查看原片
                    // Opened modelessly with Show, so the viewer stays open beside the grid.
                    CustomerPhotosViewSmallForm friend = new CustomerPhotosViewSmallForm();
                    friend.LoadType = "原片";
                    friend.SPhotoList = SPhotoList;
                    friend.OrdNumber = ordNumber;
                    friend.StrSightsName = sightsName;
                    friend.Show();
                    #endregion
                }
            }
        }
         
        protected override void btnGuestsAnAvatar_Click(object sender, EventArgs e)
        {
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    // Opens the avatar dialog modally for the current row, passing its VID as
                    // OrdID.
                    GuestsAnAvatarSmallForm frm = new GuestsAnAvatarSmallForm();
                    frm.OrdID = this.dgvData.CurrentRow.Cells["VID"].Value.ToString().Trim();
                    frm.ShowDialog();

                }
                else
                {
                    MessageBoxCustom.Show("请选择要导入的订单");
                }
            }
        }
         
        /// <summary>
        /// Uses the same sight selection and empty-folder check as the view handler. It then
        /// gathers the customer names, sights and makeup artist for FrmMicroShare.
        /// </summary>
        protected override void btnMicroShare_Click(object sender, EventArgs e)
        {
            //微分享
            string NoSights = "";
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    #region
                    string ordNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    string sightsName = "";
                    if (pbll.GetRecordCount("Ordpg_ViceNumber = '" + this.dgvData.CurrentRow.Cells["Ordv_ViceNumber"].Value.ToString().Trim() + "'") > 1)
                    {
                        DialogResult dr = MessageBoxCustom.Show("是否查看全部景点？", "信息提示", MessageBoxButtons.YesNoCancel);
                        if (dr == DialogResult.No)
                        {
                            // NoSights "1" records that the user picked a single sight, so the
                            // sight list below is not rebuilt from all records.
                            NoSights = "1";
                            switch (SuccessfulLogin.GetBusinessType())
                            {
                                case BusinessType.儿童版:
                                case BusinessType.旗舰版:
                                    try
                                    {
                                        sightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString();
                                    }
                                    catch
                                    {
                                        sightsName = this.dgvData.CurrentRow.Cells["景点"].Value.ToString();
                                    }
                                    break;
                                case BusinessType.婚纱版:
                                case BusinessType.写真版:
                                    sightsName = this.dgvData.CurrentRow.Cells["景点"].Value.ToString();
                                    break;
                            }

                        }
                        else if (dr != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    else
                    {
                        try
                        {
                            sightsName = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString();
                        }
                        catch
                        {
                        }
                    }
                    Model_ErpOrder ord_model = obll.GetModel("Ord_Number", this.dgvData.CurrentRow.Cells["Ord_Number"].Value);
                    Model_ErpOrderDigital ordv_model = dbll.GetModel(Convert.ToInt32(this.dgvData.CurrentRow.Cells["VID"].Value));

                    SelectPhotoHandling photoInfo = new SelectPhotoHandling(ord_model, ordv_model);
                    List<string> SPhotoList = photoInfo.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.Original, SelectPhotoHandling.PhotoType.ALL, sightsName);//查看原片

                    if (SPhotoList.Count == 0)
                    {
                        string value = "";
                        try
                        {
                            value = this.dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                            value = "拍摄名称";
                        }
                        catch
                        {
                        }
                        try
                        {
                            value = this.dgvData.CurrentRow.Cells["景点"].Value.ToString().Trim();
                            value = "景点";
                        }
                        catch
                        {
                        }
                        MessageBoxCustom.Show("此" + value + "未导片");
                        return;
                    }
                    #endregion 

                    BLL_ErpSMSRecord smsBll = new BLL_ErpSMSRecord();
                    // The condition starts with " and", so View_ProcessSMS appends it to its own
                    // filter. The newest row supplies the two guest names, joined by a comma.
                    DataTable dt = smsBll.View_ProcessSMS(" and Ord_Number='" + ordNumber + "'", "Id desc").Tables[0];
                    string cusName = "";
                    if (dt.Rows.Count > 0)
                    {
                        cusName = dt.Rows[0]["男宾姓名"].ToString() + "," + dt.Rows[0]["女宾姓名"].ToString();
                    }

                    //景点单
                    BLL_ErpOrdersPhotography porderBll = new BLL_ErpOrdersPhotography();
                    // dt is reused for the photography records of the whole order, matched on
                    // Ordpg_Number rather than the sub-order number.
                    dt = porderBll.GetList("Ordpg_Number='" + ordNumber + "'", "ID desc").Tables[0];
                    FrmMicroShare openDialog = new FrmMicroShare();
                    //以下参数传值
                    openDialog.SPhotoList = SPhotoList;
                    openDialog.F_Number = this.dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();
                    // TrimEnd removes only trailing commas: "A," becomes "A", while ",B" keeps its
                    // leading comma.
                    openDialog.F_CusName = cusName.TrimEnd(',');
                    if (NoSights != "1")
                    {
                        // The loop appends every Ordpg_Sights value plus a comma to whatever
                        // sightsName already holds; the trailing comma is then trimmed.
                        if (dt.Rows.Count > 0)
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                sightsName = sightsName + dt.Rows[j]["Ordpg_Sights"].ToString() + ",";
                            }
                        }
                        openDialog.F_Attractions = sightsName.TrimEnd(',');
                    }
                    else
                    {
                        // A single chosen sight is passed as it stands.
                        openDialog.F_Attractions = sightsName;
                    }
                    openDialog.F_MakeupArtist = this.dgvData.CurrentRow.Cells["化妆师"].Value.ToString().Trim();

                    // Shown modelessly, so the grid stays usable while sharing.
                    openDialog.Show();
                }
            }
        }
         
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The three version checkboxes act as one choice. Checking one clears the other two and
        /// sets IsChk. Unchecking it clears IsChk, so the queries fall back to the edition's
        /// default view. Each click reloads from page 1.
        /// </summary>
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            if (chkKidsVersion.Checked)
            {
                chkPortraitVersion.Checked = false;
                chkKidsVersion.Checked = true;
                chkDressVersion.Checked = false;
                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }

        /// <summary>
        /// Same rule as the kids checkbox; while checked, the Wedding views and the 男宾/女宾 columns
        /// are used.
        /// </summary>
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            if (chkDressVersion.Checked)
            {
                chkPortraitVersion.Checked = false;
                chkDressVersion.Checked = true;
                chkKidsVersion.Checked = false;

                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }

        /// <summary>
        /// Same rule; while checked, the Portrait views and the 客户 columns are used, and
        /// GetWhereStr tests this box before any other.
        /// </summary>
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            if (chkPortraitVersion.Checked)
            {
                chkPortraitVersion.Checked = true;
                chkDressVersion.Checked = false;
                chkKidsVersion.Checked = false;

                IsChk = true;
            }
            else
            {
                IsChk = false;
            }
            PublicFunctionRows();
        }
         
        /// <summary>
        /// Reloads with the changed scope. While unchecked, GetWhereStr adds the current shop's
        /// Ord_DividedShop condition.
        /// </summary>
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            PublicFunctionRows();
        }
         
        protected override void PhotographedFormMain_Resize(object sender, EventArgs e)
        {
            // At a width of 1180 pixels or more, the toolbar panel is one 34-pixel row and the
            // grid starts at y 61. Narrower forms get a 70-pixel panel with the grid at y 95. The
            // grid height fills the panel above the pager, leaving a 5-pixel gap.
            int iMax = this.Width;

            if (iMax >= 1180)
            {
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 34);
                panelEx2.Location = new Point(0, 50);
                dgvData.Location = new Point(10, 61);
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
            }
            else
            {
                dgvData.Size = new Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
                dgvData.Location = new Point(10, 95);
                panelEx2.Location = new Point(0, 85);
                flowLayoutPanel1.Size = new Size(panelEx2.Width - 10, 70);
            }
        }
        #endregion


        #region 方法
        /// <summary>
        /// 公共方法
        /// </summary>
        private void PublicFunctionRows()
        {
            // Resets to page 1 on every filter change, so a smaller result is not requested from a
            // page beyond its end.
            UcPagerEx1.PageCurrent = 1;
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            // Binding the pager leads to UcPagerEx1_EventPaging, which runs the query.
            UcPagerEx1.Bind();
        }

        /// <summary>
        /// Fills one page. The view, columns and filter are rebuilt on each call, so the current
        /// checkboxes and DictData apply even when only the page changes.
        /// </summary>
        int UcPagerEx1_EventPaging(OBLERIX.UCPager.EventPagingArg e)
        {
            #region UcPaager绑定数据
            PageData pageData = new PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            pageData.QueryCondition = GetWhereStr();
            pageData.QueryFieldName = GetFieldName();
            // Rows are sorted on Ord_Number, and OrderType 1 is passed to PageData as it stands.
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;
            // These six key columns lead every GetFieldName list but are hidden from the user; the
            // handlers read them by name from CurrentRow.
            string strHideField = "VID,JID,Ord_Number,Ordv_ViceNumber,Ord_CustomerSource,Ord_PhotographyCategory";
            DataTable tbl = null;

            LoadBackgroundDoWork LoadBackDoWork = new LoadBackgroundDoWork((obj, backgroundWorker) =>
            {
                // The query and binding run inside Invoke because they touch dgvData, which
                // belongs to the UI thread. An exception from Invoke is swallowed and leaves tbl
                // null.
                UpdateControl doAc = () =>
                    {
                        DataSet da = pageData.QueryOrderDataTable();//UCPager的数据查询语句
                        if (da.Tables.Count > 0)
                        {
                            tbl = da.Tables[0];
                            dgvData.DataSourceMain(tbl, strHideField);
                        }
                        else
                        {
                            // With no table returned, the grid still gets its column headers from
                            // GetFieldName.
                            dgvData.DataColumns(GetFieldName(), strHideField);
                        }
                    };
                try
                {
                    Invoke(doAc);
                }
                catch { }
            });

            FrmLoadHandling.LoadDoWorkMethod(LoadBackDoWork, null);
            try
            {
                // tbl is read after LoadDoWorkMethod returns. Freezing 订单号 keeps it visible while
                // scrolling horizontally, and a missing column is ignored.
                UcPagerEx1.TbDataSource = tbl;
                dgvData.Columns["订单号"].Frozen = true;
            }
            catch
            {
            }
            dgvData.ClearSelection();
            // Selection is cleared so that no row starts highlighted. The pager works out its page
            // count from TotalCount.
            return pageData.TotalCount;
            #endregion
        }

        /// <summary>
        /// 显示的列
        /// </summary>
        /// <returns></returns>
        string GetFieldName()
        {
            // Chooses the SELECT column list. Its branches match GetTableName_Main and
            // GetTableName_Vice, so every named column exists in the chosen view. Example: 婚纱版
            // without the photo edition has IsPortrait false and no checkbox visible, so it takes
            // the 婚纱版 test and gets the 男宾/女宾 list for the Wedding view.
            string endWhereStr = "";

            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    endWhereStr = "VID,JID,Ord_Number,Ordv_ViceNumber,Ord_CustomerSource,Ord_PhotographyCategory,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,景点,选衣状态,初修状态,选片状态,设计状态,精修状态,看设计状态,摄影师,拍摄日期,拍摄状态,拍摄助理,化妆师,化妆助理,Ord_ViceOrderCount";
                }
                else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    endWhereStr = "VID,JID,Ord_Number,Ordv_ViceNumber,Ord_CustomerSource,Ord_PhotographyCategory,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,景点,选衣状态,初修状态,选片状态,设计状态,精修状态,看设计状态,摄影师,拍摄日期,拍摄状态,拍摄助理,化妆师,化妆助理,Ord_ViceOrderCount";
                }
                else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    endWhereStr = "VID,JID,Ord_Number,Ordv_ViceNumber,Ord_CustomerSource,Ord_PhotographyCategory,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,选衣状态,初修状态,选片状态,设计状态,精修状态,看设计状态,摄影师,拍摄日期,拍摄状态,拍摄助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
                else
                {
                    endWhereStr = "VID,JID,Ord_Number,Ordv_ViceNumber,Ord_CustomerSource,Ord_PhotographyCategory,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,选衣状态,初修状态,选片状态,设计状态,精修状态,看设计状态,摄影师,拍摄日期,拍摄状态,拍摄助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
            }
            else if (IsPortrait)
            {
                // With the photo edition enabled and no checkbox checked, the Almighty view is
                // used. For 婚纱版 its combined columns are aliased to the 男宾 names; 儿童版 and 旗舰版 keep
                // the bracketed names. Any other edition gets an empty list.
                if (SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    endWhereStr = "VID,JID,Ord_Number,Ordv_ViceNumber,Ord_CustomerSource,Ord_PhotographyCategory,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,选衣状态,初修状态,选片状态,设计状态,精修状态,看设计状态,摄影师,拍摄日期,拍摄状态,拍摄助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
                else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版 || SuccessfulLogin.GetBusinessType() == BusinessType.旗舰版)
                {
                    endWhereStr = "VID,JID,Ord_Number,Ordv_ViceNumber,Ord_CustomerSource,Ord_PhotographyCategory,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,选衣状态,初修状态,选片状态,设计状态,精修状态,看设计状态,摄影师,拍摄日期,拍摄状态,拍摄助理,化妆师,化妆助理,引导师,Ord_ViceOrderCount";
                }
            }
            return endWhereStr;
        }

        /// <summary>
        /// 过滤的条件
        /// </summary>
        /// <returns></returns>
        string GetWhereStr()
        {
            #region 查询门市
            // Builds the filter text without the WHERE keyword. Each part is joined with " and "
            // only when something precedes it, so the result may be empty.
            string endWhereStr = "";
            // Single quotes are doubled for the SQL literals, so ab'c becomes ab''c.
            string key = cmbQueryText.Text.Trim().Replace("'", "''");
            // The key is matched with LIKE '%key%' against the order-number, name, phone and
            // order-taker columns, and against dbo.f_GetPy of the name columns. The name columns
            // follow the view GetTableName_Main picks: 客户 for Portrait, 男宾/女宾 for Wedding, 家长/宝贝
            // for Children, and the bracketed combined columns for Almighty.
            if (chkPortraitVersion.Checked)
            {
                if (key != "")
                {
                    endWhereStr = endWhereStr + " ( 订单号 like '%" + key + "%' or 客户姓名 like '%" + key + "%' or 客户电话 like '%" + key + "%' or 接单人 like '%" + key + "%' ";
                    endWhereStr = endWhereStr + " or dbo.f_GetPy(客户姓名) like '%" + key + "%' or dbo.f_GetPy(接单人) like '%" + key + "%')";
                }
            }
            else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
            {
                // In 婚纱版 with the photo edition and no checkbox, the Almighty view is queried, so
                // its bracketed columns are used instead of 男宾/女宾.
                if (key != "" && (chkDressVersion.Checked || !IsPortrait))
                {
                    endWhereStr = endWhereStr + " ( 订单号 like '%" + key + "%' or 男宾姓名 like '%" + key + "%' or 女宾姓名 like '%" + key + "%' or 男宾电话 like '%" + key + "%' or 女宾电话 like '%" + key + "%' or 接单人 like '%" + key + "%' ";
                    endWhereStr = endWhereStr + " or dbo.f_GetPy(男宾姓名) like '%" + key + "%' or dbo.f_GetPy(女宾姓名) like '%" + key + "%' or dbo.f_GetPy(接单人) like '%" + key + "%')";
                }
                else if (key != "")
                {
                    endWhereStr = endWhereStr + " ( 订单号 like '%" + key + "%' or [男/家姓名] like '%" + key + "%' or [女/宝姓名] like '%" + key + "%' or [男/家电话] like '%" + key + "%' or 女宾电话 like '%" + key + "%' or 接单人 like '%" + key + "%' ";
                    endWhereStr = endWhereStr + " or dbo.f_GetPy([男/家姓名]) like '%" + key + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + key + "%' or dbo.f_GetPy(接单人) like '%" + key + "%')";
                }
            }
            else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
            {
                if (key != "")
                {
                    if (chkKidsVersion.Checked || !IsPortrait)
                    {
                        endWhereStr = endWhereStr + " ( 订单号 like '%" + key + "%' or 家长姓名 like '%" + key + "%' or 宝贝姓名 like '%" + key + "%' or 家长电话 like '%" + key + "%' or 接单人 like '%" + key + "%' ";
                        endWhereStr = endWhereStr + " or dbo.f_GetPy(家长姓名) like '%" + key + "%' or dbo.f_GetPy(宝贝姓名) like '%" + key + "%' or dbo.f_GetPy(接单人) like '%" + key + "%')";
                    }
                    else
                    {
                        endWhereStr = endWhereStr + " ( 订单号 like '%" + key + "%' or [男/家姓名] like '%" + key + "%' or [女/宝姓名] like '%" + key + "%' or [男/家电话] like '%" + key + "%' or 女宾电话 like '%" + key + "%' or 接单人 like '%" + key + "%' ";
                        endWhereStr = endWhereStr + " or dbo.f_GetPy([男/家姓名]) like '%" + key + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + key + "%' or dbo.f_GetPy(接单人) like '%" + key + "%')";
                    }
                }

                // The 引导师 filter is added only in the Children and Almighty branches, whose column
                // lists include 引导师.
                if (DictData.ContainsKey("BootDivision") && DictData["BootDivision"].ToString().Trim().Length > 0)
                {
                    if (endWhereStr != "")
                    {
                        endWhereStr = endWhereStr + " and 引导师 = '" + DictData["BootDivision"].ToString().Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        endWhereStr = endWhereStr + " 引导师 = '" + DictData["BootDivision"].ToString().Trim().Replace("'", "''") + "'";
                    }
                }
            }
            else
            {
                if (key != "")
                {
                    endWhereStr = endWhereStr + " ( 订单号 like '%" + key + "%' or [男/家姓名] like '%" + key + "%' or [女/宝姓名] like '%" + key + "%' or [男/家电话] like '%" + key + "%' or 女宾电话 like '%" + key + "%' or 接单人 like '%" + key + "%' ";
                    endWhereStr = endWhereStr + " or dbo.f_GetPy([男/家姓名]) like '%" + key + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + key + "%' or dbo.f_GetPy(接单人) like '%" + key + "%')";
                }

                if (DictData.ContainsKey("BootDivision") && DictData["BootDivision"].ToString().Trim().Length > 0)
                {
                    if (endWhereStr != "")
                    {
                        endWhereStr = endWhereStr + " and 引导师 = '" + DictData["BootDivision"].ToString().Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        endWhereStr = endWhereStr + " 引导师 = '" + DictData["BootDivision"].ToString().Trim().Replace("'", "''") + "'";
                    }
                }
            }
            #endregion
            #region 查询条件
            // Converts 拍摄日期 to datetime and keeps the whole day, from D 00:00:00 to D 23:59:59.
            // The DateTime values are concatenated with their default string formatting.
            if (DictData.ContainsKey("PhotographerTime") && DictData["PhotographerTime"].ToString().Length > 0)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and (Convert(datetime,拍摄日期) between '" + Convert.ToDateTime(DictData["PhotographerTime"]) + "' and '" + Convert.ToDateTime(DictData["PhotographerTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    endWhereStr = endWhereStr + " (Convert(datetime,拍摄日期) between '" + Convert.ToDateTime(DictData["PhotographerTime"]) + "' and '" + Convert.ToDateTime(DictData["PhotographerTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }
            // Exact-match filters on order taker, photographer, makeup artist, customer source and
            // photography category follow. Each applies only when its key holds non-blank text.
            if (DictData.ContainsKey("OrdersPerson") && DictData["OrdersPerson"].ToString().Trim().Length > 0)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and 接单人 = '" + DictData["OrdersPerson"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    endWhereStr = endWhereStr + " 接单人 = '" + DictData["OrdersPerson"].ToString().Trim().Replace("'", "''") + "'";
                }
            }

            if (DictData.ContainsKey("Photographer") && DictData["Photographer"].ToString().Trim().Length > 0)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and 摄影师 = '" + DictData["Photographer"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    endWhereStr = endWhereStr + " 摄影师 = '" + DictData["Photographer"].ToString().Trim().Replace("'", "''") + "'";
                }
            }

            if (DictData.ContainsKey("MakeupArtistName") && DictData["MakeupArtistName"].ToString().Trim().Length > 0)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and 化妆师 = '" + DictData["MakeupArtistName"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    endWhereStr = endWhereStr + " 化妆师 = '" + DictData["MakeupArtistName"].ToString().Trim().Replace("'", "''") + "'";
                }
            }

            if (DictData.ContainsKey("CustomerSource") && DictData["CustomerSource"].ToString().Trim().Length > 0)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and Ord_CustomerSource = '" + DictData["CustomerSource"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    endWhereStr = endWhereStr + " Ord_CustomerSource = '" + DictData["CustomerSource"].ToString().Trim().Replace("'", "''") + "'";
                }
            }

            if (DictData.ContainsKey("PhotographyCategory") && DictData["PhotographyCategory"].ToString().Trim().Length > 0)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and Ord_PhotographyCategory = '" + DictData["PhotographyCategory"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    endWhereStr = endWhereStr + " Ord_PhotographyCategory = '" + DictData["PhotographyCategory"].ToString().Trim().Replace("'", "''") + "'";
                }
            }

            // Applied only when both ends are present. The end date is pushed to 23:59:59 so that
            // the last day is included.
            if (DictData.ContainsKey("PhotographerStartDateTime") && DictData["PhotographerStartDateTime"].ToString().Trim().Length > 0 && DictData.ContainsKey("PhotographerEndDateTime") && DictData["PhotographerEndDateTime"].ToString().Trim().Length > 0)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and (Convert(datetime,拍摄日期) between '" + Convert.ToDateTime(DictData["PhotographerStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["PhotographerEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    endWhereStr = endWhereStr + " (Convert(datetime,拍摄日期) between '" + Convert.ToDateTime(DictData["PhotographerStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["PhotographerEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }

            #endregion

            // Without a version checkbox, rows are limited to the edition's order types: W for
            // 婚纱版, EE for 儿童版, and W and EE for 旗舰版, each with T added when IsPortrait is set. 写真版
            // gets no type condition.
            if (!IsChk)
            {
                if (IsPortrait)
                {
                    if (SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                    {
                        if (endWhereStr == "")
                        {
                            endWhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                        }
                        else
                        {
                            endWhereStr = endWhereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                    {
                        if (endWhereStr == "")
                        {
                            endWhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                        }
                        else
                        {
                            endWhereStr = endWhereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.旗舰版)
                    {
                        if (endWhereStr == "")
                        {
                            endWhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                        }
                        else
                        {
                            endWhereStr = endWhereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.T.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    if (SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                    {
                        if (endWhereStr == "")
                        {
                            endWhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "')";
                        }
                        else
                        {
                            endWhereStr = endWhereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                    {
                        if (endWhereStr == "")
                        {
                            endWhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "')";
                        }
                        else
                        {
                            endWhereStr = endWhereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "')";
                        }
                    }
                    else if (SuccessfulLogin.GetBusinessType() == BusinessType.旗舰版)
                    {
                        if (endWhereStr == "")
                        {
                            endWhereStr = " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "')";
                        }
                        else
                        {
                            endWhereStr = endWhereStr + " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.W.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.EE.ToString().Trim() + "')";
                        }
                    }
                }
            }
            // Unless the group checkbox is checked, only rows whose Ord_DividedShop equals the
            // current company ID remain.
            if (!chkGroupInfo.Checked)
            {
                if (endWhereStr != "")
                {
                    endWhereStr = endWhereStr + " and Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    endWhereStr = endWhereStr + " Ord_DividedShop = '" + SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }
            return endWhereStr;
        }


        /// <summary>
        /// 主表表面
        /// </summary>
        /// <returns></returns>
        string GetTableName_Main()
        {
            // Picks the main view for the grid. When IsChk is false and IsPortrait is true, the
            // combined Almighty view is used whatever the edition, so the result is never empty.
            string TableName = "";

            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    TableName = "NewView_DoorCityPhotographed_Portrait";
                }
                else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    TableName = "NewView_DoorCityPhotographed_Wedding";
                }
                else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    TableName = "NewView_DoorCityPhotographed_Children";
                }
                else
                {
                    TableName = "NewView_DoorCityPhotographed_Almighty";
                }
            }
            else if (IsPortrait)
            {
                TableName = "NewView_DoorCityPhotographed_Almighty";
            }
            return TableName;
        }

        /// <summary>
        /// 列名
        /// </summary>
        /// <returns></returns>
        string GetDataGridViewSoleName()
        {
            // Maps the same checkbox-and-edition choice to one of the E_FormA identifiers. With
            // the photo edition and no checkbox, editions other than 婚纱版, 儿童版 and 旗舰版 get an empty
            // string.
            string SoleName = "";

            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    SoleName = "E_FormA00030";
                }
                else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    SoleName = "E_FormA00029";
                }
                else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    SoleName = "E_FormA00028";
                }
                else
                {
                    SoleName = "E_FormA00025";
                }
            }
            else
            {
                if (SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    SoleName = "E_FormA00027";
                }
                else if (SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    SoleName = "E_FormA00026";
                }
                else if (SuccessfulLogin.GetBusinessType() == BusinessType.旗舰版)
                {
                    SoleName = "E_FormA00025";
                }
            }

            return SoleName;
        }
        #endregion

        #region UcPaager绑定数据

        void dgvData_EventRowExpandCollapse(OBLERIX.ComponentLibrary.DataGridViewEc.EventExpandCollapse e)
        {
            // Only expansion is handled. The child query takes the same Ord_Number and excludes
            // the expanded row's JID, so that record is not listed twice. It orders by JID and
            // uses GetFieldName, so the child columns line up with the parent grid.
            if (e.ExpandOrCollapse)
            {
                #region 子记录显示
                string TableName = GetTableName_Vice();
                if (TableName == "")
                {
                    return;
                }
                DataTable dt = obll.GetView_Custom(TableName, "Ord_Number = '" + dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim() + "' and JID != '" + dgvData.CurrentRow.Cells["JID"].Value.ToString().Trim() + "'", " JID Asc", GetFieldName()).Tables[0];
                this.dgvData.DataSourceVice(dt);

                #endregion
            }
        }


        string GetTableName_Vice()
        {
            // Same branching as GetTableName_Main but with the _Vice views, so expanded rows come
            // from the view that matches the parent rows.
            string TableName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    TableName = "NewView_DoorCityPhotographed_Portrait_Vice";
                }
                else if (chkDressVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.婚纱版)
                {
                    TableName = "NewView_DoorCityPhotographed_Wedding_Vice";
                }
                else if (chkKidsVersion.Checked || SuccessfulLogin.GetBusinessType() == BusinessType.儿童版)
                {
                    TableName = "NewView_DoorCityPhotographed_Children_Vice";
                }
                else
                {
                    TableName = "NewView_DoorCityPhotographed_Almighty_Vice";
                }
            }
            else if (IsPortrait)
            {
                TableName = "NewView_DoorCityPhotographed_Almighty_Vice";
            }
            return TableName;
        }
        #endregion

    }
}
