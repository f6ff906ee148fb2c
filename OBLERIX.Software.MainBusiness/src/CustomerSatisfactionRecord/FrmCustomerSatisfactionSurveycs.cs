/*
 * Records customer satisfaction ratings for one order in a dialog and shows the ones already
 * stored. The caller sets Ord_Number, the two customer names, type and Ordv_ViceNumber before the
 * form is shown. The Shown handler then fills five grids from the order's assigned persons, its
 * scenes and its sub-orders, and pairs each row with the newest stored rating record.
 * Double-clicking a rating cell lays a combo box over that cell, and leaving the combo writes the
 * trimmed text back into the grid. The save handler walks the grids and adds or updates a record
 * for each staff rating that is filled in but has no visit-person yet, and for each non-empty
 * overall rating. It then reloads every grid through the Shown handler and sets the flag that
 * makes closing the form return OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;
using static OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin;
using OBLERIX.ComponentLibrary;
using System.Data;


namespace OBLERIX.Software.MainBusiness.CustomerSatisfactionRecord
{
    /// <summary>
    /// The grids, combo boxes and the virtual handlers overridden here come from the base form, and
    /// this class adds only the loading, saving and in-cell editing. Every column name passed to
    /// Cells[...] or Columns[...] below must exist in the matching base-form grid, or the lookup
    /// fails at run time.
    /// </summary>
    public class FrmCustomerSatisfactionSurveycs : OBLERIX.Software.UI.CustomerSatisfactionRecord.FrmCustomerSatisfactionSurveycs
    {
        /// <summary>
        /// The order whose ratings are shown and saved, set by the caller before the form appears.
        /// If it is null or empty, the Shown handler leaves all five grids empty, and a later save
        /// then adds no records because every grid loop runs zero times.
        /// </summary>
        public string Ord_Number;
        /// <summary>
        /// Used only to build the header label, placed inside parentheses. Neither customer name
        /// appears in any query or saved record.
        /// </summary>
        public string Ord_CustomerName1;
        /// <summary>
        /// If this name is empty the label still keeps the two separating spaces. A first name "A"
        /// with an empty second name shows as "(A  )".
        /// </summary>
        public string Ord_CustomerName2;
        /// <summary>
        /// Only compared with "0". The value "0" loads every scene and sub-order of the order. Any
        /// other value, null included, narrows the scene and sub-order queries to Ordv_ViceNumber.
        /// The retail grid ignores it.
        /// </summary>
        public string type;
        /// <summary>
        /// The sub-order filter, used only when type is not "0". Like every value placed inside a
        /// where clause in this class, it goes through SqlEscape first.
        /// </summary>
        public string Ordv_ViceNumber;
        /// <summary>
        /// Starts false and is set only after the save handler finishes its writes, and the
        /// FormClosed handler reads it. It is never reset, so one successful save keeps the OK
        /// result even if a later save fails.
        /// </summary>
        private bool saved = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCustomerSatisfactionSurveycs()
        {
            //FormClosed 事件
            this.FormClosed += new FormClosedEventHandler(FrmCustomerSatisfactionSurveycs_FormClosed);
        }
        /// <summary>
        /// FormClosed
        /// </summary>
        void FrmCustomerSatisfactionSurveycs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // saved is set only after a save completes, so closing the form reports OK to the caller
            // only when at least one save ran. A form closed without saving keeps its default
            // result.
            if (saved)
            {
                //窗口返回值
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// FrmCustomerSatisfactionSurveycs_Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void FrmCustomerSatisfactionSurveycs_Shown(object sender, EventArgs e)
        {
            //一级进度条线程处理
            WaitForm WaitF = new WaitForm();
            // The wait form is closed on both the success path and the error path below, so it
            // never stays open after a load.
            WaitF.ShowForm(this);

            // The save handler calls this method again after a successful save. Clearing the grids
            // first keeps that reload from appending a second copy of every row.
            try
            {
                //加载数据前，先进行相应清空处理
                dgv1.Rows.Clear();
                dgv2.Rows.Clear();
                dgv3.Rows.Clear();
                dgv4.Rows.Clear();
                dgv5.Rows.Clear();
                // Without an order number the grids stay cleared and nothing is queried.
                if (!string.IsNullOrEmpty(Ord_Number))
                {
                    // Holds the source rows of whichever section is running. Each section assigns
                    // it again before reading, so no section sees rows left over from the previous
                    // one.
                    DataTable dt = new DataTable();
                    //零售人员
                    BLL_ErpUser bllUser = new BLL_ErpUser();
                    //订单表——照像
                    BLL_ErpOrdersPhotography bllOders = new BLL_ErpOrdersPhotography();
                    //订单电子版
                    BLL_ErpOrderDigital bllDigital = new BLL_ErpOrderDigital();
                    //客户满意度调查表（零售、照相、化妆）
                    BLL_ErpClientSatisfactionRetai bllReta = new BLL_ErpClientSatisfactionRetai();
                    //客户满意度调查（设计、修底照、修片、选片、看图、总体满意度、过程、产品质量、完成订单时间）
                    BLL_ErpClientSatisfaction bll = new BLL_ErpClientSatisfaction();

                    //零售人员
                    lblDdh.Text = Ord_Number;
                    // Two spaces separate the two customer names.
                    lblName.Text = "(" + Ord_CustomerName1 + "  " + Ord_CustomerName2 + ")";
                    // This first row object is never added. Each loop below creates a new row per
                    // source record, because one row object cannot be added to a grid twice.
                    DataGridViewRow dr = new DataGridViewRow();
                    DataGridViewCell dc = null;


                    #region 加载零售
                    // The assigned persons come from the order-person table filtered by order
                    // number, with the highest ID first.
                    BLL_ErpOrdersPerson bllPer = new BLL_ErpOrdersPerson();
                    // Every person assigned to the order gets one row, whatever type says. Only
                    // the scene and sub-order sections below filter on type.
                    dt = bllPer.GetList("OrdPe_OrderNumber='" + SqlEscape(Ord_Number) + "'", "ID desc").Tables[0];
                    // With no assigned persons dgv1 stays empty, and the retail part of the save
                    // then has nothing to read.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Only row 0 of the lookup result is read. If several retail records
                            // exist for one person name, the one with the highest ID is the one
                            // shown.
                            DataTable dtRetai = new DataTable();

                            // The stored retail record is matched by display name, so the same
                            // GetUserName result is used here and for the name cell.
                            dtRetai = bllReta.GetList("Rcsf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Rcsf_Type='1' and Rcsf_RetailName='" + SqlEscape(bllUser.GetUserName(dt.Rows[i]["OrdPe_OrdersPerson"].ToString().Trim())) + "'", "ID desc").Tables[0];

                            // One row per person. Cells are appended in the order name, rating,
                            // visit-person, time.
                            dr = new DataGridViewRow();
                            dc = null;
                            dc = new DataGridViewTextBoxCell();
                            // The same GetUserName call as in the lookup above, so the name cell
                            // holds exactly the text that the save later writes as
                            // Rcsf_RetailName.
                            dc.Value = bllUser.GetUserName(dt.Rows[i]["OrdPe_OrdersPerson"].ToString().Trim());
                            // Cells are added by position. Their order must match the column order
                            // of dgv1, because the save reads them back by column name.
                            dr.Cells.Add(dc);

                            // An existing record supplies rating, visit-person and time. Otherwise
                            // all three are empty strings, which marks the row as not yet rated.
                            if (dtRetai.Rows.Count > 0)//修改
                            {
                                dc = new DataGridViewTextBoxCell();
                                // Stored values go into the cells as they come from the DataTable,
                                // without being converted to strings. A database null arrives as
                                // DBNull, and because DBNull's ToString() returns an empty string,
                                // the save reads it as empty.
                                dc.Value = dtRetai.Rows[0]["Rcsf_RetailSatisfaction"];
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_RetailVisitPeople"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                // The time cell is only displayed. The retail save never reads it
                                // back, and when it writes a rating it sets the time itself.
                                dc.Value = dtRetai.Rows[0]["Rcsf_RetailTime"];
                                dr.Cells.Add(dc);
                            }
                            else
                            {
                                // Three empty strings stand for rating, visit-person and time. The
                                // empty visit-person is what later lets the save treat an entered
                                // rating as new.
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                            }

                            // Rows are added in the order of the person query, so dgv1 lists
                            // persons by descending ID.
                            dgv1.Rows.Add(dr);
                        }
                    }
                    #endregion

                    #region 拍摄
                    // Scenes come from the photography order table. The makeup section runs the
                    // same query again, so dgv3 and dgv2 list the same scenes in the same order.
                    dt = new DataTable();
                    // type "0" loads every scene of the order. Any other value loads only the
                    // scenes of the sub-order Ordv_ViceNumber.
                    if (type == "0")
                    {
                        dt = bllOders.GetList("Ordpg_Number='" + SqlEscape(Ord_Number) + "' ", "ID desc").Tables[0];
                    }
                    else
                    {
                        // When Ordv_ViceNumber is null, SqlEscape returns null and string
                        // concatenation turns it into an empty string, so the filter becomes
                        // Ordpg_ViceNumber=''.
                        dt = bllOders.GetList("Ordpg_Number='" + SqlEscape(Ord_Number) + "' and Ordpg_ViceNumber='" + SqlEscape(Ordv_ViceNumber) + "' ", "ID desc").Tables[0];
                    }
                    // If there are no scenes, dgv3 gets no rows, so no photography rating can be
                    // entered or saved for this order.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataTable dtRetai = new DataTable();

                            // Ratings are matched per scene name, so two scenes with the same name
                            // in one order share one stored record.
                            dtRetai = bllReta.GetList("Rcsf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Rcsf_Type='2' and Rcsf_OrdersAttractions='" + SqlEscape(dt.Rows[i]["Ordpg_Sights"].ToString()) + "'", "ID desc").Tables[0];

                            dr = new DataGridViewRow();
                            dc = null;

                            // Both branches add nine cells in the same order: scene, photographer,
                            // then rating, visit-person and time, then assistant, then rating,
                            // visit-person and time. Only the rating cells differ.
                            if (dtRetai.Rows.Count > 0)//修改
                            {
                                dc = new DataGridViewTextBoxCell();
                                // The scene name is trimmed for display. The save reads this
                                // trimmed text back and stores it as Rcsf_OrdersAttractions when
                                // it adds a photography record.
                                dc.Value = dt.Rows[i]["Ordpg_Sights"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                // The photographer cell holds the display name from GetUserName.
                                // The save copies that text into Rcsf_PhotographyName, and the
                                // double-click handler opens the editor only if it is non-empty.
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_Photographer"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                // Rating, visit-person and time come from the newest stored record
                                // for this scene. The record can exist while one role is still
                                // unrated, because the save stores an empty satisfaction for a
                                // role that was not pending. That role then shows empty here and
                                // stays editable.
                                dc.Value = dtRetai.Rows[0]["Rcsf_PhotographySatisfaction"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_PhotographyVisitPeople"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_PhotographyTime"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_PhotographyAssistant"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_PhotographyAssistantSatisfaction"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_PhotographyAssistantVisitPeople"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_PhotographyAssistantTime"];
                                dr.Cells.Add(dc);
                                // Photography rows go into dgv3 and makeup rows into dgv2. The
                                // save handler depends on that mapping.
                                dgv3.Rows.Add(dr);
                            }
                            else
                            {
                                // Even without a stored record both staff names are filled,
                                // because the double-click handlers open an editor only when the
                                // matching name cell is non-empty.
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dt.Rows[i]["Ordpg_Sights"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_Photographer"].ToString().Trim());
                                dr.Cells.Add(dc);

                                // The photographer's rating, visit-person and time start empty.
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_PhotographyAssistant"].ToString().Trim());
                                dr.Cells.Add(dc);

                                // The assistant's rating, visit-person and time start empty, which
                                // ends the nine cells.
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dgv3.Rows.Add(dr);
                            }

                        }
                    }
                    #endregion

                    #region 造型
                    // The same scene query as the photography section, run again here rather than
                    // reusing that section's result.
                    dt = new DataTable();
                    if (type == "0")
                    {
                        dt = bllOders.GetList("Ordpg_Number='" + SqlEscape(Ord_Number) + "' ", "ID desc").Tables[0];
                    }
                    else
                    {
                        dt = bllOders.GetList("Ordpg_Number='" + SqlEscape(Ord_Number) + "' and Ordpg_ViceNumber='" + SqlEscape(Ordv_ViceNumber) + "' ", "ID desc").Tables[0];
                    }
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataTable dtRetai = new DataTable();

                            // Makeup records use the same order number and scene key as
                            // photography, but Rcsf_Type 3, so each scene can have one photography
                            // record and one makeup record.
                            dtRetai = bllReta.GetList("Rcsf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Rcsf_Type='3' and Rcsf_OrdersAttractions='" + SqlEscape(dt.Rows[i]["Ordpg_Sights"].ToString()) + "'", "ID desc").Tables[0];

                            dr = new DataGridViewRow();
                            dc = null;

                            // The makeup rows follow the same nine-cell layout as photography,
                            // with the makeup artist and the makeup assistant.
                            if (dtRetai.Rows.Count > 0)//修改
                            {
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dt.Rows[i]["Ordpg_Sights"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                // The makeup artist and the makeup assistant fill the two name
                                // columns. The save reads them back from Rcsf_MakeupName and
                                // Rcsf_MakeupAssistantName.
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_MakeupArtist"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                // As in the photography grid, these cells keep the raw stored
                                // values, so a database null becomes DBNull in the cell.
                                dc.Value = dtRetai.Rows[0]["Rcsf_MakeupSatisfaction"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_MakeupVisitPeople"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_MakeupTime"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_MakeupAssistant"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_MakeupAssistantSatisfaction"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_MakeupAssistantVisitPeople"];
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtRetai.Rows[0]["Rcsf_MakeupAssistantTime"];
                                dr.Cells.Add(dc);
                                dgv2.Rows.Add(dr);
                            }
                            else
                            {
                                // Unrated scene: both names are shown and all six rating-related
                                // cells are empty, so both makeup roles start as pending once a
                                // rating is typed.
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dt.Rows[i]["Ordpg_Sights"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_MakeupArtist"].ToString().Trim());
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordpg_MakeupAssistant"].ToString().Trim());
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dgv2.Rows.Add(dr);
                            }

                        }
                    }
                    #endregion

                    #region 二级表（主单）
                    // type "0" loads every sub-order of the order. Any other value loads only
                    // Ordv_ViceNumber.
                    dt = new DataTable();
                    // Sub-orders come from the digital order table. Each row carries the five
                    // staff names that dgv4 needs.
                    if (type == "0")
                    {
                        dt = bllDigital.GetList("Ordv_Number='" + SqlEscape(Ord_Number) + "' ", "ID desc").Tables[0];
                    }
                    else
                    {
                        dt = bllDigital.GetList("Ordv_Number='" + SqlEscape(Ord_Number) + "' and Ordv_ViceNumber='" + SqlEscape(Ordv_ViceNumber) + "' ", "ID desc").Tables[0];
                    }
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataTable dtCSF = new DataTable();

                            // One lookup per sub-order in the client satisfaction table, keyed by
                            // order number and the trimmed sub-order number. The dgv5 section
                            // below repeats the same lookup.
                            dtCSF = bll.GetList("Csf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Csf_OrdersViceNumber='" + SqlEscape(dt.Rows[i]["Ordv_ViceNumber"].ToString().Trim()) + "'", "ID desc").Tables[0];

                            // The row holds 21 cells: the sub-order number, then five groups of
                            // name, rating, visit-person and time. The order is early repair,
                            // refinement, designer, film selection and look design, and it must
                            // match dgv4's columns.
                            if (dtCSF.Rows.Count > 0)//表示修改
                            {
                                // Unlike dgv1 to dgv3, every stored value here goes through
                                // ToString().Trim(), so these cells always hold strings and a
                                // database null shows as an empty string.
                                dr = new DataGridViewRow();
                                dc = null;

                                dc = new DataGridViewTextBoxCell();
                                // The first cell is the sub-order number. The save reads it from
                                // the Csf_OrdersViceNumber column to find or add the record.
                                dc.Value = dt.Rows[i]["Ordv_ViceNumber"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                // Each of the five staff names goes through GetUserName. If a name
                                // cell is empty, the double-click handler will not open an editor
                                // for that role's rating.
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_EarlyRepairName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_EarlyRepairSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_EarlyRepairVisitPeople"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_EarlyRepairTime"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_RefinementName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_RefinementSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_RefinementVisitPeople"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_RefinementTime"].ToString().Trim();
                                dr.Cells.Add(dc);


                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_DesignerName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_DesignerSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_DesignerVisitPeople"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_DesignerTime"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_FilmSelectionName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_FilmSelectionSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_FilmSelectionVisitPeople"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_FilmSelectionTime"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_LookDesignName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_LookDesignSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_LookDesignVisitPeople"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_LookDesignTime"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dgv4.Rows.Add(dr);
                            }
                            else
                            {
                                // No stored record for this sub-order. The five names are shown
                                // and every rating, visit-person and time cell is empty.
                                dr = new DataGridViewRow();
                                dc = null;

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dt.Rows[i]["Ordv_ViceNumber"].ToString().Trim();
                                dr.Cells.Add(dc);

                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_EarlyRepairName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_RefinementName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_DesignerName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_FilmSelectionName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);

                                // The look design group is the last of the five groups and closes
                                // the 21 cells.
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = bllUser.GetUserName(dt.Rows[i]["Ordv_LookDesignName"].ToString().Trim());
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dgv4.Rows.Add(dr);
                            }




                        }
                    }
                    // The sub-orders are queried again with the same filter to build dgv5. It has
                    // one row per sub-order: the sub-order number, then the order, progress and
                    // product ratings.
                    dt = new DataTable();
                    //修改过程，产品效果，总体满意度
                    if (type == "0")
                    {
                        dt = bllDigital.GetList("Ordv_Number='" + SqlEscape(Ord_Number) + "' ", "ID desc").Tables[0];
                    }
                    else
                    {
                        dt = bllDigital.GetList("Ordv_Number='" + SqlEscape(Ord_Number) + "' and Ordv_ViceNumber='" + SqlEscape(Ordv_ViceNumber) + "' ", "ID desc").Tables[0];
                    }
                    // dgv5 is filled with the same filter and ordering as dgv4, so its rows
                    // normally list the sub-orders in the same order.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dr = new DataGridViewRow();
                            dc = null;

                            dc = new DataGridViewTextBoxCell();
                            dc.Value = dt.Rows[i]["Ordv_ViceNumber"].ToString().Trim();
                            dr.Cells.Add(dc);

                            DataTable dtCSF = new DataTable();
                            // The newest record for this sub-order supplies the three overall
                            // ratings. This grid has no visit-person or time cells for them.
                            dtCSF = bll.GetList("Csf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Csf_OrdersViceNumber='" + SqlEscape(dt.Rows[i]["Ordv_ViceNumber"].ToString().Trim()) + "'", "ID desc").Tables[0];
                            if (dtCSF.Rows.Count > 0)
                            {
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_OrderSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_ProgressSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = dtCSF.Rows[0]["Csf_ProductSatisfaction"].ToString().Trim();
                                dr.Cells.Add(dc);

                            }
                            else
                            {
                                // Three empty cells mean none of the overall ratings is given yet.
                                // The save adds a record only after at least one of them is
                                // entered.
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                                dc = new DataGridViewTextBoxCell();
                                dc.Value = "";
                                dr.Cells.Add(dc);
                            }
                            dgv5.Rows.Add(dr);
                            // Clearing the selection leaves no cell highlighted, so no rating
                            // looks chosen before the user double-clicks one.
                            dgv5.ClearSelection();
                        }
                    }
                    #endregion


                }
                // Reached after all sections have run, or straight after the grids are cleared
                // when there is no order number.
                WaitF.CloseForm();
                WaitF = null;
            }
            catch
            {
                // Any exception from a query, a name lookup or a row insert ends up here. The wait
                // form is closed, no message is shown, and the grids keep whatever rows were added
                // before the failure.
                WaitF.CloseForm();
                WaitF = null;
            }
        }
        /// <summary>
        /// Writes pending ratings grid by grid in the order dgv1, dgv3, dgv2, dgv4, dgv5, then
        /// reloads. A staff rating is pending when its cell holds text and its visit-person cell is
        /// empty. Once it is saved, the visit-person becomes the login user's name, so after the
        /// reload the rating is no longer pending. Changing a staff rating that is already recorded
        /// therefore has no effect when saving. Each write is a separate Add or Update call. If one
        /// throws, the writes made before it remain, and this handler does nothing to undo them.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {

                #region 零售人员保存

                // One BLL object and one model serve the retail, photography and makeup parts. In
                // the later parts the model is replaced through GetModel or new before each write.
                BLL_ErpClientSatisfactionRetai bll = new BLL_ErpClientSatisfactionRetai();
                Model_ErpClientSatisfactionRetai model = new Model_ErpClientSatisfactionRetai();
                // Reused for every existence lookup below. Each GetList result replaces its
                // previous contents.
                DataTable dt = new DataTable();

                #region 零售人员
                if (dgv1.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv1.Rows.Count; i++)
                    {
                        // Value.ToString() expects each cell to hold a non-null value. The loader
                        // fills every cell, using empty strings where there is no data.
                        string ddh = dgv1.Rows[i].Cells["Rcsf_RetailName"].Value.ToString();
                        string fwtd = dgv1.Rows[i].Cells["Rcsf_RetailSatisfaction"].Value.ToString();
                        // Worked case: rating "A" with an empty visit-person is written. Rating
                        // "A" with the visit-person already filled is skipped, and so is an empty
                        // rating, whatever the visit-person holds.
                        string fwry = dgv1.Rows[i].Cells["Rcsf_RetailVisitPeople"].Value.ToString();
                        //如果回访人员为空，并且满意度不为空
                        if (string.IsNullOrEmpty(fwry) && !string.IsNullOrEmpty(fwtd))
                        {
                            // The same model instance is reused for every retail row. Each pass
                            // assigns all eight fields it uses, so none of them keeps a value from
                            // an earlier row.
                            model.Rcsf_OrdersNumber = Ord_Number;
                            model.Rcsf_Type = 1;
                            model.Rcsf_RetailSatisfaction = fwtd;
                            model.Rcsf_RetailName = ddh;
                            // The visit-person is set to the logged-in user's name, and that is
                            // what marks this rating as recorded once the grid reloads.
                            model.Rcsf_RetailVisitPeople = LoginUserModel.User_Name;
                            model.Rcsf_RetailTime = DateTime.Now;
                            model.Rcsf_CreateDatetime = DateTime.Now;
                            model.Rcsf_CreateName = LoginUserModel.User_Name;

                            // Retail ratings are only ever added, never updated. The loader looks
                            // them up by order number, Rcsf_Type 1 and retail name, and shows the
                            // newest match.
                            bll.Add(model);
                        }
                    }
                }
                #endregion
                #region 拍摄负责人
                if (dgv3.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv3.Rows.Count; i++)
                    {
                        // dgv3 names its scene column Ordpg_Sights2, while dgv2 uses Ordpg_Sights.
                        // Each string has to match the column name in its own grid.
                        string rt = dgv3.Rows[i].Cells["Ordpg_Sights2"].Value.ToString();
                        string fwrn = dgv3.Rows[i].Cells["Rcsf_PhotographyName"].Value.ToString();
                        string fwtd = dgv3.Rows[i].Cells["Rcsf_PhotographySatisfaction"].Value.ToString();
                        string fwry = dgv3.Rows[i].Cells["Rcsf_PhotographyVisitPeople"].Value.ToString();
                        string fwrn2 = dgv3.Rows[i].Cells["Rcsf_PhotographyAssistantName"].Value.ToString();
                        string fwtd2 = dgv3.Rows[i].Cells["Rcsf_PhotographyAssistantSatisfaction"].Value.ToString();
                        string fwry2 = dgv3.Rows[i].Cells["Rcsf_PhotographyAssistantVisitPeople"].Value.ToString();
                        // Photography ratings are keyed by order number, scene
                        // (Rcsf_OrdersAttractions) and Rcsf_Type 2. This lookup must use the same
                        // key as the loader, or saved ratings would not show again. With "ID
                        // desc", row 0 is the newest record.
                        dt = bll.GetList("Rcsf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Rcsf_OrdersAttractions='" + SqlEscape(rt) + "' and Rcsf_Type='2'", "ID desc").Tables[0];
                        // With an existing record, the photographer and the assistant are updated
                        // separately. Either one is written only if it is pending, so a rating
                        // already on file is left as it is.
                        if (dt.Rows.Count > 0)
                        {
                            // Each role is tested separately, so one scene row can cause zero, one
                            // or two Update calls on the same record.
                            if (string.IsNullOrEmpty(fwry) && !string.IsNullOrEmpty(fwtd))//修改
                            {
                                // The model is fetched again before each role's update, so the
                                // second update starts from the row as the first one left it.
                                model = bll.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                model.Rcsf_PhotographySatisfaction = fwtd;
                                model.Rcsf_PhotographyName = fwrn;
                                model.Rcsf_PhotographyVisitPeople = LoginUserModel.User_Name;
                                model.Rcsf_PhotographyTime = DateTime.Now;
                                model.Rcsf_UpdateDatetime = DateTime.Now;
                                model.Rcsf_UpdateName = LoginUserModel.User_Name;
                                // Only the photographer's fields and the update stamps are
                                // changed. Every other field keeps what GetModel returned for the
                                // record.
                                bll.Update(model, "ID", "=", "ID");
                            }
                            if (string.IsNullOrEmpty(fwry2) && !string.IsNullOrEmpty(fwtd2))//修改
                            {
                                model = bll.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                model.Rcsf_PhotographyAssistantSatisfaction = fwtd2;
                                model.Rcsf_PhotographyAssistantName = fwrn2;
                                model.Rcsf_PhotographyAssistantVisitPeople = LoginUserModel.User_Name;
                                model.Rcsf_PhotographyAssistantTime = DateTime.Now;
                                model.Rcsf_UpdateDatetime = DateTime.Now;
                                model.Rcsf_UpdateName = LoginUserModel.User_Name;
                                bll.Update(model, "ID", "=", "ID");
                            }

                        }
                        else//添加照相满意度调查表
                        {
                            // A new record is created only if at least one of the two roles is
                            // pending. A role that is not pending gets an empty satisfaction.
                            if ((string.IsNullOrEmpty(fwry) && !string.IsNullOrEmpty(fwtd)) || (string.IsNullOrEmpty(fwry2) && !string.IsNullOrEmpty(fwtd2)))
                            {
                                // A new model is created here, so no field set in the retail part
                                // or for an earlier scene is carried into the new record.
                                model = new Model_ErpClientSatisfactionRetai();
                                model.Rcsf_OrdersNumber = Ord_Number;
                                model.Rcsf_OrdersAttractions = rt;
                                model.Rcsf_Type = 2;
                                // Worked case: photographer rated "A" and assistant blank. The
                                // record gets the photographer's rating, name, visit-person and
                                // time, an empty assistant satisfaction, and no assistant name,
                                // visit-person or time.
                                if (string.IsNullOrEmpty(fwry) && !string.IsNullOrEmpty(fwtd))
                                {
                                    model.Rcsf_PhotographySatisfaction = fwtd;
                                    model.Rcsf_PhotographyName = fwrn;
                                    model.Rcsf_PhotographyVisitPeople = LoginUserModel.User_Name;
                                    model.Rcsf_PhotographyTime = DateTime.Now;
                                }
                                else
                                {
                                    model.Rcsf_PhotographySatisfaction = "";
                                }
                                if (string.IsNullOrEmpty(fwry2) && !string.IsNullOrEmpty(fwtd2))
                                {
                                    model.Rcsf_PhotographyAssistantSatisfaction = fwtd2;
                                    model.Rcsf_PhotographyAssistantName = fwrn2;
                                    model.Rcsf_PhotographyAssistantVisitPeople = LoginUserModel.User_Name;
                                    model.Rcsf_PhotographyAssistantTime = DateTime.Now;
                                }
                                else
                                {
                                    model.Rcsf_PhotographyAssistantSatisfaction = "";
                                }
                                // Create stamps are set only on records that are added. The update
                                // paths above set the update stamps instead.
                                model.Rcsf_CreateDatetime = DateTime.Now;
                                model.Rcsf_CreateName = LoginUserModel.User_Name;
                                bll.Add(model);
                            }
                        }
                    }
                }
                #endregion
                #region 化妆负责人
                if (dgv2.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv2.Rows.Count; i++)
                    {
                        // This scene text becomes Rcsf_OrdersAttractions for the makeup record.
                        // The makeup lookup below matches on it together with Rcsf_Type 3.
                        string rt = dgv2.Rows[i].Cells["Ordpg_Sights"].Value.ToString();
                        string fwrn = dgv2.Rows[i].Cells["Rcsf_MakeupName"].Value.ToString();
                        string fwtd = dgv2.Rows[i].Cells["Rcsf_MakeupSatisfaction"].Value.ToString();
                        string fwry = dgv2.Rows[i].Cells["Rcsf_MakeupVisitPeople"].Value.ToString();
                        string fwrn2 = dgv2.Rows[i].Cells["Rcsf_MakeupAssistantName"].Value.ToString();
                        string fwtd2 = dgv2.Rows[i].Cells["Rcsf_MakeupAssistantSatisfaction"].Value.ToString();
                        string fwry2 = dgv2.Rows[i].Cells["Rcsf_MakeupAssistantVisitPeople"].Value.ToString();
                        // Makeup ratings use the same table as photography and are keyed by order
                        // number, scene and Rcsf_Type 3. dgv2 holds makeup and dgv3 holds
                        // photography.
                        dt = bll.GetList("Rcsf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Rcsf_OrdersAttractions='" + SqlEscape(rt) + "' and Rcsf_Type='3'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // The same pending test and the same fresh GetModel before each role's
                            // update as in the photography part, so the makeup artist and the
                            // assistant can be saved in one pass without overwriting each other.
                            if (string.IsNullOrEmpty(fwry) && !string.IsNullOrEmpty(fwtd))//修改
                            {
                                model = bll.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                model.Rcsf_MakeupSatisfaction = fwtd;
                                model.Rcsf_MakeupName = fwrn;
                                model.Rcsf_MakeupVisitPeople = LoginUserModel.User_Name;
                                model.Rcsf_MakeupTime = DateTime.Now;
                                model.Rcsf_UpdateDatetime = DateTime.Now;
                                model.Rcsf_UpdateName = LoginUserModel.User_Name;
                                bll.Update(model, "ID", "=", "ID");
                            }
                            if (string.IsNullOrEmpty(fwry2) && !string.IsNullOrEmpty(fwtd2))//修改
                            {
                                model = bll.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                model.Rcsf_MakeupAssistantSatisfaction = fwtd2;
                                model.Rcsf_MakeupAssistantName = fwrn2;
                                model.Rcsf_MakeupAssistantVisitPeople = LoginUserModel.User_Name;
                                model.Rcsf_MakeupAssistantTime = DateTime.Now;
                                model.Rcsf_UpdateDatetime = DateTime.Now;
                                model.Rcsf_UpdateName = LoginUserModel.User_Name;
                                bll.Update(model, "ID", "=", "ID");
                            }

                        }
                        else//添加化妆满意度调查表
                        {
                            // The rule matches photography: add a record only when at least one of
                            // the makeup artist or the assistant is pending.
                            if ((string.IsNullOrEmpty(fwry) && !string.IsNullOrEmpty(fwtd)) || (string.IsNullOrEmpty(fwry2) && !string.IsNullOrEmpty(fwtd2)))
                            {
                                model = new Model_ErpClientSatisfactionRetai();
                                model.Rcsf_OrdersNumber = Ord_Number;
                                model.Rcsf_OrdersAttractions = rt;
                                // Type 3 keeps makeup records apart from photography (2) and
                                // retail (1) in the shared table, and the loader filters on the
                                // same value.
                                model.Rcsf_Type = 3;
                                if (string.IsNullOrEmpty(fwry) && !string.IsNullOrEmpty(fwtd))
                                {
                                    model.Rcsf_MakeupSatisfaction = fwtd;
                                    model.Rcsf_MakeupName = fwrn;
                                    model.Rcsf_MakeupVisitPeople = LoginUserModel.User_Name;
                                    model.Rcsf_MakeupTime = DateTime.Now;
                                }
                                else
                                {
                                    model.Rcsf_MakeupSatisfaction = "";
                                }
                                if (string.IsNullOrEmpty(fwry2) && !string.IsNullOrEmpty(fwtd2))
                                {
                                    model.Rcsf_MakeupAssistantSatisfaction = fwtd2;
                                    model.Rcsf_MakeupAssistantName = fwrn2;
                                    model.Rcsf_MakeupAssistantVisitPeople = LoginUserModel.User_Name;
                                    model.Rcsf_MakeupAssistantTime = DateTime.Now;
                                }
                                else
                                {
                                    model.Rcsf_MakeupAssistantSatisfaction = "";
                                }
                                model.Rcsf_CreateDatetime = DateTime.Now;
                                model.Rcsf_CreateName = LoginUserModel.User_Name;
                                bll.Add(model);
                            }
                        }
                    }
                }
                #endregion

                #endregion

                #region 满意度调查表

                // A separate BLL and model for the per-sub-order record. The dgv4 part and the
                // dgv5 part below both write it.
                BLL_ErpClientSatisfaction uCSF = new BLL_ErpClientSatisfaction();
                Model_ErpClientSatisfaction mCSF = new Model_ErpClientSatisfaction();

                #region 二级表（主单）数据
                if (dgv4.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv4.Rows.Count; i++)
                    {
                        // The sub-order number from dgv4's first column. Together with Ord_Number
                        // it is the key used both to find and to add the record.
                        string ddh = dgv4.Rows[i].Cells["Csf_OrdersViceNumber"].Value.ToString();
                        // Three cells are read for each of the five roles: name, rating and
                        // visit-person. The time cells are never read, because a written rating
                        // always gets the current time.
                        string Csf_EarlyRepairName = dgv4.Rows[i].Cells["Csf_EarlyRepairName"].Value.ToString();
                        string Csf_EarlyRepairSatisfaction = dgv4.Rows[i].Cells["Csf_EarlyRepairSatisfaction"].Value.ToString();
                        string Csf_EarlyRepairVisitPeople = dgv4.Rows[i].Cells["Csf_EarlyRepairVisitPeople"].Value.ToString();

                        string Csf_RefinementName = dgv4.Rows[i].Cells["Csf_RefinementName"].Value.ToString();
                        string Csf_RefinementSatisfaction = dgv4.Rows[i].Cells["Csf_RefinementSatisfaction"].Value.ToString();
                        string Csf_RefinementVisitPeople = dgv4.Rows[i].Cells["Csf_RefinementVisitPeople"].Value.ToString();

                        string Csf_DesignerName = dgv4.Rows[i].Cells["Csf_DesignerName"].Value.ToString();
                        string Csf_DesignerSatisfaction = dgv4.Rows[i].Cells["Csf_DesignerSatisfaction"].Value.ToString();
                        string Csf_DesignerVisitPeople = dgv4.Rows[i].Cells["Csf_DesignerVisitPeople"].Value.ToString();

                        string Csf_FilmSelectionName = dgv4.Rows[i].Cells["Csf_FilmSelectionName"].Value.ToString();
                        string Csf_FilmSelectionSatisfaction = dgv4.Rows[i].Cells["Csf_FilmSelectionSatisfaction"].Value.ToString();
                        string Csf_FilmSelectionVisitPeople = dgv4.Rows[i].Cells["Csf_FilmSelectionVisitPeople"].Value.ToString();

                        string Csf_LookDesignName = dgv4.Rows[i].Cells["Csf_LookDesignName"].Value.ToString();
                        string Csf_LookDesignSatisfaction = dgv4.Rows[i].Cells["Csf_LookDesignSatisfaction"].Value.ToString();
                        string Csf_LookDesignVisitPeople = dgv4.Rows[i].Cells["Csf_LookDesignVisitPeople"].Value.ToString();

                        // One ClientSatisfaction record per order number and sub-order number
                        // holds five roles plus the three overall ratings. Both this grid and dgv5
                        // write to that same record.
                        dt = uCSF.GetList("Csf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Csf_OrdersViceNumber='" + SqlEscape(ddh) + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // Each of the five roles is checked on its own with the same pending
                            // rule: no visit-person and a non-empty rating.
                            if (string.IsNullOrEmpty(Csf_EarlyRepairVisitPeople) && !string.IsNullOrEmpty(Csf_EarlyRepairSatisfaction))//修改
                            {
                                // The model is fetched again before each of up to five updates, so
                                // each update starts from the row the previous one left. One
                                // sub-order row can therefore cause as many as five Update calls.
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_EarlyRepairSatisfaction = Csf_EarlyRepairSatisfaction;
                                mCSF.Csf_EarlyRepairName = Csf_EarlyRepairName;
                                mCSF.Csf_EarlyRepairVisitPeople = LoginUserModel.User_Name;
                                mCSF.Csf_EarlyRepairTime = DateTime.Now;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }
                            if (string.IsNullOrEmpty(Csf_RefinementVisitPeople) && !string.IsNullOrEmpty(Csf_RefinementSatisfaction))//修改
                            {
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_RefinementSatisfaction = Csf_RefinementSatisfaction;
                                mCSF.Csf_RefinementName = Csf_RefinementName;
                                mCSF.Csf_RefinementVisitPeople = LoginUserModel.User_Name;
                                mCSF.Csf_RefinementTime = DateTime.Now;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }
                            if (string.IsNullOrEmpty(Csf_DesignerVisitPeople) && !string.IsNullOrEmpty(Csf_DesignerSatisfaction))//修改
                            {
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_DesignerSatisfaction = Csf_DesignerSatisfaction;
                                mCSF.Csf_DesignerName = Csf_DesignerName;
                                mCSF.Csf_DesignerVisitPeople = LoginUserModel.User_Name;
                                mCSF.Csf_DesignerTime = DateTime.Now;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }
                            if (string.IsNullOrEmpty(Csf_FilmSelectionVisitPeople) && !string.IsNullOrEmpty(Csf_FilmSelectionSatisfaction))//修改
                            {
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_FilmSelectionSatisfaction = Csf_FilmSelectionSatisfaction;
                                mCSF.Csf_FilmSelectionName = Csf_FilmSelectionName;
                                mCSF.Csf_FilmSelectionVisitPeople = LoginUserModel.User_Name;
                                mCSF.Csf_FilmSelectionTime = DateTime.Now;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }
                            if (string.IsNullOrEmpty(Csf_LookDesignVisitPeople) && !string.IsNullOrEmpty(Csf_LookDesignSatisfaction))//修改
                            {
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_LookDesignSatisfaction = Csf_LookDesignSatisfaction;
                                mCSF.Csf_LookDesignName = Csf_LookDesignName;
                                mCSF.Csf_LookDesignVisitPeople = LoginUserModel.User_Name;
                                mCSF.Csf_LookDesignTime = DateTime.Now;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }

                        }
                        else//添加满意度调查表
                        {
                            // A new record is added only if at least one role is pending. Roles
                            // that are not pending get an empty satisfaction, and their name,
                            // visit-person and time are not set here.
                            if ((string.IsNullOrEmpty(Csf_EarlyRepairVisitPeople) && !string.IsNullOrEmpty(Csf_EarlyRepairSatisfaction)) ||
                                    (string.IsNullOrEmpty(Csf_RefinementVisitPeople) && !string.IsNullOrEmpty(Csf_RefinementSatisfaction)) ||
                                    (string.IsNullOrEmpty(Csf_DesignerVisitPeople) && !string.IsNullOrEmpty(Csf_DesignerSatisfaction)) ||
                                    (string.IsNullOrEmpty(Csf_FilmSelectionVisitPeople) && !string.IsNullOrEmpty(Csf_FilmSelectionSatisfaction)) ||
                                    (string.IsNullOrEmpty(Csf_LookDesignVisitPeople) && !string.IsNullOrEmpty(Csf_LookDesignSatisfaction)))
                            {
                                // Only the order number and the sub-order number are set as the
                                // key. The three overall ratings stay unset here, and the dgv5
                                // part that runs next can fill them into this same record.
                                mCSF = new Model_ErpClientSatisfaction();
                                mCSF.Csf_OrdersNumber = Ord_Number;
                                mCSF.Csf_OrdersViceNumber = ddh;

                                // Worked case: only the designer rating is filled and its
                                // visit-person is empty. The condition above is true, the designer
                                // block fills in, and the other four satisfactions become empty
                                // strings.
                                if (string.IsNullOrEmpty(Csf_EarlyRepairVisitPeople) && !string.IsNullOrEmpty(Csf_EarlyRepairSatisfaction))
                                {
                                    mCSF.Csf_EarlyRepairSatisfaction = Csf_EarlyRepairSatisfaction;
                                    mCSF.Csf_EarlyRepairName = Csf_EarlyRepairName;
                                    mCSF.Csf_EarlyRepairVisitPeople = LoginUserModel.User_Name;
                                    mCSF.Csf_EarlyRepairTime = DateTime.Now;
                                }
                                else
                                {
                                    mCSF.Csf_EarlyRepairSatisfaction = "";
                                }
                                if (string.IsNullOrEmpty(Csf_RefinementVisitPeople) && !string.IsNullOrEmpty(Csf_RefinementSatisfaction))
                                {
                                    mCSF.Csf_RefinementSatisfaction = Csf_RefinementSatisfaction;
                                    mCSF.Csf_RefinementName = Csf_RefinementName;
                                    mCSF.Csf_RefinementVisitPeople = LoginUserModel.User_Name;
                                    mCSF.Csf_RefinementTime = DateTime.Now;
                                }
                                else
                                {
                                    mCSF.Csf_RefinementSatisfaction = "";
                                }
                                if (string.IsNullOrEmpty(Csf_DesignerVisitPeople) && !string.IsNullOrEmpty(Csf_DesignerSatisfaction))
                                {
                                    mCSF.Csf_DesignerSatisfaction = Csf_DesignerSatisfaction;
                                    mCSF.Csf_DesignerName = Csf_DesignerName;
                                    mCSF.Csf_DesignerVisitPeople = LoginUserModel.User_Name;
                                    mCSF.Csf_DesignerTime = DateTime.Now;
                                }
                                else
                                {
                                    mCSF.Csf_DesignerSatisfaction = "";
                                }
                                if (string.IsNullOrEmpty(Csf_FilmSelectionVisitPeople) && !string.IsNullOrEmpty(Csf_FilmSelectionSatisfaction))
                                {
                                    mCSF.Csf_FilmSelectionSatisfaction = Csf_FilmSelectionSatisfaction;
                                    mCSF.Csf_FilmSelectionName = Csf_FilmSelectionName;
                                    mCSF.Csf_FilmSelectionVisitPeople = LoginUserModel.User_Name;
                                    mCSF.Csf_FilmSelectionTime = DateTime.Now;
                                }
                                else
                                {
                                    mCSF.Csf_FilmSelectionSatisfaction = "";
                                }
                                if (string.IsNullOrEmpty(Csf_LookDesignVisitPeople) && !string.IsNullOrEmpty(Csf_LookDesignSatisfaction))
                                {
                                    mCSF.Csf_LookDesignSatisfaction = Csf_LookDesignSatisfaction;
                                    mCSF.Csf_LookDesignName = Csf_LookDesignName;
                                    mCSF.Csf_LookDesignVisitPeople = LoginUserModel.User_Name;
                                    mCSF.Csf_LookDesignTime = DateTime.Now;
                                }
                                else
                                {
                                    mCSF.Csf_LookDesignSatisfaction = "";
                                }
                                mCSF.Csf_CreateDatetime = DateTime.Now;
                                mCSF.Csf_CreateName = LoginUserModel.User_Name;
                                uCSF.Add(mCSF);
                            }
                        }
                    }
                }
                #endregion
                #region 总体满意度、过程、产品效果
                if (dgv5.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv5.Rows.Count; i++)
                    {
                        // The overall grid reads the sub-order number from the "ddh" column, while
                        // dgv4 uses "Csf_OrdersViceNumber". The loader fills the first cell of
                        // each row with the sub-order number.
                        string ddh = dgv5.Rows[i].Cells["ddh"].Value.ToString();

                        // The overall ratings are read without any visit-person test. Only whether
                        // the cell text is empty decides if a rating is written.
                        string Csf_OrderSatisfaction = dgv5.Rows[i].Cells["Csf_OrderSatisfaction"].Value.ToString();
                        string Csf_ProgressSatisfaction = dgv5.Rows[i].Cells["Csf_ProgressSatisfaction"].Value.ToString();
                        string Csf_ProductSatisfaction = dgv5.Rows[i].Cells["Csf_ProductSatisfaction"].Value.ToString();



                        // The dgv4 loop above runs first, so a record it just added for this
                        // sub-order is found here and updated, not added a second time.
                        dt = uCSF.GetList("Csf_OrdersNumber='" + SqlEscape(Ord_Number) + "' and Csf_OrdersViceNumber='" + SqlEscape(ddh) + "'", "ID desc").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            // The overall ratings have no visit-person column. Any non-empty value
                            // is written on every save, even if it is unchanged. An empty cell
                            // leaves the stored value untouched.
                            if (!string.IsNullOrEmpty(Csf_OrderSatisfaction))//修改
                            {
                                // Each non-empty overall rating gets its own fetch and update, so
                                // a row with all three filled causes three Update calls even when
                                // none of them changed.
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_OrderSatisfaction = Csf_OrderSatisfaction;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }
                            if (!string.IsNullOrEmpty(Csf_ProgressSatisfaction))//修改
                            {
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_ProgressSatisfaction = Csf_ProgressSatisfaction;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }
                            if (!string.IsNullOrEmpty(Csf_ProductSatisfaction))//修改
                            {
                                mCSF = uCSF.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
                                mCSF.Csf_ProductSatisfaction = Csf_ProductSatisfaction;
                                mCSF.Csf_UpdateDatetime = DateTime.Now;
                                mCSF.Csf_UpdateName = LoginUserModel.User_Name;
                                uCSF.Update(mCSF, "ID", "=", "ID");
                            }
                        }
                        else
                        {
                            // A record is added only when at least one of the three overall
                            // ratings is non-empty. The ones left blank are stored as empty
                            // strings.
                            if (!string.IsNullOrEmpty(Csf_OrderSatisfaction) || !string.IsNullOrEmpty(Csf_ProgressSatisfaction) || !string.IsNullOrEmpty(Csf_ProductSatisfaction))
                            {
                                // Reached only when there was no record for this sub-order before
                                // the save and the dgv4 part did not add one, for example when
                                // only overall ratings were entered.
                                mCSF = new Model_ErpClientSatisfaction();
                                mCSF.Csf_OrdersNumber = Ord_Number;
                                mCSF.Csf_OrdersViceNumber = ddh;
                                if (!string.IsNullOrEmpty(Csf_OrderSatisfaction))
                                {
                                    mCSF.Csf_OrderSatisfaction = Csf_OrderSatisfaction;
                                }
                                else
                                {
                                    // A blank overall rating is stored as an empty string, in the
                                    // same way the staff parts store a role that is not pending.
                                    mCSF.Csf_OrderSatisfaction = "";
                                }
                                if (!string.IsNullOrEmpty(Csf_ProgressSatisfaction))
                                {
                                    mCSF.Csf_ProgressSatisfaction = Csf_ProgressSatisfaction;
                                }
                                else
                                {
                                    mCSF.Csf_ProgressSatisfaction = "";
                                }
                                if (!string.IsNullOrEmpty(Csf_ProductSatisfaction))
                                {
                                    mCSF.Csf_ProductSatisfaction = Csf_ProductSatisfaction;
                                }
                                else
                                {
                                    mCSF.Csf_ProductSatisfaction = "";
                                }
                                mCSF.Csf_CreateDatetime = DateTime.Now;
                                mCSF.Csf_CreateName = LoginUserModel.User_Name;
                                uCSF.Add(mCSF);
                            }
                        }
                    }
                }
                #endregion
                #endregion
                // This is set before the message box and the reload, so the OK result holds even
                // if the reload afterwards fails silently.
                saved = true;
                MessageBoxCustom.Show("保存成功!", "提示消息!", MessageBoxButtons.OK);
                // Re-running the Shown handler reloads every grid from the database. Each
                // just-saved rating then comes back with its visit-person filled in, so a second
                // save skips it.
                FrmCustomerSatisfactionSurveycs_Shown(sender, e);
            }
            catch (Exception ex)
            {
                // Shows the exception text. If the failure was in the writes, the grids are not
                // reloaded and keep the values the user entered, and saved is not set on this
                // path.
                MessageBoxCustom.Show(ex.Message, "提示消息!", MessageBoxButtons.OK);
            }
        }

        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // This closes without saving. DialogResult is OK only if a save ran earlier.
            this.Close();
        }

        /// <summary>
        /// Runs when focus leaves the combo, for example when the user clicks another cell or the
        /// save button. In this code this is the only way an edited retail rating reaches the grid.
        /// </summary>
        protected override void cmbRcsf_RetailSatisfaction_Leave(object sender, EventArgs e)
        {
            // The edited rating goes back to the current row trimmed, and the save reads it from
            // there. Hiding the combo ends the edit.
            dgv1.CurrentRow.Cells["Rcsf_RetailSatisfaction"].Value = cmbRcsf_RetailSatisfaction.Text.Trim();
            cmbRcsf_RetailSatisfaction.Visible = false;
        }

        /// <summary>
        /// Opens the retail rating editor. Unlike the dgv2, dgv3 and dgv4 handlers, it does not
        /// check a name cell before showing the combo.
        /// </summary>
        protected override void dgv1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks give index -1 and are ignored.
            if (e.ColumnIndex == -1) return;
            if (e.RowIndex == -1) return;
            // The column is chosen from CurrentCell, while the cell to cover is taken from
            // e.RowIndex and e.ColumnIndex. The handler relies on both pointing at the same cell.
            if (dgv1.Rows.Count > 0)
            {
                // Only the satisfaction column opens the editor. The combo is laid over the cell,
                // and the offset lines it up inside the cell border.
                if (dgv1.CurrentCell.ColumnIndex == dgv1.Columns["Rcsf_RetailSatisfaction"].Index)
                {
                    DataGridViewCell dgvc = dgv1.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // With true as the last argument, only the visible part of the cell is
                    // returned, so a cell partly scrolled out of view gives a smaller rectangle
                    // and therefore a smaller combo.
                    Rectangle r = this.dgv1.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                    // Worked case: a cell at (120, 48) sized 80 by 22 puts the combo at (123, 54)
                    // with the same size, so the combo reaches 3 pixels past the cell's right edge
                    // and 6 pixels past its bottom.
                    this.cmbRcsf_RetailSatisfaction.Location = new Point(r.Location.X + 3, r.Location.Y + 6);
                    this.cmbRcsf_RetailSatisfaction.Size = r.Size;
                    // The cell's current rating is shown in the combo so that leaving it unchanged
                    // writes the same value back.
                    if (dgvc.Value != null) { this.cmbRcsf_RetailSatisfaction.Text = (string)dgvc.Value; }
                    this.cmbRcsf_RetailSatisfaction.Visible = true;
                    // Giving the combo focus is what later lets its Leave handler run and write
                    // the value back into the row.
                    this.cmbRcsf_RetailSatisfaction.Focus();
                }
            }
        }

        /// <summary>
        /// The photographer and assistant ratings each have their own combo. Both follow the same
        /// steps as the retail editor, plus a name check, with the combo set 5 pixels right and 6
        /// down.
        /// </summary>
        protected override void dgv3_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1) return;
            if (e.RowIndex == -1) return;
            if (dgv3.Rows.Count > 0)
            {
                if (dgv3.CurrentCell.ColumnIndex == dgv3.Columns["Rcsf_PhotographySatisfaction"].Index)
                {
                    // No editor is shown for a role with no staff name, so a rating cannot be
                    // entered for nobody. The combo text is cleared so no stale value remains.
                    if (string.IsNullOrEmpty(dgv3.CurrentRow.Cells["Rcsf_PhotographyName"].Value.ToString()))
                    {
                        // The combo stays hidden on this path, and only its text is cleared.
                        cmbRcsf_PhotographySatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv3.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv3.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        this.cmbRcsf_PhotographySatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 6);
                        this.cmbRcsf_PhotographySatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbRcsf_PhotographySatisfaction.Text = (string)dgvc.Value; }
                        this.cmbRcsf_PhotographySatisfaction.Visible = true;
                        this.cmbRcsf_PhotographySatisfaction.Focus();
                    }
                }
                // This test also uses CurrentCell, so only one of the two columns can match on a
                // given double-click.
                if (dgv3.CurrentCell.ColumnIndex == dgv3.Columns["Rcsf_PhotographyAssistantSatisfaction"].Index)
                {
                    if (string.IsNullOrEmpty(dgv3.CurrentRow.Cells["Rcsf_PhotographyAssistantName"].Value.ToString()))
                    {
                        cmbRcsf_PhotographyAssistantSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv3.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv3.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        this.cmbRcsf_PhotographyAssistantSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 6);
                        this.cmbRcsf_PhotographyAssistantSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbRcsf_PhotographyAssistantSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbRcsf_PhotographyAssistantSatisfaction.Visible = true;
                        this.cmbRcsf_PhotographyAssistantSatisfaction.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the assistant rating into dgv3's current row. That is the row the combo was
        /// opened over, as long as the current row did not change while editing.
        /// </summary>
        protected override void cmbRcsf_PhotographyAssistantSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv3.CurrentRow.Cells["Rcsf_PhotographyAssistantSatisfaction"].Value = cmbRcsf_PhotographyAssistantSatisfaction.Text.Trim();
            cmbRcsf_PhotographyAssistantSatisfaction.Visible = false;
        }

        /// <summary>
        /// Trimming means a combo holding only spaces writes an empty string, and the save treats
        /// an empty string as no rating.
        /// </summary>
        protected override void cmbRcsf_PhotographySatisfaction_Leave(object sender, EventArgs e)
        {
            dgv3.CurrentRow.Cells["Rcsf_PhotographySatisfaction"].Value = cmbRcsf_PhotographySatisfaction.Text.Trim();
            cmbRcsf_PhotographySatisfaction.Visible = false;
        }

        /// <summary>
        /// The makeup assistant rating goes back into dgv2, the makeup grid, not into dgv3.
        /// </summary>
        protected override void cmbRcsf_MakeupAssistantSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv2.CurrentRow.Cells["Rcsf_MakeupAssistantSatisfaction"].Value = cmbRcsf_MakeupAssistantSatisfaction.Text.Trim();
            cmbRcsf_MakeupAssistantSatisfaction.Visible = false;
        }

        /// <summary>
        /// Makeup artist rating into dgv2. An empty result leaves that role unrated when saving.
        /// </summary>
        protected override void cmbRcsf_MakeupSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv2.CurrentRow.Cells["Rcsf_MakeupSatisfaction"].Value = cmbRcsf_MakeupSatisfaction.Text.Trim();
            cmbRcsf_MakeupSatisfaction.Visible = false;
        }

        /// <summary>
        /// Makeup counterpart of the dgv3 handler, with the combo offset 2 pixels right and 5 down
        /// instead of 5 and 6.
        /// </summary>
        protected override void dgv2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1) return;
            if (e.RowIndex == -1) return;
            if (dgv2.Rows.Count > 0)
            {
                if (dgv2.CurrentCell.ColumnIndex == dgv2.Columns["Rcsf_MakeupAssistantSatisfaction"].Index)
                {
                    // Same rule as dgv3: a rating can be edited only when a makeup staff name is
                    // present.
                    if (string.IsNullOrEmpty(dgv2.CurrentRow.Cells["Rcsf_MakeupAssistantName"].Value.ToString()))
                    {
                        cmbRcsf_MakeupAssistantSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv2.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv2.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        // Worked case: a cell at (40, 30) puts the combo at (42, 35), at the
                        // cell's own visible size.
                        this.cmbRcsf_MakeupAssistantSatisfaction.Location = new Point(r.Location.X + 2, r.Location.Y + 5);
                        this.cmbRcsf_MakeupAssistantSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbRcsf_MakeupAssistantSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbRcsf_MakeupAssistantSatisfaction.Visible = true;
                        this.cmbRcsf_MakeupAssistantSatisfaction.Focus();
                    }
                }
                if (dgv2.CurrentCell.ColumnIndex == dgv2.Columns["Rcsf_MakeupSatisfaction"].Index)
                {
                    if (string.IsNullOrEmpty(dgv2.CurrentRow.Cells["Rcsf_MakeupName"].Value.ToString()))
                    {
                        cmbRcsf_MakeupSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv2.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv2.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        this.cmbRcsf_MakeupSatisfaction.Location = new Point(r.Location.X + 2, r.Location.Y + 5);
                        this.cmbRcsf_MakeupSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbRcsf_MakeupSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbRcsf_MakeupSatisfaction.Visible = true;
                        this.cmbRcsf_MakeupSatisfaction.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Look design rating back into dgv4's current row. The save picks it up only while that
        /// row's look design visit-person cell is still empty.
        /// </summary>
        protected override void cmbCsf_LookDesignSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv4.CurrentRow.Cells["Csf_LookDesignSatisfaction"].Value = cmbCsf_LookDesignSatisfaction.Text.Trim();
            cmbCsf_LookDesignSatisfaction.Visible = false;
        }

        /// <summary>
        /// Film selection rating back into dgv4. Like the other dgv4 roles, it is saved once and
        /// then ignored while its visit-person is filled.
        /// </summary>
        protected override void cmbCsf_FilmSelectionSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv4.CurrentRow.Cells["Csf_FilmSelectionSatisfaction"].Value = cmbCsf_FilmSelectionSatisfaction.Text.Trim();
            cmbCsf_FilmSelectionSatisfaction.Visible = false;
        }

        /// <summary>
        /// Designer rating back into dgv4's current row, trimmed, so text made only of spaces
        /// counts as no rating.
        /// </summary>
        protected override void cmbCsf_DesignerSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv4.CurrentRow.Cells["Csf_DesignerSatisfaction"].Value = cmbCsf_DesignerSatisfaction.Text.Trim();
            cmbCsf_DesignerSatisfaction.Visible = false;
        }

        /// <summary>
        /// Refinement rating back into dgv4. The refinement name and visit-person cells of the same
        /// row decide whether it is saved.
        /// </summary>
        protected override void cmbCsf_RefinementSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv4.CurrentRow.Cells["Csf_RefinementSatisfaction"].Value = cmbCsf_RefinementSatisfaction.Text.Trim();
            cmbCsf_RefinementSatisfaction.Visible = false;
        }

        /// <summary>
        /// Early repair rating back into dgv4. It is the first of the five roles checked by the
        /// dgv4 save.
        /// </summary>
        protected override void cmbCsf_EarlyRepairSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv4.CurrentRow.Cells["Csf_EarlyRepairSatisfaction"].Value = cmbCsf_EarlyRepairSatisfaction.Text.Trim();
            cmbCsf_EarlyRepairSatisfaction.Visible = false;
        }

        /// <summary>
        /// Five editors share this handler. Each if compares the current column with one rating
        /// column, and because the five columns differ, at most one of them matches.
        /// </summary>
        protected override void dgv4_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1) return;
            if (e.RowIndex == -1) return;
            if (dgv4.Rows.Count > 0)
            {
                // Each of the five dgv4 ratings can be edited only when its own staff name cell is
                // non-empty.
                if (dgv4.CurrentCell.ColumnIndex == dgv4.Columns["Csf_EarlyRepairSatisfaction"].Index)
                {
                    // An empty name cell keeps this role's editor hidden and clears its text, so
                    // no rating can be entered for a role with no staff name.
                    if (string.IsNullOrEmpty(dgv4.CurrentRow.Cells["Csf_EarlyRepairName"].Value.ToString()))
                    {
                        cmbCsf_EarlyRepairSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv4.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv4.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        // dgv4 combos sit 5 pixels right and 3 pixels down. A cell at (200, 60)
                        // gives a combo at (205, 63).
                        this.cmbCsf_EarlyRepairSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 3);
                        this.cmbCsf_EarlyRepairSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbCsf_EarlyRepairSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbCsf_EarlyRepairSatisfaction.Visible = true;
                        this.cmbCsf_EarlyRepairSatisfaction.Focus();
                    }
                }
                if (dgv4.CurrentCell.ColumnIndex == dgv4.Columns["Csf_RefinementSatisfaction"].Index)
                {
                    if (string.IsNullOrEmpty(dgv4.CurrentRow.Cells["Csf_RefinementName"].Value.ToString()))
                    {
                        cmbCsf_RefinementSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv4.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv4.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        this.cmbCsf_RefinementSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 3);
                        this.cmbCsf_RefinementSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbCsf_RefinementSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbCsf_RefinementSatisfaction.Visible = true;
                        this.cmbCsf_RefinementSatisfaction.Focus();
                    }
                }
                if (dgv4.CurrentCell.ColumnIndex == dgv4.Columns["Csf_DesignerSatisfaction"].Index)
                {
                    if (string.IsNullOrEmpty(dgv4.CurrentRow.Cells["Csf_DesignerName"].Value.ToString()))
                    {
                        cmbCsf_DesignerSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv4.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv4.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        this.cmbCsf_DesignerSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 3);
                        this.cmbCsf_DesignerSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbCsf_DesignerSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbCsf_DesignerSatisfaction.Visible = true;
                        this.cmbCsf_DesignerSatisfaction.Focus();
                    }
                }
                if (dgv4.CurrentCell.ColumnIndex == dgv4.Columns["Csf_FilmSelectionSatisfaction"].Index)
                {
                    if (string.IsNullOrEmpty(dgv4.CurrentRow.Cells["Csf_FilmSelectionName"].Value.ToString()))
                    {
                        cmbCsf_FilmSelectionSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv4.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv4.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        this.cmbCsf_FilmSelectionSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 3);
                        this.cmbCsf_FilmSelectionSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbCsf_FilmSelectionSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbCsf_FilmSelectionSatisfaction.Visible = true;
                        this.cmbCsf_FilmSelectionSatisfaction.Focus();
                    }
                }
                if (dgv4.CurrentCell.ColumnIndex == dgv4.Columns["Csf_LookDesignSatisfaction"].Index)
                {
                    if (string.IsNullOrEmpty(dgv4.CurrentRow.Cells["Csf_LookDesignName"].Value.ToString()))
                    {
                        cmbCsf_LookDesignSatisfaction.Text = "";
                    }
                    else
                    {
                        DataGridViewCell dgvc = dgv4.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        Rectangle r = this.dgv4.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                        this.cmbCsf_LookDesignSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 3);
                        this.cmbCsf_LookDesignSatisfaction.Size = r.Size;
                        if (dgvc.Value != null) { this.cmbCsf_LookDesignSatisfaction.Text = (string)dgvc.Value; }
                        this.cmbCsf_LookDesignSatisfaction.Visible = true;
                        this.cmbCsf_LookDesignSatisfaction.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Progress rating back into dgv5. The save writes any non-empty value in this column again
        /// on every save.
        /// </summary>
        protected override void cmbCsf_ProgressSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv5.CurrentRow.Cells["Csf_ProgressSatisfaction"].Value = cmbCsf_ProgressSatisfaction.Text.Trim();
            cmbCsf_ProgressSatisfaction.Visible = false;
        }

        /// <summary>
        /// Product rating back into dgv5. A blank value leaves the stored product rating as it is.
        /// </summary>
        protected override void cmbCsf_ProductSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv5.CurrentRow.Cells["Csf_ProductSatisfaction"].Value = cmbCsf_ProductSatisfaction.Text.Trim();
            cmbCsf_ProductSatisfaction.Visible = false;
        }

        /// <summary>
        /// Order rating back into dgv5's current row. It is the first of the three overall ratings
        /// the save reads.
        /// </summary>
        protected override void cmbCsf_OrderSatisfaction_Leave(object sender, EventArgs e)
        {
            dgv5.CurrentRow.Cells["Csf_OrderSatisfaction"].Value = cmbCsf_OrderSatisfaction.Text.Trim();
            cmbCsf_OrderSatisfaction.Visible = false;
        }

        /// <summary>
        /// Opens one of the three overall rating editors, with the combo offset 5 pixels in each
        /// direction.
        /// </summary>
        protected override void dgv5_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1) return;
            if (e.RowIndex == -1) return;
            if (dgv5.Rows.Count > 0)
            {
                // The overall ratings are not tied to a staff member, so their editors open
                // without a name check.
                if (dgv5.CurrentCell.ColumnIndex == dgv5.Columns["Csf_OrderSatisfaction"].Index)
                {
                    DataGridViewCell dgvc = dgv5.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = this.dgv5.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                    // Worked case: a cell at (10, 20) puts the combo at (15, 25).
                    this.cmbCsf_OrderSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 5);
                    this.cmbCsf_OrderSatisfaction.Size = r.Size;
                    if (dgvc.Value != null) { this.cmbCsf_OrderSatisfaction.Text = (string)dgvc.Value; }
                    this.cmbCsf_OrderSatisfaction.Visible = true;
                    this.cmbCsf_OrderSatisfaction.Focus();
                }

                if (dgv5.CurrentCell.ColumnIndex == dgv5.Columns["Csf_ProgressSatisfaction"].Index)
                {
                    DataGridViewCell dgvc = dgv5.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = this.dgv5.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                    this.cmbCsf_ProgressSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 5);
                    this.cmbCsf_ProgressSatisfaction.Size = r.Size;
                    if (dgvc.Value != null) { this.cmbCsf_ProgressSatisfaction.Text = (string)dgvc.Value; }
                    this.cmbCsf_ProgressSatisfaction.Visible = true;
                    this.cmbCsf_ProgressSatisfaction.Focus();
                }

                if (dgv5.CurrentCell.ColumnIndex == dgv5.Columns["Csf_ProductSatisfaction"].Index)
                {
                    DataGridViewCell dgvc = dgv5.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    Rectangle r = this.dgv5.GetCellDisplayRectangle(dgvc.ColumnIndex, dgvc.RowIndex, true);
                    this.cmbCsf_ProductSatisfaction.Location = new Point(r.Location.X + 5, r.Location.Y + 5);
                    this.cmbCsf_ProductSatisfaction.Size = r.Size;
                    if (dgvc.Value != null) { this.cmbCsf_ProductSatisfaction.Text = (string)dgvc.Value; }
                    this.cmbCsf_ProductSatisfaction.Visible = true;
                    this.cmbCsf_ProductSatisfaction.Focus();
                }
            }
        }

        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Single quotes are doubled so the value stays inside the quoted SQL literal. For
            // example, O'Neil becomes O''Neil. A null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
