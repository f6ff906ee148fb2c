/*
 * Holds the announcement viewer's handlers, which InitializeComponent attaches to Load and to the
 * attachment and close buttons; all are empty here. The content and attachment boxes are
 * read-only, so only code fills them.
 */
using System;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.BulletinBoard
{
    /// <summary>
    /// 查看公告界面：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FrmSelectAnnouncement : BaseContentsFormMain
    {
        public FrmSelectAnnouncement()
        {
            InitializeComponent();
        }

        protected virtual void FrmSelectAnnouncement_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
