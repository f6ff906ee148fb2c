/*
 * Edits a block's size and whether it prints. On load, OldSize ("width,height") goes into the two
 * numeric boxes and OldIsPrint into the check box. OK writes them back as SetSize and IsPrint.
 * Cancel leaves SetSize empty and IsPrint at its default of true.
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
    /// 明细模块设置窗体
    /// </summary>
    public class ModelSetSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.ModelSetSuperSmallForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ModelSetSuperSmallForm()
            : base()
        {
        }

        /// <summary>
        /// 原大小尺寸
        /// </summary>
        private string _oldsize = "";
        public string OldSize
        {
            get { return _oldsize; }
            set { _oldsize = value; }
        }

        /// <summary>
        /// 是否打印变量
        /// </summary>
        private bool _oldisprint = false;
        public bool OldIsPrint
        {
            get { return _oldisprint; }
            set { _oldisprint = value; }
        }

        private string _setsize = "";
        /// <summary>
        /// 设置的大小尺寸
        /// </summary>
        public string SetSize
        {
            get { return _setsize; }
            set { _setsize = value; }
        }
        
        private bool _isprint = true;
        /// <summary>
        /// 设置的是否打印
        /// </summary>
        public bool IsPrint
        {
            get { return _isprint; }
            set { _isprint = value; }
        }

        /// <summary>
        /// 页面加载触发事件
        /// </summary>
        protected override void ModelSetSuperSmallForm_Load(object sender, EventArgs e)
        {
            if (OldSize != "")
            {
                // OldSize needs at least two comma-separated numbers; "120,80" gives width 120 and
                // height 80.
                nudModelWidth.Value = Convert.ToDecimal(OldSize.Split(',')[0].Trim());
                nudModelHeight.Value = Convert.ToDecimal(OldSize.Split(',')[1].Trim());
            }

            // The check box is always set from OldIsPrint, so its designer state never shows.
            if (OldIsPrint)
            {
                chkPrint.Checked = true;
            }
            else
            {
                chkPrint.Checked = false;
            }
        }

        /// <summary>
        /// “确定”按钮单击触发事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (chkPrint.Checked)
            {
                IsPrint = true;
            }
            else
            {
                IsPrint = false;
            }
                 
            // This uses the same "width,height" order that the load handler splits.
            SetSize = nudModelWidth.Value.ToString().Trim() + "," + nudModelHeight.Value.ToString().Trim();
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
