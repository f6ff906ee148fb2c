/*
 * Hooks the designer-built customer form's buttons, grid and text boxes to handlers and applies
 * the blue theme to both panels. Every handler is a protected virtual method with an empty body,
 * so the form does nothing until a subclass overrides them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers
{
    /// <summary>
    /// 婚纱版老客户资料
    /// </summary>
    public partial class FrmOldCustomerRecord : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        public FrmOldCustomerRecord()
        {
            // Must run first, because every subscription and theme setting below dereferences
            // designer fields that are null until it runs.
            InitializeComponent();
            this.IsCustomScrollBar = true;

            this.Load += new EventHandler(FrmOldCustomerRecord_Load);//加载
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);//修改按钮
            this.dgv2.Click += new EventHandler(dgv2_Click);//关系列表

            this.btnClose.Click += new EventHandler(btnClose_Click);//关闭按钮
            this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);

            // These colours replace the border colour the designer assigned, since they run after
            // InitializeComponent.
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.dgv.RefreshTheme();
            this.dgv2.RefreshTheme();


            this.btnSetGrade.Click += new EventHandler(this.btnSetGrade_Click);
            this.btnRegion.Click += new EventHandler(this.btnRegion_Click);
            this.btnCustomerSource.Click += new EventHandler(this.btnCustomerSource_Click);
            this.txtCus_QQ.KeyPress += new KeyPressEventHandler(this.txtCus_QQ_KeyPress);
        }

        #region 添加、创建事件验证

        /// <summary>
        /// Subscribed in the constructor through virtual dispatch, so an override receives the
        /// event without subscribing again.
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        protected virtual void btnCustomerSource_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnRegion_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnSetGrade_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The designer already caps this box at 11 characters; any per-key filtering is left to
        /// overrides.
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }
        #endregion

        #region 事件
        protected virtual void btnClose_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void dgv2_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Load fires after the constructor finishes, so an override can fill the controls and
        /// grids here.
        /// </summary>
        protected virtual void FrmOldCustomerRecord_Load(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
