/*
 * Asks for one value as text and returns it trimmed in StrText when OK is pressed; Cancel leaves
 * StrText empty. LoadType is set by the caller before showing and shapes the text box. DateTime
 * and Decimal get a one-line box with a sample value, NvarChar gets a taller empty box, and any
 * other type keeps the box as designed.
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
    /// 文本框值设置窗体
    /// </summary>
    public class SettingValueSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.SettingValueSuperSmallForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SettingValueSuperSmallForm()
            : base()
        {
        }
        /// <summary>
        /// 设置类型
        /// </summary>
        private string _loadtype = "";
        public string LoadType
        {
            get { return _loadtype; }
            set { _loadtype = value; }
        }
        /// <summary>
        /// 输入值
        /// </summary>
        private string _strtext = "";
        public string StrText
        {
            get { return _strtext; }
            set { _strtext = value; }
        }

        /// <summary>
        /// 页面加载触发事件
        /// </summary>
        protected override void SettingValueSuperSmallForm_Load(object sender, EventArgs e)
        {
            switch (LoadType)
            {
                case "DateTime":
                    txtValue.Size = new Size(218, 22);
                    // The box is prefilled with the current time in 24-hour form, so 1:05:09 in
                    // the afternoon shows as 13:05:09.
                    txtValue.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    break;
                case "NvarChar":
                    txtValue.Size = new Size(218, 67);
                    break;
                case "Decimal":
                    txtValue.Size = new Size(218, 22);
                    txtValue.Text = "5000.00";
                    break;
            }
        }

        /// <summary>
        /// “确定”按钮单击触发事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // The text is returned as entered, trimmed, for every LoadType; it is not checked
            // against the type here.
            StrText = txtValue.Text.Trim();
            Close();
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
