using System.ComponentModel;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary.MessageBox;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 消息框：显示 FrmMessageBox，返回按下的按钮
    /// </summary>
    public static class MessageBoxCustom
    {
        /// <summary>
        /// 显示消息（确定按钮）
        /// </summary>
        public static DialogResult Show(string text)
        {
            return Show(text, "提示消息!", MessageBoxButtons.OK, null);
        }

        /// <summary>
        /// 显示消息（确定按钮）
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, null);
        }

        /// <summary>
        /// 显示消息，返回按下的按钮
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, null);
        }

        /// <summary>
        /// 显示消息，返回按下的按钮。在 FrmLoadHandling 的后台任务里调用时传入该任务的 BackgroundWorker，
        /// 消息框会到界面线程上、压在加载窗体之上显示。
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, BackgroundWorker backgroundWorker)
        {
            Form owner = backgroundWorker != null ? FrmLoadHandling.FindForm(backgroundWorker) : null;
            if (owner != null && owner.InvokeRequired)
            {
                return (DialogResult)owner.Invoke(new System.Func<DialogResult>(delegate { return ShowDialog(text, caption, buttons, owner); }));
            }
            return ShowDialog(text, caption, buttons, owner);
        }

        private static DialogResult ShowDialog(string text, string caption, MessageBoxButtons buttons, Form owner)
        {
            using (FrmMessageBox frm = new FrmMessageBox(text, caption, buttons))
            {
                if (owner == null)
                {
                    owner = Form.ActiveForm;
                }
                if (owner != null && !owner.IsDisposed && !owner.InvokeRequired && owner.Visible)
                {
                    return frm.ShowDialog(owner);
                }
                frm.StartPosition = FormStartPosition.CenterScreen;
                return frm.ShowDialog();
            }
        }
    }
}
