/*
 * Window whose constructor only builds controls and whose single virtual Load method is empty, so
 * it shows nothing beyond its controls until a derived form overrides Load.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage.SuperSmallForm
{
    /// <summary>
    /// 会员卡使用记录界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class MemberCardUseRecordsSuperSmallForm : BaseContentsFormMain
    {
        public MemberCardUseRecordsSuperSmallForm()
        {
            InitializeComponent();
        }

        protected virtual void MemberCardUseRecordsSuperSmallForm_Load(object sender, EventArgs e)
        {
        }
    }
}
