/*
 * A year picker control: a four-digit masked text box with an arrow button that expands the
 * control to show a 4 by 3 grid of twelve year cells. The field CurrentYear is the shared state.
 * StrDateValue, DetectedDate, cell clicks, the current-year link and the paging labels all set it,
 * and PaintingCharts_Year rebuilds the grid so its first cell is that year. Choosing a year writes
 * it into the text box and calls SetHeight, which collapses the control back to its 25-pixel text
 * row. SetHeight also runs on key presses, on Leave, and on clicks on the parent form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace OBLERIX.ComponentLibrary
{
    public partial class DateYear : UserControl
    {
        /// <summary>
        /// The arrow button is hosted inside the text box, docked to its right. IsDown is set to
        /// false while the grid is open and back to true each time the grid closes.
        /// </summary>
        ButtonDownArrow btnDown = new ButtonDownArrow();
        public DateYear()
        {
            InitializeComponent();
           this.Load += new EventHandler(DateYearMonth_Load);
           this.Leave+=new EventHandler(DateYearMonth_Leave);
           this.tblPanelYear.Leave+=new EventHandler(tblPanelYear_Leave);
           this.lblUp.Click += new EventHandler(lblUp_Click);
           this.lblNext.Click += new EventHandler(lblNext_Click);
           this.txtYearValue.KeyDown+=new KeyEventHandler(txtYearValue_KeyDown);
           this.lblToYear.Click+=new EventHandler(panelToyear_Click);
           this.panellblToYear.Click += new EventHandler(panelToyear_Click);
           this.panellblToYear.MouseEnter+=new EventHandler(lblToYear_MouseEnter);
           this.panellblToYear.MouseLeave+=new EventHandler(lblToYear_MouseLeave);
           this.lblToYear.MouseEnter += new EventHandler(lblToYear_MouseEnter);
           this.lblToYear.MouseLeave+=new EventHandler(lblToYear_MouseLeave);
           this.lblYear.MouseEnter+=new EventHandler(lblYear_MouseEnter);
           this.lblYear.MouseLeave+=new EventHandler(lblYear_MouseLeave);
           // The button's height is read from the text box, so this must run after
           // InitializeComponent has sized the box.
           this.btnDown.Size = new Size(18, txtYearValue.Height - 2);
                 this.btnDown.Dock = DockStyle.Right;
                 this.btnDown.IsDown = true;
                 this.btnDown.Click += new EventHandler(btnDown_Click);
                 this.txtYearValue.Controls.Add(btnDown);
            // The designer size is 216x202, so collapsing here makes the control start with only
            // the text row visible.
            this.SetHeight();
        }
        /// <summary>
        /// 日期值: 四位数的年份
        /// </summary>
        public string StrDateValue
        {
            // A lone "-" after trimming is reported as an empty value; any other text is returned
            // trimmed.
            get
            {
                if (this.txtYearValue.Text.Trim() != "-")
                    return this.txtYearValue.Text.Trim();
                else return "";
            }
            // Setting a non-empty value runs DetectedDate, which sets CurrentYear and clamps years
            // below 1753. The grid is not redrawn here; it is rebuilt the next time the arrow
            // opens it with a different year.
            set
            {
                // An empty value skips DetectedDate and leaves CurrentYear unchanged; the box text
                // is rewritten again when the year is raised to 1753.
                this._strdatevalue = value;
                this.txtYearValue.Text = this._strdatevalue;
                if (this._strdatevalue != "")
                {
                    DetectedDate(this._strdatevalue);
                }
            }
        }
        #region Private field
        /// <summary>
        /// 字符日期
        /// </summary>
        private string _strdatevalue;
        private int CurrentYear;
        #endregion
        #region Private Events

        private void DateYearMonth_Load(object sender, EventArgs e)
        {
            // Zero means StrDateValue did not supply a valid year before Load, so the grid starts
            // at the current year.
            if (CurrentYear == 0)
            {
                CurrentYear = SDateTime.Now.Year;
            }
            PaintingCharts_Year();
            panellblToYear.BorderStyle =BorderStyle.FixedSingle;
            panellblToYear.BorderColor = GetColor(ColorType.当前年移过字体);
            lblToYear.Text = "当前年：" + SDateTime.Now.Year.ToString();
            // Hooks clicks on the parent form and on its direct child controls, skipping
            // DateYearMonth instances, so clicking elsewhere on the form collapses the picker.
            // Nested controls are not hooked.
            ParentForm.Click += ParentForm_Click;
            foreach (Control ctl in ParentForm.Controls)
            {
                if (!(ctl is DateYearMonth))
                {
                    ctl.Click += new EventHandler(DateYearMonth_Click);
                }
            }
        }
        private void ParentForm_Click(object sender,EventArgs e)
        {
            DateYearMonth_Click(this, null);
        }
        void DateYearMonth_Click(object sender, EventArgs e)
        {
            SetHeight();
        }
        #region 按钮Click
        /// <summary>
        /// 往前12年 Click
        /// </summary>
        private void lblUp_Click(object sender, EventArgs e)
        {
            // The start year is parsed from the header text, not from CurrentYear. For example, a
            // header of "2015-2026" gives 2003, which becomes both CurrentYear and the first
            // highlighted cell.
            CurrentYear = Convert.ToInt32(lblYear.Text.Trim().Split('-')[0]) - 12;
            CleartblPanelYearControls();
        }
        /// <summary>
        /// 往后12年 Click
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            // For example, "2015-2026" gives 2027, so the next page covers 2027 to 2038.
            CurrentYear = Convert.ToInt32(lblYear.Text.Trim().Split('-')[0]) + 12;
            CleartblPanelYearControls();
        }
        //清除年选控件， 刷新面板
        private void CleartblPanelYearControls()
        {
            // The old cells must be cleared before PaintingCharts_Year adds twelve new ones;
            // otherwise the table would keep growing past its 3 by 4 layout.
            this.tblPanelYear.Controls.Clear();
            PaintingCharts_Year();
        }
        #endregion
        #region Private Method
        /// <summary>
        /// 初始化年TableLayoutPanel
        /// </summary>
        private void PaintingCharts_Year()
        {
            Panel yearPanel = null;
            Label yearLabel = null;
            int j = 0;
            // For example, a CurrentYear of 2015 sets the header to "2015-2026".
            lblYear.Text = CurrentYear + "-" + (CurrentYear + 11);
            lblYear.Location = new Point(73, lblYear.Location.Y);
            // The counter j runs from 0 to 11, row by row across four columns. Each cell shows
            // CurrentYear + j, so only the first cell (j = 0) meets the equality and gets the
            // selected colour.
            for (int i = 0; i < this.tblPanelYear.RowCount; i++)
            {
                for (int column = 0; column < this.tblPanelYear.ColumnCount; column++)
                {
                    yearPanel = new Panel();
                    if (CurrentYear == CurrentYear + j)
                    {
                        yearPanel.BackColor = GetColor(ColorType.选中);
                    }
                    else
                    {
                        yearPanel.BackColor = GetColor(ColorType.默认);
                    }
                    yearPanel.Margin = new Padding(1, 1, 1, 1);
                    // This concatenates strings rather than adding numbers: 2015 and j = 3 give
                    // "panel_20153".
                    yearPanel.Name = "panel_" + CurrentYear + j;
                    // Tag holds the year as an int (2015 + 3 = 2018). The hover and click handlers
                    // read it back with Convert.ToInt32.
                    yearPanel.Tag = CurrentYear + j;
                    yearPanel.Dock = DockStyle.Fill;
                    yearPanel.MouseEnter += new EventHandler(panel_MouseEnter);
                    yearPanel.MouseLeave += new EventHandler(panel_MouseLeave);
                    yearPanel.Click += new EventHandler(panel_Click);
                    yearLabel = new Label();
                    yearLabel.Name = "lblYear" + CurrentYear + j;
                    yearLabel.Font = new Font("微软雅黑", 9F);
                    yearLabel.ForeColor = GetColor(ColorType.字体);
                    yearLabel.AutoSize = false;
                    yearLabel.Size = new Size(50, 20);
                    yearLabel.Text = (CurrentYear + j).ToString();
                    yearLabel.Tag = CurrentYear + j;
                    yearLabel.Location = new Point(8, 12);
                    yearLabel.MouseEnter += new EventHandler(lable_MouseEnter);
                    yearLabel.MouseLeave += new EventHandler(lable_MouseLeave);
                    yearLabel.Click += new EventHandler(lable_Click);
                    yearPanel.Controls.Add(yearLabel);
                    this.tblPanelYear.Controls.Add(yearPanel);
                    j++;
                }
            }
            this.panelYear.BringToFront();
        }
        //年_MouseLeave
        private void lable_MouseLeave(object sender, EventArgs e)
        {
            Label CurrentLabel = sender as Label;
            // A label's parent is its cell panel. When the pointer leaves, that panel goes back to
            // the selected colour if it holds CurrentYear, or to the default colour otherwise.
            if (Convert.ToInt32(CurrentLabel.Tag) == CurrentYear)
            {
                CurrentLabel.Parent.BackColor = GetColor(ColorType.选中);
            }
            else
            {
                CurrentLabel.Parent.BackColor = GetColor(ColorType.默认);
            }
        }
        //年_MouseEnter
        private void lable_MouseEnter(object sender, EventArgs e)
        {
            Label CurrentLabel = sender as Label;
            CurrentLabel.Parent.BackColor = GetColor(ColorType.移过);
        }
        //年panel_MouseLeave
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel CurrentPanel = sender as Panel;
            // This is the same restore rule as for labels, applied when the pointer leaves the
            // panel area around the label.
            if (Convert.ToInt32(CurrentPanel.Tag) == CurrentYear)
            {
                CurrentPanel.BackColor = GetColor(ColorType.选中);
            }
            else
            {
                CurrentPanel.BackColor = GetColor(ColorType.默认);
            }
        }
        //年panel_MouseEnter
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel CurrentPanel = sender as Panel;
            CurrentPanel.BackColor = GetColor(ColorType.移过);
        }
        //当前年_MouseEnter
        private void lblToYear_MouseEnter(object sender, EventArgs e)
        {
            this.lblToYear.ForeColor = GetColor(ColorType.当前年移过字体);
        }
        //当前年_MouseLeave
        private void lblToYear_MouseLeave(object sender, EventArgs e)
        {
            this.lblToYear.ForeColor = GetColor(ColorType.当前年离开字体);
        }
        //年_MouseEnter
        private void lblYear_MouseEnter(object sender, EventArgs e)
        {
            this.lblYear.ForeColor = GetColor(ColorType.当前年移过字体);
        }
        //年_MouseLeave
        private void lblYear_MouseLeave(object sender, EventArgs e)
        {
            this.lblYear.ForeColor = GetColor(ColorType.当前年离开字体);
        }
        //年lable_Click
        private void lable_Click(object sender, EventArgs e)
        {
            SelectCurrentYear(sender, false);
        }
        //年panel_Click
        private void panel_Click(object sender, EventArgs e)
        {
            SelectCurrentYear(sender, true);
        }
        /// <summary>
        /// 选择当前日期控件 Click
        /// </summary>
        /// <param name="objControls">控件</param>
        /// <param name="IsPanel">是否为Panel</param>
        private void SelectCurrentYear(object objControls, bool IsPanel)
        {
            // Panel and label carry the same year in Tag. If the sender is not the expected type,
            // nothing changes except that the control still collapses.
            if (IsPanel)
            {
                Panel CurrentDateTimeYearPanel = objControls as Panel;
                if (CurrentDateTimeYearPanel != null)
                {
                    CurrentYear = Convert.ToInt32(CurrentDateTimeYearPanel.Tag);
                    this.txtYearValue.Text = CurrentYear.ToString();
                }
            }
            else
            {
                Label CurrentDateTimeYearLabel = objControls as Label;
                if (CurrentDateTimeYearLabel != null)
                {
                    CurrentYear = Convert.ToInt32(CurrentDateTimeYearLabel.Tag);
                    this.txtYearValue.Text = CurrentYear.ToString();
                }
            }


            // The arrow state is reset before SetHeight closes the grid.
            btnDown.IsDown = true;
            SetHeight();
        }
        /// <summary>
        /// 当前年Click
        /// </summary>
        private void panelToyear_Click(object sender, EventArgs e)
        {
            // Jumps to the current year, writes it into the box and closes the grid. The grid is
            // not repainted here; the next open rebuilds it because the year differs.
            CurrentYear = SDateTime.Now.Year;
            this.txtYearValue.Text = CurrentYear.ToString();
            btnDown.IsDown = true;
            SetHeight();
        }
        #endregion
        #region Private Method
        private void btnDown_Click(object sender, EventArgs e)
        {
            // btnDown's grandparent is panelYearValue. Dropping its Right anchor stops the text
            // box panel from changing width when the control is resized below.
            btnDown.Parent.Parent.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // A height above 25 means the grid is open, so this click closes it and returns focus
            // to the text box.
            if (this.Height > 25)//正在开着
            {
                btnDown.IsDown = true;
                SetHeight();
                this.txtYearValue.Focus();
                return;
            }
            btnDown.IsDown = false;
            // The opened control is at least 216 pixels wide; a wider text row keeps its own
            // width.
            if (this.panelYearValue.Width < 216)
            {
                this.Size = new Size(216, 202);
            }
            else
            {
                this.Size = new Size(this.panelYearValue.Width, 202);
            }
         
            // The year before parsing is kept so the grid is rebuilt only when typed text moves
            // CurrentYear.
            int CurrentYears = CurrentYear;
            if (this.txtYearValue.Text.Trim() != "")
            {
                DetectedDate(this.txtYearValue.Text.Trim());
                //选中当前日期
                for (int i = 0; i < 12; i++)
                {
                    Panel CurrentPanel = (Panel)this.tblPanelYear.Controls[i];
                    if (CurrentPanel != null)
                    {
                        if (Convert.ToInt32(CurrentPanel.Tag) == CurrentYear)
                        {
                            CurrentPanel.BackColor = GetColor(ColorType.选中);
                        }
                        else
                        {
                            CurrentPanel.BackColor = GetColor(ColorType.默认);
                        }
                    }
                }
            }
            else
            {
                // An empty box opens the grid at the current year.
                this.CurrentYear = SDateTime.Now.Year;
            }
            // A changed year rebuilds the grid, which puts that year in the first cell.
            if (CurrentYears != CurrentYear)
            {
                this.tblPanelYear.Controls.Clear();
                PaintingCharts_Year();
            }
            // Brought to the front so the expanded grid is drawn over neighbouring controls on the
            // form.
            this.tblPanelYear.BringToFront();
            this.BringToFront();
            this.Focus();
        }

        private void txtYearValue_KeyDown(object sender, KeyEventArgs e)
        {
            SetHeight();
        }
        private void tblPanelYear_Leave(object sender, EventArgs e)
        {
            SetHeight();
        }
        private void DateYearMonth_Leave(object sender, EventArgs e)
        {
            SetHeight();
        }
        /// <summary>
        /// 向前补数据
        /// 例：Value=1,ValueLength=2;则返回值为“01”
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="ValueLength"></param>
        /// <returns></returns>
        private string GetBeforeAddZero(int Value, int ValueLength)
        {
            // Pads on the left only. For example, Value 7 with ValueLength 4 gives "0007"; values
            // already at least ValueLength long are returned unchanged.
            string BeforeValue = Value.ToString().Trim();
            //补完0后的字符
            while (BeforeValue.Length < ValueLength)
            {
                BeforeValue = "0" + BeforeValue;
            }
            return BeforeValue;
        }
        /// <summary>
        /// 检测日期是否有效，以及范围是否大于1753
        /// </summary>
        /// <param name="DateValue">日期值</param>
        private void DetectedDate(string DateValue)
        {
            // The "0000" mask with a blank prompt leaves fewer than four characters after trimming
            // when entry is partial; any such value, or one that is not a number, falls back to the
            // current year. "1700" becomes 1753 and the box is rewritten; "2020" only sets CurrentYear.
            int Year;
            // Fewer than four characters, or text that is not a number, sets CurrentYear to the
            // current year without rewriting the box.
            if (DateValue.Trim().Length == 4 && int.TryParse(DateValue.Trim(), out Year))
            {
                if (Year < 1753)
                {
                      CurrentYear = 1753;
                      this.txtYearValue.Text = CurrentYear.ToString();
                }
                else
                {
                    CurrentYear = Year;
                }
            }
            else
            {
                CurrentYear = SDateTime.Now.Year;
            }
        }
        /// <summary>
        /// 选择颜色
        /// </summary>
        /// <param name="CurrentColorType"></param>
        /// <returns></returns>
        private Color GetColor(ColorType CurrentColorType)
        {
            // Any type without a case here, including 默认, falls through to Gainsboro.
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
            }
            return Color.Gainsboro;
        }
        /// <summary>
        /// 设置控件高度
        /// </summary>
        private void SetHeight()
        {
            // The width follows the text box panel and the height of 25 shows only the text row,
            // clipping panel1 and hiding the grid.
            this.Size = new System.Drawing.Size(this.panelYearValue.Width, 25);
        }

        #endregion

        #endregion
    }
}
