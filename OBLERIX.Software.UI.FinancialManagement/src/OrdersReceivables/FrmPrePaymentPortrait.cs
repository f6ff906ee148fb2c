/*
 * Builds the receivables entry form: its constructor lays out the designer controls, restyles the
 * two panels and the grid with the blue theme, and subscribes control events to protected virtual
 * handlers. Every handler body is empty in this class, so what saving, deleting, printing,
 * setting, amount entry, payment-time entry, payment-method changes and first display actually do
 * comes from a derived form that overrides them and reaches the controls through their protected
 * fields. Dispose releases the designer container before handing off to the base form.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
{
    /// <summary>
    /// 本类是写真前期收款界面类。
    /// </summary>
    public partial class FrmPrePaymentPortrait : BaseContentsFormMain
   
    {
        /// <summary>
        /// 初始化类
        /// </summary>
        public FrmPrePaymentPortrait()
        {
            // This has to run first, because it creates every control that the lines below
            // subscribe to and restyle. Without it those fields are still null, and the first
            // subscription throws NullReferenceException.
            InitializeComponent();
            IsCustomScrollBar = true;
            //绑定文本框获取光标触发的方法
            this.txtPay_CreateDatetime.Enter += new System.EventHandler(this.txtPay_CreateDatetime_Enter);
            //绑定文本框失去光标触发的方法
            txtPay_CreateDatetime.Leave += new EventHandler(txtPay_CreateDatetime_Leave);
            //btnSave的保存方法
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // Handlers are attached only after InitializeComponent, so setting properties in the
            // designer code raises none of them. KeyPress fires before a character reaches the
            // text, so an override can set e.Handled to reject it.
            this.txtPay_AmountOf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPay_AmountOf_KeyPress);
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // TextChanged fires after an edit has been applied, including pasted text that
            // KeyPress never sees. An override that only filters keys therefore does not cover
            // every change to the amount.
            this.txtPay_AmountOf.TextChanged += new System.EventHandler(this.txtPay_AmountOf_TextChanged);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // The styling from here on runs after InitializeComponent, so the theme colors replace
            // the pink border color set there for both panels.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
           //刷新dgv皮肤
            dgv.RefreshTheme();
            //刷新panelEx1皮肤
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            //刷新panelEx2皮肤
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // Shown is raised only the first time the form is displayed, so an override of
            // FrmPrePaymentPortrait_Shown runs once per form instance, not on every activation.
            this.Shown += new System.EventHandler(FrmPrePaymentPortrait_Shown);
            cmbPay_PaymentMethod.TextChanged += new System.EventHandler(this.cmbPay_PaymentMethod_TextChanged);
        }

        /// <summary>
        /// cmbPay_PaymentMethod更改事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数e</param>
        protected virtual void cmbPay_PaymentMethod_TextChanged(object sender, EventArgs e)
        {

        }

      
        /// <summary>
        /// 窗体显示之后事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void FrmPrePaymentPortrait_Shown(object sender, EventArgs e)
        {
            
        }


        #region 打印
        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {

          
        }

        #endregion

        #region 删除
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void btnDelete_Click(Object sender, EventArgs e)
        {
           
           
           
          
        }
        #endregion

        #region txtPay_AmountOf文本框改变值
        /// <summary>
        /// 收款金额文本框改变值
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void txtPay_AmountOf_TextChanged(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region 设置按钮方法
        /// <summary>
        /// 设置按钮方法
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void btnSet_Click(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region 收款金额文本框按键事件的方法
        /// <summary>
        /// 收款金额文本框按键事件的方法
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }
        #endregion

        #region btnSave保存按钮的方法
        /// <summary>
        /// btnSave保存按钮的方法
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
           
          
            
        }
        #endregion

        #region 收款时间文本框失去焦点
        /// <summary>
        /// 失去焦点动作
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual void txtPay_CreateDatetime_Leave(object sender, EventArgs e)
       
        {
           
        }
        #endregion

        #region 收款时间文本框获得焦点
        /// <summary>
        /// 获得光标
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">e</param>
        protected virtual  void txtPay_CreateDatetime_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region  覆盖Dispose方法，释放资源
        /// <summary>
        /// 释放非托管资源
        /// </summary>
        /// <param name="disposing">true表示释放托管资源和非托管资源;false表示仅释放非托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is needed to avoid
            // calling Dispose on a null field. With disposing false, only the base call below
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether disposing is true or false, and it comes after the local
            // container is released.
            base.Dispose(disposing);
        }//protected override void Dispose(bool disposing)
        #endregion
    }//public partial class FrmPrePaymentPortrait : BaseContentsFormMain
}//namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
