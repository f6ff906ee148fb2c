/*
 * Lets the user pick a date and time format pattern from a fixed list, shows the current time in
 * that pattern, and returns the pattern in SetDateTime when OK is pressed. The caller reads
 * SetDateTime after the dialog closes. Cancel leaves it at its earlier value, which is
 * "yyyy-MM-dd" unless it was set before showing.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.DiscBurner;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.PhotoSelectSystem;

namespace OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 时间设置窗体
    /// </summary>
    public class DateSetSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.DateSetSuperSmallForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DateSetSuperSmallForm()
            : base()
        {
        }

        /// <summary>
        /// 时间格式
        /// </summary>
        private string _setdatetime = "yyyy-MM-dd";
        /// <summary>
        /// 设置时间格式
        /// </summary>
        public string SetDateTime
        {
            get { return _setdatetime; }
            set { _setdatetime = value; }
        }

        /// <summary>
        /// 页面加载触发事件
        /// </summary>
        protected override void DateSetSuperSmallForm_Load(object sender, EventArgs e)
        {
            //年月日格式
            cmbText.Items.Add(new DoorCityProcess.ListItem("年-月-日", "yyyy-MM-dd"));
            // Each item pairs a label with a .NET custom date and time format string.
            // cmbText_SelectedIndexChanged and btnOK_Click read the format back through Value.
            cmbText.Items.Add(new DoorCityProcess.ListItem("年-月-日 时:分", "yyyy-MM-dd HH:mm"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("年-月-日 时:分:秒", "yyyy-MM-dd HH:mm:ss"));
            //年月格式
            cmbText.Items.Add(new DoorCityProcess.ListItem("年-月", "yyyy-MM"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("月-日", "MM-dd"));
            //时分格式
            cmbText.Items.Add(new DoorCityProcess.ListItem("时-分", "HH-mm"));
            //年月日独立
            cmbText.Items.Add(new DoorCityProcess.ListItem("年", "yyyy"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("月", "MM"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("日", "dd"));

            //界面
            lblExample.Visible = false;
        }

        /// <summary>
        /// 下拉选项值改变时触发事件
        /// </summary>
        protected override void cmbText_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoorCityProcess.ListItem item = (DoorCityProcess.ListItem)cmbText.SelectedItem;
            string Key = item.Key;
            string Value = item.Value;
            // The example formats the current time with the chosen pattern. With "HH-mm" at 9:05
            // in the evening it shows 21-05.
            lblExample.Text = "如：" + DateTime.Now.ToString(Value);
            lblExample.Visible = true;
        }

        /// <summary>
        /// “确定”按钮单击触发事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Text typed into the box that matches no item leaves SelectedItem null; OK then does
            // nothing.
            if (cmbText.Text.Trim() != "" && cmbText.SelectedItem != null)
            {
                DoorCityProcess.ListItem item = (DoorCityProcess.ListItem)cmbText.SelectedItem;
                string Key = item.Key;
                string Value = item.Value;
                // Only the pattern is kept; the label shown to the user is not returned.
                SetDateTime = Value;
                Close();
            }
        }

        /// <summary>
        /// “取消”按钮单击触发事件
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
