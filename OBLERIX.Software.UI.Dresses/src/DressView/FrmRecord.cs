/*
 * The constructor creates the controls, and the Shown and two radio-button methods are empty
 * protected virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses.DressView
{
    /// <summary>
    /// 礼服记录：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmRecord : BaseContentsFormMain
    {
        public FrmRecord()
        {
            InitializeComponent();
        }

        protected virtual void FrmRecord_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These methods are wired to Click, not CheckedChanged, so setting Checked from code calls
        /// neither of them.
        /// </summary>
        protected virtual void radNotyet_Click(object sender, EventArgs e)
        {
        }

        protected virtual void radAll_Click(object sender, EventArgs e)
        {
        }
    }
}
