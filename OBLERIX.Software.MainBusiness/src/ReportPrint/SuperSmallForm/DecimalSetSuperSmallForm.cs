/*
 * Lets the user choose a number format pattern and returns it in SetDecimal. OldDecimal, which is
 * "#.00" unless the caller sets it, preselects the matching item on load. Each item's label shows
 * how 5000000 looks in its pattern.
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
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 小数位数设置窗体
    /// </summary>
    public class DecimalSetSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.DecimalSetSuperSmallForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DecimalSetSuperSmallForm()
            : base()
        {
        }

        /// <summary>
        /// 原小数格式
        /// </summary>
        private string _olddecimal = "#.00";
        public string OldDecimal
        {
            get { return _olddecimal; }
            set { _olddecimal = value; }
        }

        private string _setdecimal = "";
        /// <summary>
        /// 设置小数格式
        /// </summary>
        public string SetDecimal
        {
            get { return _setdecimal; }
            set { _setdecimal = value; }
        }

        /// <summary>
        /// 页面加载触发事件
        /// </summary>
        protected override void DecimalSetSuperSmallForm_Load(object sender, EventArgs e)
        {
            // The patterns are .NET custom numeric formats. "#,###.00" groups thousands and keeps
            // two decimals; "#" drops both.
            cmbText.Items.Add(new DoorCityProcess.ListItem("5,000,000.00", "#,###.00"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("5,000,000", "#,###"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("5000000.00", "#.00"));
            cmbText.Items.Add(new DoorCityProcess.ListItem("5000000", "#"));

            if (OldDecimal != "")
            {
                // The text is set first, so a pattern that matches no item still shows in the box
                // as raw text, with no item selected.
                cmbText.Text = OldDecimal;
                foreach (object o in cmbText.Items)
                {
                    if (((DoorCityProcess.ListItem)o).Value == OldDecimal)
                    {
                        cmbText.SelectedItem = o;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// “确定”按钮单击触发事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // If the box has text but no item is selected, SetDecimal keeps its earlier value
            // (empty by default) and the form still closes. An empty box keeps the form open.
            if (cmbText.Text.Trim() != "")
            {
                DoorCityProcess.ListItem item = (DoorCityProcess.ListItem)cmbText.SelectedItem;
                if (item != null)
                {
                    string Key = item.Key;
                    string Value = item.Value;
                    SetDecimal = Value;
                }
                Close();
            }
        }

        protected override void btnCanel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
