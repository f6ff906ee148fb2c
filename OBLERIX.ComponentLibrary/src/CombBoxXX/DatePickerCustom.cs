/*
 * A date-entry user control that pairs a read-only text box with a button which opens a
 * borderless, topmost popup form. The popup holds a MonthCalendar and an empty-value button, plus
 * hour/minute spinners and a confirm button when IsShowTime is true. Picking a date, confirming or
 * clearing writes formatted text into the text box and hides the popup. The text box's
 * text-changed handler mirrors the trimmed text into DtText and raises txt_TextChanged. Resize and
 * NewFont both keep the control as tall as the text box, with a square button 1 pixel in from the
 * top and right edges.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary.Properties;

namespace CombBoxXX
{
    public partial class DatePickerCustom : UserControl
    {
        /// <summary>
        /// btnNull is recreated every time a popup is built, while btnOK, Calendar and panel are
        /// created once in the constructor and added into each new popup form.
        /// </summary>
        Button btnNull, btnOK;
        MonthCalendar Calendar;
        /// <summary>
        /// Null until the expand button is first clicked, after which it holds the most recently
        /// built popup.
        /// </summary>
        Form FrmCalendar;
        string _dttext;
        System.Windows.Forms.Panel panel;
        System.Windows.Forms.NumericUpDown numHour;
        System.Windows.Forms.NumericUpDown numMinute;
        private bool _isshowtime = false;
        /// <summary>
        /// Backing store shared by both the Font and NewFont properties.
        /// </summary>
        Font _Font = new Font("宋体", 10.5f);

        /// <summary>
        /// 回值日期
        /// </summary>
        public string DtText
        {
            // Setting DtText does not touch the text box; it is the text box handlers and the
            // selection methods that keep it in step with the displayed text.
            get { return _dttext; }

            set { _dttext = value; }
        }

        /// <summary>
        /// 是否显示时间
        /// </summary>
        public bool IsShowTime
        {
            set { _isshowtime = value; }
            get { return _isshowtime; }
        }

        /// <summary>
        /// 日期控件
        /// </summary>
        public DatePickerCustom()
        {
            // Must run first, because the rest of the constructor subscribes to textBoxEx1 events.
            InitializeComponent();
            // The time row is laid out left to right with 2-pixel gaps: hour label at x=0 (width
            // 15), hour spinner at x=17 (width 35), minute label at 17+35+2=54, and minute spinner
            // at 54+15+2=71, ending at 106 inside the 120-wide panel.
            panel = new System.Windows.Forms.Panel();
            panel.Size = new System.Drawing.Size(120, 25);
            System.Windows.Forms.Label lblHour = new System.Windows.Forms.Label();
            lblHour.Name = "";
            lblHour.Text = "时";
            lblHour.Width = 15;
            lblHour.Location = new System.Drawing.Point(0, 5);
            numHour = new System.Windows.Forms.NumericUpDown();
            numHour.Name = "numHour";
            numHour.Size = new System.Drawing.Size(35, numHour.Height);
            numHour.Maximum = 23;
            numHour.Minimum = 0;
            numHour.Location = new System.Drawing.Point(lblHour.Width + 2, 2);
            System.Windows.Forms.Label lblMinute = new System.Windows.Forms.Label();
            lblMinute.Name = "";
            lblMinute.Text = "分";
            lblMinute.Width = 15;
            lblMinute.Location = new System.Drawing.Point(numHour.Location.X + numHour.Width + 2, lblHour.Location.Y);
            numMinute = new System.Windows.Forms.NumericUpDown();
            numMinute.Name = "numMinute";
            numMinute.Size = new System.Drawing.Size(35, numMinute.Height);
            numMinute.Maximum = 59;
            numMinute.Minimum = 0;
            numMinute.Location = new System.Drawing.Point(lblMinute.Location.X + lblMinute.Width + 2, numHour.Location.Y);
            panel.Controls.Add(lblHour);
            panel.Controls.Add(numHour);
            panel.Controls.Add(lblMinute);
            panel.Controls.Add(numMinute);
            //确定按钮
            btnOK = new Button();
            btnOK.Text = "确定";
            //日历
            Calendar = new MonthCalendar();
            Calendar.Visible = true;
            Calendar.ShowToday = false;
            Calendar.ShowTodayCircle = true;
            // With a single-day selection, SelectionRange.Start is exactly the picked date.
            Calendar.MaxSelectionCount = 1;
            // Clicking a date commits immediately, even in time mode, using whatever values the
            // spinners currently hold.
            Calendar.DateSelected += new DateRangeEventHandler(Calendar_DateSelected);
            //文本框
            this.textBoxEx1.Leave += new EventHandler(textBoxEx1_Leave);
            this.textBoxEx1.EventTextBoxEx_TextChanged += new OBLERIX.ComponentLibrary.TextBoxEx.TextBoxEx_TextChanged(textBoxEx1_EventTextBoxEx_TextChanged);

            //绑定控件大小调整事件
            this.Resize += new EventHandler(DatePickerCustom_Resize);
            //确定按钮单击事件
            btnOK.Click += new EventHandler(btnOK_Click);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so passing nulls is enough to commit the calendar
            // date and spinner time.
            Calendar_DateSelected(null, null);
        }

        /// <summary>
        /// 用户控件大小调整事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatePickerCustom_Resize(object sender, EventArgs e)
        {
            // Height always snaps back to the text box height, so the font decides the control's
            // height. Example: a 120x22 text box gives a 20x20 button at (120-20-1, 1) = (99, 1).
            this.textBoxEx1.Width = this.Width;
            this.Height = this.textBoxEx1.Height;

            this.buttonExpand1.Size = new Size(this.textBoxEx1.Height - 2, this.textBoxEx1.Height - 2);
            this.buttonExpand1.Location = new Point(this.textBoxEx1.Width - this.buttonExpand1.Size.Width - 1, 1);
        }

        /// <summary>
        /// 获取或设置控件字体
        /// </summary>
        public Font Font
        {
            // Declared without override, so it hides the inherited UserControl.Font; the setter
            // forwards to NewFont so both properties stay on the same value.
            get { return _Font; }
            set
            {
                _Font = value;
                NewFont = value;
            }
        }

        [Category("控件扩展属性"), Description("设置控件中文本字体")]
        public Font NewFont
        {
            get { return _Font; }
            set
            {
                _Font = value;
                // Applying the font can change the text box height, so the button is resized and
                // moved by the same rule as the Resize handler; the two copies have to stay
                // identical.
                this.textBoxEx1.Font = _Font;
                this.Height = this.textBoxEx1.Height;

                this.buttonExpand1.Size = new Size(this.textBoxEx1.Height - 2, this.textBoxEx1.Height - 2);
                this.buttonExpand1.Location = new Point(this.textBoxEx1.Width - this.buttonExpand1.Size.Width - 1, 1);

                this.Invalidate();
            }
        }

        /// <summary>
        /// 文本框值发生变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxEx1_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including the ones made by this control's own selection,
            // clear and TextBoxGiveText paths.
            this.DtText = this.textBoxEx1.Text.Trim();
            if (ac != null)
            {
                ac(sender, e);
            }
        }

        /// <summary>
        /// 文本框值发生变化时
        /// </summary>
        [Category("控件扩展事件"), Description("文本框值修改时")]
        public event TextBox_TextChanged txt_TextChanged
        {
            // Backed by the private delegate ac, which is invoked from the text-changed handler
            // and from textBoxEx1_Leave.
            add { ac += value; }
            remove { ac -= value; }
        }
        public delegate void TextBox_TextChanged(object sender, System.EventArgs e);
        TextBox_TextChanged ac;

        /// <summary>
        /// 载入窗体事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatePickerCustom_Load(object sender, EventArgs e)
        {
            // Replaces the background image set in the designer with the DateTime image from the
            // resource class.
            this.buttonExpand1.BackgroundImage = OBLERIX.ComponentLibrary.Properties.UIBlueResources.DateTime;
        }

        /// <summary>
        /// 单击组合框按钮时执行:显示日历
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExpand1_Click(object sender, EventArgs e)
        {
            // A hidden popup is simply shown again and the method returns. A visible one is
            // hidden, and execution falls through to build and show a new popup form.
            if (FrmCalendar != null)
            {
                if (!FrmCalendar.Visible)
                {
                    HideWindos();
                    FrmCalendar.Visible = true;
                    return;
                }
                FrmCalendar.Visible = false;
            }

            //空值按钮
            btnNull = new Button();
            btnNull.Text = "空值";
            //创建一个新的窗体来承载控件将日历添加到此窗体中
            FrmCalendar = new Form();
            FrmCalendar.FormBorderStyle = FormBorderStyle.None;
            FrmCalendar.TopMost = true;
            // The popup is 220x205; the calendar is docked to the top, and the buttons go 5 pixels
            // below its bottom edge.
            FrmCalendar.Size = new Size(220, 205);
            FrmCalendar.Controls.Add(Calendar);
            FrmCalendar.Controls.Add(btnNull);
            FrmCalendar.BackColor = Calendar.BackColor;
            //将日历控件添加到窗体顶端
            Calendar.Dock = DockStyle.Top;
            //获得显示此窗体的起始坐标
            FrmCalendar.StartPosition = FormStartPosition.Manual;
            FrmCalendar.ShowInTaskbar = false;
            //空值按钮
            btnNull.Size = new System.Drawing.Size(FrmCalendar.Width, 25);
            btnNull.Location = new Point(0, Calendar.Location.Y + Calendar.Height + 5);
            btnNull.Click += new EventHandler(btnNull_Click);
            // In time mode the bottom row is split: panel from x=0, OK at x=120 (width 50), and
            // the empty-value button at 120+50=170, so the row ends at 220, the form width.
            if (this.IsShowTime)//如果显示时分
            {

                //确定按钮
                FrmCalendar.Controls.Add(btnOK);
                btnOK.Size = new System.Drawing.Size(50, 25);
                btnOK.Location = new Point(120, Calendar.Location.Y + Calendar.Height + 5);
                btnNull.Size = new System.Drawing.Size(50, 25);
                btnNull.Location = new Point(btnOK.Location.X + btnOK.Width, Calendar.Location.Y + Calendar.Height + 5);
                panel.Location = new Point(0, Calendar.Location.Y + Calendar.Height + 5);
                FrmCalendar.Controls.Add(panel);
            }
            else
            {
                btnNull.Size = new System.Drawing.Size(FrmCalendar.Width, 25);
                btnNull.Location = new Point(0, Calendar.Location.Y + Calendar.Height + 5);
            }
            // Location is in the parent's coordinates, so it is shifted down by the control's
            // height and converted to screen coordinates through Parent, which must be non-null
            // here.
            Point p = Location;
            p.Y += this.Height;
            p = this.Parent.PointToScreen(p);
            p = GetPoint(p, FrmCalendar);
            FrmCalendar.SetDesktopLocation(p.X, p.Y);

            FrmCalendar.Show();

            // Existing text seeds the calendar and, in time mode, the spinners. Convert.ToDateTime
            // throws FormatException if the text cannot be parsed as a date.
            int hour, minute;
            if (textBoxEx1.Text.ToString().Trim() != "")
            {
                Calendar.SelectionStart = Convert.ToDateTime(textBoxEx1.Text);
                if (IsShowTime)
                {
                    DateTime SelectTime = Convert.ToDateTime(textBoxEx1.Text);
                    hour = SelectTime.Hour;
                    minute = Convert.ToDateTime(textBoxEx1.Text).Minute;
                    numHour.Value = hour;
                    numMinute.Value = minute;
                }
            }

            // Focus returns to the text box so that leaving it raises Leave, which hides the
            // popup.
            this.textBoxEx1.Focus();
        }

        private void textBoxEx1_Leave(object sender, System.EventArgs e)
        {
            // Leaving the text box re-syncs DtText and notifies subscribers before hiding the
            // popup.
            this.DtText = this.textBoxEx1.Text.Trim();
            if (ac != null)
            {
                ac(sender, e);
            }
            HideWindos();
        }

        /// <summary>
        /// 日历上选中日期后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="drea"></param>
        private void Calendar_DateSelected(object sender, DateRangeEventArgs drea)
        {
            // Because the date is formatted with a fixed pattern, the text can later be read back
            // by Convert.ToDateTime when the popup reopens.
            string dt = Calendar.SelectionRange.Start.ToString("yyyy-MM-dd");//日
            if (IsShowTime)
            {
                string hour = "";
                string minute = "";
                // NumericUpDown values print without leading zeros, so single digits are padded:
                // hour 7 gives "07", while 12 stays "12".
                if (numHour.Value.ToString().Trim().Length > 1)
                    hour = numHour.Value.ToString().Trim();
                else
                    hour = "0" + numHour.Value.ToString().Trim();
                if (numMinute.Value.ToString().Trim().Length > 1)
                    minute = numMinute.Value.ToString().Trim();
                else
                    minute = "0" + numMinute.Value.ToString().Trim();
                textBoxEx1.Text = dt + " " + hour + ":" + minute;
            }
            else
                textBoxEx1.Text = dt;         //赋值
            // Assigned untrimmed here, although the text-changed handler has already stored the
            // trimmed text.
            this.DtText = this.textBoxEx1.Text;
            HideWindos();
        }

        /// <summary>
        /// 空值处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNull_Click(object sender, EventArgs e)
        {
            textBoxEx1.Text = "";
            // Resets the calendar to today's date, so the next opening of the popup starts there
            // rather than at the cleared value.
            Calendar.SelectionStart = Calendar.TodayDate;
            this.DtText = textBoxEx1.Text;
            HideWindos();
        }

        /// <summary>
        /// 获得新窗体的位置
        /// </summary>
        private Point GetPoint(Point sPos, Control ConToShow)
        {
            // Keeps the popup inside the primary screen's working-area width and height. Example:
            // with a height of 1040, a 205-high popup at Y=900 would reach 1105, so Y becomes
            // 1040-205=835; the same rule applies horizontally.
            Point popupLocation = new Point(sPos.X, sPos.Y);
            //需要新弹出的控件宽度、高度
            int ConW = ConToShow.Width, ConH = ConToShow.Height;
            //屏幕的分辨率高度、宽度
            int SW, SH;
            SW = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            SH = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            //如果纵向超出屏幕，那么弹出框就向上移
            if (sPos.Y + ConH > SH)
            {
                popupLocation.Y = SH - ConH;
            }
            //如果横向超出屏幕，那么弹出框就向左移
            if (sPos.X + ConW > SW)
            {
                popupLocation.X = SW - ConW;

            }
            return popupLocation;
        }

        /// <summary>
        /// 对外公布文本框中赋值
        /// </summary>
        /// <param name="strText"></param>
        public void TextBoxGiveText(string strText)
        {
            // An empty string sets DtText to "" but leaves the text box unchanged. Any other value
            // is parsed and reformatted by the current IsShowTime, so that property should be set
            // before this call.
            DtText = strText;
            if (DtText != "")
            {
                if (IsShowTime)
                {
                    DtText = Convert.ToDateTime(DtText).ToString("yyyy-MM-dd HH:mm").Trim();
                }
                else
                {
                    DtText = Convert.ToDateTime(DtText).ToString("yyyy-MM-dd").Trim();
                }
                textBoxEx1.Text = DtText;
            }
        }

        public void HideWindos()
        {
            // Only hides the popup, which stays in FrmCalendar for reuse on the next expand click.
            if (FrmCalendar != null)
                FrmCalendar.Hide();
        }
    }
}
