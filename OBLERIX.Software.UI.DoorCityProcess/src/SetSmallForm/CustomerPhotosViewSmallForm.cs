/*
 * Declares a photo-viewing form whose constructor builds the controls and whose five handlers do
 * nothing until a derived class overrides them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 客人照片查看界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class CustomerPhotosViewSmallForm : BaseContentsFormMain
    {
        public CustomerPhotosViewSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void CustomerPhotosViewSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// MouseEventArgs gives the pressed button and the click position. An override should check
        /// e.Button if only the left button should act.
        /// </summary>
        protected virtual void lstvPictureData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        protected virtual void btnDeleteAll_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }
    }
}
