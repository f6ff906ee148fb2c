/*
 * The constructor creates the controls, and the Shown and delete methods are empty protected
 * virtual hooks.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 商品修改记录界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class GoodsUpdateLogSuperSmallForm : BaseContentsFormMain
    {
        public GoodsUpdateLogSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void GoodsUpdateLogSuperSmallForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The base does nothing on a delete click, so an override has to locate the selected entry
        /// itself.
        /// </summary>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }
    }
}
