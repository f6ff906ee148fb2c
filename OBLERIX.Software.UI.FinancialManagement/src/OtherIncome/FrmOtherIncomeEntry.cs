/*
 * Ties this entry form's load, button-click and amount-keypress events to protected virtual
 * handlers that have empty bodies here, so a derived form can give them behavior by overriding
 * them. It also restyles the field panel with theme colors.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.OtherIncome
{
    public partial class FrmOtherIncomeEntry : BaseContentsFormMain
    {
        #region 变量声明

        #endregion

        #region 构造函数
        public FrmOtherIncomeEntry()
        {
            // Must run before the subscriptions below, because it creates the controls they use;
            // those fields would otherwise be null and throw.
            InitializeComponent();
            this.Load += new EventHandler(FrmOtherIncomeEntry_Load);
            btnSet.Click += new EventHandler(btnSet_Click);//设置
            this.btnupdate.Click += new EventHandler(btnupdate_Click);//更改操作
            btnSave.Click += new EventHandler(btnSave_Click);  //保存
            btnCanle.Click += new EventHandler(btnCanle_Click); //取消
            this.txtOiae_Money.KeyPress += new KeyPressEventHandler(txtOiae_Money_KeyPress);
              // 边框驻留色
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // Replaces the border color set in InitializeComponent, because it runs afterwards.
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;

            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

        }
        #endregion
        #region 字段属性

        #endregion
        #region 事件
        /// <summary>
        /// As written, no keystroke into the amount box is filtered or set Handled.
        /// </summary>
        protected virtual void txtOiae_Money_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected virtual void btnCanle_Click(object sender, EventArgs e)
        {

        } 

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnupdate_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnSet_Click(object sender, EventArgs e)
        {

        } 

        protected virtual void FrmOtherIncomeEntry_Load(object sender, EventArgs e)
        {

        } 
        #endregion

        #region 函数
        #endregion
    }
}
