/*
 * Builds a form for editing a customer's details, with one grid of related customers (dgv2) and
 * one of past orders (dgv). The constructor creates the controls, subscribes handlers for button
 * clicks, key presses, the dgv2 click and the first showing of the form, then restyles both
 * panels. Every handler here is an empty protected virtual method, so loading, checking and saving
 * happen only in an override.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.Customers.IntentionCustomer
{
    /// <summary>
    /// 编辑写真版意向客户资料
    /// </summary>
    public partial class FrmIntentionCustomerEditPortrait : BaseContentsFormMain
    {
        public FrmIntentionCustomerEditPortrait()
        {
            // Must run first, because the controls stay null until it creates them and the
            // subscriptions below dereference them.
            InitializeComponent();
            // Shown fires only on the first display, so an override of this handler runs once per
            // form instance.
            this.Shown += new EventHandler(FrmIntentionCustomerEditPortrait_Shown);
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
            this.dgv2.Click += new EventHandler(dgv2_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            // The designer already limits this box to 11 characters; the handler body here does
            // not filter keys.
            this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);
            #region 设置美化控件主题，给各区域的背景色和边框颜色
            // These values are set after InitializeComponent, so they replace the border colour
            // the designer gave both panels.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            #endregion
            // Called after the panel colours are set, once for each grid.
            this.dgv.RefreshTheme();
            this.dgv2.RefreshTheme();
            this.btnSetGrade.Click += new EventHandler(btnSetGrade_Click);
            this.btnRegion.Click += new EventHandler(btnRegion_Click);
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);
            this.txtCus_QQ.KeyPress += new KeyPressEventHandler(txtCus_QQ_KeyPress);
        }

        /// <summary>
        /// 客户QQ号码按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
 
        }

        /// <summary>
        /// 点击客户来源右边的设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 点击客户区域设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 点击客户等级右侧的设置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {
        }


        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// dgv2 is read-only with full-row, single-row selection, so a click can select at most one
        /// row.
        /// </summary>
        protected virtual void dgv2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 更新客户资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {

        }

        protected virtual void FrmIntentionCustomerEditPortrait_Shown(object sender, EventArgs e)
        {

        }
    }
}
