/*
 * Lets a user lay out a printable report template. Picking an entry in cmbQueryText loads the
 * stored template for that English name from BLL_ErpReportModel, shows its background image on
 * panlModel and rebuilds one Label per stored field. Double-clicking a child node of treevListData
 * adds more field labels. Labels are moved and resized with the mouse through MyMouseDown,
 * MyMouseMove and MousePointPosition, and formatted through the context menu, whose items are
 * rebuilt on every right-click and whose target label is kept in pulb. Per-label settings live in
 * five Hashtables keyed by the label's Name, so a label's Name ties it to its settings.
 * btnSave_Click writes the labels and the panel size into brace-delimited strings, copies the
 * background into the report-model folder and updates the record, and loading parses those same
 * strings back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Text;

using OBLERIX.ComponentLibrary;
using OBLERIX.Command;
using OBLERIX.BLL;
using OBLERIX.Software.MainBusiness.EnumPermissions;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;
using OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm;
namespace OBLERIX.Software.MainBusiness.ReportPrint
{
    /// <summary>
    /// Fills in the event handlers declared by the base OrdersReportPrintFormMain of the UI layer;
    /// each handler here is an override that does not call the base version.
    /// </summary>
    public class OrdersReportPrintFormMain : OBLERIX.Software.UI.ReportPrint.OrdersReportPrintFormMain
    {
        #region 私有变量

        #region 增量变量
        /// <summary>
        /// Width in pixels of the edge strip that MousePointPosition treats as a resize handle; a
        /// press within 5 px of an edge resizes instead of dragging.
        /// </summary>
        const int Band = 5;
        /// <summary>
        /// Lower bounds that MyMouseMove applies after every left-button move, so no resize can
        /// shrink a label below 10 by 10 pixels.
        /// </summary>
        const int MinWidth = 10;
        const int MinHeight = 10;

        #endregion

        /// <summary>
        /// Holds the panel size as "width,height"; an empty string means no size is fixed, and
        /// OrdersReportPrintFormMain_Resize then sizes the panel from the form instead.
        /// </summary>
        private string _panelsize = "";        //pancel控件的大小
        /// <summary>
        /// Saved into the panel record as IsPrint and read back on load; PanlModelClear sets it
        /// back to true.
        /// </summary>
        private bool _isprint = true;          //设置是否打印
        /// <summary>
        /// Running counter behind lbAddCount; it grows with every label created and is reset to
        /// zero only by a right-click on an empty panel, so it carries over between template
        /// switches.
        /// </summary>
        private int _lbladdcount = 0;
        /// <summary>
        /// Set by btnView_Click to the chosen file and by the load to its local copy; btnSave_Click
        /// refuses to save when this file does not exist.
        /// </summary>
        private string _picturepatht = "";

        /// <summary>
        /// Each of the five tables maps a label's Name to one formatting setting; btnSave_Click
        /// falls back to defaults for any label without an entry.
        /// </summary>
        private Hashtable htData_Pitch = new Hashtable();
        private Hashtable htData_Align = new Hashtable();
        private Hashtable htData_Money = new Hashtable();
        private Hashtable htData_Date = new Hashtable();
        private Hashtable htData_ToUpper = new Hashtable();

        /// <summary>
        /// Names of labels that were loaded from a saved template or have been dragged;
        /// RestoreBackColor paints these transparent and all other labels grey.
        /// </summary>
        private ArrayList listArray = new ArrayList();

        /// <summary>
        /// Label last right-clicked, set at the end of MyMouseDown; every context-menu action
        /// except the two panel-wide items acts on it.
        /// </summary>
        private Label pulb;

        /// <summary>
        /// Edge or drag mode picked while hovering; it is recomputed only when the left button is
        /// not down, so the mode chosen before a press stays in force for the whole drag.
        /// </summary>
        private EnumMousePointPosition m_MousePointPosition;
        /// <summary>
        /// Press point inside the label; it stays fixed during a drag, because the label follows
        /// the mouse and the pointer's label-relative position returns to this point.
        /// </summary>
        private Point p;
        /// <summary>
        /// Also set at the press, but advanced after each right or bottom resize step, so those
        /// sizes grow by the change since the previous move event.
        /// </summary>
        private Point p1;
        #endregion

        #region 窗体构造函数

        /// <summary>
        /// All set-up comes from the base class constructor, which runs implicitly before this
        /// empty body.
        /// </summary>
        public OrdersReportPrintFormMain()
        {
        }
        #endregion

        /// <summary>
        /// Empty override, so clicking that button does nothing on this form.
        /// </summary>
        protected override void buttonEx1_Click(object sender, EventArgs e)
        {
        }

        #region 窗体属性

        private string PancelSize
        {
            set { _panelsize = value; }
            get { return _panelsize; }
        }
        public bool IsPrint
        {
            set { _isprint = value; }
            get { return _isprint; }
        }
        private int lbAddCount
        {
            set { _lbladdcount = value; }
            get { return _lbladdcount; }
        }
        private string PicturePath
        {
            set { _picturepatht = value; }
            get { return _picturepatht; }
        }
        #endregion

        #region 事件和方法

        /// <summary>
        /// 页面加载事件
        /// </summary>
        protected override void OrdersReportPrintFormMain_Load(object sender, EventArgs e)
        {
            // Fills the template list for the logged-in edition. Each item pairs a Chinese display
            // key with an English name of the form report_edition, and that English name is what
            // the selection handler looks up. The flagship edition gets both editions of every
            // report, with the edition appended to the key after an underscore.
            if (BusinessType.儿童版 == SuccessfulLogin.GetBusinessType())
            {
                this.cmbQueryText.Items.Add(new ListItem("订单报表", "OrderReport_Children"));
                this.cmbQueryText.Items.Add(new ListItem("订单派工", "OrderSendWork_Children"));
                this.cmbQueryText.Items.Add(new ListItem("订单明细", "OrderDetails_Children"));
                this.cmbQueryText.Items.Add(new ListItem("收款凭据", "FinancePayment_Children"));
            }
            else if (BusinessType.婚纱版 == SuccessfulLogin.GetBusinessType())
            {
                this.cmbQueryText.Items.Add(new ListItem("订单报表", "OrderReport_Wedding"));
                this.cmbQueryText.Items.Add(new ListItem("订单派工", "OrderSendWork_Wedding"));
                this.cmbQueryText.Items.Add(new ListItem("订单明细", "OrderDetails_Wedding"));
                this.cmbQueryText.Items.Add(new ListItem("收款凭据", "FinancePayment_Wedding"));                
            }
            else if (BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                this.cmbQueryText.Items.Add(new ListItem("订单报表_儿童版", "OrderReport_Children"));
                this.cmbQueryText.Items.Add(new ListItem("订单报表_婚纱版", "OrderReport_Wedding"));
                this.cmbQueryText.Items.Add(new ListItem("订单派工_儿童版", "OrderSendWork_Children"));
                this.cmbQueryText.Items.Add(new ListItem("订单派工_婚纱版", "OrderSendWork_Wedding")); 
                this.cmbQueryText.Items.Add(new ListItem("订单明细_儿童版", "OrderDetails_Children"));
                this.cmbQueryText.Items.Add(new ListItem("订单明细_婚纱版", "OrderDetails_Wedding"));
                this.cmbQueryText.Items.Add(new ListItem("收款凭据_儿童版", "FinancePayment_Children"));
                this.cmbQueryText.Items.Add(new ListItem("收款凭据_婚纱版", "FinancePayment_Wedding"));
            }            
        }

        /// <summary>
        /// 选择报表背景图片
        /// </summary>
        protected override void btnView_Click(object sender, EventArgs e)
        {
            // Lets the user pick any file as the new background; the panel's current size is then
            // recorded in PancelSize, so later resizes of the form keep the panel at that size.
            openFileDialog1.Filter = "所有文件(*.*)|*.*";
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = "";
            openFileDialog1.FilterIndex = 2;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                PicturePath = openFileDialog1.FileName;

                // The image is copied from a stream that is then closed, so the chosen file is not
                // held open and the copy keeps its own pixels.
                FileStream fl = new FileStream(PicturePath, FileMode.Open, FileAccess.Read);
                panlModel.BackgroundImage = new Bitmap(Image.FromStream(fl));
                // Zoom scales the image to fit the panel while keeping its aspect ratio.
                panlModel.BackgroundImageLayout = ImageLayout.Zoom;
                fl.Close();

                PancelSize = panlModel.Size.Width + "," + panlModel.Size.Height;
            }
        }

        /// <summary>
        /// 下拉列表切换事件
        /// </summary>
        protected override void cmbQueryText_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching templates first empties the field tree, the panel and all per-label state,
            // so nothing from the previous template survives; lbAddCount is not reset here.
            this.treevListData.Nodes.Clear();
            this.panlModel.Controls.Clear();
            listArray.Clear();
            htData_Pitch.Clear();
            htData_Money.Clear();
            htData_Date.Clear();
            htData_Align.Clear();
            htData_ToUpper.Clear();

            // An empty combo text leaves the cleared panel as it is.
            if (this.cmbQueryText.Text.Trim() != "")
            {
                var item = (ListItem)this.cmbQueryText.SelectedItem;
                var key = item.Key;
                var value = item.Value;

                // Splits the English name at its underscore: "OrderSendWork_Wedding" gives
                // strValue "OrderSendWork" and strLife "Wedding", which are passed to the column
                // generator that fills the field tree.
                var strValue = value.Split('_')[0].Trim();
                var strLife = value.Split('_')[1].Trim();
                // Takes the part of the display key before any underscore, so "订单报表_儿童版" and
                // "订单报表" both reach the same case; order detail templates match no case and get no
                // tree columns.
                switch (key.Substring(0, key.IndexOf('_') == -1 ? key.Length : key.IndexOf('_')))
                {
                    case "订单报表":
                    case "订单派工":
                        new ReportGenerationColumnClass().Order_GenerationColumn(this.treevListData, strLife, strValue);
                        break;
                    case "收款凭据":
                        new ReportGenerationColumnClass().Order_GenerationColumn(this.treevListData, strLife, strValue);
                        break;
                    default:
                        break;
                }

                // Looks up the template records for the full English name, with single quotes
                // doubled inside the SQL literal; the order string "ID desc" puts the highest ID
                // first, and only that row is used.
                DataTable dt = new BLL.BLL_ErpReportModel().GetList("Rmd_EnglishName='" + value.Replace("'", "''") + "'", "ID desc").Tables[0];

                if (dt.Rows.Count > 0)
                {
                    // A record with an empty field list counts as having no saved layout: the
                    // panel stays empty and no background is loaded.
                    if (dt.Rows[0]["Rmd_StrJion"].ToString().Trim() != "")
                    {
                        Json.JsontoDataTable json = new Json.JsontoDataTable();

                        // The panel settings are a one-row table with Name, IsPrint, SizeWidth and
                        // SizeHigh, the same keys btnSave_Click writes into ModelJion.
                        DataTable dtbljion = json.toObject(dt.Rows[0]["Rmd_ModelJion"].ToString().Trim());
                        this.panlModel.Name = dtbljion.Rows[0]["Name"].ToString().Trim();
                        // The saved flag is Boolean.ToString output, "True" or "False", so it is
                        // lower-cased before the comparison.
                        IsPrint = (dtbljion.Rows[0]["IsPrint"].ToString().Trim().ToLower() == "true" ? true : false);
                        this.panlModel.Size = new System.Drawing.Size(Convert.ToInt32(dtbljion.Rows[0]["SizeWidth"].ToString().Trim()), Convert.ToInt32(dtbljion.Rows[0]["SizeHigh"].ToString().Trim()));
                        // Recording the loaded size pins the panel to it in later Resize events.
                        PancelSize = dtbljion.Rows[0]["SizeWidth"].ToString().Trim() + "," + dtbljion.Rows[0]["SizeHigh"].ToString().Trim();

                        PicturePath = dt.Rows[0]["Rmd_PhotoPath"].ToString().Trim();

                        // A missing background stops the load with a message and clears the panel
                        // and its background, so no half-loaded template stays on screen.
                        if (!System.IO.File.Exists(PicturePath))
                        {
                            MessageBoxCustom.Show("报表背景图片不存在", "提示消息!", MessageBoxButtons.OK);
                            PanlModelClear(true);
                            return;
                        }

                        // The stored background is copied into C:\OBLERIX.Print\ under its file
                        // name, overwriting any file of that name. PicturePath then points at the
                        // copy, so a later save copies from there.
                        string destFileName = @"C:\OBLERIX.Print\" + Path.GetFileName(PicturePath);
                        System.IO.File.Copy(PicturePath, destFileName, true);
                        PicturePath = destFileName;

                        this.panlModel.BackgroundImage = null;

                        FileStream f1 = new FileStream(destFileName, FileMode.Open, FileAccess.Read);
                        this.panlModel.BackgroundImage = new Bitmap(Image.FromStream(f1));
                        this.panlModel.BackgroundImageLayout = ImageLayout.Zoom;
                        f1.Close();

                        // Each row of the field list becomes one label, read with the same keys
                        // btnSave_Click writes.
                        DataTable dtjion = json.toObject(dt.Rows[0]["Rmd_StrJion"].ToString().Trim());

                        for (int j = 0; j < dtjion.Rows.Count; j++)
                        {
                            lbAddCount += 1;

                            Label l = new Label();
                            // The stored text already holds the spacing from the last save;
                            // SetWordSpacing strips all spaces before inserting them again, so the
                            // spacing is not doubled on each load.
                            l.Text = SetWordSpacing(dtjion.Rows[j]["Value"].ToString().Trim(), Convert.ToInt32(dtjion.Rows[j]["WordPitch"].ToString().Trim()));
                            // Tag holds "column|type"; the type part, such as DateTime, Decimal or
                            // Image, decides which menu items the label gets and which format
                            // fields are saved for it.
                            l.Tag = dtjion.Rows[j]["Column"].ToString().Trim() + "|" + dtjion.Rows[j]["Type"].ToString().Trim();
                            // lbAddCount has already been raised and the name adds one more, so
                            // with a counter of 0 and column "OrderNo" the first label is named
                            // "OrderNo2"; names must stay unique because they key the settings
                            // tables and the 删除 lookup.
                            l.Name = dtjion.Rows[j]["Column"].ToString().Trim() + (lbAddCount + 1);
                            // Loaded labels always use 微软雅黑 at the saved size, because only the
                            // size is stored.
                            l.Font = new Font("微软雅黑", float.Parse(dtjion.Rows[j]["FontSize"].ToString().Trim()));
                            l.Location = new System.Drawing.Point(Convert.ToInt32(dtjion.Rows[j]["LocationWidth"].ToString().Trim()), Convert.ToInt32(dtjion.Rows[j]["LocationHigh"].ToString().Trim()));
                            l.Size = new System.Drawing.Size(Convert.ToInt32(dtjion.Rows[j]["SizeWidth"].ToString().Trim()), Convert.ToInt32(dtjion.Rows[j]["SizeHigh"].ToString().Trim()));

                            // Every loaded label gets an entry in each of the five tables, even
                            // when the stored value is empty.
                            htData_Pitch[l.Name] = dtjion.Rows[j]["WordPitch"].ToString().Trim();
                            htData_Align[l.Name] = dtjion.Rows[j]["Align"].ToString().Trim();
                            htData_Money[l.Name] = dtjion.Rows[j]["MoneyFormat"].ToString().Trim();
                            htData_Date[l.Name] = dtjion.Rows[j]["DateFormat"].ToString().Trim();
                            htData_ToUpper[l.Name] = dtjion.Rows[j]["ToUpper"].ToString().Trim();

                            // Loaded labels count as already placed, so RestoreBackColor keeps
                            // them transparent over the background.
                            listArray.Add(l.Name);

                            // All labels share one context menu, whose items are rebuilt on each
                            // right-click.
                            l.ContextMenuStrip = contxtMenu;
                            l.AutoSize = false;
                            // Colors are reset on the labels already on the panel before the new
                            // one gets the transparent placed color.
                            RestoreBackColor();
                            l.BackColor = SetBackColor(EnumBackColor.Drag);

                            // IsTouch only shifts the label off any control at the same position
                            // and never reports a collision, so the label is always added.
                            if (IsTouch(l) == false)
                            {
                                this.panlModel.Controls.Add(l);
                                l.BringToFront();
                                SetControlProperty(l);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 窗体大小变化事件
        /// </summary>
        protected override void OrdersReportPrintFormMain_Resize(object sender, EventArgs e)
        {
            // Above 800 px of form width, btnView is placed 500 px from the right edge; otherwise
            // the buttons sit at fixed positions. A fixed PancelSize always wins over the
            // form-derived size; with no fixed size, a 1000 x 600 form gets a 785 x 550 panel.
            if (this.Width > 800)
            {
                this.btnView.Location = new Point((this.Width - 500), 10);

                if (PancelSize != "")
                {
                    // PancelSize must be "width,height" with integer parts, or Convert.ToInt32
                    // throws here.
                    this.panlModel.Size = new System.Drawing.Size(Convert.ToInt32(PancelSize.Split(',')[0].Trim()), Convert.ToInt32(PancelSize.Split(',')[1].Trim()));
                }
                else
                {
                    this.panlModel.Size = new Size((this.Width - 215), (this.Size.Height - 50));
                }
            }
            else
            {
                this.btnView.Location = new Point(424, 10);
                if (PancelSize != "")
                {
                    this.panlModel.Size = new System.Drawing.Size(Convert.ToInt32(PancelSize.Split(',')[0].Trim()), Convert.ToInt32(PancelSize.Split(',')[1].Trim()));
                }
                else
                {
                    this.panlModel.Size = new System.Drawing.Size(674, 385);
                }
            }

            // The remaining buttons follow btnView from left to right with 10 px gaps, so moving
            // btnView moves them all.
            this.btnReset.Location = new Point(this.btnView.Location.X + this.btnView.Width + 10, 10);
            this.btnPreview.Location = new Point(this.btnReset.Location.X + this.btnReset.Width + 10, 10);
            this.btnSave.Location = new Point(this.btnPreview.Location.X + this.btnPreview.Width + 10, 10);
            this.btnClose.Location = new Point(this.btnSave.Location.X + this.btnSave.Width + 10, 10);
        }

        /// <summary>
        /// 打印
        /// </summary>
        protected override void btnPreview_Click(object sender, EventArgs e)
        {
            // Prints the two-part fixed format through ReportFixedFormat, passing a table whose
            // "Alist" entry is an empty list; the labels on the panel are not passed.
            Hashtable htPrint = new Hashtable();
            ArrayList Alist = new ArrayList();

            htPrint["Alist"] = Alist;

            ReportFixedFormat rfc = new ReportFixedFormat();
            rfc.PrintFixedFormat(OBLERIX.EnumPublic.PrintTypeEnum.两联单, htPrint);
        }

        /// <summary>
        /// 清空
        /// </summary>
        protected override void btnReset_Click(object sender, EventArgs e)
        {
            // Removes all labels and the background but leaves PancelSize, IsPrint, PicturePath
            // and the stored record as they are; nothing is saved until btnSave_Click.
            this.panlModel.Controls.Clear();
            listArray.Clear();
            htData_Pitch.Clear();
            htData_Money.Clear();
            htData_Date.Clear();
            htData_Align.Clear();
            this.panlModel.BackgroundImage = null;
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // Without a selected template there is nothing to save; the English name in strValue
            // identifies the record that is both read and updated.
            var item = (ListItem)this.cmbQueryText.SelectedItem;
            if (item == null) return;
            var key = item.Key;
            var strValue = item.Value;

            // All saving happens inside the delegate handed to FrmLoadHandling.LoadDoWorkMethod;
            // the delegate does not use its obj and backgroundWorker arguments.
            FrmLoadHandling.LoadDoWorkMethod(new LoadBackgroundDoWork(delegate(Object obj, BackgroundWorker backgroundWorker)
            {
                string strJion = "";
                int i = 0;

                // Labels are written in the panel's Controls order and other control types are
                // skipped; i counts the labels written, so a comma goes before every label after
                // the first.
                foreach (Control c in this.panlModel.Controls)
                {
                    if (c is Label)
                    {
                        if (i > 0)
                        {
                            strJion += ",";
                        }
                        // Each label becomes a brace-delimited record with unquoted keys and every
                        // value in double quotes.
                        strJion += "{Name:\"" + c.Name.Trim()+ "\"";
                        strJion += ",Value:\"" + c.Text.Trim() + "\"";
                        // Tag must contain a '|' or the [1] index throws; both ways this form
                        // creates labels set one.
                        strJion += ",Column:\"" + c.Tag.ToString().Trim().Split('|')[0].Trim() + "\"";
                        strJion += ",Type:\"" + c.Tag.ToString().Trim().Split('|')[1].Trim() + "\"";
                        strJion += ",LocationWidth:\"" + c.Location.X + "\"";
                        strJion += ",LocationHigh:\"" + c.Location.Y + "\"";

                        // Labels with no stored setting are saved with defaults: Align "Left" and
                        // WordPitch "0".
                        var Align = htData_Align.ContainsKey(c.Name) ? htData_Align[c.Name].ToString().Trim() : "Left";
                        strJion += ",Align:\"" + Align + "\"";

                        var WordPitch = htData_Pitch.ContainsKey(c.Name) ? htData_Pitch[c.Name].ToString().Trim() : "0";
                        strJion += ",WordPitch:\"" + WordPitch + "\"";

                        strJion += ",SizeWidth:\"" + c.Size.Width + "\"";
                        strJion += ",SizeHigh:\"" + c.Size.Height + "\"";
                        // Font.Size is the point size as a float, which loading reads back with
                        // float.Parse.
                        strJion += ",FontSize:\"" + c.Font.Size + "\"";

                        string DateFormat = "";
                        string MoneyFormat = "";
                        string ToUpper = "";

                        // Format fields depend on the type. DateTime gets a date format that
                        // defaults to yyyy-MM-dd. Decimal gets a money format that defaults to
                        // #.00 and a ToUpper flag that defaults to False. Image gets none of the
                        // three, and any other type gets all three as empty strings.
                        switch (c.Tag.ToString().Trim().Split('|')[1].Trim())
                        {
                            case "DateTime":

                                DateFormat = (htData_Date.ContainsKey(c.Name) == false) ? "yyyy-MM-dd" : htData_Date[c.Name].ToString().Trim();
                                strJion += ",DateFormat:\"" + DateFormat + "\"";
                                strJion += ",MoneyFormat:\"" + MoneyFormat + "\"";
                                strJion += ",ToUpper:\"" + ToUpper + "\"";

                                break;
                            case "Decimal":

                                DateFormat = "";
                                strJion += ",DateFormat:\"" + DateFormat + "\"";

                                MoneyFormat = (htData_Money.ContainsKey(c.Name) == false) ? "#.00" : htData_Money[c.Name].ToString().Trim();
                                strJion += ",MoneyFormat:\"" + MoneyFormat + "\"";

                                ToUpper = htData_ToUpper.ContainsKey(c.Name) ? htData_ToUpper[c.Name].ToString().Trim() : "False";
                                strJion += ",ToUpper:\"" + ToUpper + "\"";

                                break;
                            case "Image":

                                break;
                            default:

                                strJion += ",DateFormat:\"" + DateFormat + "\"";
                                strJion += ",MoneyFormat:\"" + MoneyFormat + "\"";
                                strJion += ",ToUpper:\"" + ToUpper + "\"";

                                break;
                        }
                      
                        strJion += "}";
                        i++;
                    }
                }

                // With no labels on the panel, nothing is saved and no message is shown.
                if (strJion!="")
                {
                    // The field list and the panel record are both wrapped as ":[...]", the form
                    // that the load path hands to Json.JsontoDataTable.toObject.
                    strJion = ":[" + strJion + "]";
                  
                    // The panel record stores the panel's Name, the print flag as "True" or
                    // "False", and the current size in pixels.
                    string PanlJoin = @":[{Name:""" + panlModel.Name + @"""";
                    PanlJoin = PanlJoin + ",IsPrint:\"" + IsPrint + "\"";
                    PanlJoin = PanlJoin + ",SizeWidth:\"" + panlModel.Size.Width + "\"";
                    PanlJoin = PanlJoin + ",SizeHigh:\"" + panlModel.Size.Height + "\"}]";

                    // Rows[0] expects a record for this English name to exist already; the save
                    // below goes through EditToReportModel with that name as the condition.
                    DataSet ds = new BLL.BLL_ErpReportModel().GetList("Rmd_EnglishName='" + strValue.Replace("'", "''") + "'", "ID desc");

                    #region 删除之前的报表背景图
                    // The previous background file is deleted only when the new image file also
                    // exists, and any failure to delete is ignored so saving carries on.
                    if (System.IO.File.Exists(ds.Tables[0].Rows[0]["Rmd_PhotoPath"].ToString().Trim()) && File.Exists(PicturePath))
                    {
                        FileInfo f = new FileInfo(ds.Tables[0].Rows[0]["Rmd_PhotoPath"].ToString().Trim());

                        try
                        {
                            f.Delete(); 
                        }
                        catch
                        {

                        }
                    }
                    #endregion

                    if (!File.Exists(PicturePath))
                    {
                        MessageBoxCustom.Show("图片路径错误", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }

                    // The image is copied into the folder from SuccessfulLogin.GetReportModelPiece
                    // under its own file name, overwriting any file of that name, and the record
                    // stores this copied path.
                    string SaveAddress = SuccessfulLogin.GetReportModelPiece();
                    string SavePath = SaveAddress + "\\" + Path.GetFileName(PicturePath);

                    File.Copy(PicturePath, SavePath, true);

                    #region 更新报表
                    // The update request is a table whose "htdata" entry holds the new column
                    // values and whose "htwhere" entry matches EnglishName.
                    Hashtable htUpdate = new Hashtable();

                    Hashtable htUpdataVaule = new Hashtable();
                    htUpdataVaule["PhotoPath"] = SavePath;
                    htUpdataVaule["ModelJion"] = PanlJoin;
                    htUpdataVaule["StrJion"] = strJion;
                    // The time is stored as DateTime.ToString text in the current culture's
                    // format.
                    htUpdataVaule["UpdateDateTime"] = System.DateTime.Now.ToString();
                    htUpdataVaule["UpdateName"] = SuccessfulLogin.LoginUserModel.User_EmployeeID;

                    Hashtable htWhere = new Hashtable();

                    htWhere["EnglishName"] = strValue;

                    htUpdate["htdata"] = htUpdataVaule;
                    htUpdate["htwhere"] = htWhere;

                    Hashtable htUpOrder = new BLL.BLL_ErpReportModel().EditToReportModel(htUpdate);

                    // The result's ReturnFlag is cast straight to bool and decides which message
                    // is shown.
                    if (!(bool)htUpOrder["ReturnFlag"])
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);

                    #endregion
                }
            }), null);            
        }

        /// <summary>
        /// 关闭
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 树形节点双击后添加字段
        /// </summary>
        protected override void treevListData_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only nodes below the root level are fields; double-clicking a root node does
            // nothing.
            if (this.treevListData.SelectedNode != null)
            {
                if (this.treevListData.SelectedNode.Level > 0)
                {
                    lbAddCount += 1;

                    Label l = new Label();
                    // New labels start at (20,20), and IsTouch moves them down and right in steps
                    // of (4,20) until no control on the panel sits at exactly that point.
                    l.Location = new System.Drawing.Point(20, 20);
                    l.Text = e.Node.Text;
                    // Tag is "node name|node tag", so the node's Tag supplies the field type used
                    // by the menu and by saving.
                    l.Tag = e.Node.Name + "|" + e.Node.Tag;
                    l.Name = e.Node.Name + (lbAddCount + 1);
                    // Fresh labels use 宋体 12; after a save and reload they come back in 微软雅黑 at
                    // the saved size.
                    l.Font = new Font("宋体", 12);
                    l.ContextMenuStrip = contxtMenu;
                    l.AutoSize = false;
                    RestoreBackColor();
                    // New labels stay grey (Create) until they are dragged, which marks them as
                    // placed.
                    l.BackColor = SetBackColor(EnumBackColor.Create);

                    if (IsTouch(l) == false)
                    {
                        this.panlModel.Controls.Add(l);
                        l.BringToFront();
                        SetControlProperty(l);
                    }
                }
            }
        }

        #region 右键菜单

        /// <summary>
        /// 右键菜单
        /// </summary>
        protected override void contxtMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Text, set by MyMouseDown or panlModel_MouseDown;
            // every label branch edits pulb and records the change in the matching settings table
            // so btnSave_Click writes it out.
            ToolStripItem tsItem = e.ClickedItem;

            if (tsItem.Text == "删除")
            {
                // The 删除 item's Name was set to the label's Name, so the label is found by that
                // key among the panel's controls.
                Label lbl = (Label)this.panlModel.Controls[tsItem.Name];
                ControlRemovelbl(lbl);
            }
            else if (tsItem.Text == "全部删除")
            {
                // Removes all labels and their settings but keeps the background image.
                PanlModelClear();
            }
            else if (tsItem.Text == "模板设置")
            {
                // The dialog starts from the current size and print flag. Whatever SetSize it
                // returns, even an empty one, replaces PancelSize, and an empty value lets Resize
                // size the panel from the form again.
                ModelSetSuperSmallForm ms = new ModelSetSuperSmallForm();
                ms.OldSize = this.panlModel.Size.Width + "," + this.panlModel.Size.Height;
                ms.OldIsPrint = IsPrint;

                ms.ShowDialog();
                PancelSize = ms.SetSize;
                IsPrint = ms.IsPrint;

                if (PancelSize != "")
                {
                    this.panlModel.Size = new System.Drawing.Size(Convert.ToInt32(PancelSize.Split(',')[0].Trim()), Convert.ToInt32(PancelSize.Split(',')[1].Trim()));
                }
            }
            else if (tsItem.Text == "图片大小设置")
            {
                // The dialog is seeded with the panel's size, but the size it returns is applied
                // to the right-clicked label.
                ImageSizeSetSuperSmallForm vs = new ImageSizeSetSuperSmallForm();
                vs.OldSize = this.panlModel.Size.Width + "," + this.panlModel.Size.Height;
                vs.ShowDialog();
                var newSize = vs.SetSize;

                if (newSize != "")
                {
                    this.pulb.Size = new System.Drawing.Size(Convert.ToInt32(newSize.Split(',')[0].Trim()), Convert.ToInt32(newSize.Split(',')[1].Trim()));
                }
            }
            else if (tsItem.Text == "字体")
            {
                SetFontSizeSuperSmallForm sf = new SetFontSizeSuperSmallForm();
                sf.OldFontSize = this.pulb.Font.Size;
                sf.ShowDialog();

                if (sf.NewFontSize != "")
                {
                    // The font family is always 微软雅黑 here; only the size comes from the dialog.
                    this.pulb.Font = new System.Drawing.Font("微软雅黑", float.Parse(sf.NewFontSize));
                }
            }
            else if (tsItem.Text == "字间距")
            {
                WordSpacingSuperSmallForm ws = new WordSpacingSuperSmallForm();

                // A label with no pitch entry starts from 0, and the entry is created before the
                // dialog opens.
                if (htData_Pitch.ContainsKey(this.pulb.Name) == false)
                {
                    ws.OldSpacing = 0;
                    htData_Pitch[this.pulb.Name] = 0;
                }
                else
                {
                    ws.OldSpacing = Convert.ToInt32(htData_Pitch[this.pulb.Name].ToString());
                }

                ws.ShowDialog();

                // The new spacing is stored and applied to the label, which now always has a pitch
                // entry.
                if (htData_Pitch.ContainsKey(this.pulb.Name))
                {
                    htData_Pitch[this.pulb.Name] = ws.NewSpacing;
                    // For example, "ABC" with spacing 2 becomes "A  B  C".
                    pulb.Text = SetWordSpacing(this.pulb.Text.Trim(), ws.NewSpacing);
                }
            }
            else if (tsItem.Text == "文字左对齐")
            {
                // Alignment is stored as the word Left or Right, which btnSave_Click writes out
                // unchanged.
                htData_Align[this.pulb.Name] = "Left";
                this.pulb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            }
            else if (tsItem.Text == "文字右对齐")
            {
                htData_Align[this.pulb.Name]="Right";
                this.pulb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            }
            else if (tsItem.Text == "日期格式设置")
            {
                DateSetSuperSmallForm ds = new DateSetSuperSmallForm();
                ds.ShowDialog();
                // A format is stored only when the dialog returns one, but the text is reformatted
                // either way; text that does not parse as a date is left unchanged because the
                // exception is swallowed.
                if (!string.IsNullOrEmpty(ds.SetDateTime))
                {
                    htData_Date[this.pulb.Name] = ds.SetDateTime;
                }

                try
                {
                    this.pulb.Text = Convert.ToDateTime(pulb.Text).ToString(ds.SetDateTime);
                }
                catch
                { }
              
            }
            else if (tsItem.Text == "金额格式设置")
            {
                DecimalSetSuperSmallForm ds = new DecimalSetSuperSmallForm();
                ds.OldDecimal = this.pulb.Text.ToString().Trim();
                ds.ShowDialog();

                // The format is stored before the text is converted, so it is kept even when the
                // text is not a decimal and the conversion fails silently.
                try
                {
                    if (ds.SetDecimal != "")
                    {
                        htData_Money[this.pulb.Name]=ds.SetDecimal;
                        this.pulb.Text = Convert.ToDecimal(pulb.Text).ToString(ds.SetDecimal);
                    }
                }
                catch
                { 
                }

            }
            else if (tsItem.Text == "大写显示")
            {
                try
                {
                    // Only numeric text can be switched to upper-case display; any other text gets
                    // a message and no change.
                    if (Command_Validate.IsNumeric(this.pulb.Text.Trim()) == false)
                    {
                        MessageBoxCustom.Show("请先设置值为整数或小数", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                    {
                        htData_ToUpper[this.pulb.Name]="True";
                        this.pulb.Text = ReportPrintDataClass.ConversionAmount(this.pulb.Text);
                    }                  
                }
                catch
                { }
            }
            else if (tsItem.Text == "小写显示")
            {
                try
                {
                    // Switching back sets the flag to False and replaces the text with the fixed
                    // sample 5000.00 rather than the earlier number.
                    htData_ToUpper[this.pulb.Name] = "False";
                    this.pulb.Text = "5000.00";                  
                }
                catch
                { }
            }
            else if (tsItem.Text == "设置值")
            {
                SettingValueSuperSmallForm sv = new SettingValueSuperSmallForm();

                // The dialog is given the field type, taken from the part of Tag after the '|'.
                sv.LoadType = this.pulb.Tag.ToString().Trim().Split('|')[1];

                sv.ShowDialog();

                if (sv.StrText != "")
                {
                    // Non-date text gets the label's word pitch; Convert.ToInt32 turns a missing
                    // pitch entry (null) into 0, so the text ends up with its spaces removed and
                    // none added.
                    if (this.pulb.Tag.ToString().Trim().Split('|')[1].Trim() != "DateTime")
                    {
                        this.pulb.Text = SetWordSpacing(sv.StrText, Convert.ToInt32(htData_Pitch[this.pulb.Name]));
                    }
                    else
                    {
                        this.pulb.Text = sv.StrText;
                    }
                }
            }
        }



        #endregion

        /// <summary>
        /// A right-click on empty panel space rebuilds the menu with only the panel-wide items 全部删除
        /// and 模板设置.
        /// </summary>
        protected override void panlModel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contxtMenu.Items.Clear();
                ToolStripMenuItem tsItem = new ToolStripMenuItem();
                tsItem.Text = "全部删除";
                tsItem.Name = "AllDelete";
                contxtMenu.Items.Add(tsItem);

                tsItem = new ToolStripMenuItem();
                tsItem.Text = "模板设置";
                tsItem.Name = "ModelSet";
                contxtMenu.Items.Add(tsItem);

                // Resets the running counter used in new label names when the panel holds no labels.
                if (this.panlModel.Controls.Count == 0) lbAddCount = 0;
            }
        }

        #endregion

        #region 返回文字加空格后的字符串
        /// <summary>
        /// 文字间距
        /// </summary>
        private static string SetWordSpacing(string str, int interval)
        {
            // Removes every space from str, then puts interval spaces between each pair of
            // characters and none after the last. For example, "A B" with interval 2 becomes "A
            // B"; an interval of 0 or less gives the text with its spaces removed, and an empty
            // string gives an empty string.
            var sb = new StringBuilder(); var i = 0;
            var willbeString = new StringBuilder();
            for (i = 0; i < interval; i++) { sb.Append(" "); }
            str = str.Replace(" ", "");
            for (i = 0; i < str.Length; i++)
            {
                if (i == (str.Length - 1))
                {
                    willbeString.Append(str.Substring(i, 1));
                    break;
                }
                willbeString.Append(str.Substring(i, 1)).Append(sb.ToString());
            }
            return str = willbeString.ToString();
        }
        #endregion

        #region 清空
        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="isClearBackImage">是否清除背景图片  true:清除 false:不清除</param>
        private void PanlModelClear(bool isClearBackImage = false)
        {
            // Resets the panel and all per-label state and sets IsPrint back to true; the
            // background is kept unless isClearBackImage is true, and PancelSize, PicturePath and
            // lbAddCount are left as they are.
            if (isClearBackImage == true)
            {
                this.panlModel.BackgroundImage = null;
            }

            this.panlModel.Controls.Clear();
            IsPrint = true;
            listArray.Clear();
            htData_Pitch.Clear();
            htData_Money.Clear();
            htData_Date.Clear();
            htData_Align.Clear();
            htData_ToUpper.Clear();
        }
        #endregion

        #region  移除Label及其数组信息
        /// <summary>
        /// Forgets the label's name and every setting stored under it, then takes the label off the
        /// panel; each table is checked for the key before removal.
        /// </summary>
        private void ControlRemovelbl(Label lbl)
        {
            listArray.Remove(lbl.Name);

            if (htData_Pitch.ContainsKey(lbl.Name))
            {
                htData_Pitch.Remove(lbl.Name);
            }
            if (htData_Money.ContainsKey(lbl.Name))
            {
                htData_Money.Remove(lbl.Name);
            }
            if (htData_Date.ContainsKey(lbl.Name))
            {
                htData_Date.Remove(lbl.Name);
            }
            if (htData_Align.ContainsKey(lbl.Name))
            {
                htData_Align.Remove(lbl.Name);
            }
            if (htData_ToUpper.ContainsKey(lbl.Name))
            {
                htData_ToUpper.Remove(lbl.Name);
            }
            this.panlModel.Controls.Remove(lbl);
        }
        #endregion

        #region 恢复控件背景色(恢复面板上的Control的背景色)
        /// <summary>
        /// Leaves every label on the panel transparent if its name is in listArray and grey
        /// otherwise; the inner loop sets grey for each non-matching name and stops at a match, so
        /// only the final outcome counts.
        /// </summary>
        private void RestoreBackColor()
        {
            foreach (Control c in this.panlModel.Controls)
            {
                if (c is Label)
                {
                    if (listArray.Count > 0)
                    {
                        foreach (string str in listArray)
                        {
                            if (str == c.Name)
                            {
                                c.BackColor = SetBackColor(EnumBackColor.Drag);
                                break;
                            }
                            c.BackColor = SetBackColor(EnumBackColor.Create);
                        }
                    }
                    else
                    {
                        c.BackColor = SetBackColor(EnumBackColor.Create);
                    }
                }
            }
        }

        #endregion

        #region 判断是否碰撞
        /// <summary>
        /// Moves c 4 px right and 20 px down whenever a control sits at exactly its location, then
        /// checks again from the start, so it ends where no panel control shares its top-left
        /// point. It always returns false, and its effect is the move. With labels at (20,20) and
        /// (24,40), a new label at (20,20) ends at (28,60).
        /// </summary>
        private bool IsTouch(Control c)
        {
            foreach (Control cn in this.panlModel.Controls)
            {
                if (c.Location.X == cn.Location.X && c.Location.Y == cn.Location.Y)
                {
                    c.Location = new Point(c.Location.X + 4, c.Location.Y + 20);
                    IsTouch(c);
                }
            }
            return false;
        }
        #endregion

        #region Label单击事件
        /// <summary>
        /// A left click clears all highlights, then marks this label light blue and brings it to
        /// the front.
        /// </summary>
        private void MyClick(object sender, EventArgs e)
        {
            Label lab = (Label)sender;
            RestoreBackColor();
            lab.BackColor = SetBackColor(EnumBackColor.Uppermost);
            lab.BringToFront();
        }
        #endregion

        #region Label中Control的鼠标按下事件
        /// <summary>
        /// Every press records the press point in p and p1 for MyMouseMove. A right press also
        /// rebuilds the menu for this label: the common items, then 日期格式设置 for DateTime, 金额格式设置 and
        /// an upper/lower toggle for Decimal, and 图片大小设置 for Image. It then stores the label in
        /// pulb for the menu handler.
        /// </summary>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            p.X = e.X;
            p.Y = e.Y;
            p1.X = e.X;
            p1.Y = e.Y;

            if (e.Button == MouseButtons.Right)
            {
                Label lab = (Label)sender;
                contxtMenu.Items.Clear();
                ToolStripMenuItem tsItem = new ToolStripMenuItem();
                tsItem.Text = "删除";
                // The label's Name goes into the item's Name so the 删除 handler can find the label.
                tsItem.Name = lab.Name;
                contxtMenu.Items.Add(tsItem);

                tsItem = new ToolStripMenuItem();
                tsItem.Text = "设置值";
                tsItem.Name = "SetValue";
                contxtMenu.Items.Add(tsItem);

                tsItem = new ToolStripMenuItem();
                tsItem.Text = "字体";
                tsItem.Name = "Fonts";
                contxtMenu.Items.Add(tsItem);

                tsItem = new ToolStripMenuItem();
                tsItem.Text = "字间距";
                tsItem.Name = "Spacing";
                contxtMenu.Items.Add(tsItem);

                tsItem = new ToolStripMenuItem();
                tsItem.Text = "文字左对齐";
                tsItem.Name = "LeftAlign";
                contxtMenu.Items.Add(tsItem);

                tsItem = new ToolStripMenuItem();
                tsItem.Text = "文字右对齐";
                tsItem.Name = "RightAlign";
                contxtMenu.Items.Add(tsItem);

                if (lab.Tag.ToString().Split('|')[1].Trim() == "DateTime")
                {
                    tsItem = new ToolStripMenuItem();
                    tsItem.Text = "日期格式设置";
                    tsItem.Name = "SetDateTime";
                    contxtMenu.Items.Add(tsItem);
                }

                if (lab.Tag.ToString().Split('|')[1].Trim() == "Decimal")
                {
                    tsItem = new ToolStripMenuItem();
                    tsItem.Text = "金额格式设置";
                    tsItem.Name = "SetDecimal";
                    contxtMenu.Items.Add(tsItem);

                    tsItem = new ToolStripMenuItem();

                    // The toggle shows 小写显示 when the label is currently upper-case, and 大写显示
                    // otherwise, including when no flag is stored.
                    if (htData_ToUpper.ContainsKey(lab.Name))
                    {
                        if (htData_ToUpper[lab.Name].ToString().Trim() == "True")
                        {
                            tsItem.Text = "小写显示";
                        }
                        else
                        {
                            tsItem.Text = "大写显示";
                        }
                    }
                    else
                        tsItem.Text = "大写显示";

                    tsItem.Name = "ToUpperAmout";
                    contxtMenu.Items.Add(tsItem);
                }

                if (lab.Tag.ToString().Split('|')[1].Trim() == "Image")
                {
                    tsItem = new ToolStripMenuItem();
                    tsItem.Text = "图片大小设置";
                    tsItem.Name = "SetImageSize";
                    contxtMenu.Items.Add(tsItem);
                }

                contxtMenu.RightToLeft = System.Windows.Forms.RightToLeft.No;
                pulb = lab;
            }
        }
        #endregion

        #region Label中Control鼠标进入事件
        /// <summary>
        /// Shows a single border while the pointer is over a label; the empty catch swallows any
        /// exception, such as the one raised when the sender is not a Label.
        /// </summary>
        private void MyMouseEnter(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Label temp_Lab = sender as System.Windows.Forms.Label;
                temp_Lab.BorderStyle = BorderStyle.FixedSingle;
            }
            catch
            {
            }
        }
        #endregion

        #region Label中Control鼠标离开事件
        /// <summary>
        /// Resets the edge mode to none and the cursor to an arrow, and removes the hover border.
        /// </summary>
        private void MyMouseLeave(object sender, EventArgs e)
        {
            m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
            this.Cursor = Cursors.Arrow;
            try
            {
                System.Windows.Forms.Label temp_Lab = sender as System.Windows.Forms.Label;
                temp_Lab.BorderStyle = BorderStyle.None;
            }
            catch
            {
            }
        }
        #endregion

        #region 获得鼠标位置
        /// <summary>
        /// Classifies a point in the label's own coordinates against a Band-wide strip along each
        /// edge: corners first, then the four sides, and any point inside is a drag. For a 100 x 30
        /// label, (97,15) lies right of 95 and between 5 and 25 vertically, so it is
        /// MouseSizeRight, while (2,2) is MouseSizeTopLeft.
        /// </summary>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            if ((e.X >= (-1 * Band)) | (e.X <= size.Width) | (e.Y >= (-1 * Band)) | (e.Y <= size.Height))
            {
                if (e.X < Band)//最左边的5个象素
                {
                    if (e.Y < Band)
                    {
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    }
                    else
                    {
                        if (e.Y > (-1 * Band) + size.Height)
                        {
                            return EnumMousePointPosition.MouseSizeBottomLeft;
                        }
                        else
                        {
                            return EnumMousePointPosition.MouseSizeLeft;
                        }
                    }
                }
                else
                {
                    if (e.X > (-1 * Band) + size.Width)//最右边的5个象素
                    {
                        if (e.Y < Band)
                        {
                            return EnumMousePointPosition.MouseSizeTopRight;
                        }
                        else
                        {
                            if (e.Y > (-1 * Band) + size.Height)
                            {
                                return EnumMousePointPosition.MouseSizeBottomRight;
                            }
                            else
                            {
                                return EnumMousePointPosition.MouseSizeRight;
                            }
                        }
                    }
                    else
                    {
                        if (e.Y < Band)
                        {
                            return EnumMousePointPosition.MouseSizeTop;
                        }
                        else
                        {
                            if (e.Y > (-1 * Band) + size.Height)
                            {
                                return EnumMousePointPosition.MouseSizeBottom;
                            }
                            else
                            {
                                return EnumMousePointPosition.MouseDrag;
                            }
                        }
                    }
                }
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }
        #endregion

        #region Label中Control鼠标移动事件
        /// <summary>
        /// With the left button down, applies the mode chosen while hovering; otherwise recomputes
        /// the mode and sets the matching cursor.
        /// </summary>
        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            Control c = sender as Control;
            if (e.Button == MouseButtons.Left)
            {
                switch (m_MousePointPosition)
                {
                    // Dragging shifts the label by the pointer's offset from the grab point p;
                    // grabbed at (10,5), a move event at (13,7) moves the label 3 px right and 2
                    // px down, after which the grab point is back under the pointer.
                    case EnumMousePointPosition.MouseDrag:

                        c.Left = c.Left + e.X - p.X;
                        c.Top = c.Top + e.Y - p.Y;

                        // On move events, which carry Clicks 0, the first drag of a label not yet
                        // in listArray adds its name and makes it transparent, marking it as
                        // placed.
                        if (e.Clicks == 0)
                        {
                            if (listArray.Count > 0)
                            {
                                bool IsAdd = true;
                                foreach (string str in listArray)
                                {
                                    if (str == c.Name)
                                    {
                                        IsAdd = false;
                                        break;
                                    }
                                }

                                if (IsAdd)
                                {
                                    c.BackColor = SetBackColor(EnumBackColor.Drag);
                                    listArray.Add(c.Name);
                                }
                            }
                            else
                            {
                                c.BackColor = SetBackColor(EnumBackColor.Drag);
                                listArray.Add(c.Name);
                            }
                        }
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:

                        // Right and bottom edges grow by the change since the last move event,
                        // tracked in p1, which is then advanced.
                        c.Height = c.Height + e.Y - p1.Y;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:

                        c.Width = c.Width + e.X - p1.X;
                        c.Height = c.Height + e.Y - p1.Y;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:

                        c.Width = c.Width + e.X - p1.X;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:

                        // Top and left edges follow the pointer while the opposite edge stays put:
                        // the position shifts by the offset from p and the size shrinks by the
                        // same amount.
                        c.Top = c.Top + (e.Y - p.Y);
                        c.Height = c.Height - (e.Y - p.Y);

                        break;
                    case EnumMousePointPosition.MouseSizeLeft:

                        c.Left = c.Left + e.X - p.X;
                        c.Width = c.Width - (e.X - p.X);

                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:

                        c.Left = c.Left + e.X - p.X;
                        c.Width = c.Width - (e.X - p.X);
                        c.Height = c.Height + e.Y - p1.Y;
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:

                        c.Top = c.Top + (e.Y - p.Y);
                        // Top-right mixes both schemes: the top edge uses the fixed p and the
                        // right edge the running p1.
                        c.Width = c.Width + (e.X - p1.X);
                        c.Height = c.Height - (e.Y - p.Y);
                        p1.X = e.X;
                        p1.Y = e.Y;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:

                        c.Left = c.Left + e.X - p.X;
                        c.Top = c.Top + (e.Y - p.Y);
                        c.Width = c.Width - (e.X - p.X);
                        c.Height = c.Height - (e.Y - p.Y);
                        break;

                    default:
                        break;
                }

                // Every mode ends with the size clamped to at least MinWidth by MinHeight.
                if (c.Width < MinWidth) c.Width = MinWidth;
                if (c.Height < MinHeight) c.Height = MinHeight;
            }
            else
            {
                // While hovering, the mode is stored for the next press, and the cursor shows
                // which edge or corner would be resized.
                m_MousePointPosition = MousePointPosition(c.Size, e);
                switch (m_MousePointPosition)
                {
                    case EnumMousePointPosition.MouseSizeNone:
                        this.Cursor = Cursors.Arrow;
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        this.Cursor = Cursors.SizeAll;
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        this.Cursor = Cursors.SizeNESW;
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        this.Cursor = Cursors.SizeNESW;
                        break;

                    default:
                        break;

                }

            }
        }

        #endregion

        #region 属性初始化
        /// <summary>
        /// Attaches the label handlers to every control already on the panel.
        /// </summary>
        private void initProperty()
        {
            for (int i = 0; i < panlModel.Controls.Count; i++)
            {
                SetControlProperty(panlModel.Controls[i]);
            }
        }
        #endregion

        #region 设置Control属性
        /// <summary>
        /// Adds the five mouse handlers to control; handlers accumulate, so a control passed twice
        /// reacts twice to each event.
        /// </summary>
        public void SetControlProperty(Control control)
        {
            control.MouseDown += new MouseEventHandler(MyMouseDown);
            control.MouseLeave += new EventHandler(MyMouseLeave);
            control.MouseMove += new MouseEventHandler(MyMouseMove);
            control.MouseEnter += new EventHandler(MyMouseEnter);
            control.Click += MyClick;
        }

        /// <summary>
        /// Maps a color role to its color: Create is grey for unplaced labels, Drag is transparent
        /// for placed ones and Uppermost is light blue for the clicked one; any other value gives
        /// an empty Color.
        /// </summary>
        private Color SetBackColor(EnumBackColor tempEnum)
        {

            Color BackColor = new Color();
            switch (tempEnum)
            {
                case EnumBackColor.Create:

                    BackColor = Color.Gainsboro;
                    break;
                case EnumBackColor.Drag:

                    BackColor = Color.Transparent;
                    break;
                case EnumBackColor.Uppermost:

                    BackColor = Color.LightSkyBlue;
                    break;
            }
            return BackColor;
        }

        /// <summary>
        /// The three label states that SetBackColor turns into colors.
        /// </summary>
        private enum EnumBackColor
        {
            Create = 0,
            Drag = 1,
            Uppermost = 2,
        }

        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// Designer set-up of the tree line color, the 710 x 510 client size and the z-order of the
        /// base form's buttons and content panel, with layout suspended while they change; each
        /// SetChildIndex call with 0 brings that control in front of the ones set before it.
        /// </summary>
        private void InitializeComponent()
        {
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // treevListData
            // 
            this.treevListData.LineColor = System.Drawing.Color.Black;               
            // 
            // OrdersReportPrintFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(710, 510);
            this.Name = "OrdersReportPrintFormMain";
            this.Controls.SetChildIndex(this.btnAppFormMaximize, 0);
            this.Controls.SetChildIndex(this.btnAppFormExit, 0);
            this.Controls.SetChildIndex(this.btnAppFormMinimize, 0);
            this.Controls.SetChildIndex(this.btnAppFormMenu, 0);
            this.Controls.SetChildIndex(this.btnAppFormSkin, 0);
            this.Controls.SetChildIndex(this.plFormMainContent, 0);
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
