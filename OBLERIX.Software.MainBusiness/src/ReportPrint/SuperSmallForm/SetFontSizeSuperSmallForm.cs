/*
 * Lets the user pick a font size for report text and returns it as a string in NewFontSize. The
 * list holds plain point sizes and the Chinese named sizes from 初号 down to 八号, each mapped to a
 * point value. Choosing an item redraws a sample label at that size. The box also accepts a typed
 * size, which OK takes when it is a number above 0. Cancel leaves NewFontSize empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.DiscBurner;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 字体设置窗体
    /// </summary>
    public class SetFontSizeSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.SetFontSizeSuperSmallForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SetFontSizeSuperSmallForm()
            : base()
        {
        }

        /// <summary>
        /// 字体原大小
        /// </summary>
        private float _oldfontsize = 10;
        public float OldFontSize
        {
            get { return _oldfontsize; }
            set { _oldfontsize = value; }
        }

        private string _newfontsize = "";
        /// <summary>
        /// 输入的字体大小
        /// </summary>
        public string NewFontSize
        {
            get { return _newfontsize; }
            set { _newfontsize = value; }
        }

        /// <summary>
        /// 页面加载触发事件
        /// </summary>
        protected override void SetFontSizeSuperSmallForm_Load(object sender, EventArgs e)
        {
            lblExample.Text = "星河示例系统";
            // The sample starts at 10 points, the same as OldFontSize's default.
            lblExample.Font = new Font("微软雅黑", 10);

            cmbText.Items.Add(new DoorCityProcess.ListItem("8", "8"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("9", "9"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("10", "10"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("11", "11"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("12", "12"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("14", "14"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("16", "16"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("18", "18"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("20", "20"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("22", "22"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("24", "24"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("26", "26"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("28", "28"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("36", "36"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("48", "48"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("72", "72"));
            // Some named sizes share a value with a plain size: 一号 and 26 both give "26", and 小一
            // and 24 both give "24". The returned string therefore does not tell which of them was
            // picked.
            cmbText.Items.Add(new DoorCityProcess.ListItem("初号", "36.3"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("小初", "31.6"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("一号", "26"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("小一", "24"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("二号", "21.1"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("小二", "18.1"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("三号", "15.9"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("小三", "15"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("四号", "14.2"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("小四", "12.0"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("五号", "10.6"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("小五", "8.94"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("六号", "7.94"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("小六", "7.08"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("七号", "5"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("八号", "4.5"));

            // The old size is shown as text, so a size of 10 shows "10".
            cmbText.Text = OldFontSize.ToString().Trim();
        }

        /// <summary>
        /// 下拉选项值改变时触发事件
        /// </summary>
        protected override void cmbText_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoorCityProcess.ListItem item = (DoorCityProcess.ListItem)cmbText.SelectedItem;
            string Key = item.Key;
            string Value = item.Value;
            // float.Parse reads the item's value using the current culture, and the sample is
            // redrawn at that point size; 小四 gives 12 points.
            lblExample.Font = new Font("微软雅黑", float.Parse(Value));
        }

        /// <summary>
        /// “确定”按钮单击触发事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            float size;
            // && binds tighter than ||, so the test reads: text is not empty and (an item is
            // selected, or the typed text parses to a number above 0). Typed 13.5 passes and
            // returns "13.5".
            if (cmbText.Text.Trim() != "" && (cmbText.SelectedItem != null || float.TryParse(cmbText.Text.Trim(), out size) && size > 0))
            {
                // Text that matches no item leaves SelectedItem null; the typed text is then taken
                // as the size if it is a size above 0, else the dialog stays open.
                DoorCityProcess.ListItem item = (DoorCityProcess.ListItem)cmbText.SelectedItem;
                string Key = item != null ? item.Key : cmbText.Text.Trim();
                string Value = item != null ? item.Value : cmbText.Text.Trim();
                // A selected item returns its value, not its label, so choosing 小四 returns "12.0".
                NewFontSize = Value;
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
