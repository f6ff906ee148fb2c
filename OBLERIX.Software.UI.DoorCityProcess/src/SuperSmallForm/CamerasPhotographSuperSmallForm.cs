/*
 * The constructor creates the controls, and the Shown, camera, list mouse-down and context-menu
 * methods are empty protected virtual hooks for a derived class.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 摄像头拍照界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class CamerasPhotographSuperSmallForm : BaseContentsFormMain
    {
        public CamerasPhotographSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void CamerasPhotographSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This method takes one argument and no sender, so it matches a delegate declared by the
        /// camera component. An override must keep this exact signature.
        /// </summary>
        protected virtual void camera1_EventPhotographeded(CameraDemo.EventPhotographed e)
        {
        }

        protected virtual void lstData_MouseDown(object sender, MouseEventArgs e)
        {
        }

        protected virtual void contextMenuStripEx1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
    }
}
