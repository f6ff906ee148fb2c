using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 类别设置界面：OBLERIX.Software.MainBusiness 的同名子类不再增加控件或处理方法
    /// </summary>
    public partial class FrmCategorySet : BaseContentsFormMain
    {
        public FrmCategorySet()
        {
            InitializeComponent();
        }
    }
}
