using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 客户区域设置界面：OBLERIX.Software.MainBusiness 的同名子类不再增加控件或处理方法
    /// </summary>
    public partial class FrmCustomerAreaSet : BaseContentsFormMain
    {
        public FrmCustomerAreaSet()
        {
            InitializeComponent();
        }
    }
}
