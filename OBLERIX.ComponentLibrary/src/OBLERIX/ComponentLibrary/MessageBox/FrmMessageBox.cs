using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary.MessageBox
{
    /// <summary>
    /// 蓝色主题的消息框窗体：显示文字和 MessageBoxButtons 对应的按钮，按下的按钮决定 DialogResult
    /// </summary>
    public class FrmMessageBox : Form
    {
        private readonly Label lblText;
        private readonly FlowLayoutPanel plButtons;

        public FrmMessageBox(string text, string caption, MessageBoxButtons buttons)
        {
            this.Text = caption ?? "";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.BackColor = Color.White;
            this.AutoScaleMode = AutoScaleMode.None;

            lblText = new Label();
            lblText.AutoSize = false;
            lblText.Text = text ?? "";
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            lblText.Dock = DockStyle.Fill;
            lblText.Padding = new Padding(15, 10, 15, 10);

            plButtons = new FlowLayoutPanel();
            plButtons.FlowDirection = FlowDirection.RightToLeft;
            plButtons.Dock = DockStyle.Bottom;
            plButtons.Height = 44;
            plButtons.Padding = new Padding(8);
            plButtons.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            DialogResult[] results;
            string[] texts;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    results = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                    texts = new string[] { "确定", "取消" };
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    results = new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    texts = new string[] { "中止", "重试", "忽略" };
                    break;
                case MessageBoxButtons.YesNoCancel:
                    results = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    texts = new string[] { "是", "否", "取消" };
                    break;
                case MessageBoxButtons.YesNo:
                    results = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    texts = new string[] { "是", "否" };
                    break;
                case MessageBoxButtons.RetryCancel:
                    results = new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                    texts = new string[] { "重试", "取消" };
                    break;
                default:
                    results = new DialogResult[] { DialogResult.OK };
                    texts = new string[] { "确定" };
                    break;
            }
            // 从右往左排，所以倒序加入
            for (int i = results.Length - 1; i >= 0; i--)
            {
                ButtonEx b = new ButtonEx();
                b.Text = texts[i];
                b.DialogResult = results[i];
                b.Size = new Size(75, 26);
                b.Name = "btn" + results[i];
                plButtons.Controls.Add(b);
                if (i == 0)
                {
                    this.AcceptButton = b;
                }
            }
            if (Array.IndexOf(results, DialogResult.Cancel) >= 0)
            {
                this.CancelButton = (IButtonControl)plButtons.Controls["btn" + DialogResult.Cancel];
            }
            else if (results.Length == 1)
            {
                this.CancelButton = (IButtonControl)plButtons.Controls[0];
            }

            this.Controls.Add(lblText);
            this.Controls.Add(plButtons);
            Size textSize = TextRenderer.MeasureText(lblText.Text, this.Font, new Size(420, 0), TextFormatFlags.WordBreak);
            int width = Math.Max(Math.Max(260, textSize.Width + 50), results.Length * 85 + 30);
            this.ClientSize = new Size(Math.Min(width, 480), Math.Max(120, textSize.Height + 40 + plButtons.Height));
        }
    }
}
