/*
 * Builds a one-day work overview from database views, shown in eight grids: shoots, photo
 * selection, design viewing, pickups and wedding services on the chosen date, plus upcoming
 * birthdays, wedding dates and wedding anniversaries. Shown, the Query button, Enter in the date
 * box and the three version checkboxes all run the same eight PublicFunction loaders in the same
 * order. Each loader picks a view and column list from the logged-in business type or the checked
 * box, queries it through obll.GetView_Custom, binds its grid and then calls SetControlsSize. The
 * three date-list loaders first pass their rows through ReturnDataTable, which converts lunar
 * dates, counts the days left, sorts and filters. Expanding a shoot row loads that order's other
 * rows, and printing hands the grids to ReportFixedFormat.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;

using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.DiscBurner;
using OBLERIX.ImageFunction;
using OBLERIX.WinAPI;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.Network;
using OBLERIX.PhotoSelectSystem;

using static OBLERIX.EnumPublic;


namespace OBLERIX.Software.MainBusiness.CameraControlBook.SmallForm
{
	/// <summary>
	/// Extends the designer form of the same name in the UI namespace, overriding its event
	/// handlers and supplying the data loading behind its grids and checkboxes.
	/// </summary>
	public class CameraControlBookOverviewSmallForm : OBLERIX.Software.UI.CameraControlBook.SmallForm.CameraControlBookOverviewSmallForm
	{
		# region 字段
		
		#endregion

		# region 实例声明

		/// <summary>
		/// Shared by every loader. The expand handler and the pickup product query create their own
		/// BLL instances instead of using this one.
		/// </summary>
		OBLERIX.BLL.BLL_ErpOrder obll = new OBLERIX.BLL.BLL_ErpOrder(); //本层业务类

		#endregion

		# region 属性

		/// <summary>
		/// Date text to open the form on. When it is empty, Shown uses today's date. When it is
		/// set, it must be text that Convert.ToDateTime can parse.
		/// </summary>
		string _strdate = "";

		/// <summary>
		/// 日期
		/// </summary>
		public string StrDate
		{
			get { return _strdate; }
			// A new value is read only by the Shown handler, so setting it after the form is shown
			// does not move dtpDate.
			set { _strdate = value; }
		}

		#endregion

		# region	窗体构造函数
		/// <summary>
		/// 窗体构造函数
		/// </summary>
		public CameraControlBookOverviewSmallForm()
		{
			// Subscribed in the constructor, so expanding works from the first load of dgvPat.
			this.dgvPat.EventRowExpandCollapse += new OBLERIX.ComponentLibrary.DataGridViewEc.EventExpandCollapseHandler(dgvPat_EventRowExpandCollapse);
		}

		/// <summary>
		/// On expand, picks a "_Vice" view for the active version and loads rows that share the
		/// current row's Ord_Number but have a different VID, sorted by VID. Collapse does nothing
		/// here.
		/// </summary>
		private void dgvPat_EventRowExpandCollapse(DataGridViewEc.EventExpandCollapse e)
		{
			if (e.ExpandOrCollapse)
			{
				string expand = "";

				// Branches are tested in order and the first match wins, so a 写真版 login always
				// takes this branch whatever the checkboxes show.
				if (chkPortraitVersion.Checked || EnumPermissions.BusinessType.写真版 == CommonLogical.SuccessfulLogin.GetBusinessType())
				{
					expand = "NewView_CameraControlBookMainPhotographed_Portrait_Vice";
				}
				else if (chkDressVersion.Checked || EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType()) 
				{
					expand = "NewView_CameraControlBookMainPhotographed_Wedding_Vice";
				}
				else if (chkKidsVersion.Checked || EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType())
				{
					expand = "NewView_CameraControlBookMainPhotographed_Children_Vice";
				}
				else if (!chkKidsVersion.Checked && !chkDressVersion.Checked && !chkPortraitVersion.Checked || EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType()) 
				{
					expand = "NewView_CameraControlBookMainPhotographed_Almighty_Vice";
				}
				
				if (expand == "")
				{
					return;
				}
				else 
				{
					// Both key values are read from dgvPat.CurrentRow, not from the event
					// argument, and each one goes through EscapeSqlString before it is spliced
					// into the filter. "*" returns every column of the view.
					DataTable dt = new BLL_ErpOrder().GetView_Custom(expand, "Ord_Number = '" + EscapeSqlString(dgvPat.CurrentRow.Cells["Ord_Number"].Value.ToString().Trim()) + "' and VID != '" + EscapeSqlString(dgvPat.CurrentRow.Cells["VID"].Value.ToString().Trim()) + "'", " VID Asc","*").Tables[0];

					// Goes through DataSourceVice, the counterpart of the DataSourceMain call that
					// binds dgvPat in PublicFunctionPat.
					dgvPat.DataSourceVice(dt);
				}
			}
			else 
			{
				
			}
			
		}

		#endregion

		#region	窗体_Shown
		/// <summary>
		/// 窗体_Shown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void CameraControlBookOverviewSmallForm_Shown(object sender, EventArgs e)
		{
			// Non-empty text is parsed by Convert.ToDateTime, which throws FormatException when
			// the text is not a date.
			if (StrDate != "")
			{
				this.dtpDate.Value = Convert.ToDateTime(StrDate);
			}
			else
			{
				this.dtpDate.Value = System.DateTime.Today;
			}
			
			// The version checkboxes are shown only for a 旗舰版 login. For other types they stay
			// hidden, and the loaders choose their views from the business type.
			if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType() )
			{
				this.chkDressVersion.Visible = true;
                this.chkKidsVersion.Visible = true;
				this.chkPortraitVersion.Visible = true;
			}
			else 
			{
				this.chkDressVersion.Visible = false;
                this.chkKidsVersion.Visible = false;
				this.chkPortraitVersion.Visible = false;
			}
			// All eight grids are reloaded in this fixed order.
			PublicFunctionPat();
			PublicFunctionSelect();
			PublicFunctionLook();
			PublicFunctionTake();
			PublicFunctionMarry();
			PublicFunctionRaw();
			PublicFunctionGetMarry();
			PublicFunctionAnniversary();
		}
		#endregion

		#region	日期回车键_KeyDown事件
		/// <summary>
		/// 日期回车键_KeyDown事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void dtpDate_KeyDown(object sender, KeyEventArgs e)
		{
			// Routes Enter through the Query handler. The null EventArgs is fine because
			// btnQuery_Click never reads its arguments.
			if (e.KeyCode == Keys.Enter)
			{
				btnQuery_Click(this, null);
			}
		}
		#endregion

		#region 查询按钮_Click
		/// <summary>
		/// 查询按钮_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnQuery_Click(object sender, EventArgs e)
		{
			// dtpDate.Value is a DateTime, and its ToString() text is not empty, so the loaders
			// run on each click.
			if (this.dtpDate.Value.ToString().Trim() != "") 
			{
				PublicFunctionPat();
				PublicFunctionSelect();
				PublicFunctionLook();
				PublicFunctionTake();
				PublicFunctionMarry();
				PublicFunctionRaw();
				PublicFunctionGetMarry();
				PublicFunctionAnniversary();
			}
		}
		#endregion

		#region	打印按钮_Click
		/// <summary>
		/// 打印按钮_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnPrint_Click(object sender, EventArgs e)
		{
			// Keys match the grid names. dgvPat, dgvTake and dgvMarry are passed through
			// GetDgvToDgv with false. The other five are passed as the grid controls themselves.
			Hashtable htData = new Hashtable();
			htData["dgvPat"] = new DoorCityProcess.PublicCodeClasses().GetDgvToDgv(dgvPat, false);
			htData["dgvSelect"] = dgvSelect;
			htData["dgvLook"] = dgvLook;
			htData["dgvTake"] = new DoorCityProcess.PublicCodeClasses().GetDgvToDgv(dgvTake, false);
			htData["dgvMarry"] = new DoorCityProcess.PublicCodeClasses().GetDgvToDgv(dgvMarry, false);
			htData["dgvRaw"] = dgvRaw;
			htData["dgvGetMarry"] = dgvGetMarry;
			htData["dgvAnniversary"] = dgvAnniversary;

			OBLERIX.Software.MainBusiness.ReportPrint.ReportFixedFormat rf = new ReportPrint.ReportFixedFormat();
			rf.PrintFixedFormat(PrintTypeEnum.H画册工作总览, htData);
		}
		#endregion

		#region	关闭按钮事件
		/// <summary>
		/// 关闭按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnColse_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region 婚纱版_Click事件
		/// <summary>
		/// 婚纱版_Click事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void chkDressVersion_Click(object sender, EventArgs e)
		{
			// Checking this box clears the other two, so at most one version is active. Unchecking
			// it leaves all three clear, and the loaders then fall back to the business type. The
			// grids reload in both cases.
			if (this.chkDressVersion.Checked)
			{
				this.chkPortraitVersion.Checked = false;
				this.chkDressVersion.Checked = true;
				this.chkKidsVersion.Checked = false;
			}
			
			PublicFunctionPat();
			PublicFunctionSelect();
			PublicFunctionLook();
			PublicFunctionTake();
			PublicFunctionMarry();
			PublicFunctionRaw();
			PublicFunctionGetMarry();
			PublicFunctionAnniversary();
		}
		#endregion

		#region 儿童版_Click事件
		/// <summary>
		/// 儿童版_Click事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void chkKidsVersion_Click(object sender, EventArgs e)
		{
			// Same rule as the 婚纱版 box: checking clears the other two, and the grids reload
			// whether the box was checked or cleared.
			if (this.chkKidsVersion.Checked)
			{
				this.chkPortraitVersion.Checked = false;
				
				this.chkKidsVersion.Checked = true;
				this.chkDressVersion.Checked = false;
			}
			
			PublicFunctionPat();
			PublicFunctionSelect();
			PublicFunctionLook();
			PublicFunctionTake();
			PublicFunctionMarry();
			PublicFunctionRaw();
			PublicFunctionGetMarry();
			PublicFunctionAnniversary();
		}
		#endregion

		#region 写真版_Click事件
		/// <summary>
		/// 写真版_Click事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void chkPortraitVersion_Click(object sender, EventArgs e)
		{
			// Same exclusive-check rule as the other two boxes, followed by a full reload.
			if (this.chkPortraitVersion.Checked)
			{
				this.chkPortraitVersion.Checked = true;
				this.chkKidsVersion.Checked = false;
				this.chkDressVersion.Checked = false;
			}
			
			PublicFunctionPat();
			PublicFunctionSelect();
			PublicFunctionLook();
			PublicFunctionTake();
			PublicFunctionMarry();
			PublicFunctionRaw();
			PublicFunctionGetMarry();
			PublicFunctionAnniversary();
			
		}
		#endregion

		#region 公用函数区域

		#region PublicFunctionPat（拍摄查询函数）
		/// <summary>
		/// PublicFunctionPat（）
		/// </summary>
		private void PublicFunctionPat()
		{
			// The window runs from dtpDate.Value to one second before the same time on the next
			// day. At midnight that is 00:00:00 to 23:59:59. If the picker carries 14:30, the
			// window is 14:30:00 to 14:29:59 on the next day. Both ends are turned into text with
			// the current culture's DateTime format.
			string Condition = "(convert(datetime,摄影时间) between '" + Convert.ToDateTime(dtpDate.Value) + "' and '" + Convert.ToDateTime(dtpDate.Value).AddDays(1).AddSeconds(-1) + "')";
			string viewName = "";
			string viewFields = "";
			// Passed to DataSourceMain with the table as the grid's key columns. VID and
			// Ord_Number are also the values the expand handler reads from the current row.
			string dgvKey = "VID,Ord_Number,Ordv_ViceNumber";

			// The business type is tested before the checkbox in each branch, and the branches run
			// 写真, 婚纱, 儿童, 旗舰. If none matches, viewName and viewFields stay empty and are still
			// passed to GetView_Custom.
			if (EnumPermissions.BusinessType.写真版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkPortraitVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainPhotographed_Portrait";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,录入备注,录入,录入时间,Ord_ViceOrderCount";
			}
			else if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkDressVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainPhotographed_Wedding";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,录入备注,录入,录入时间,Ord_ViceOrderCount";
			}
            else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkKidsVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainPhotographed_Children";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,录入备注,录入,录入时间,Ord_ViceOrderCount";
			}
            else if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
			{
				viewName = "NewView_CameraControlBookMainPhotographed_Almighty";
                // Names containing '/' are wrapped in square brackets so SQL Server reads them as
                // single column names. This view lists 安排时间 where the others list 录入时间.
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,欠款,接单人,套系名称,套系价格,拍摄名称,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,录入备注,录入,安排时间,Ord_ViceOrderCount";
			}

			// An empty sort string leaves the row order to the view. dgvPat is the only grid bound
			// with DataSourceMain, which the expand handler's DataSourceVice call pairs with.
			this.dgvPat.DataSourceMain(obll.GetView_Custom(viewName, Condition, "", viewFields).Tables[0], dgvKey);
			// Must follow binding, because SetControlsSize looks columns up by name and they exist
			// only after the data is bound.
			SetControlsSize(dgvPat);
		}
		#endregion

		#region PublicFunctionSelect（选片查询函数）
		/// <summary>
		/// PublicFunctionSelect（）
		/// </summary>
		private void PublicFunctionSelect()
		{
			// Same one-day window as the shoot grid, applied to 选片时间.
			string Condition = "(convert(datetime,选片时间) between '" + Convert.ToDateTime(dtpDate.Value) + "' and '" + Convert.ToDateTime(dtpDate.Value).AddDays(1).AddSeconds(-1) + "')";
			string viewName = "";
			string viewFields = "";
			string dgvKey = "VID,Ord_Number,Ordv_ViceNumber";

			// Same view selection order as PublicFunctionPat, here choosing the FilmSelection
			// views.
			if (EnumPermissions.BusinessType.写真版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkPortraitVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainFilmSelection_Portrait";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
			}
			else if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkDressVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainFilmSelection_Wedding";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
			}
            else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkKidsVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainFilmSelection_Children";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
			}
            else if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
			{
				viewName = "NewView_CameraControlBookMainFilmSelection_Almighty";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,拍摄状态,初修状态,选片状态,选片师,选片时间,安排人,安排时间,Ord_ViceOrderCount";
			}

			// Bound with the plain DataSource call, so this grid has no expandable sub-rows.
			this.dgvSelect.DataSource(obll.GetView_Custom(viewName, Condition, "", viewFields).Tables[0], dgvKey);
			SetControlsSize(dgvSelect);
		}
		#endregion

		#region PublicFunctionLook用于（设计查询函数）
		/// <summary>
		/// PublicFunctionLook用于（）
		/// </summary>
		private void PublicFunctionLook()
		{
			// Same one-day window, applied to 看设计时间.
			string Condition = "(convert(datetime,看设计时间) between '" + Convert.ToDateTime(dtpDate.Value) + "' and '" + Convert.ToDateTime(dtpDate.Value).AddDays(1).AddSeconds(-1) + "')";
			string viewName = "";
			string viewFields = "";
			string dgvKey = "VID,Ord_Number,Ordv_ViceNumber";

			// Picks among the LookDesign views with the same branch order as the other loaders.
			if (EnumPermissions.BusinessType.写真版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkPortraitVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainLookDesign_Portrait";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称,套系价格,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
			}
			else if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkDressVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainLookDesign_Wedding";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
			}
            else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkKidsVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainLookDesign_Children";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
			}
            else if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
			{
				viewName = "NewView_CameraControlBookMainLookDesign_Almighty";
                viewFields = "VID,Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称,看设计状态,看设计师,看设计时间,录入,录入时间,Ord_ViceOrderCount";
			}

			this.dgvLook.DataSource(obll.GetView_Custom(viewName, Condition, "", viewFields).Tables[0], dgvKey);
			SetControlsSize(dgvLook);
		}
		#endregion

		#region PublicFunctionTake用于（取件查询函数）
		/// <summary>
		/// PublicFunctionTake用于（）
		/// </summary>
		private void PublicFunctionTake()
		{
			// Same one-day window, applied to 取件时间.
			string Condition = "(convert(datetime,取件时间) between '" + Convert.ToDateTime(dtpDate.Value) + "' and '" + Convert.ToDateTime(dtpDate.Value).AddDays(1).AddSeconds(-1) + "')";
			string viewName = "";
			string viewFields = "";
			// These pickup views return no VID, so the key is only the order and sub-order number.
			// keyColumns decides which columns are hidden and which cells stay filled on
			// continuation rows.
			string dgvKey = "Ord_Number,Ordv_ViceNumber";
			string[] keyColumns = dgvKey.Split(',');
			if (EnumPermissions.BusinessType.写真版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkPortraitVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainPickup_Portrait";
				viewFields = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,客户姓名,客户电话,客户性别,接单人,套系名称";
			}
			else if (EnumPermissions.BusinessType.婚纱版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkDressVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainPickup_Wedding";
				viewFields = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称";
			}
            else if (EnumPermissions.BusinessType.儿童版 == CommonLogical.SuccessfulLogin.GetBusinessType() || chkKidsVersion.Checked)
			{
				viewName = "NewView_CameraControlBookMainPickup_Children";
				viewFields = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,家长姓名,宝贝姓名,家长电话,接单人,套系名称,套系价格,拍摄名称";
			}
            else if (EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
			{
				viewName = "NewView_CameraControlBookMainPickup_Almighty";
				viewFields = "Ord_Number,Ordv_ViceNumber,订单号,订单类型,[男/家姓名],[女/宝姓名],[男/家电话],女宾电话,婚期,接单人,套系名称,套系价格,拍摄名称";
			}
            // dgvTake is built by hand from this pickup query: one block per order, with that
            // sub-order's product rows appended to the right.
            DataTable pickupRows = obll.GetView_Custom(viewName, Condition, "", viewFields).Tables[0];
            // If pickupRows is empty the loop below never runs, and the grid ends up with only the
            // order columns.
            bool productColumnsPending = true;
            //清空主表
            dgvTake.Columns.Clear();
            // The grid is not data-bound. Its columns and rows are rebuilt from nothing on every
            // call, so both must be cleared first.
            dgvTake.Rows.Clear();
            // Mirrors pickupRows' column names. A DataColumn made from a name alone has type
            // string, which suits the trimmed text copied in.
            DataTable orderRows = new DataTable();
            for (int i = 0; i < pickupRows.Columns.Count; i++)
            {
                DataColumn dtpc = new DataColumn(pickupRows.Columns[i].ColumnName);
                orderRows.Columns.Add(dtpc);
            }
            // Keeps a row only when its Ord_Number differs from the previous pickup row's, so each
            // run of adjacent rows for one order keeps its first row. The query passes no sort, so
            // the order sequence A, A, B, A keeps rows 0, 2 and 3.
            for (int ii = 0; ii < pickupRows.Rows.Count; ii++)
            {
                if (ii == 0)
                {
                    DataRow dr = orderRows.NewRow();
                    for (int Si = 0; Si < pickupRows.Columns.Count; Si++)
                    {
                        // Each value is copied as trimmed text, so a DBNull becomes "".
                        dr[Si] = pickupRows.Rows[ii][pickupRows.Columns[Si].ToString().Trim()].ToString().Trim();
                    }
                    orderRows.Rows.Add(dr);
                }
                else
                {
                    if (pickupRows.Rows[ii]["Ord_Number"].ToString().Trim() != pickupRows.Rows[ii - 1]["Ord_Number"].ToString().Trim())
                    {
                        DataRow dr = orderRows.NewRow();
                        for (int Si = 0; Si < pickupRows.Columns.Count; Si++)
                        {
                            dr[Si] = pickupRows.Rows[ii][pickupRows.Columns[Si].ToString().Trim()].ToString().Trim();
                        }
                        orderRows.Rows.Add(dr);
                    }
                }
            }
            // One read-only grid column per order column. Ord_Number and Ordv_ViceNumber are
            // hidden.
            for (int Si = 0; Si < orderRows.Columns.Count; Si++)
            {
                DataGridViewColumn dgvtCol = new DataGridViewColumn();
                for (int itis = 0; itis < keyColumns.Length; itis++)
                {
                    if (orderRows.Columns[Si].ColumnName.Trim() == keyColumns[itis].Trim())
                        dgvtCol.Visible = false;
                }
                dgvtCol.ReadOnly = true;
                dgvtCol.Name = orderRows.Columns[Si].ToString().Trim();
                dgvtCol.HeaderText = orderRows.Columns[Si].ToString().Trim();
                this.dgvTake.Columns.Add(dgvtCol);
            }
            for (int ii = 0; ii < orderRows.Rows.Count; ii++)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewTextBoxCell txc = null;
                // Select list for the product query. Each SQL function turns a stored code or ID
                // into the display text under the given alias.
                string strSql = "dbo.tb_ErpOrderProductList.OPlist_ProdName AS 商品名称,dbo.fn_CheckDateTime(dbo.tb_ErpOrderProductList.OPlist_PickupTime) AS 取件时间,dbo.fn_CheckUserIDGetUserName(dbo.tb_ErpOrderProductList.OPlist_PickupName) AS 取件人,dbo.fn_CheckTakePiecesStatus(dbo.tb_ErpOrderProductList.OPlist_PickupStatus) AS 取件状态,dbo.fn_GetProductListCompletedStatus(dbo.tb_ErpOrderProductList.OPlist_CompletedStatus) AS 完成状态,dbo.fn_CheckUserIDGetUserName(dbo.tb_ErpOrderProductList.OPlist_ArrangeNmae) AS 录入,dbo.fn_CheckDateTime(dbo.tb_ErpOrderProductList.OPlist_ArrangeTime) AS 录入时间 ";
                // Only products of this sub-order with OPlist_Type '2' are fetched. The sub-order
                // number goes through EscapeSqlString first.
                DataTable products = new BLL_ErpOrderProductList().GetListProductList(strSql, "OPlist_ViceNumber= '" + EscapeSqlString(orderRows.Rows[ii]["Ordv_ViceNumber"].ToString().Trim()) + "' and OPlist_Type = '2'").Tables[0];
                // productColumnsPending makes sure the product columns are added only once, taken from the first
                // order's result. Later results must have the same column set.
                if (productColumnsPending)
                {
                    for (int i = 0; i < products.Columns.Count; i++)
                    {
                        DataGridViewColumn dgvtCol = new DataGridViewColumn();
                        dgvtCol.ReadOnly = true;
                        dgvtCol.Name = products.Columns[i].ToString().Trim();
                        dgvtCol.HeaderText = products.Columns[i].ToString().Trim();
                        this.dgvTake.Columns.Add(dgvtCol);
                    }
                    productColumnsPending = false;
                }
                // The first order row always gets all its values and a colour from its index.
                if (ii == 0)
                {
                    for (int si = 0; si < orderRows.Columns.Count; si++)
                    {
                        txc = new DataGridViewTextBoxCell();
                        txc.Value = orderRows.Rows[ii][orderRows.Columns[si].ColumnName].ToString();
                        dr.Cells.Add(txc);
                    }
                    // Row colours alternate by position in orderRows. Because orderRows holds one row per
                    // order, each order gets the next colour.
                    if (ii % 2 > 0)
                    {
                        dr.DefaultCellStyle.BackColor = this.dgvTake.DataGridViewRowsBackColor_Double();
                    }
                    else
                    {
                        dr.DefaultCellStyle.BackColor = this.dgvTake.DataGridViewRowsBackColor_Single();
                    }
                }
                else
                {
                    // When this order row has the same Ord_Number as the previous one, only the
                    // key columns and 拍摄名称 keep their values, the rest are blank, and the row
                    // reuses the colour of the last grid row.
                    if (orderRows.Rows[ii]["Ord_Number"].ToString().Trim() == orderRows.Rows[ii - 1]["Ord_Number"].ToString().Trim())
                    {
                        for (int si = 0; si < orderRows.Columns.Count; si++)
                        {
                            bool keepValue = false;
                            for (int iti = 0; iti < keyColumns.Length; iti++)
                            {
                                if (orderRows.Columns[si].ColumnName.Trim() == keyColumns[iti].Trim() || orderRows.Columns[si].ColumnName.Trim() == "拍摄名称")
                                {
                                    keepValue = true;
                                    break;
                                }
                            }
                            txc = new DataGridViewTextBoxCell();
                            if (keepValue)
                            {
                                txc.Value = orderRows.Rows[ii][orderRows.Columns[si].ColumnName].ToString();
                            }
                            else
                            {
                                txc.Value = "";
                            }
                            dr.Cells.Add(txc);
                        }
                        dr.DefaultCellStyle.BackColor = this.dgvTake.Rows[this.dgvTake.Rows.Count - 1].DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        // For a new order, all values are filled and the colour comes from the
                        // parity of ii.
                        for (int si = 0; si < orderRows.Columns.Count; si++)
                        {
                            txc = new DataGridViewTextBoxCell();
                            txc.Value = orderRows.Rows[ii][orderRows.Columns[si].ColumnName].ToString();
                            dr.Cells.Add(txc);
                        }
                        if (ii % 2 > 0)
                        {
                            dr.DefaultCellStyle.BackColor = this.dgvTake.DataGridViewRowsBackColor_Double();
                        }
                        else
                        {
                            dr.DefaultCellStyle.BackColor = this.dgvTake.DataGridViewRowsBackColor_Single();
                        }
                    }
                }
                // With three products, the order yields three grid rows. The first carries the
                // order cells plus product one, and the next two carry blank order cells except
                // the hidden keys, plus products two and three.
                if (products.Rows.Count > 0)
                {
                    for (int i = 0; i < products.Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            for (int si = 0; si < products.Columns.Count; si++)
                            {
                                txc = new DataGridViewTextBoxCell();
                                txc.Value = products.Rows[i][products.Columns[si].ColumnName].ToString();
                                dr.Cells.Add(txc);
                            }
                            // The order row is added only here, once its first product's cells are
                            // appended, so its cell count matches the grid's columns.
                            this.dgvTake.Rows.Add(dr);
                        }
                        else
                        {
                            DataGridViewRow dre = new DataGridViewRow();
                            DataGridViewTextBoxCell txcd = null;
                            // Copies the colour of the row just added for this order, so all of an
                            // order's product rows share one shade.
                            dre.DefaultCellStyle.BackColor = this.dgvTake.Rows[this.dgvTake.Rows.Count - 1].DefaultCellStyle.BackColor;
                            for (int si = 0; si < orderRows.Columns.Count; si++)
                            {
                                // Unlike the same-order case above, 拍摄名称 is not kept here, so only
                                // the hidden key cells hold values on product continuation rows.
                                bool keepValue = false;
                                for (int iti = 0; iti < keyColumns.Length; iti++)
                                {
                                    if (orderRows.Columns[si].ColumnName.Trim() == keyColumns[iti].Trim())
                                    {
                                        keepValue = true;
                                        break;
                                    }
                                }
                                txcd = new DataGridViewTextBoxCell();
                                if (keepValue)
                                {
                                    txcd.Value = orderRows.Rows[ii][orderRows.Columns[si].ColumnName].ToString();
                                }
                                else
                                {
                                    txcd.Value = "";
                                }
                                dre.Cells.Add(txcd);
                            }
                            for (int sis = 0; sis < products.Columns.Count; sis++)
                            {
                                txcd = new DataGridViewTextBoxCell();
                                txcd.Value = products.Rows[i][products.Columns[sis].ColumnName].ToString();
                                dre.Cells.Add(txcd);
                            }
                            this.dgvTake.Rows.Add(dre);
                        }
                    }
                }
                else
                {
                    // With no products, the row is padded with one empty cell per product column
                    // so its cell count still matches the grid before it is added.
                    for (int sic = 0; sic < products.Columns.Count; sic++)
                    {
                        txc = new DataGridViewTextBoxCell();
                        txc.Value = "";
                        dr.Cells.Add(txc);
                    }
                    this.dgvTake.Rows.Add(dr);
                }

            }
			// Tries to hide Ord_Number, which is already hidden, and ID, which these columns lack.
			// Both misses are swallowed.
			SetControlsSize(dgvTake);
		}
		#endregion

		#region PublicFunctionMarry用于（婚期查询函数）
		/// <summary>
		/// PublicFunctionMarry用于（）
		/// </summary>
		private void PublicFunctionMarry()
		{
			// This grid has no version branching: it always reads the wedding service view, over
			// the same one-day window on 服务日期.
			string Condition = "(convert(datetime,服务日期) between '" + Convert.ToDateTime(dtpDate.Value) + "' and '" + Convert.ToDateTime(dtpDate.Value).AddDays(1).AddSeconds(-1) + "')";
			string viewName = "NewView_CameraControlBookMainWedding_Wedding";
			string viewFields = "VID,Ord_Number,订单号,男宾姓名,女宾姓名,男宾电话,女宾电话,婚期,接单人,套系名称,套系价格,服务内容,服务状态,服务日期,服务人员1,服务人员2,服务备注,Ord_ViceOrderCount";
			// Unlike the shoot-style grids, the key has no Ordv_ViceNumber, because this view's
			// field list has none.
			string dgvKey = "VID,Ord_Number";

			this.dgvMarry.DataSource(obll.GetView_Custom(viewName, Condition, "", viewFields).Tables[0], dgvKey);
			SetControlsSize(dgvMarry);
		}
		#endregion

		#region PublicFunctionRaw用于（生日查询函数）
		/// <summary>
		/// PublicFunctionRaw用于（）
		/// </summary>
		private void PublicFunctionRaw()
		{
			// No date condition is sent, so every row of the view is fetched. The chosen date is
			// applied afterwards in ReturnDataTable.
			string viewName = "NewView_CameraControlBookMainLately_Birthday";
			string viewFields = "ID,姓名,性别,电话,生日,是否农历,客户类型";
			// StrSort is not in viewFields. ReturnDataTable adds it as the day count used for
			// sorting.
			string dgvKey = "ID,StrSort";

			// The grid's Name is passed as StrType and selects the ReturnDataTable branch, so
			// renaming the control would change which rows come back.
			this.dgvRaw.DataSource(ReturnDataTable(obll.GetView_Custom(viewName, "", "", viewFields).Tables[0], this.dgvRaw.Name), dgvKey);
			SetControlsSize(dgvRaw);
		}
		#endregion

		#region PublicFunctionGetMarry用于（结婚纪念查询函数）
		/// <summary>
		/// PublicFunctionGetMarry用于（）
		/// </summary>
		private void PublicFunctionGetMarry()
		{
			string viewName = "NewView_CameraControlBookMainLately_GetMarried";
			string viewFields = "ID,姓名,性别,婚期,是否农历,客户类型,电话";
			string dgvKey = "ID,StrSort";

			// Uses the dgvGetMarry branch of ReturnDataTable, which counts days to the stored
			// wedding date itself.
			this.dgvGetMarry.DataSource(ReturnDataTable(obll.GetView_Custom(viewName, "", "", viewFields).Tables[0], this.dgvGetMarry.Name), dgvKey);
			SetControlsSize(dgvGetMarry);
		}
		#endregion

		#region PublicFunctionAnniversary用于（结婚周年查询函数）
		/// <summary>
		/// PublicFunctionAnniversary用于（）
		/// </summary>
		private void PublicFunctionAnniversary()
		{
			string viewName = "NewView_CameraControlBookMainLately_MarryAnniversary";
			string dgvKey = "ID,StrSort";
			// Asks for all columns with "*". The anniversary branch of ReturnDataTable needs at
			// least 是否农历 and 婚期.
			this.dgvAnniversary.DataSource(ReturnDataTable(obll.GetView_Custom(viewName, "", "", "*").Tables[0], this.dgvAnniversary.Name), dgvKey);
			SetControlsSize(dgvAnniversary);
		}
		#endregion

		#region ReturnDataTable函数

		/// <summary>
		/// tbl
		/// </summary>
		/// <param name="tbl"></param>
		/// <returns></returns>
		private DataTable ReturnDataTable(DataTable tbl,string StrType)
		{
			DataTable dt = new DataTable();
			// The filters compare against this chosen date, while the day counts are measured from
			// DateTime.Now. Picking another day therefore changes which rows appear, not their 天数
			// text.
			DateTime dttotay = Convert.ToDateTime(dtpDate.Value);

			if (StrType == "dgvRaw")
			{
				// Rows of dtTemporary are written by the same index i as tbl, so they must line up
				// with tbl's rows.
				DataTable dtTemporary = new DoorCityProcess.PublicCodeClasses().GetTableToTable(tbl);
				dtTemporary.Columns.Add("天数(含今天)", typeof(string));
				dtTemporary.Columns.Add("StrSort", typeof(int));

				for (int i = 0; i < tbl.Rows.Count; i++)
				{
					string solarDate = "";

					// A 农历 birthday is passed through GetChineseLunisolarCalendar, and the result,
					// formatted yyyy-MM-dd, replaces 生日 in the working copy.
					if (tbl.Rows[i]["是否农历"].ToString().Trim() == "农历")
					{
						solarDate = new OBLERIX.Software.MainBusiness.DoorCityProcess.PublicCodeClasses().GetChineseLunisolarCalendar(tbl.Rows[i]["生日"].ToString().Trim()).ToString("yyyy-MM-dd");

						dtTemporary.Rows[i]["生日"] = solarDate;
					}
					else
					{
						solarDate = tbl.Rows[i]["生日"].DateTimeToString("yyyy-MM-dd");
					}
					// Every row is relabelled 公历, because 生日 now holds the converted date where
					// one was needed.
					dtTemporary.Rows[i]["是否农历"] = "公历";

					// Days from today's midnight to the date that GetDateInYear returns for the
					// current year. A result of 5 reads "5天后" and 0 reads "今天". Dates already past
					// this year give negative values that sort first.
					int daysLeft = (MainFrameFormMain.GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(solarDate)) - Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"))).Days;
					dtTemporary.Rows[i]["天数(含今天)"] = (daysLeft == 0 ? "今天" : daysLeft + "天后");
					dtTemporary.Rows[i]["StrSort"] = daysLeft;
				}


				// Sorting the DefaultView and calling ToTable yields a new table ordered by
				// StrSort ascending, so the nearest dates come first.
				dtTemporary = dtTemporary.Copy();
				DataView dv = dtTemporary.DefaultView;
				dv.Sort = "StrSort";
				dtTemporary = dv.ToTable();

				// These output columns are untyped and default to string, so StrSort is carried on
				// as text after the sort.
				for (int j = 0; j < dtTemporary.Columns.Count; j++)
				{
					dt.Columns.Add(dtTemporary.Columns[j].ColumnName);
				}

				for (int i = 0; i < dtTemporary.Rows.Count; i++)
				{
					// Only birthdays falling on or after the chosen date in the current year are
					// kept. Only the date part of the chosen date is compared, so a birthday on the
					// chosen day is kept.
					if (MainFrameFormMain.GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(dtTemporary.Rows[i]["生日"])) >= dttotay.Date)
					{
						DataRow dr = dt.NewRow();
						for (int j = 0; j < dtTemporary.Columns.Count; j++)
						{
							if (dtTemporary.Columns[j].ColumnName == "生日")
							{
								// The birthday is reformatted to yyyy-MM-dd, while every other
								// column is copied as trimmed text.
								dr[dtTemporary.Columns[j].ColumnName] = dtTemporary.Rows[i][dtTemporary.Columns[j].ColumnName].DateTimeToString("yyyy-MM-dd");
							}
							else
							{
								dr[dtTemporary.Columns[j].ColumnName] = dtTemporary.Rows[i][dtTemporary.Columns[j].ColumnName].ToString().Trim();
							}
						}
						dt.Rows.Add(dr);
					}
				}
			}
			else if (StrType == "dgvGetMarry")
			{
				DataTable dtTemporary = new DoorCityProcess.PublicCodeClasses().GetTableToTable(tbl);
				dtTemporary.Columns.Add("天数(含今天)", typeof(string));
				dtTemporary.Columns.Add("StrSort", typeof(int));

				for (int i = 0; i < tbl.Rows.Count; i++)
				{
					string solarDate = "";

					// Only lunar rows are converted and relabelled 公历. Other rows keep their
					// original 是否农历 text.
					if (tbl.Rows[i]["是否农历"].ToString().Trim() == "农历")
					{
						solarDate = new OBLERIX.Software.MainBusiness.DoorCityProcess.PublicCodeClasses().GetChineseLunisolarCalendar(tbl.Rows[i]["婚期"].ToString().Trim()).DateTimeToString("yyyy-MM-dd");
						dtTemporary.Rows[i]["婚期"] = solarDate;
						dtTemporary.Rows[i]["是否农历"] = "公历";
					}
					else
					{
						solarDate = tbl.Rows[i]["婚期"].DateTimeToString("yyyy-MM-dd");
					}

					// Unlike the birthday branch, this counts days to the stored wedding date
					// itself rather than to its date in the current year. A wedding ten days ahead
					// gives "10天后", and a past one gives a negative count.
					int daysLeft = (Convert.ToDateTime(solarDate) - Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"))).Days;
					dtTemporary.Rows[i]["天数(含今天)"] = daysLeft == 0 ? "今天" : daysLeft + "天后";
					dtTemporary.Rows[i]["StrSort"] = daysLeft;
				}

				dtTemporary = dtTemporary.Copy();
				DataView dv = dtTemporary.DefaultView;
				dv.Sort = "StrSort";
				dtTemporary = dv.ToTable();

				for (int j = 0; j < dtTemporary.Columns.Count; j++)
				{
					dt.Columns.Add(dtTemporary.Columns[j].ColumnName);
				}
				for (int i = 0; i < dtTemporary.Rows.Count; i++)
				{
					// Rows whose wedding date is on or after dttotay are kept. The full dttotay
					// value is compared here, not only its date part.
					if (Convert.ToDateTime(dtTemporary.Rows[i]["婚期"].ToString()) >= dttotay)
					{
						DataRow dr = dt.NewRow();
						for (int j = 0; j < dtTemporary.Columns.Count; j++)
						{
							if (dtTemporary.Columns[j].ColumnName == "婚期")
							{
								dr[dtTemporary.Columns[j].ColumnName] = dtTemporary.Rows[i][dtTemporary.Columns[j].ColumnName].DateTimeToString("yyyy-MM-dd");
							}
							else
							{
								dr[dtTemporary.Columns[j].ColumnName] = dtTemporary.Rows[i][dtTemporary.Columns[j].ColumnName].ToString().Trim();
							}
						}
						dt.Rows.Add(dr);
					}
				}
			}
			else if (StrType == "dgvAnniversary")
			{
				DataTable dtTemporary = new DoorCityProcess.PublicCodeClasses().GetTableToTable(tbl);
				dtTemporary.Columns.Add("结婚纪念(公历)", typeof(string));
				dtTemporary.Columns.Add("周年", typeof(string));
				dtTemporary.Columns.Add("天数(含今天)", typeof(string));
				dtTemporary.Columns.Add("StrSort", typeof(int));

				for (int i = 0; i < tbl.Rows.Count; i++)
				{
					string solarDate = "";

					// DateLunar decides whether the 是否农历 value marks a lunar date.
					if (tbl.Rows[i]["是否农历"].DateLunar())
					{
						int intYear = Convert.ToDateTime(tbl.Rows[i]["婚期"]).Year;
						// Keeps the year of the stored 婚期 and takes the month and day from the
						// converted date, then formats the result as yyyy-MM-dd.
						solarDate = (intYear + Convert.ToDateTime(new OBLERIX.Software.MainBusiness.DoorCityProcess.PublicCodeClasses().GetChineseLunisolarCalendar(tbl.Rows[i]["婚期"].ToString().Trim())).ToString("-MM-dd")).DateTimeToString("yyyy-MM-dd");
						dtTemporary.Rows[i]["结婚纪念(公历)"] = solarDate;
					}
					else
					{
						solarDate = tbl.Rows[i]["婚期"].DateTimeToString("yyyy-MM-dd");
						dtTemporary.Rows[i]["结婚纪念(公历)"] = solarDate;
					}
					// Same current-year day count as the birthday branch, here based on the solar
					// anniversary date.
					int daysLeft = (MainFrameFormMain.GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(solarDate)) - Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"))).Days;
					int years;
					// The anniversary number is the current year minus the solar wedding year, so
					// a wedding five years back gives "5周年".
					years = DateTime.Now.Year - Convert.ToDateTime(solarDate).Year;
					// DateStrLunar turns the stored value into its display text, and 婚期 is
					// reformatted to yyyy-MM-dd on the next line.
					dtTemporary.Rows[i]["是否农历"] = tbl.Rows[i]["是否农历"].DateStrLunar();
					dtTemporary.Rows[i]["婚期"] = Convert.ToDateTime(tbl.Rows[i]["婚期"]).ToString("yyyy-MM-dd");
					dtTemporary.Rows[i]["周年"] = years.ToString() + "周年";
					dtTemporary.Rows[i]["天数(含今天)"] = (daysLeft == 0 ? "今天" : daysLeft + "天后");
					dtTemporary.Rows[i]["StrSort"] = daysLeft;
				}

				dtTemporary = dtTemporary.Copy();
				DataView dv = dtTemporary.DefaultView;
				dv.Sort = "StrSort";
				dtTemporary = dv.ToTable();

				for (int j = 0; j < dtTemporary.Columns.Count; j++)
				{
					dt.Columns.Add(dtTemporary.Columns[j].ColumnName);
				}
				for (int i = 0; i < dtTemporary.Rows.Count; i++)
				{
					// Skips rows whose solar wedding year equals the chosen date's year. The test
					// uses dttotay.Year, while the anniversary count uses DateTime.Now.Year.
					if (!(Convert.ToDateTime(dtTemporary.Rows[i]["结婚纪念(公历)"].ToString()).Year == dttotay.Year))
					{
						// Keeps the row only if the anniversary's date in the current year is on
						// or after the full chosen date value.
						if (MainFrameFormMain.GetDateInYear(DateTime.Now.Year, Convert.ToDateTime(dtTemporary.Rows[i]["结婚纪念(公历)"])) >= dttotay)
						{
							DataRow dr = dt.NewRow();
							for (int j = 0; j < dtTemporary.Columns.Count; j++)
							{
								if (dtTemporary.Columns[j].ColumnName.Trim() == "结婚纪念(公历)")
								{
									// The displayed solar anniversary is rewritten as the current
									// year joined to the stored month and day.
									dr[dtTemporary.Columns[j].ColumnName] = DateTime.Now.Year + Convert.ToDateTime(dtTemporary.Rows[i][dtTemporary.Columns[j].ColumnName]).ToString("-MM-dd");
								}
								else
								{
									dr[dtTemporary.Columns[j].ColumnName] = dtTemporary.Rows[i][dtTemporary.Columns[j].ColumnName].ToString().Trim();
								}
							}
							dt.Rows.Add(dr);
						}
					}
				}
			}

			return dt;
		}
		#endregion

		#region EscapeSqlString
		/// <summary>
		/// 将文本转为SQL字符串常量内容（单引号加倍）
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSqlString(string value)
		{
			// Doubles each single quote so the text can sit inside a quoted SQL literal, for
			// example ab'c becomes ab''c. A null input returns "".
			return value == null ? "" : value.Replace("'", "''");
		}
		#endregion

		#region SetControlsSize
		/// <summary>
		/// SetControlsSize（设置控件的大小）
		/// </summary>
		/// <param name="dgvData"></param>
		public void SetControlsSize(DataGridViewEc dgvData)
		{
			// The column indexer returns null for a missing name, and setting Visible on it throws
			// NullReferenceException. Each step has its own empty catch, so a grid without that
			// column is skipped and the later steps still run.
			try
			{
				dgvData.Columns["Ord_Number"].Visible = false;
			}
			catch
			{

			}

			try
			{
				dgvData.Columns["ID"].Visible = false;
			}
			catch
			{

			}

			// Only the three date-list grids get fixed 105-pixel date columns. Each width is tried
			// on its own, because each grid holds only some of these columns.
			if (dgvData.Name.Trim() == "dgvGetMarry" || dgvData.Name.Trim() == "dgvAnniversary" || dgvData.Name.Trim() == "dgvRaw")
			{
				try
				{
					dgvData.Columns["生日"].Width = 105;
				}
				catch
				{

				}
				try
				{
					dgvData.Columns["婚期"].Width = 105;
				}
				catch
				{

				}
				try
				{
					dgvData.Columns["结婚纪念"].Width = 105;
				}
				catch
				{

				}
			}
		}
		#endregion

		#endregion

	}
}
