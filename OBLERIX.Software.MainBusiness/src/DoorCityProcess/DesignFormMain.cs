/*
 * Drives the design-stage order list. Filter state lives in DictData, the three version check
 * boxes and the login's business type. Together with IsChk and IsPortrait, these pick a view name,
 * a column list and WHERE text for the pager, which fills dgvData one page at a time. Each button
 * works on the grid's current row: it loads the main order by Ord_Number and the digital sub-order
 * by the hidden VID, then browses, exports or imports photos through PhotoImportExport. A design
 * import also writes both records back in one batch. The helpers that pick main views, child views
 * and column lists branch the same way on IsChk, IsPortrait and the ticked box, so their results
 * must stay matched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Timers;
using System.ComponentModel;

using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.CustomAttributes;
using OBLERIX.Software.MainBusiness;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.DiscBurner;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class DesignFormMain : OBLERIX.Software.UI.DoorCityProcess.DesignFormMain
    {
        //订单业务
        BLL_ErpOrder obll = new BLL_ErpOrder();
        /// <summary>
        /// Business objects for the main order (obll) and its digital sub-order (dbll). Handlers
        /// fetch the order by the Ord_Number cell and the sub-order by the VID cell. Both cells are
        /// hidden in the grid but present in every non-empty column list.
        /// </summary>
        BLL_ErpOrderDigital dbll = new BLL_ErpOrderDigital();
        /// <summary>
        /// Active filter set, keyed by PhotographyStatus, FilmSelectionStatus, DesignerStatus,
        /// DesignerName, DesignerStartDateTime and DesignerEndDateTime. GetWhereStr turns a
        /// comma-separated value into an OR group. Each filter button clears the dictionary first,
        /// so a new filter replaces the old ones rather than adding to them.
        /// </summary>
        Dictionary<string, string> DictData = new Dictionary<string, string>();//查询

        /// <summary>
        /// Read once when the form object is created. A later change to the login setting is not
        /// seen until a new form is opened.
        /// </summary>
        bool IsPortrait = SuccessfulLogin.IsEnablePhotoEdition;//是否启用精修模块
        /// <summary>
        /// True only while one of the three version boxes is ticked. When it is false and
        /// IsPortrait is true, the form reads the combined Almighty view and narrows rows by 订单类型
        /// instead.
        /// </summary>
        bool IsChk = false;//切换套版


        /// <summary>
        /// The paging and expand handlers are attached here, before Shown. The first
        /// PublicFunctionRows call in Shown is what loads the grid, so no rows exist until the form
        /// is shown.
        /// </summary>
        public DesignFormMain()
        {
            UcPagerEx1.EventPaging += new UCPager.EventPagingHandler(UcPagerEx1_EventPaging);//加载页码组件
            dgvData.EventRowExpandCollapse += new DataGridViewEc.EventExpandCollapseHandler(dgvData_EventRowExpandCollapse);//扩展主子
        }

        protected override void DesignFormMain_Shown(object sender, EventArgs e)
        {
            // Each GetRights check pairs a rights area with an operation. A missing right leaves
            // the matching button visible but disabled. The group-shop box is hidden instead, so
            // those users cannot change it.
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresRefinedRepair, OperatingAuthority.DerivedFilmFoodSellerAuthority) == false)//导出精修
            {
                btnExportRefinementGoodPiece.Enabled = false;
            }
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresDesign, OperatingAuthority.DesignedEditingPictureAuthority) == false)//设计
            {
                btnImportDesignVersion.Enabled = false;
            }
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresDesign, OperatingAuthority.DerivedFilmFoodSellerAuthority) == false)//导出
            {
                btnExporting.Enabled = false;
            }
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresDesign, OperatingAuthority.LookOverAuthority) == false)//查看
            {
                btnLookOver.Enabled = false;
            }
            if (BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.GroupInfo, OperatingAuthority.CompanyInfoShowDataAuthority) == false)//集团店铺
            {
                chkGroupInfo.Visible = false;
            }


            // All three version boxes start hidden, and only the switch below reveals them. 旗舰版
            // always shows the kids and dress boxes and adds the portrait box when IsPortrait is
            // true. 婚纱版 and 儿童版 show their own box and the portrait box only when IsPortrait is
            // true, so without the module they show none. Other business types show none.
            chkKidsVersion.Visible = false;
            chkDressVersion.Visible = false;
            chkPortraitVersion.Visible = false;
            switch (SuccessfulLogin.GetBusinessType())
            {
                case BusinessType.旗舰版:
                    {
                        chkKidsVersion.Visible = true;
                        chkDressVersion.Visible = true;
                        if (IsPortrait)//启用精修模块
                        {
                            chkPortraitVersion.Visible = true;
                        }
                    }
                    break;
                case BusinessType.婚纱版:
                    {
                        if (IsPortrait)//启用精修模块
                        {
                            chkPortraitVersion.Visible = true;
                            chkDressVersion.Visible = true;
                        }
                    }
                    break;
                case BusinessType.儿童版:
                    {
                        if (IsPortrait)//启用精修模块
                        {
                            chkPortraitVersion.Visible = true;
                            chkKidsVersion.Visible = true;
                        }
                    }
                    break;
            }
            // Default filter on first show: only orders whose 拍摄状态 is OK or 拍摄中. btnQuery_Click
            // sets the same value, so the two must be kept in step.
            DictData["PhotographyStatus"] = "OK,拍摄中";
            PublicFunctionRows();
        }

        protected override void DesignFormMain_Resize(object sender, EventArgs e)
        {
            // Two layouts, switched at a form width of 1210. A width of 1300 takes the wide
            // layout, with a one-row 34-pixel button strip and the grid at y 61. A width of 1000
            // gets a 70-pixel strip so the buttons can wrap, and the panel and grid move down to
            // 85 and 95.
            int formWidth = this.Width;
            if (formWidth >= 1210)
            {
                flowLayoutPanel1.Size = new System.Drawing.Size(panelEx2.Width - 10, 34);
                panelEx2.Location = new System.Drawing.Point(0, 50);

                dgvData.Location = new System.Drawing.Point(10, 61);
                // Grid height fills panelEx1 below the grid's top, leaving room for the pager plus
                // 5 pixels. Example: panel height 600, grid top 61 and pager height 40 give 600 -
                // 61 - 40 - 5 = 494.
                dgvData.Size = new System.Drawing.Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
            }
            else
            {
                dgvData.Size = new System.Drawing.Size(panelEx2.Width - 20, panelEx1.Height - dgvData.Location.Y - ucPagerEx1.Height - 5);
                dgvData.Location = new System.Drawing.Point(10, 95);

                panelEx2.Location = new System.Drawing.Point(0, 85);
                flowLayoutPanel1.Size = new System.Drawing.Size(panelEx2.Width - 10, 70);
            }
        }

        #region 按钮事件

        //模糊订单
        protected override void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the query box runs the same query as the button. The null EventArgs is
            // passed on, and btnQuery_Click does not read it.
            if (e.KeyCode == Keys.Return)
            {
                btnQuery_Click(this, null);
            }
        }

        //模糊订单
        protected override void btnQuery_Click(object sender, EventArgs e)
        {
            // Drops every stored filter except the shooting-status default. The search text itself
            // is not stored; GetWhereStr reads cmbQueryText directly on every page request.
            DictData.Clear();
            DictData["PhotographyStatus"] = "OK,拍摄中";


            PublicFunctionRows();
        }


        //已选未设计
        protected override void btnHasSelectionNoDesign_Click(object sender, EventArgs e)
        {
            // Lists orders whose film selection is OK and whose design is 未设计 or 设计中. The Clear
            // above also removes the shooting-status default, so shooting state is not checked
            // here.
            DictData.Clear();
            DictData["FilmSelectionStatus"] = "OK";
            DictData["DesignerStatus"] = "未设计,设计中";

            PublicFunctionRows();
        }

        //条件查询
        protected override void btnConditionQuery_Click(object sender, EventArgs e)
        {
            // DictData is emptied before the dialog opens. When the dialog returns no entries the
            // grid is not reloaded, but the next reload from any other cause then runs with no
            // stored filters.
            DictData.Clear();
            ConditionQuerySamllForm frm = new ConditionQuerySamllForm();
            frm.LoadType = "设计";
            frm.ShowDialog();
            if (frm.DictDataArray.Count > 0)
            {
                Dictionary<string, string> dictData = frm.DictDataArray;

                // Only non-empty values are copied, trimmed. GetWhereStr adds a date range only
                // when both the start and end dates are present, so one date alone has no effect.
                if (dictData.ContainsKey("DesignerName") && dictData["DesignerName"].Length > 0)
                {
                    DictData["DesignerName"] = dictData["DesignerName"].Trim();
                }
                if (dictData.ContainsKey("DesignerStartDateTime") && dictData["DesignerStartDateTime"].Length > 0)
                {
                    DictData["DesignerStartDateTime"] = dictData["DesignerStartDateTime"].Trim();
                }
                if (dictData.ContainsKey("DesignerEndDateTime") && dictData["DesignerEndDateTime"].Length > 0)
                {
                    DictData["DesignerEndDateTime"] = dictData["DesignerEndDateTime"].Trim();
                }

                PublicFunctionRows();
            }
        }

        //导出精修底片
        protected override void btnExportRefinementGoodPiece_Click(object sender, EventArgs e)
        {
            // Acts on dgvData.CurrentRow and only checks that some row is selected. With an empty
            // grid the click does nothing and shows no message.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        //订单实体
                        Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                        // Convert.ToInt32 throws on an empty or non-numeric VID. The outer catch
                        // then reports 导片出错, and no folder dialog is shown.
                        Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));

                        string DirectoryName = "";
                        // The branches are tested in order, and each one mixes a box test with a
                        // business-type test. Example: under 婚纱版 with the kids box ticked, the
                        // portrait test fails, but the dress test is true through the business
                        // type, so the dress name columns are used.
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                        {
                            DirectoryName = dgvData.CurrentRow.Cells["客户姓名"].Value.ToString().Trim();
                        }
                        else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                        {
                            DirectoryName = dgvData.CurrentRow.Cells["男宾姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女宾姓名"].Value.ToString().Trim();
                        }
                        else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                        {
                            // With the module on and the kids box unticked, 儿童版 rows come from the
                            // combined view. Its name columns are [男/家姓名] and [女/宝姓名], not 家长姓名
                            // and 宝贝姓名.
                            if (IsPortrait && !chkKidsVersion.Checked)
                            {
                                DirectoryName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                DirectoryName = dgvData.CurrentRow.Cells["家长姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                        {
                            DirectoryName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                        }


                        /*******************返回导入此单的根路径及各个文件夹名称*******************/
                        SelectPhotoHandling spp = new SelectPhotoHandling(model, vmodel);

                        //拍摄名称
                        string photoname = "";
                        // Some column lists from GetFieldName lack 拍摄名称. The cell indexer then
                        // throws, and photoname stays empty, which selects the whole order's
                        // photos rather than one shoot's.
                        try
                        {
                            photoname = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch { }

                        //查找底片图片
                        List<string> plist = spp.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.精修底片, SelectPhotoHandling.PhotoType.底片全部, photoname);
                        if (plist.Count == 0)
                        {
                            MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }

                        //选择存放目录
                        if (fbd.ShowDialog() == DialogResult.OK)
                        {
                            bool IsImp = false;
                            // IsImp is captured and set inside the lambda, and the check below
                            // reads it after ExecutionDoWorkMethod returns. The worker is passed
                            // to the export call so that it can report progress.
                            FrmLoadHandling.ExecutionDoWorkMethod((object _obj, BackgroundWorker _backgroundWorker) =>
                            {
                                PhotoImportExport phi = new PhotoImportExport(model, vmodel);
                                IsImp = phi.ExportFineRetouchFilm(fbd.SelectedPath.ToString().Trim(), _backgroundWorker);
                            }, null, 500);
                            // On a false result the handler ends without the completion message.
                            if (!IsImp)
                            {
                                return;
                            }

                            MessageBoxCustom.Show("导出完毕", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                    catch { MessageBoxCustom.Show("导片出错", "提示消息!", MessageBoxButtons.OK); }
                }
                else { MessageBoxCustom.Show("请选择要导入的订单", "提示消息!", MessageBoxButtons.OK); }
            }
        }

        //导入设计版
        protected override void btnImportDesignVersion_Click(object sender, EventArgs e)
        {
            // Copies designer output from a picked folder into the order's design folder. It then
            // records designer, status and time on the order and sub-order in one batch and
            // updates the current grid row in place.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        // The import is refused unless 拍摄状态 equals the name of the OK enum value.
                        // If reading the cell throws, the exception is swallowed and the import
                        // goes on.
                        if (dgvData.CurrentRow.Cells["拍摄状态"].Value.ToString().Trim() != EnumPublic.PhotographyStatusType.OK.ToString().Trim())
                        {
                            MessageBoxCustom.Show("拍照流程未完成", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    catch { }

                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        //1设计中2OK
                        string DesignerStatus = "2";
                        if (dgvData.CurrentRow.Cells["设计状态"].Value.ToString().Trim() != EnumPublic.DesignerStatusType.OK.ToString().Trim())
                        {
                            if (MessageBoxCustom.Show("客照是否全部设计完毕", "信息提示", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                DesignerStatus = "1";
                            }
                        }


                        //订单编号
                        string ord_number = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();

                        //拍摄名称
                        string photoname = "";
                        try
                        {
                            photoname = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch { }


                        try
                        {

                            //订单实体
                            Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);


                            /*对应文件夹路径*/
                            DirectoryInfo strprht = SuccessfulLogin.GetImportPhotoPath((EnumPublic.OrderType)Convert.ToInt32(model.Ord_Type), SelectPhotoHandling.ImportExportType.DesignPiece, ord_number, photoname);


                            Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));


                            /*******************返回导入此单的根路径及各个文件夹名称*******************/
                            SelectPhotoHandling spp = new SelectPhotoHandling(model, vmodel);


                            bool IsImp = false;
                            FrmLoadHandling.ExecutionDoWorkMethod((object _obj, BackgroundWorker _backgroundWorker) =>
                            {
                                PhotoImportExport phi = new PhotoImportExport(model, vmodel);
                                // Copies from the picked folder into strprht.FullName. A false
                                // result returns before any database change is built.
                                IsImp = phi.ImportDesignFilm(fbd.SelectedPath.ToString().Trim(), strprht.FullName, _backgroundWorker);
                            }, null, 500);
                            if (!IsImp)
                            {
                                return;
                            }

                            //订单实体集
                            List<CommandInfo> cmdtxtlist = new List<CommandInfo>();
                            //当前登录名
                            string loginname = SuccessfulLogin.LoginUserModel.User_EmployeeID;
                            //日期
                            DateTime DateTimeDetails = System.DateTime.Now;

                            //修改订单主表
                            model.Ord_PhotoPath = spp.UpdatePhotoImportDirectoryPath(Model_ErpOrder.DirectoryType.设计版, strprht.FullName);//文件夹路径
                            // The main order gets the new photo path, the current time and the
                            // login's employee ID as updater.
                            model.Ord_UpdateDateTime = DateTimeDetails;
                            model.Ord_UpdateName = loginname;
                            cmdtxtlist.Add(obll.GetUpdateCommandInfo(model, "ID", "=", "ID", null));


                            //修改订单子表
                            vmodel.Ordv_DesignerName = loginname;
                            if (vmodel.Ordv_DesignerStatus.Trim() != "2")
                            {
                                vmodel.Ordv_DesignerTime = DateTimeDetails;

                                vmodel.Ordv_DesignerStatus = DesignerStatus;
                            }
                            vmodel.Ordv_UpdateDateTime = DateTimeDetails;
                            vmodel.Ordv_UpdateName = loginname;
                            cmdtxtlist.Add(dbll.GetUpdateCommandInfo(vmodel, "ID", "=", "ID", null));


                            /*执行*/
                            if (BLL_ErpOrder.ExecuteSqlTran(cmdtxtlist) > 0)
                            {
                                //设计状态
                                dgvData.CurrentRow.Cells["设计状态"].Value = DesignerStatus == "1" ? EnumPublic.DesignerStatusType.设计中.ToString().Trim() : EnumPublic.DesignerStatusType.OK.ToString().Trim();

                                //设计日期
                                dgvData.CurrentRow.Cells["设计日期"].Value = System.DateTime.Now.ToString("yyyy-MM-dd");

                                //修改人
                                dgvData.CurrentRow.Cells["设计师"].Value = SuccessfulLogin.LoginUserModel.User_Name;
                            }
                            else
                            {
                                MessageBoxCustom.Show("导入失败;", "提示消息!", MessageBoxButtons.OK);
                            }
                        }
                        catch { MessageBoxCustom.Show("设计相片路径的访问被拒绝", "提示消息!", MessageBoxButtons.OK); return; }
                    }
                }
                else { MessageBoxCustom.Show("请选择要导入的订单", "提示消息!", MessageBoxButtons.OK); }
            }
        }

        //查看
        protected override void btnLookOver_Click(object sender, EventArgs e)
        {
            // Opens a non-modal viewer on all photo types in the order's 设计版 folder for the
            // current row. With no selected row it shows 请选择订单.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    //订单编号(确定是否重复)
                    string ord_number = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim();

                    //订单实体
                    Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                    Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));


                    /*******************返回导入此单的根路径及各个文件夹名称*******************/
                    SelectPhotoHandling spp = new SelectPhotoHandling(model, vmodel);

                    //拍摄名称
                    string photoname = "";
                    try
                    {
                        photoname = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                    }
                    catch { }


                    //查找图片
                    List<string> list = spp.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.设计版, SelectPhotoHandling.PhotoType.全部, photoname);
                    if (list.Count == 0)
                    {
                        MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    // The viewer receives '?' for an empty shooting name. The list lookup above
                    // has already used the empty value.
                    if (photoname == "") { photoname = "?"; }
                    CustomerPhotosViewSmallForm photosForm = new CustomerPhotosViewSmallForm();
                    photosForm.LoadType = "设计片";
                    photosForm.SPhotoList = list;
                    photosForm.OrdNumber = ord_number;
                    photosForm.StrSightsName = photoname;
                    // Show is used rather than ShowDialog, so the viewer stays open beside the
                    // list and several can be open at once.
                    photosForm.Show();
                }
                else { MessageBoxCustom.Show("请选择订单", "提示消息!", MessageBoxButtons.OK); }
            }
        }

        //导出设计片
        protected override void btnExporting_Click(object sender, EventArgs e)
        {
            // Exports design files from the 设计版 folder for the current row. The row's 看设计状态
            // decides the route: OK exports straight away, while 设计中 and every other value first
            // ask for options in DesignExportOptionSuperSmallForm.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    try
                    {
                        //订单实体
                        Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                        Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));

                        string DirectoryName = "";
                        if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
                        {
                            DirectoryName = dgvData.CurrentRow.Cells["客户姓名"].Value.ToString().Trim();
                        }
                        else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                        {
                            DirectoryName = dgvData.CurrentRow.Cells["男宾姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女宾姓名"].Value.ToString().Trim();
                        }
                        else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                        {
                            if (IsPortrait && !chkKidsVersion.Checked)
                            {
                                DirectoryName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                            }
                            else
                            {
                                DirectoryName = dgvData.CurrentRow.Cells["家长姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["宝贝姓名"].Value.ToString().Trim();
                            }
                        }
                        else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                        {
                            DirectoryName = dgvData.CurrentRow.Cells["男/家姓名"].Value.ToString().Trim() + dgvData.CurrentRow.Cells["女/宝姓名"].Value.ToString().Trim();
                        }


                        /*******************返回导入此单的根路径及各个文件夹名称*******************/
                        SelectPhotoHandling spp = new SelectPhotoHandling(model, vmodel);

                        //拍摄名称
                        string photoname = "";
                        try
                        {
                            photoname = dgvData.CurrentRow.Cells["拍摄名称"].Value.ToString().Trim();
                        }
                        catch { }


                        //查找底片图片
                        List<string> plist = spp.GetSpecifyTypePhotoList(Model_ErpOrder.DirectoryType.设计版, SelectPhotoHandling.PhotoType.底片全部, photoname);
                        if (plist.Count == 0)
                        {
                            MessageBoxCustom.Show("此单未导片", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }

                        // Reading the cell throws when the column is absent. The outer catch then
                        // shows 导片出错.
                        string status = dgvData.CurrentRow.Cells["看设计状态"].Value.ToString().Trim();
                        // For OK the export runs with the option flag false and then reports
                        // 设计片导出完毕.
                        if (status == EnumPublic.LookDesignStatusEnum.OK.ToString().Trim())
                        {
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                bool IsImp = false;
                                FrmLoadHandling.ExecutionDoWorkMethod((object _obj, BackgroundWorker _backgroundWorker) =>
                                {
                                    PhotoImportExport phi = new PhotoImportExport(model, vmodel);
                                    IsImp = phi.ExportDesignFilm(fbd.SelectedPath.ToString().Trim(), false, _backgroundWorker);
                                }, null, 500);
                                if (!IsImp)
                                {
                                    return;
                                }
                                MessageBoxCustom.Show("设计片导出完毕", "提示消息!", MessageBoxButtons.OK);
                            }
                        }
                        else if (status == EnumPublic.LookDesignStatusEnum.设计中.ToString().Trim())
                        {
                            // For 设计中 the edit-design choice is hidden. Closing the options form
                            // without saving ends the handler before the folder dialog. The chosen
                            // OutOption is then passed straight to ExportDesignFilm.
                            DesignExportOptionSuperSmallForm frm1 = new DesignExportOptionSuperSmallForm();
                            frm1.IntEditDesign_Visible = false;
                            frm1.ShowDialog();
                            if (!frm1.IsSave)
                                return;
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                bool IsImp = false;
                                FrmLoadHandling.ExecutionDoWorkMethod((object _obj, BackgroundWorker _backgroundWorker) =>
                                {
                                    PhotoImportExport phi = new PhotoImportExport(model, vmodel);
                                    IsImp = phi.ExportDesignFilm(fbd.SelectedPath.ToString().Trim(), frm1.OutOption, _backgroundWorker);
                                }, null, 500);
                                if (!IsImp)
                                {
                                    return;
                                }

                                MessageBoxCustom.Show("已确认设计片导出完毕", "提示消息!", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            // Covers every remaining status, including an empty cell. The look-OK
                            // choice is hidden instead, and saving is again required before the
                            // folder dialog opens.
                            DesignExportOptionSuperSmallForm frm2 = new DesignExportOptionSuperSmallForm();
                            frm2.IntLookOkDesign_Visible = false;
                            frm2.ShowDialog();
                            if (!frm2.IsSave)
                                return;
                            if (fbd.ShowDialog() == DialogResult.OK)
                            {
                                bool IsImp = false;
                                FrmLoadHandling.ExecutionDoWorkMethod((object _obj, BackgroundWorker _backgroundWorker) =>
                                {
                                    PhotoImportExport phi = new PhotoImportExport(model, vmodel);

                                    if (frm2.OutOption)
                                    {
                                        IsImp = phi.ExportSelectedDesignFilm(fbd.SelectedPath.ToString().Trim(), _backgroundWorker);
                                    }
                                    IsImp = phi.ExportDesignFilm(fbd.SelectedPath.ToString().Trim(), frm2.OutOption, _backgroundWorker);

                                }, null, 500);
                                if (!IsImp)
                                {
                                    return;
                                }
                            }
                        }
                    }
                    catch { MessageBoxCustom.Show("导片出错", "提示消息!", MessageBoxButtons.OK); }
                }
                else { MessageBoxCustom.Show("请选择要导入的订单", "提示消息!", MessageBoxButtons.OK); }
            }
        }

        //预览
        protected override void btnLookDesignVersion_Click(object sender, EventArgs e)
        {
            // Opens LookDesign modally for the current row's order and sub-order, then reloads the
            // grid from page one after it closes.
            if (dgvData.Rows.Count > 0)
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    //订单实体
                    Model_ErpOrder model = obll.GetModel("Ord_Number", dgvData.CurrentRow.Cells["Ord_Number"].Value);
                    Model_ErpOrderDigital vmodel = dbll.GetModel(Convert.ToInt32(dgvData.CurrentRow.Cells["VID"].Value));

                    //扩展系统
                    PhotoSelectSystem.LookDesign frm = new PhotoSelectSystem.LookDesign(model, vmodel);
                    // If the LookDesign constructor has already disposed the form, nothing is
                    // shown and no reload happens.
                    if (!frm.IsDisposed)
                    {
                        frm.ShowDialog();
                        PublicFunctionRows();
                    }
                }
            }
        }

        //退出
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //是否开启儿童套版
        protected override void chkKidsVersion_Click(object sender, EventArgs e)
        {
            // Makes the three boxes act as one choice. Ticking one clears the other two and sets
            // IsChk. Unticking leaves all three clear and IsChk false, which sends the list back
            // to the combined view when IsPortrait is true. Either way the grid reloads from page
            // one with the view, columns and WHERE text recomputed.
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

        //是否开启婚纱套版
        protected override void chkDressVersion_Click(object sender, EventArgs e)
        {
            // Same one-choice rule for the dress box: ticking it clears the portrait and kids
            // boxes.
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

        //是否开启写真模块
        protected override void chkPortraitVersion_Click(object sender, EventArgs e)
        {
            // Same one-choice rule for the portrait box. Once ticked, it takes the first branch in
            // every view and column helper, whatever the business type.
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

        //集团店铺
        protected override void chkGroupInfo_Click(object sender, EventArgs e)
        {
            // Reloads so that GetWhereStr adds or drops the Ord_DividedShop filter to match the
            // box.
            PublicFunctionRows();
        }


        #endregion

        #region 事件 UseControl

        //重载
        private void PublicFunctionRows()
        {
            // Resets to page one and rereads the page size from the login settings before binding.
            // A changed filter therefore never opens on a page beyond its new end.
            UcPagerEx1.PageCurrent = 1;
            UcPagerEx1.PageSize = SuccessfulLogin.GetPageSize();
            UcPagerEx1.Bind();
        }

        //GridView数据源【分页】
        private int UcPagerEx1_EventPaging(UCPager.EventPagingArg e)
        {
            // Builds the page request from the current view name, WHERE text and column list, and
            // returns pageData.TotalCount to the pager after the query. A page of 20 at
            // PageCurrent 3 asks for rows 41 to 60 of the ordered result.
            UCPager.PageData pageData = new UCPager.PageData();
            pageData.TableName = GetTableName_Main();
            pageData.PageIndex = UcPagerEx1.PageCurrent;
            pageData.PageSize = UcPagerEx1.PageSize;
            #region 默认显示
            pageData.QueryCondition = GetWhereStr();
            #endregion

            pageData.QueryFieldName = GetFieldName();
            // Rows are ordered by Ord_Number, so the sub-orders of one order sit together on a
            // page.
            pageData.OrderStr = "Ord_Number";
            pageData.OrderType = 1;

            // These key columns lead every non-empty column list but are hidden in the grid.
            // Handlers still read VID and Ord_Number from the hidden cells.
            string strHideField = "VID,Ord_Number,Ordv_ViceNumber";

            DataTable tbl = null;
            FrmLoadHandling.LoadDoWorkMethod((object _obj, BackgroundWorker _backgroundWorker) =>
            {
                // The query runs inside the delegate passed to Invoke. Invoke is synchronous, so
                // the query and the grid binding both execute on the UI thread while the worker
                // waits.
                UpdateControl updateControl = new UpdateControl(delegate()
                {
                    DataSet orderData = pageData.QueryOrderDataTable();
                    if (orderData.Tables.Count > 0)
                    {
                        tbl = orderData.Tables[0];
                        dgvData.DataSourceMain(tbl, strHideField);
                    }
                    else
                    {
                        // With no table returned, the grid gets only the column headings, so it
                        // stays empty but keeps its layout.
                        dgvData.DataColumns(GetFieldName(), strHideField);
                    }
                });
                // Any exception raised through Invoke, including one from the query, is swallowed.
                // tbl then stays null.
                try
                {
                    this.Invoke(updateControl);
                }
                catch
                {
                }
            }, null);
            try
            {
                // tbl is read once the load call returns. Freezing 订单号 keeps the order number, and
                // every column left of it, in view while scrolling sideways. A missing 订单号 column
                // is ignored.
                UcPagerEx1.TbDataSource = tbl;
                dgvData.Columns["订单号"].Frozen = true;
            }
            catch { }
            ///清除选择
            dgvData.ClearSelection();

            return pageData.TotalCount;

        }
        //获取字段名
        private string GetFieldName()
        {
            // Chooses the column list for the view from GetTableName_Main. With a ticked box or
            // without the module, the list follows the box and then the business type. Otherwise
            // the combined view is read, and for 婚纱版 its shared columns are aliased back to 男宾姓名,
            // 女宾姓名 and 男宾电话, so the export handlers can still read those cells. In that case,
            // business types other than 婚纱版, 儿童版 and 旗舰版 get an empty list.
            string FieldName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    FieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,加急,加急日期,初修状态,选片状态,精修状态,精修日期,设计状态,设计师,设计日期,看设计师,看设计日期,看设计状态,看设计要求,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    FieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,接单人,套系名称,套系价格,加急,加急日期,初修状态,选片状态,精修状态,精修日期,设计状态,设计师,设计日期,看设计师,看设计日期,看设计状态,看设计要求,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    FieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,精修状态,精修日期,设计状态,设计师,设计日期,看设计师,看设计日期,看设计状态,看设计要求,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
                else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    FieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,精修状态,精修日期,设计状态,设计师,设计日期,看设计师,看设计日期,看设计状态,看设计要求,拍摄状态,摄影师,Ord_ViceOrderCount";
                }
            }
            else
            {
                if (IsPortrait)//启用精修模块 且有精修片
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        FieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名] AS 男宾姓名,[女/宝姓名] AS 女宾姓名,[男/家电话] AS 男宾电话,女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,精修状态,精修日期,设计状态,设计师,设计日期,看设计师,看设计日期,看设计状态,看设计要求,拍摄状态,摄影师,Ord_ViceOrderCount";
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType() || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                    {
                        FieldName = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,接单人,套系名称,套系价格,拍摄名称,加急,加急日期,初修状态,选片状态,精修状态,精修日期,设计状态,设计师,设计日期,看设计师,看设计日期,看设计状态,看设计要求,拍摄状态,摄影师,Ord_ViceOrderCount";
                    }
                }
            }
            return FieldName;
        }
        #region 获取GetWhereStr
        private string GetWhereStr()
        {
            // Builds the WHERE text without the keyword from eight independent parts: the search
            // text, three status lists, designer name, design date range, order types and shop.
            // Each part checks whether strwhere is still empty to decide whether to prefix 'and'.
            // An empty result applies no filter at all.
            string strwhere = "";
            //模糊查询
            string fuzzyQueryParam = cmbQueryText.Text.Trim().Replace("'", "''");



            // These are the view's own column names, not the aliases from GetFieldName. The dress
            // branch requires !IsPortrait because, with the module on and no box ticked, 婚纱版 rows
            // come from the combined view. They then fall through to the [男/家姓名] branch.
            if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == SuccessfulLogin.GetBusinessType())
            {
                if (fuzzyQueryParam != "")
                {
                    strwhere += " ( 订单号 like '%" + fuzzyQueryParam + "%' or 客户姓名 like '%" + fuzzyQueryParam + "%' or 客户电话 like '%" + fuzzyQueryParam + "%' or 接单人 like '%" + fuzzyQueryParam + "%' ";

                    strwhere += " or dbo.f_GetPy(客户姓名) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy(接单人) like '%" + fuzzyQueryParam + "%')";
                }
            }
            else if (chkDressVersion.Checked || (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType() && !IsPortrait))
            {
                if (fuzzyQueryParam != "")
                {
                    strwhere += " ( 订单号 like '%" + fuzzyQueryParam + "%' or 男宾姓名 like '%" + fuzzyQueryParam + "%' or 女宾姓名 like '%" + fuzzyQueryParam + "%' or 男宾电话 like '%" + fuzzyQueryParam + "%' or 女宾电话 like '%" + fuzzyQueryParam + "%' or 接单人 like '%" + fuzzyQueryParam + "%' ";

                    strwhere += " or dbo.f_GetPy(男宾姓名) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy(女宾姓名) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy(接单人) like '%" + fuzzyQueryParam + "%')";
                }
            }
            else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                if (fuzzyQueryParam != "")
                {
                    // Under the kids business type with no version ticked and the retouch module on,
                    // the combined view is queried. Its shared column names are searched instead.
                    if (chkKidsVersion.Checked || !IsPortrait)
                    {
                        strwhere += " ( 订单号 like '%" + fuzzyQueryParam + "%' or 家长姓名 like '%" + fuzzyQueryParam + "%' or 宝贝姓名 like '%" + fuzzyQueryParam + "%' or 家长电话 like '%" + fuzzyQueryParam + "%' or 接单人 like '%" + fuzzyQueryParam + "%' ";

                        strwhere += " or dbo.f_GetPy(家长姓名) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy(宝贝姓名) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy(接单人) like '%" + fuzzyQueryParam + "%')";
                    }
                    else
                    {
                        strwhere += " ( 订单号 like '%" + fuzzyQueryParam + "%' or [男/家姓名] like '%" + fuzzyQueryParam + "%' or [女/宝姓名] like '%" + fuzzyQueryParam + "%' or [男/家电话] like '%" + fuzzyQueryParam + "%' or 女宾电话 like '%" + fuzzyQueryParam + "%' or 接单人 like '%" + fuzzyQueryParam + "%' ";

                        strwhere += " or dbo.f_GetPy([男/家姓名]) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy(接单人) like '%" + fuzzyQueryParam + "%')";
                    }
                }
            }
            else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                if (fuzzyQueryParam != "")
                {
                    strwhere += " ( 订单号 like '%" + fuzzyQueryParam + "%' or [男/家姓名] like '%" + fuzzyQueryParam + "%' or [女/宝姓名] like '%" + fuzzyQueryParam + "%' or [男/家电话] like '%" + fuzzyQueryParam + "%' or 女宾电话 like '%" + fuzzyQueryParam + "%' or 接单人 like '%" + fuzzyQueryParam + "%' ";

                    strwhere += " or dbo.f_GetPy([男/家姓名]) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy([女/宝姓名]) like '%" + fuzzyQueryParam + "%' or dbo.f_GetPy(接单人) like '%" + fuzzyQueryParam + "%')";
                }
            }




            //拍摄状态
            if (DictData.ContainsKey("PhotographyStatus") && DictData["PhotographyStatus"].ToString().Trim().Length > 0)
            {
                // Example: the default 'OK,拍摄中' splits into two items. With no search text it
                // yields ' ( 拍摄状态='OK' or 拍摄状态='拍摄中')'; after other parts the group is prefixed
                // with 'and'.
                string[] strs = DictData["PhotographyStatus"].Split(',');
                if (strwhere == "")
                {
                    strwhere += " (";
                }
                else
                {
                    strwhere += " and (";
                }

                for (int i = 0; i < strs.Length; i++)
                {
                    if (i == 0)
                    {
                        strwhere += " 拍摄状态='" + strs[i].Trim() + "'";
                    }
                    else
                    {
                        strwhere += " or 拍摄状态='" + strs[i].Trim() + "'";
                    }
                }
                strwhere += ")";
            }


            //选片状态
            if (DictData.ContainsKey("FilmSelectionStatus") && DictData["FilmSelectionStatus"].ToString().Trim().Length > 0)
            {
                // Same OR-group pattern for 选片状态. btnHasSelectionNoDesign_Click stores a single
                // item, which gives one comparison inside the parentheses.
                string[] strs = DictData["FilmSelectionStatus"].Split(',');
                if (strwhere == "")
                {
                    strwhere += " (";
                }
                else
                {
                    strwhere += " and (";
                }

                for (int i = 0; i < strs.Length; i++)
                {
                    if (i == 0)
                    {
                        strwhere += " 选片状态='" + strs[i].Trim() + "'";
                    }
                    else
                    {
                        strwhere += " or 选片状态='" + strs[i].Trim() + "'";
                    }
                }
                strwhere += ")";
            }

            //设计状态
            if (DictData.ContainsKey("DesignerStatus") && DictData["DesignerStatus"].ToString().Trim().Length > 0)
            {
                // For '未设计,设计中' this appends ' and ( 设计状态='未设计' or 设计状态='设计中')' after the
                // film-selection group.
                string[] strs = DictData["DesignerStatus"].Split(',');
                if (strwhere == "")
                {
                    strwhere += " (";
                }
                else
                {
                    strwhere += " and (";
                }

                for (int i = 0; i < strs.Length; i++)
                {
                    if (i == 0)
                    {
                        strwhere += " 设计状态='" + strs[i].Trim() + "'";
                    }
                    else
                    {
                        strwhere += " or 设计状态='" + strs[i].Trim() + "'";
                    }
                }
                strwhere += ")";
            }

            //设计师名称
            if (DictData.ContainsKey("DesignerName") && DictData["DesignerName"].ToString().Trim().Length > 0)
            {
                if (strwhere != "")
                {
                    // The designer name must match exactly, with quotes doubled, so a partial name
                    // finds nothing.
                    strwhere += " and 设计师 = '" + DictData["DesignerName"].ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    strwhere += " 设计师 = '" + DictData["DesignerName"].ToString().Trim().Replace("'", "''") + "'";
                }
            }

            //设计时间段
            if (DictData.ContainsKey("DesignerStartDateTime") && DictData["DesignerStartDateTime"].ToString().Trim().Length > 0 && DictData.ContainsKey("DesignerEndDateTime") && DictData["DesignerEndDateTime"].ToString().Trim().Length > 0)
            {
                if (strwhere != "")
                {
                    // The end bound is moved to the last second of its day: an end value at
                    // midnight of day D becomes D 23:59:59, so designs done during the end day are
                    // included. Both DateTimes are written with their default ToString, so the
                    // literal follows the current culture's format.
                    strwhere += " and (Convert(datetime,设计日期) between '" + Convert.ToDateTime(DictData["DesignerStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["DesignerEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
                else
                {
                    strwhere += " (Convert(datetime,设计日期) between '" + Convert.ToDateTime(DictData["DesignerStartDateTime"]) + "' and '" + Convert.ToDateTime(DictData["DesignerEndDateTime"]).AddDays(1).AddSeconds(-1) + "')";
                }
            }

            // Applies only when no box is ticked. 婚纱版 gets 婚纱, 儿童版 gets 儿童 and 旗舰版 gets both, with
            // 写真 added to each when the module is on. Other business types add no order-type
            // filter.
            if (!IsChk)//未启用套版
            {
                if (IsPortrait)//启用精修模块 且有精修片
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strwhere == "")
                        {
                            // Example for 婚纱版 with the module and an empty strwhere: " 订单类型 in
                            // ('婚纱','写真')". The enum value names are used as the stored text.
                            strwhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                        else
                        {
                            strwhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strwhere == "")
                        {
                            strwhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                        else
                        {
                            strwhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())//旗舰店显示
                    {
                        if (strwhere == "")
                        {
                            strwhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                        else
                        {
                            strwhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.写真.ToString().Trim() + "')";
                        }
                    }
                }
                else
                {
                    if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strwhere == "")
                        {
                            strwhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "')";
                        }
                        else
                        {
                            strwhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                    {
                        if (strwhere == "")
                        {
                            strwhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                        else
                        {
                            strwhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                    }
                    else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())//旗舰店显示
                    {
                        if (strwhere == "")
                        {
                            strwhere += " 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                        else
                        {
                            strwhere += " And 订单类型 in ('" + EnumPublic.OrderNumberPrefixType.婚纱.ToString().Trim() + "','" + EnumPublic.OrderNumberPrefixType.儿童.ToString().Trim() + "')";
                        }
                    }
                }
            }


            //是否集团
            if (chkGroupInfo.Checked == false)
            {
                // Unless 集团店铺 is ticked, only rows whose Ord_DividedShop equals the logged-in
                // company ID are listed.
                if (strwhere != "")
                {
                    strwhere += " and Ord_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
                else
                {
                    strwhere += " Ord_DividedShop = '" + OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.GetCompanyInfoID() + "'";
                }
            }

            return strwhere;
        }
        #endregion
        //获取表名[主订单]
        private string GetTableName_Main()
        {
            // With a ticked box or without the module, the main view follows the box, then the
            // business type, and falls back to Almighty. In the else branch IsPortrait is already
            // true, so Almighty is used whenever no box is ticked and the module is on.
            string TableName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    TableName = "NewView_DoorCityDesign_Portrait";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityDesign_Wedding";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityDesign_Children";
                }
                else
                {
                    TableName = "NewView_DoorCityDesign_Almighty";
                }
            }
            else
            {
                if (IsPortrait)//启用精修模块 且有精修片
                {
                    TableName = "NewView_DoorCityDesign_Almighty";
                }
            }
            return TableName;
        }



        /// <summary>
        /// 点击行标记时判断是否开启套版
        /// </summary>
        /// <returns></returns>
        private string GetDataGridViewSoleName()
        {
            // Returns a key for each view setup, following the same first branch as
            // GetTableName_Main. Its else branch tests the business type instead, so types other
            // than 婚纱版, 儿童版 and 旗舰版 get an empty string.
            string b = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    b = "E_FormA00006";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    b = "E_FormA00005";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    b = "E_FormA00004";
                }
                else
                {
                    b = "E_FormA00001";
                }
            }
            else
            {
                if (EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    b = "E_FormA00003";
                }
                else if (EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    b = "E_FormA00002";
                }
                else if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
                {
                    b = "E_FormA00001";
                }
            }
            return b;
        }

        //扩展子
        private void dgvData_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
        {
            // On expand, loads the other sub-orders of the same Ord_Number from the matching _Vice
            // view, excluding the clicked row's own VID. It uses the same column list, so child
            // cells line up under the parent columns. Collapse is ignored.
            if (e.ExpandOrCollapse)
            {
                //取子订单表名
                string TableName = GetTableName_Vice();
                if (TableName == "")
                {
                    return;
                }

                //加载子订单
                string ordNumber = dgvData.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim().Replace("'", "''");
                // Both values are quote-doubled before being placed inside the filter literals.
                string vid = dgvData.CurrentRow.Cells["VID"].Value.ToString().Trim().Replace("'", "''");
                // Child rows are sorted by VID ascending. Tables[0] throws if the call returns no
                // table.
                DataTable tbl = obll.GetView_Custom(TableName, "Ord_Number = '" + ordNumber + "' and VID != '" + vid + "'", " VID Asc", GetFieldName()).Tables[0];
                dgvData.DataSourceVice(tbl);
            }
        }

        //获取表名[子订单]
        private string GetTableName_Vice()
        {
            // Follows GetTableName_Main branch for branch, with _Vice views. Each child view must
            // pair with its main view, because both are read with the column list from
            // GetFieldName.
            string TableName = "";
            if (IsChk || !IsPortrait)
            {
                if (chkPortraitVersion.Checked)
                {
                    TableName = "NewView_DoorCityDesign_Portrait_Vice";
                }
                else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityDesign_Wedding_Vice";
                }
                else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
                {
                    TableName = "NewView_DoorCityDesign_Children_Vice";
                }
                else
                {
                    TableName = "NewView_DoorCityDesign_Almighty_Vice";
                }
            }
            else
            {
                if (IsPortrait)//启用精修模块 且有精修片
                {
                    TableName = "NewView_DoorCityDesign_Almighty_Vice";
                }
            }
            return TableName;
        }


        //节点方法
        private delegate void UpdateControl();

        #endregion

    }
}
