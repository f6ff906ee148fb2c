using System;
using System.Windows.Forms;
namespace OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// Spacing dialog: the caller sets OldSpacing before showing it and reads NewSpacing after it
    /// closes. NewSpacing keeps OldSpacing if the dialog is cancelled.
    /// </summary>
    public class WordSpacingSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.WordSpacingSuperSmallForm
    {
        private int _oldspacing = 0;
        private int _newspacing = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public WordSpacingSuperSmallForm()
        {
        }

        /// <summary>
        /// 旧字符间距
        /// </summary>
        public int OldSpacing
        {
            get { return _oldspacing; }
            set { _oldspacing = value; }
        }
        /// <summary>
        /// 新字符间距
        /// </summary>
        public int NewSpacing
        {
            get { return _newspacing; }
            set { _newspacing = value; }
        }

        /// <summary>
        /// 加载下拉框数据及相关取值数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void WordSpacingSuperSmallForm_Load(object sender, EventArgs e)
        {
            // Pre-fills the combo box so that pressing OK without an edit returns the old spacing.
            cmbText.Text = OldSpacing.ToString();
            NewSpacing = OldSpacing;
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Text that is not a whole number is not taken, and the dialog stays open.
            int spacing;
            if (int.TryParse(cmbText.Text.Trim(), out spacing))
            {
                this.NewSpacing = spacing;
                this.Close();
            }
        }

        /// <summary>
        /// 否取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
