/*
 * Sets up a window whose constructor only runs InitializeComponent. Its handlers for loading, the
 * play, pause, stop and open buttons, two track bars, a timer and closing are all empty virtual
 * methods, so each event does nothing until a subclass overrides the handler.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CallerWizard
{
    /// <summary>
    /// 录音回放界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmPlayer : BaseContentsFormMain
    {
        public FrmPlayer()
        {
            InitializeComponent();
        }

        protected virtual void FrmPlayer_Load(object sender, EventArgs e)
        {
        }

        protected virtual void trackBar1_Scroll(object sender, EventArgs e)
        {
        }

        protected virtual void tsbPlay_Click(object sender, EventArgs e)
        {
        }

        protected virtual void tsbPause_Click(object sender, EventArgs e)
        {
        }

        protected virtual void tsbStop_Click(object sender, EventArgs e)
        {
        }

        protected virtual void tsbOpen_Click(object sender, EventArgs e)
        {
        }

        protected virtual void trackBar2_Scroll(object sender, EventArgs e)
        {
        }

        protected virtual void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can set e.Cancel to true to keep the window open; this empty body lets every
        /// close go ahead.
        /// </summary>
        protected virtual void FrmPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
