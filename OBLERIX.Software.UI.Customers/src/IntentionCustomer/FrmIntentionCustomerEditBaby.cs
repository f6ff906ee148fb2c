/*
 * Code-behind for the child-edition customer edit form. The constructor builds the designer
 * controls, applies the blue theme colors, and routes each control event to a protected virtual
 * handler. Every handler body in this class is empty, so a derived form supplies the behaviour by
 * overriding them.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;



namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    /// <summary>
    /// 儿童版意向客户修改窗口类
    /// </summary>
    public partial class FrmIntentionCustomerEditBaby : BaseContentsFormMain
    {
        /// <summary>
        /// 初始化方法
        /// </summary>
        public FrmIntentionCustomerEditBaby()
        {
            // Must run first, because it creates every control used below; subscribing to a
            // control before it exists would throw NullReferenceException.
            InitializeComponent();
            // Shown fires after the form is first displayed, so anything an override loads there
            // runs against controls that are already laid out.
            this.Shown += new EventHandler(FrmIntentionCustomerEditBaby_Shown);
            this.IsCustomScrollBar = true;
            
            // Only the baby birthday picker gets a value-changed hook. cmbCus_Zodiac is disabled
            // in the designer, so only code can change its value.
            this.txtCus_Birthday2.ValueChanged += new EventHandler(txtCus_Birthday2_ValueChanged);
            this.dgv2.Click += new EventHandler(dgv2_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
            // These theme values replace the pink or black border colors set in the designer, so
            // those designer colors are only seen at design time; panelEx4 is not restyled here.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // panelEx5 to panelEx8 are 1-pixel-high strips 1008 wide, so filling them with the
            // border color draws horizontal divider lines between sections.
            panelEx5.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx6.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx7.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx8.BackColor = UIBlueThemeResources.BorderAreaColor;
            this.dgv.RefreshTheme();// 主题上色
            this.dgv2.RefreshTheme();// 主题上色
            this.btnSetGrade.Click +=new EventHandler(btnSetGrade_Click);
            this.btnRegion.Click += new EventHandler(btnRegion_Click);
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);
            // Typing is restricted only if an override sets e.Handled; txtCus_Telephone's
            // MaxLength of 11 from the designer limits length whatever the handler does.
            this.txtCus_QQ.KeyPress+=new KeyPressEventHandler(txtCus_QQ_KeyPress);
            this.txtCus_Telephone.KeyPress+=new KeyPressEventHandler(txtCus_Telephone_KeyPress);
        }

       

        /// <summary>
        /// 客户手机只允许输入数字
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// 客户QQ只允许输入数字
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// 客户来源设置点击方法
        /// </summary>
        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 客户区域设置点击方法
        /// </summary>
        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 客户等级设置点击方法
        /// </summary>
        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {

        }
        
        #region 数据验证
        /// <summary>
        /// 修改方法的实现
        /// </summary>
        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// 关闭方法的实现
        /// </summary>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// 客户关系列表点击
        /// </summary>
        protected virtual void dgv2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 生日
        /// </summary>
        protected virtual void txtCus_Birthday2_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 界面初始化加载数据
        /// </summary>
        protected virtual void FrmIntentionCustomerEditBaby_Shown(object sender, EventArgs e)
        {

        }

    }
}
