/*
 * Declares a guest-avatar form with seven empty protected virtual handlers for browsing, deleting,
 * clearing, photographing, list double-clicks and resizing, all left for a derived class to
 * override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 客人头像界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class GuestsAnAvatarSmallForm : BaseContentsFormMain
    {
        public GuestsAnAvatarSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void GuestsAnAvatarSmallForm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnBrowse_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPhotographed_Click(object sender, EventArgs e)
        {
        }

        protected virtual void lstvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// If this is attached to Resize, it can be called many times while the window is dragged,
        /// so an override should keep its work short.
        /// </summary>
        protected virtual void GuestsAnAvatarSmallForm_Resize(object sender, EventArgs e)
        {
        }
    }
}
