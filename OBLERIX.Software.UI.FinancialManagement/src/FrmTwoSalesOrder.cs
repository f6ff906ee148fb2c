/*
 * Lays out a list form with a read-only, single-row-select grid of orders and a row of action
 * buttons, then applies theme colors. Every button click, the grid double-click and the form's
 * Load and Shown events are routed to protected virtual handlers. Each handler is empty here, so a
 * derived form supplies all behavior by overriding them, and the event wiring happens once, in
 * this constructor.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.FinancialManagement
{
    /// <summary>
    /// 二销单录入页面
    /// </summary>
    public partial class FrmTwoSalesOrder : BaseContentsFormMain
    {
        #region 构造
        /// <summary>
        /// 二销单录入页面
        /// </summary>
        public FrmTwoSalesOrder()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the grid exists only once the designer code
            // has created it.
            this.dgv.RefreshTheme();

            #region 事件

            // Each subscription binds the virtual method, so a subclass override is what runs; a
            // subclass that subscribed the same handler again would have it called twice per
            // event.
            this.btnEntry.Click += new EventHandler(btnEntry_Click);
            this.Load += new EventHandler(FrmTwoSalesOrder_Load);
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
            this.dgv.DoubleClick += new EventHandler(dgv_DoubleClick);
            this.btnPayment.Click += new EventHandler(btnPayment_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnSMS.Click += new EventHandler(btnSMS_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnSlect.Click += new EventHandler(btnSlect_Click);
            this.btnConditionsSelect.Click += new EventHandler(btnConditionsSelect_Click);

            #endregion

            #region 主题颜色
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Set after InitializeComponent so the theme colors replace the fixed border color the
            // designer assigns to this panel.
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // panelEx1 is one pixel high, so its back color draws the divider line under the
            // button row.
            this.panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            #endregion


            this.UcNavigationTool.LabTitle = "其它消费";
            this.Shown += new EventHandler(FrmTwoSalesOrder_Shown);
        }
        #endregion

        #region 页面加载时相关
         
        protected virtual void FrmTwoSalesOrder_Shown(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 操作

        protected  virtual void btnConditionsSelect_Click(object sender, EventArgs e)
        {
            
        }

        protected  virtual void btnSlect_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region 关闭
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 其它消费短信
        protected virtual void btnSMS_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 其它消费删除
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 其它消费收款
        protected virtual void btnPayment_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        protected virtual void dgv_DoubleClick(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Empty here; Load fires before Shown, so an override can prepare data before the form is
        /// first displayed.
        /// </summary>
        protected virtual void FrmTwoSalesOrder_Load(object sender, EventArgs e)
        {
            
        }

        protected virtual void btnEntry_Click(object sender, EventArgs e)
        {
            
        }
    }
}
