/*
 * Runs a delegate on a BackgroundWorker while a borderless modal form shows progress text, and
 * rethrows the task's exception on the caller's thread. Run creates the form and starts the
 * worker, either at once (when a delay is given) or from OnShown once the dialog appears. The
 * worker's completion handler unregisters it, stores any error and closes the form, which ends
 * ShowDialog. A static dictionary maps each running worker to its form, so task code can reach the
 * form through FindForm. ExecutionDoWorkMethod switches to a percent bar and can skip showing the
 * form for short tasks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    /// <summary>
    /// 后台任务：在 BackgroundWorker 上运行，可用 backgroundWorker.ReportProgress(百分比, "提示文字") 报告进度
    /// </summary>
    public delegate void LoadBackgroundDoWork(object obj, BackgroundWorker backgroundWorker);

    /// <summary>
    /// 显示百分比进度的后台任务（ExecutionDoWorkMethod）
    /// </summary>
    public delegate void ExecutionBackgroundDoWork(object obj, BackgroundWorker backgroundWorker);

    /// <summary>
    /// 加载中窗体：在后台线程运行任务，同时显示进度文字，任务结束后自动关闭
    /// </summary>
    public class FrmLoadHandling : Form
    {
        /// <summary>
        /// Shared by every form across threads; every access is guarded by locking the dictionary
        /// itself.
        /// </summary>
        private static readonly Dictionary<BackgroundWorker, FrmLoadHandling> runningForms = new Dictionary<BackgroundWorker, FrmLoadHandling>();

        private readonly Label lblMessage;
        private readonly ProgressBar progressBar;
        private readonly bool isRunWork;
        private BackgroundWorker backgroundWorker;
        private LoadBackgroundDoWork doWork;
        private object argument;
        /// <summary>
        /// Set by the completion handler and read by Run after the dialog ends.
        /// </summary>
        private Exception workError;

        /// <summary>
        /// 只显示“正在加载”的窗体（不运行任务）
        /// </summary>
        public FrmLoadHandling()
            : this(false)
        {
        }

        /// <param name="isRunWork">是否在窗体显示后运行后台任务（任务结束即关闭窗体）</param>
        public FrmLoadHandling(bool isRunWork)
        {
            this.isRunWork = isRunWork;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.Size = new Size(300, 80);
            this.ControlBox = false;

            lblMessage = new Label();
            lblMessage.AutoSize = false;
            lblMessage.Text = "正在加载，请稍候...";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.ForeColor = UIBlueThemeResources.TitleTextColor;
            lblMessage.Location = new Point(10, 10);
            lblMessage.Size = new Size(280, 30);

            progressBar = new ProgressBar();
            progressBar.Location = new Point(20, 48);
            progressBar.Size = new Size(260, 14);
            // Marquee is the default; ProgressChanged only sets Value once Run has switched the
            // bar to Continuous.
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 30;

            this.Controls.Add(lblMessage);
            this.Controls.Add(progressBar);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(UIBlueThemeResources.BorderAreaColor))
            {
                // Draws a one-pixel border just inside the form's edges.
                e.Graphics.DrawRectangle(p, 0, 0, this.Width - 1, this.Height - 1);
            }
        }

        /// <summary>
        /// 当前显示的提示文字
        /// </summary>
        public string MessageText
        {
            get { return lblMessage.Text; }
        }

        /// <summary>
        /// 找到正在运行给定任务的加载窗体（没有则为 null）
        /// </summary>
        public static FrmLoadHandling FindForm(BackgroundWorker worker)
        {
            // Locked because the completion handler removes entries on the UI thread while task
            // code may call this from the worker thread.
            lock (runningForms)
            {
                FrmLoadHandling frm;
                return runningForms.TryGetValue(worker, out frm) ? frm : null;
            }
        }

        /// <summary>
        /// 显示加载窗体并在后台运行任务，任务结束后关闭窗体再返回；任务中的异常在这里重新抛出
        /// </summary>
        public static void LoadDoWorkMethod(LoadBackgroundDoWork doWork, object argument = null)
        {
            Run(doWork, argument, 0, false);
        }

        /// <summary>
        /// 与 LoadDoWorkMethod 相同，但显示百分比进度条；任务在 delayMilliseconds 毫秒内结束时不显示窗体
        /// </summary>
        public static void ExecutionDoWorkMethod(ExecutionBackgroundDoWork doWork, object argument = null, int delayMilliseconds = 0)
        {
            // The delegate is wrapped because both delegate types share the same signature.
            Run(new LoadBackgroundDoWork(doWork), argument, delayMilliseconds, true);
        }

        private static void Run(LoadBackgroundDoWork doWork, object argument, int delayMilliseconds, bool showPercent)
        {
            // The using block disposes the form after ShowDialog returns, since a modal form is
            // not disposed when it closes.
            using (FrmLoadHandling frm = new FrmLoadHandling(true))
            {
                frm.doWork = doWork;
                frm.argument = argument;
                if (showPercent)
                {
                    frm.progressBar.Style = ProgressBarStyle.Continuous;
                    frm.progressBar.Minimum = 0;
                    frm.progressBar.Maximum = 100;
                }
                if (delayMilliseconds > 0)
                {
                    // 窗体显示前就建好句柄，后台任务里的消息框才能 Invoke 到界面线程
                    IntPtr handle = frm.Handle;
                    frm.StartWork();
                    DateTime until = DateTime.Now.AddMilliseconds(delayMilliseconds);
                    // Messages are pumped about every 10 ms, so ProgressChanged and completion can
                    // run before the form is shown.
                    while (frm.backgroundWorker.IsBusy && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    // When the task outlives the delay, the dialog is shown. OnShown sees an
                    // existing worker and does not start a second one; if the task finished just
                    // before the dialog showed, OnShown closes it.
                    if (frm.backgroundWorker.IsBusy)
                    {
                        frm.ShowDialog();
                    }
                    else
                    {
                        // 任务已结束：处理它排队的完成消息
                        Application.DoEvents();
                    }
                }
                else
                {
                    // Without a delay, the worker is started by OnShown after the dialog appears.
                    frm.ShowDialog();
                }
                if (frm.workError != null)
                {
                    // ExceptionDispatchInfo rethrows the task's exception with its original stack
                    // trace.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(frm.workError).Throw();
                }
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (isRunWork)
            {
                if (backgroundWorker == null)
                {
                    StartWork();
                }
                else if (!backgroundWorker.IsBusy)
                {
                    // If the worker finished before the form became visible, the completion
                    // handler skipped Close, so it is closed here.
                    this.Close();
                }
            }
        }

        private void StartWork()
        {
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                if (doWork != null)
                {
                    // e.Argument is the argument passed to RunWorkerAsync; without a doWork
                    // delegate, the worker completes at once.
                    doWork(e.Argument, (BackgroundWorker)sender);
                }
            };
            backgroundWorker.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e)
            {
                // ProgressChanged is raised on the thread that started the worker, here the UI
                // thread, so the controls can be updated directly.
                if (e.UserState != null)
                {
                    lblMessage.Text = e.UserState.ToString();
                }
                if (progressBar.Style != ProgressBarStyle.Marquee)
                {
                    // Clamped to the bar's range: 120 becomes 100 and -5 becomes 0.
                    progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, e.ProgressPercentage));
                }
            };
            backgroundWorker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                lock (runningForms)
                {
                    runningForms.Remove(backgroundWorker);
                }
                workError = e.Error;
                // If the work ends during the delay wait, the form was never shown, so it is not
                // closed and Run skips ShowDialog.
                if (this.Visible)
                {
                    this.Close();
                }
            };
            lock (runningForms)
            {
                // Registered before RunWorkerAsync so task code can find its form from its very
                // first line.
                runningForms[backgroundWorker] = this;
            }
            backgroundWorker.RunWorkerAsync(argument);
        }
    }
}
