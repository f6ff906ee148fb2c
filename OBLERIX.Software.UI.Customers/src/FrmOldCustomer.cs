/*
 * Builds the old-customer window: a keyword box, a grade drop-down, action buttons and four tabbed
 * read-only customer grids. The constructor first lets the designer code create the controls, then
 * subscribes their events and applies the blue theme. Every handler here is an empty protected
 * virtual method, so the form does nothing until a derived class overrides the handlers it needs.
 * Because each subscription binds to a virtual method, the runtime calls the most-derived override
 * without any re-wiring.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.Customers
{
    public partial class FrmOldCustomer : BaseContentsFormMain
    {
        #region 字段设置

        #region 构造

        public FrmOldCustomer()
        {
            // This must run first. It creates every control the later lines touch, so moving it
            // down would leave those fields null.
            InitializeComponent();
            this.IsCustomScrollBar = true;
            this.Load += new EventHandler(FrmOldCustomer_Load);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            dgv.DoubleClick += new EventHandler(dgv_DoubleClick);
            btnSlect.Click += new EventHandler(btnSlect_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            dgv.CellPainting += new DataGridViewCellPaintingEventHandler(dgv_CellPainting);
            dgv2.DoubleClick += new EventHandler(dgv2_DoubleClick);
            btnTexting.Click += new EventHandler(btnTexting_Click);
            // These theme colours are set after the designer code, so they replace the designer
            // colours for these controls.
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.tabPage1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.tabPage2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.tabPage3.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.UcNavigationTool.LabTitle = "老客户";
            dgv.RefreshTheme();
            dgv2.RefreshTheme();
            dgv3.RefreshTheme();
            dgv4.RefreshTheme();
            this.Shown += new EventHandler(FrmOldCustomer_Shown);
            tab.SelectedIndexChanged += new EventHandler(tab_SelectedIndexChanged);
            dgv3.DoubleClick += new EventHandler(dgv3_DoubleClick);
            dgv4.DoubleClick += new EventHandler(dgv4_DoubleClick);
        }

        #endregion
        #endregion

        #region 页面事件

        /// <summary>
        /// An override of this or any handler below runs automatically, because the constructor has
        /// already subscribed the virtual method.
        /// </summary>
        protected virtual void dgv4_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void dgv3_DoubleClick(object sender, EventArgs e)
        {
        }

        protected virtual void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected virtual void FrmOldCustomer_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Neither paging hook is subscribed in the constructor, so it runs only if other code
        /// attaches it or calls it directly.
        /// </summary>
        protected virtual void pagerEx2_EventPaging(EventArgs e)
        {

        }

        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {

        }

        protected virtual void btnTexting_Click(object sender, EventArgs e)
        {

        }

        protected virtual void dgv2_DoubleClick(object sender, EventArgs e)
        {
            
        }

        protected virtual void dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
           
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnExport_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
          
        }

        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {
           
        }

        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
         
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// WinForms raises Load before the form is first displayed and Shown afterwards, so put
        /// initial data loading here and work that needs a visible window in the Shown override.
        /// </summary>
        protected virtual void FrmOldCustomer_Load(object sender, EventArgs e)
        {
         
        }

        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {
         
        }

        #endregion

    }
}
