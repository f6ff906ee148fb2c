/*
 * Builds the shop-information form, whose InitializeComponent hooks every handler below to an
 * event: the store combo box's TextChanged, six image Select/Delete buttons, Save, Cancel, Load
 * and FormClosing. Each handler is an empty virtual method, so nothing happens until one is
 * overridden.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.StudioDataSet
{
    /// <summary>
    /// 门店信息设置界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class ShopMessageSetFormMain : BaseContentsFormMain
    {
        public ShopMessageSetFormMain()
        {
            InitializeComponent();
        }

        protected virtual void ShopMessageSetFormMain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Paired with pictDimCode; the shared openFileDialog1 is filtered to jpg, jpeg, png, bmp
        /// and gif files, though no shown code opens it.
        /// </summary>
        protected virtual void btnDimCodeUpdate_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCodeDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnWeddingSelectLOG_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnWeddingDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnChildSelectLOG_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnChildDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {
        }

        protected virtual void cmbStoreName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can set the event's Cancel property to keep the form open.
        /// </summary>
        protected virtual void ShopMessageSetFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
