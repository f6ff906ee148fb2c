/*
 * Window whose constructor only builds the controls; each event method is an empty virtual stub,
 * so the form does nothing on these events until a derived form overrides them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet.PackagesGoods
{
    /// <summary>
    /// 选择景点：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmTheScenery : BaseContentsFormMain
    {
        public FrmTheScenery()
        {
            InitializeComponent();
        }

        protected virtual void btnLeft_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRight_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DoubleClick carries plain EventArgs, not the clicked cell, so an override must read the
        /// grid's current cell or row itself.
        /// </summary>
        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void FrmTheScenery_Load(object sender, EventArgs e)
        {
        }
    }
}
