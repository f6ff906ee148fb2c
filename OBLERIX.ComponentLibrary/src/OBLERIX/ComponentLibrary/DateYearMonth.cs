/*
 * Shows a year-month picker: a masked yyyy-MM text box with a drop-down button that expands the
 * control to show either a 3-by-4 grid of months or a page of twelve years. The handlers share
 * CurrentYear, CurrentMonth and CurrentType. The grid painters read them to highlight a cell, the
 * hover handlers compare each cell's Tag against them to restore colours, and the click handlers
 * write them together with the text box. Clicking the header year opens the year page, and picking
 * a year returns to the month grid. Picking a month writes the text, collapses the control through
 * SetHeight and raises ClickChengedValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    public partial class DateYearMonth : UserControl
    {
        #region 枚举
        /// <summary>
        /// Keys for GetColor; 默认 and any value without its own case map to Gainsboro.
        /// </summary>
        private enum ColorType
        { 
            默认 = 0,
            选中 = 1,
            移过 = 2,
            字体 = 3, //白色
            当前年移过字体 = 4, //蓝色
            当前年离开字体 = 5 // 黑色
        }

        /// <summary>
        /// Says which grid is on top, so the header arrows, header click and cell clicks act on
        /// months or on year pages.
        /// </summary>
        private enum EnumType
        {
            enumMonth,
            enumYear
        }
        #endregion

        #region 自定义
        //下拉按钮
        private ButtonDownArrow btnDown = new ButtonDownArrow();

        // 字符年月串值
        private string _strdatevalue;

        // 当前年份
        private int CurrentYear;

        // 当前月份
        private int CurrentMonth = 1;

        // 当前面板类型
        private EnumType CurrentType;

        /// <summary>
        /// 年月值 参数格式：yyyy-MM
        /// </summary>
        public string StrDateValue
        {
            // An empty masked box reads as just the literal '-' after Trim, so it is reported as
            // an empty string rather than "-".
            get
            {
                if (txtYearMonthValue.Text.Trim() != "-")
                    return txtYearMonthValue.Text.Trim();
                return "";
            }
            set
            {
                // An empty string is stored but does nothing else: CurrentYear, CurrentMonth and
                // the text box keep their values.
                this._strdatevalue = value;
                if (this._strdatevalue != "")
                {                   
                    // DetectedDate sets CurrentYear and CurrentMonth from the value, clamping
                    // where needed; the text is then rebuilt from those fields, so "2015-3"
                    // becomes "2015-03".
                    DetectedDate(_strdatevalue); //日期合法行检测               
                    txtYearMonthValue.Text = CurrentYear +"-"+  GetBeforeAddZero(CurrentMonth, 2); // 将年月赋值到YearMonth值
                     
                }
            }
        }

        /// <summary>
        /// 获取年份
        /// </summary>
        public int StrYear
        {
            get
            {
                return this.CurrentYear;
            }
        }

        /// <summary>
        /// 获取月份
        /// </summary>
        public int StrMonth
        {
            get
            {
                return this.CurrentMonth;
            }
        }



        //设置只为ReadOnly部分
        private bool _isReadOnly;

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            // Only the text box becomes read-only; the drop-down button and grid clicks still
            // change the value.
            set 
            {                
                _isReadOnly = value;
                this.txtYearMonthValue.ReadOnly = this._isReadOnly;
            }
        }

        #endregion

        #region 年月外部年月事件

        #region 时间值变化事件
        /// <summary>
        /// 时间值变化事件
        /// </summary>
        /// <param name="SelectValue">yyyy-MM格式的年月值</param>
        public delegate void DateYearMonth_ClickChengedValue(string SelectValue);
        /// <summary>
        /// Backing delegate for ClickChengedValue; null while nobody is subscribed, which
        /// NewClickChengedValue checks before invoking.
        /// </summary>
        private DateYearMonth_ClickChengedValue AfterClickChengedValue;

        [Description("删除客户")]
        [Category("控件扩展事件")]
        public event DateYearMonth_ClickChengedValue ClickChengedValue
        {
            add
            {
                DateYearMonth_ClickChengedValue preHandler;
                DateYearMonth_ClickChengedValue temp = this.AfterClickChengedValue;
                // Lock-free subscribe: build the combined delegate from a snapshot and swap it in
                // only if the field still holds that snapshot; if another thread changed it in
                // between, retry with the newer value.
                do
                {
                    preHandler = temp;
                    DateYearMonth_ClickChengedValue newHandler = (DateYearMonth_ClickChengedValue)Delegate.Combine(preHandler, value);
                    temp = System.Threading.Interlocked.CompareExchange(ref this.AfterClickChengedValue, newHandler, preHandler);
                }
                while (temp != preHandler);
            }
            remove
            {
                DateYearMonth_ClickChengedValue preHandler;
                DateYearMonth_ClickChengedValue temp = this.AfterClickChengedValue;
                do
                {
                    preHandler = temp;
                    // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler
                    // that is not subscribed leaves the delegate unchanged.
                    DateYearMonth_ClickChengedValue newHandler = (DateYearMonth_ClickChengedValue)Delegate.Remove(preHandler, value);
                    temp = System.Threading.Interlocked.CompareExchange(ref this.AfterClickChengedValue, newHandler, preHandler);
                }
                while (temp != preHandler);
            }
        }

        #endregion

        #region 键返回值
        /// <summary>
        /// 回车键事件
        /// </summary>
        public delegate void DateYearMonth_KeyDown();
        /// <summary>
        /// Backing delegate for this class's KeyDown event, raised only when Return is pressed in
        /// the text box.
        /// </summary>
        private DateYearMonth_KeyDown AfterKeyDown;

        /// <summary>
        /// Declaring KeyDown here hides the inherited Control.KeyDown with a parameterless
        /// delegate; code holding the control as a Control reference subscribes to the base event
        /// instead.
        /// </summary>
        [Description("删除客户")]
        [Category("控件扩展事件")]
        public event DateYearMonth_KeyDown KeyDown
        {
            add
            {
                DateYearMonth_KeyDown preHandler;
                DateYearMonth_KeyDown temp = this.AfterKeyDown;
                do
                {
                    preHandler = temp;
                    DateYearMonth_KeyDown newHandler = (DateYearMonth_KeyDown)Delegate.Combine(preHandler, value);
                    temp = System.Threading.Interlocked.CompareExchange(ref this.AfterKeyDown, newHandler, preHandler);
                }
                while (temp != preHandler);
            }
            remove
            {
                DateYearMonth_KeyDown preHandler;
                DateYearMonth_KeyDown temp = this.AfterKeyDown;
                do
                {
                    preHandler = temp;
                    DateYearMonth_KeyDown newHandler = (DateYearMonth_KeyDown)Delegate.Remove(preHandler, value);
                    temp = System.Threading.Interlocked.CompareExchange(ref this.AfterKeyDown, newHandler, preHandler);
                }
                while (temp != preHandler);
            }
        }
        #endregion
        #endregion

        #region 颜色
        /// <summary>
        /// Central palette for cells and header text, so hover, leave and repaint code all agree on
        /// the selected and default colours.
        /// </summary>
        private Color GetColor(ColorType CurrentColorType)
        {
            switch (CurrentColorType)
            {
                case ColorType.选中:
                    return Color.LightPink;
                case ColorType.移过:
                    return Color.SkyBlue;
                case ColorType.字体:
                    return Color.White;
                case ColorType.当前年移过字体:
                    return Color.Blue;
                case ColorType.当前年离开字体:
                    return Color.Black;
                default:
                    return Color.Gainsboro;
            }
        }
        #endregion

        #region 初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        public DateYearMonth()
        {
            InitializeComponent();


            // All wiring happens here rather than in the designer file, so removing a line
            // silently drops that behaviour.
            this.Load += new EventHandler(DateYearMonth_Load);
            this.Leave += new EventHandler(DateYearMonth_Leave);
            // Leaving either grid collapses the control through SetHeight.
            this.tblPanelMonth.Leave += new EventHandler(tblPanelMonth_Leave);
            this.tblPanelYear.Leave += new EventHandler(tblPanelYear_Leave);

            this.lblUp.Click += new EventHandler(lblUp_Click);
            this.lblNext.Click += new EventHandler(lblNext_Click);


            this.lblYear.Click += new EventHandler(lblYear_Click);

            // Any key in the text box collapses the drop-down; Return also raises KeyDown.
            txtYearMonthValue.KeyDown += new KeyEventHandler(txtYearMonthValue_KeyDown);
            txtYearMonthValue.Leave += new EventHandler(txtYearMonthValue_Leave);

            // The label and its framed panel share one click handler and one pair of hover
            // handlers, so pointing at either highlights the label text.
            lblToYear.Click += new EventHandler(panelToyear_Click);
            panellblToYear.Click += new EventHandler(panelToyear_Click);
            panellblToYear.MouseEnter += new EventHandler(lblToYear_MouseEnter);
            panellblToYear.MouseLeave += new EventHandler(lblToYear_MouseLeave);
            lblToYear.MouseEnter += new EventHandler(lblToYear_MouseEnter);
            lblToYear.MouseLeave += new EventHandler(lblToYear_MouseLeave);
            lblYear.MouseEnter += new EventHandler(lblYear_MouseEnter);
            lblYear.MouseLeave += new EventHandler(lblYear_MouseLeave);

            //弹出窗体下拉按键
            btnDown.Size = new Size(18, txtYearMonthValue.Height - 2);
            // The button sits inside the text box, docked right, and is 2 pixels shorter than the
            // box.
            btnDown.Dock = DockStyle.Right;
            btnDown.IsDown = true;
            btnDown.Click += new EventHandler(btnDown_Click);
            txtYearMonthValue.Controls.Add(btnDown);

            // Collapses the designer's 216 by 202 size to the single 25-pixel text row, so the
            // control starts closed.
            SetHeight();
        }


        /// <summary>
        /// Runs once, when the control first loads; StrDateValue set before that has already filled
        /// CurrentYear and CurrentMonth, so the defaults below apply only while they are still
        /// zero.
        /// </summary>
        private void DateYearMonth_Load(object sender, EventArgs e)
        {
           
            if (CurrentYear == 0)
            {
                this.CurrentYear = SDateTime.Now.Year;
            }

          
            if (CurrentMonth == 0)
            {
                this.CurrentYear = SDateTime.Now.Month;
            }


            // The month grid starts empty, so it is painted here without clearing first.
            this.PaintingCharts_Month();
          
            CurrentType = EnumType.enumMonth;
            panellblToYear.BorderStyle = BorderStyle.FixedSingle;
            panellblToYear.BorderColor = GetColor(ColorType.当前年移过字体);
            // The footer shows today's value padded to yyyy-MM; clicking it goes through
            // panelToyear_Click.
            lblToYear.Text = "当前年月：" + SDateTime.Now.Year + "-" + GetBeforeAddZero(SDateTime.Now.Month, 2);

            ///这里的事件至关重要 主要是控制界面事件
            this.ParentForm.Click += new EventHandler(ParentForm_Click);
            // Only the form itself and its direct child controls get the collapse handler;
            // controls nested inside containers on the form are not hooked. Other DateYearMonth
            // instances are skipped so clicking one picker does not collapse it.
            foreach (Control obj in this.ParentForm.Controls)
            {
                if (!(obj is DateYearMonth))
                    obj.Click += new EventHandler(DateYearMonth_Click);
            }
        }

        /// <summary>
        /// 设置界面状态ParentForm
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParentForm_Click(object sender, EventArgs e)
        {
            // Clicking anywhere on the form collapses this picker.
            DateYearMonth_Click(this, null); 
        }

        private void DateYearMonth_Click(object sender, EventArgs e)
        {
            SetHeight();
        }
        #endregion


        #region 月份面板

        /// <summary>
        /// 绘制月份表格
        /// </summary>
        private void PaintingCharts_Month()
        {
            //得到月面板的装载容器
            //当前年加载具体的月份

            Panel panel = null;
            // Fills the twelve cells row by row, so cell k (1 to 12) is month k; each panel and
            // its label carry the month number in Tag, which the click and hover handlers read
            // back.
            Label label = null;
            // Moves the header back to x 88 for a single year; the year page moves it to 73 for
            // the wider range text.
            lblYear.Location = new Point(88, lblYear.Location.Y);
            lblYear.Text = CurrentYear.ToString();
            int _index = 1;
            int _locationx;
            for (int i = 0; i < tblPanelMonth.RowCount; i++)
            {
                for (int j = 0; j < tblPanelMonth.ColumnCount; j++)
                {
                    panel = new Panel();
                    // Only the cell equal to CurrentMonth starts highlighted, even when the shown
                    // year differs from the year in the text box.
                    if (_index == CurrentMonth)
                    { panel.BackColor = GetColor(ColorType.选中); }
                    else
                    {
                        panel.BackColor = GetColor(ColorType.默认);
                    }
                    panel.Margin = new Padding(1, 1, 1, 1);
                    panel.Name = "panel_" + _index;
                    panel.Tag = _index;
                    panel.Dock = DockStyle.Fill;
                    panel.Click += new EventHandler(panel_Click);
                    panel.MouseEnter += new EventHandler(panel_MouseEnter);
                    panel.MouseLeave += new EventHandler(panel_MouseLeave);

                    label = new Label();
                    label.Name = "lblMonth" + _index;
                    label.Font = new Font("微软雅黑", 9);
                    label.ForeColor = GetColor(ColorType.字体);
                    label.AutoSize = false;
                    label.Size = new Size(50, 20);
                    // GetMonth turns "1" to "12" into Chinese month names.
                    label.Text = GetMonth(_index.ToString());
                    label.Tag = _index;
                    // Months 11 and 12 have longer names, so their labels start 6 pixels further
                    // left, at x 4 instead of 10.
                    _locationx = 10;
                    if (_index > 10)
                        _locationx = _locationx - 6;
                    label.Location = new Point(_locationx, 12);
                    label.Click += new EventHandler(lable_Click);
                    label.MouseEnter += new EventHandler(lable_MouseEnter);
                    label.MouseLeave += new EventHandler(lable_MouseLeave);

                    panel.Controls.Add(label);
                    // Cells are appended without clearing, so callers must clear tblPanelMonth
                    // first, as CleartblPanelMonthControls and btnDown_Click do.
                    tblPanelMonth.Controls.Add(panel);
                    _index++;
                }
            }

            // Puts the month grid in front of the year grid, which shares the same location.
            this.panelMonth.BringToFront();
        }

        /// <summary>
        /// Any string other than "1" to "12" after Trim is returned as passed in.
        /// </summary>
        private string GetMonth(string StrMonth)
        {
            switch (StrMonth.Trim())
            {
                case "1":
                    StrMonth = "一月"; break;
                case "2":
                    StrMonth = "二月"; break;
                case "3":
                    StrMonth = "三月"; break;
                case "4":
                    StrMonth = "四月"; break;
                case "5":
                    StrMonth = "五月"; break;
                case "6":
                    StrMonth = "六月"; break;
                case "7":
                    StrMonth = "七月"; break;
                case "8":
                    StrMonth = "八月"; break;
                case "9":
                    StrMonth = "九月"; break;
                case "10":
                    StrMonth = "十月"; break;
                case "11":
                    StrMonth = "十一月"; break;
                case "12":
                    StrMonth = "十二月"; break;

            }

            return StrMonth;

        }

        /// <summary>
        /// Only acts in month mode; the year page shown starts at the displayed year, so 2015 gives
        /// the page 2015-2026 with 2015 highlighted.
        /// </summary>
        private void lblYear_Click(object sender, EventArgs e)
        {
            switch (CurrentType)
            {
                case EnumType.enumMonth:
                    CurrentType = EnumType.enumYear;                   
                    CurrentYear = Convert.ToInt32(lblYear.Text);
                    CleartblPanelYearControls();
                    break;
            }
        }

        /// <summary>
        /// 上一年（年份面板时为上一组年份）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblUp_Click(object sender, EventArgs e)
        {
            switch (CurrentType)
            {
                case EnumType.enumMonth:
                    // In month mode the header holds a plain year, so the previous year is that
                    // number minus 1.
                    CurrentYear = Convert.ToInt32(this.lblYear.Text) - 1;
                    CleartblPanelMonthControls();
                    break;                
                case EnumType.enumYear:
                    // In year mode the header reads like "2015-2026"; the part before '-' is the
                    // page start, so this moves back one page of twelve years, to 2003-2014.
                    CurrentYear = Convert.ToInt32(this.lblYear.Text.Trim().Split('-')[0]) - 12;
                    CleartblPanelYearControls();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 下一年（年份面板时为下一组年份）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblNext_Click(object sender, EventArgs e)
        {
            switch (CurrentType)
            {
                case EnumType.enumMonth:
                    CurrentYear = Convert.ToInt32(this.lblYear.Text) + 1;
                    CleartblPanelMonthControls();
                    break;
                case EnumType.enumYear:
                    // Moves forward one page: a header of "2015-2026" gives CurrentYear 2027 and
                    // the page 2027-2038.
                    CurrentYear = Convert.ToInt32(this.lblYear.Text.Trim().Split('-')[0]) + 12;
                    CleartblPanelYearControls();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 清空月份
        /// </summary>
        private void CleartblPanelMonthControls()
        {
            // Removes the old cells before repainting so the grid never holds more than twelve.
            tblPanelMonth.Controls.Clear();
            PaintingCharts_Month();
        }
        /// <summary>
        /// 清空年
        /// </summary>
        private void CleartblPanelYearControls()
        {

            // Same clear-then-repaint order as for months, since PaintingCharts_Year also only
            // appends.
            tblPanelYear.Controls.Clear();
            PaintingCharts_Year();
        }
        #endregion

        #region 年面板
        /// <summary>
        /// 绘制年份表格
        /// </summary>
        private void PaintingCharts_Year()
        {
            Panel panel = null;
            Label label = null;
            // Cells are filled row by row, so cell k (0 to 11) shows CurrentYear + k.
            int yearOffset=0;
            // The year panel is moved onto the month panel's spot; its designer position lies to
            // the right of the visible area.
            panelYear.Location = panelMonth.Location; 
             
            // The header shows the page range, e.g. 2015 gives "2015-2026", which lblUp_Click and
            // lblNext_Click split on '-' to find the page start.
            this.lblYear.Text = this.CurrentYear + "-" + (CurrentYear + 11);
            lblYear.Location = new Point(73, lblYear.Location.Y);
            for (int i = 0; i < tblPanelYear.RowCount; i++)
            {
                for (int j = 0; j < tblPanelYear.ColumnCount; j++)
                {
                    panel = new Panel();
                    // yearOffset counts cells. It runs 0 to 11 and is the offset from the
                    // first year of the page.
                    if (CurrentYear == CurrentYear + yearOffset)
                    {
                        panel.BackColor = GetColor(ColorType.选中);
                    }
                    else
                    {
                        panel.BackColor = GetColor(ColorType.默认);
                    }
                    panel.Margin = new Padding(1, 1, 1, 1);                    
                    // String concatenation runs left to right, so "panel_" + 2015 + 3 gives
                    // "panel_20153".
                    panel.Name = "panel_" + this.CurrentYear + yearOffset;
                    // Tag holds the actual year, which the click and hover handlers compare
                    // against CurrentYear.
                    panel.Tag = (CurrentYear + yearOffset);
                    panel.Dock = DockStyle.Fill;
                    panel.MouseEnter += new EventHandler(panel_MouseEnter);
                    panel.MouseLeave += new EventHandler(panel_MouseLeave);
                    panel.Click += new EventHandler(panel_Click);

                    label = new Label();
                    label.Name = "lblYear" + this.CurrentYear + yearOffset;
                    label.Font = new Font("微软雅黑", 9);
                    label.ForeColor = GetColor(ColorType.字体);
                    label.AutoSize = false;
                    label.Size = new Size(50, 20);
                    label.Text = (CurrentYear + yearOffset).ToString();
                    label.Tag = (CurrentYear + yearOffset);
                    label.Location = new Point(8, 12);
                    label.MouseEnter += new EventHandler(lable_MouseEnter);
                    label.MouseLeave += new EventHandler(lable_MouseLeave);
                    label.Click += new EventHandler(lable_Click);

                    panel.Controls.Add(label);
                    tblPanelYear.Controls.Add(panel);
                    yearOffset++;
                }
            }

            // Puts the year grid in front of the month grid at the shared location.
            this.panelYear.BringToFront();
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// Restores a cell's colour after hover: highlighted if its Tag equals CurrentMonth or
        /// CurrentYear, depending on the mode, otherwise default.
        /// </summary>
        private void lable_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            switch (CurrentType)
            {
                case EnumType.enumMonth:
                    if (Convert.ToInt32(label.Tag) == CurrentMonth)
                    {
                        label.Parent.BackColor = GetColor(ColorType.选中);
                    }
                    else
                    {
                        label.Parent.BackColor = GetColor(ColorType.默认);
                    }
                    break;
                case EnumType.enumYear:
                    // In year mode, CurrentYear is the page start after paging, so the first cell
                    // of each page is the one kept highlighted.
                    if (Convert.ToInt32(label.Tag) == CurrentYear)
                    {
                        label.Parent.BackColor = GetColor(ColorType.选中);
                    }
                    else
                    {
                        label.Parent.BackColor = GetColor(ColorType.默认);
                    }
                    break;
            }

        }

        /// <summary>
        /// Hovering a label colours its parent panel, which fills the cell, so the whole cell
        /// lights up.
        /// </summary>
        private void lable_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Parent.BackColor = GetColor(ColorType.移过);
        }


        /// <summary>
        /// Panel twin of lable_MouseLeave, needed because the pointer can leave either the label or
        /// the panel around it.
        /// </summary>
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            switch (CurrentType)
            {
                case EnumType.enumMonth:
                    if (Convert.ToInt32(panel.Tag) == CurrentMonth)
                    {
                        panel.BackColor = GetColor(ColorType.选中);
                    }
                    else
                    {
                        panel.BackColor = GetColor(ColorType.默认);
                    }
                    break;
                case EnumType.enumYear:
                    if (Convert.ToInt32(panel.Tag) == CurrentYear)
                    {
                        panel.BackColor = GetColor(ColorType.选中);
                    }
                    else
                    {
                        panel.BackColor = GetColor(ColorType.默认);
                    }
                    break;
            }

        }

        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            panel.BackColor = GetColor(ColorType.移过);
        }


        /// <summary>
        /// Both the label and its framed panel call this, so the label text turns blue from either
        /// one.
        /// </summary>
        private void lblToYear_MouseEnter(object sender, EventArgs e)
        {
            this.lblToYear.ForeColor = GetColor(ColorType.当前年移过字体);
        }

        private void lblToYear_MouseLeave(object sender, EventArgs e)
        {
            this.lblToYear.ForeColor = GetColor(ColorType.当前年离开字体);
        }

        private void lblYear_MouseEnter(object sender, EventArgs e)
        {
            this.lblYear.ForeColor = GetColor(ColorType.当前年移过字体);
        }

        private void lblYear_MouseLeave(object sender, EventArgs e)
        {
            this.lblYear.ForeColor = GetColor(ColorType.当前年离开字体);
        }


        /// <summary>
        /// Labels and panels route into one method; the flag only says which type to cast the
        /// sender to.
        /// </summary>
        private void lable_Click(object sender, EventArgs e)
        {
            SelectCurrentYearMonth(sender, false);
        }


        private void panel_Click(object sender, EventArgs e)
        {
            SelectCurrentYearMonth(sender, true);
        }

        /// <summary>
        /// In month mode, writes the year from the header and the cell's month to the text box,
        /// updates the fields, collapses and raises ClickChengedValue. In year mode, it only
        /// switches back to the month grid for the chosen year.
        /// </summary>
        private void SelectCurrentYearMonth(Object objControls, bool IsPanel)
        {

            switch (CurrentType)
            {
                case EnumType.enumMonth:
                    // Assumes the month grid holds its twelve panels at indexes 0 to 11; every
                    // panel is reset to default.
                    for (int i = 0; i < 12; i++)
                    {
                        Panel panel = (Panel)tblPanelMonth.Controls[i];
                        if (panel != null)
                        {
                            panel.BackColor = GetColor(ColorType.默认);
                        }
                    }
                    // No cell is re-highlighted here; the highlight returns when the pointer
                    // leaves the cell, because the leave handlers compare the Tag with the new
                    // CurrentMonth.
                    if (IsPanel)
                    {
                        Panel subPanel = objControls as Panel;
                        if (subPanel != null)
                        {
                            // In month mode the header holds a plain year, so header 2015 and tag
                            // 3 give "2015-03".
                            txtYearMonthValue.Text = lblYear.Text.Trim() + "-" + GetBeforeAddZero(Convert.ToInt32(subPanel.Tag), 2);
                            this.CurrentYear = Convert.ToInt32(this.lblYear.Text);
                            this.CurrentMonth = Convert.ToInt32(subPanel.Tag);
                        }
                    }
                    else
                    {
                        Label subLabel = objControls as Label;
                        if (subLabel != null)
                        {
                            txtYearMonthValue.Text = lblYear.Text.Trim() + "-" + GetBeforeAddZero(Convert.ToInt32(subLabel.Tag), 2);
                            this.CurrentYear = Convert.ToInt32(this.lblYear.Text);
                            this.CurrentMonth = Convert.ToInt32(subLabel.Tag);
                        }
                    }
                    // Resets the button's arrow state to match the collapse done by SetHeight.
                    btnDown.IsDown = true;
                    SetHeight();
                    
                    // Raised after the text box is written, so subscribers receive the new value
                    // through StrDateValue.
                    NewClickChengedValue();
                    break;
                // Choosing a year does not collapse the control, change the text box or raise
                // ClickChengedValue; only a month click does.
                case EnumType.enumYear:
                    if (IsPanel)
                    {
                        Panel subPanel = objControls as Panel;
                        if (subPanel != null)
                        {
                            CurrentYear = Convert.ToInt32(subPanel.Tag);
                        }
                    }
                    else
                    {
                        Label subLabel = objControls as Label;
                        if (subLabel != null)
                        {
                            CurrentYear = Convert.ToInt32(subLabel.Tag);
                        }
                    }
                    // Repaints the month grid, which also sets the header to CurrentYear and
                    // brings the month panel to the front, and then switches the mode back to
                    // month.
                    CleartblPanelMonthControls();
                    CurrentType = EnumType.enumMonth;
                    break;
            }
        }

        /// <summary>
        /// Sets both fields from SDateTime.Now, writes the text box, collapses and raises
        /// ClickChengedValue.
        /// </summary>
        private void panelToyear_Click(object sender, EventArgs e)
        {
            this.CurrentYear = SDateTime.Now.Year;
            this.CurrentMonth = SDateTime.Now.Month;
            // The year and the padded month are joined with no separator, so 2025 and 3 give
            // "202503".
            txtYearMonthValue.Text = CurrentYear + GetBeforeAddZero(this.CurrentMonth, 2);
            btnDown.IsDown = true;
            SetHeight();
            NewClickChengedValue();
        }
        #endregion

        #region 输入防御
        private void txtYearMonthValue_KeyDown(object sender, KeyEventArgs e)
        {
            SetHeight();
            // Return is the only key that raises KeyDown, and only when someone is subscribed.
            if (e.KeyCode == Keys.Return)
                if (this.AfterKeyDown != null)
                    AfterKeyDown();
        }

        private void txtYearMonthValue_Leave(object sender, EventArgs e)
        {
            string strvalue = this.StrDateValue.Trim();
            if (string.IsNullOrEmpty(strvalue))
                return;
        }
        #endregion

        #region 设置空间大小

        private void tblPanelYear_Leave(object sender, EventArgs e)
        {
            SetHeight();
        }

        private void tblPanelMonth_Leave(object sender, EventArgs e)
        {
            SetHeight();

        }

        private void DateYearMonth_Leave(object sender, EventArgs e)
        {
            SetHeight(); ;
        }

        /// <summary>
        /// Collapsing keeps the text row's current width and sets the height to 25, which
        /// btnDown_Click tests to tell whether the control is open.
        /// </summary>
        private void SetHeight()
        {
            this.Size = new Size(panelYearMonthValue.Width, 25); 
        }

        #endregion

        #region 常用方法
        /// <summary>
        /// 在数值前补0，直到达到指定长度
        /// </summary>
        /// <param name="Value">值</param>
        /// <param name="ValueLength">补齐后的总长度</param>
        /// <returns></returns>
        private string GetBeforeAddZero(int Value, int ValueLength)
        {
            // Left-pads with zeros up to the given length: 3 and 2 give "03", 12 stays "12", and
            // longer values are returned unchanged.
            string strValue = Value.ToString().Trim();
            while (strValue.Length < ValueLength)
            {
                strValue = "0" + strValue;
            }
            return strValue;
        }
        #endregion     
  

        #region 日期控件主体
        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // The button's grandparent is the text panel; anchoring it only top and left keeps its
            // width when the control is widened to open the grid, so SetHeight later restores the
            // original width.
            btnDown.Parent.Parent.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // A height above 25 means the grid is open, so this click closes it and returns focus
            // to the text box.
            if (this.Height > 25)
            {
                btnDown.IsDown = true;
                SetHeight();
                txtYearMonthValue.Focus();
            }
            else
            {
                btnDown.IsDown = false;

                // Opening widens the control to at least 216 pixels, the width of the grid panel,
                // and sets the height to 202.
                if (panelYearMonthValue.Width < 216)
                {
                    this.Size = new System.Drawing.Size(216, 202);
                }
                else
                {
                    this.Size = new System.Drawing.Size(panelYearMonthValue.Width, 202);
                }
                // The year is remembered so the month grid is only rebuilt when parsing the text
                // moves to another year.
                int OldYear = CurrentYear;
                if (txtYearMonthValue.Text.Trim() != "-")
                {
                    // Takes CurrentYear and CurrentMonth from the typed text before the grid
                    // opens, so it shows what the box holds.
                    DetectedDate(txtYearMonthValue.Text.Trim());
                    //判断内部月份背景是否需要变更
                    for (int i = 0; i < 12; i++)
                    {
                        // Recolours the existing month cells in place for the parsed month; the
                        // year header itself is only refreshed by the rebuild below.
                        Panel panel = (Panel)tblPanelMonth.Controls[i];
                        if (panel != null)
                        {
                            if (Convert.ToInt32(panel.Tag) == CurrentMonth)
                            {
                                panel.BackColor = GetColor(ColorType.选中);
                            }
                            else
                            {
                                panel.BackColor = GetColor(ColorType.默认);
                            }
                        }
                    }
                }
                else
                {
                    // An empty box opens on SDateTime.Now's year and month.
                    this.CurrentYear = SDateTime.Now.Year;
                    this.CurrentMonth = SDateTime.Now.Month;
                }
                // Rebuilds when the year changed, or when the year page was last shown, so the
                // grid opens on months for the right year.
                if (OldYear != CurrentYear || CurrentType == EnumType.enumYear)
                {
                    tblPanelMonth.Controls.Clear();
                    PaintingCharts_Month();
                }
                // Opening the drop-down always starts in month mode.
                CurrentType = EnumType.enumMonth;
            }
    
            // Keeps the month grid visible and puts the whole control above its siblings so the
            // expanded area is not hidden behind them.
            panelMonth.BringToFront();
            this.BringToFront();
            this.Focus();
        }
        #endregion

        #region NewClickChengedValue 触发年月值变化事件
        /// <summary>
        /// NewClickChengedValue
        /// </summary>
        private void NewClickChengedValue()
        {
            // Passes StrDateValue, so subscribers get an empty string rather than "-" when the box
            // is blank.
            if (this.AfterClickChengedValue != null)
                AfterClickChengedValue(this.StrDateValue);
        }
        #endregion

        #region 日期的合法性检查 (String strDateValue)
        /// <summary>
        /// Parses a "yyyy-MM" string into CurrentYear and CurrentMonth, clamping values and
        /// sometimes rewriting the text box.
        /// </summary>
        private void DetectedDate( string DateValue)
        {             
                string strDateValue = DateValue.Trim();
                // The value must contain '-', since the second part is read without a length
                // check.
                string[] strYearMonth= strDateValue.Split('-');
                string year_str = strYearMonth[0];//年
                string Month_str = strYearMonth[1];//月
                // A year part that is not exactly four characters after Trim falls back to
                // SDateTime.Now's year.
                if (year_str.Trim().Length != 4)//年的位数问题
                {
                    CurrentYear = SDateTime.Now.Year;
                }
                else
                {
                    int Year = Convert.ToInt32(year_str);//年
                    // Years below 1753 are raised to 1753, and the text box is rewritten as that
                    // year followed by the month part as typed.
                    if (Year < 1753)//年份是否小于1753 默认赋值为1753年
                    {
                        CurrentYear = 1753;
                        txtYearMonthValue.Text = CurrentYear + Month_str;
                    }
                    else//年限合法
                    {
                        CurrentYear = Year;
                    }
                }

                // An empty month part, as in "2015-", falls back to SDateTime.Now's month.
                if (Month_str.Trim().Length > 0)
                {
                    int Month = Convert.ToInt32(Month_str);//月
                    // Months above 12 become 12; the text is the year followed by "12", e.g.
                    // "2015-13" gives CurrentMonth 12 and "201512".
                    if (Month > 12)
                    {
                        CurrentMonth = 12;
                        txtYearMonthValue.Text =  CurrentYear + Convert.ToString(CurrentMonth) ;
                    }
                    else if (Month <= 0)
                    {
                        // Months of 0 or below become 1, and the text is the year followed by "1"
                        // with no padding.
                        CurrentMonth = 1;
                        txtYearMonthValue.Text =  CurrentYear + Convert.ToString(CurrentMonth);
                    }
                    else
                    {
                        CurrentMonth = Month;
                    }
                }
                else
                {
                    CurrentMonth = SDateTime.Now.Month;
                }
            
        }
        #endregion


    }
}
