/*
 * Declares a query form with only a load and a confirm handler, both empty virtual methods;
 * without an override, confirming performs no query.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers
{
    /// <summary>
    /// 客户查询：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmCustomerQuery : BaseContentsFormMain
    {
        public FrmCustomerQuery()
        {
            InitializeComponent();
        }

        protected virtual void FrmCustomerQuery_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }
    }
}
