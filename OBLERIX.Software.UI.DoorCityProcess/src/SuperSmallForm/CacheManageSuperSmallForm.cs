/*
 * Declares the cache-management dialog with a Load hook and a Leave hook on the numeric day-count
 * field, where an edited value can be read once focus moves on. It also has separate handlers for
 * clearing and for clearing everything, and each is an empty virtual method awaiting an override.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm
{
    /// <summary>
    /// 缓存管理界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class CacheManageSuperSmallForm : BaseContentsFormMain
    {
        public CacheManageSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void CacheManageSuperSmallForm_Load(object sender, EventArgs e)
        {
        }

        protected virtual void numCacheDays_Leave(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClearAll_Click(object sender, EventArgs e)
        {
        }
    }
}
