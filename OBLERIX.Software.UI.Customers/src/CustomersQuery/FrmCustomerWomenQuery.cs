/*
 * Declares a query form whose load and confirm handlers are empty virtual methods, so the confirm
 * button runs no search unless an override supplies one.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.CustomersQuery
{
    /// <summary>
    /// 客户查询：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmCustomerWomenQuery : BaseContentsFormMain
    {
        public FrmCustomerWomenQuery()
        {
            InitializeComponent();
        }

        protected virtual void FrmCustomerWomenQuery_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
        }
    }
}
