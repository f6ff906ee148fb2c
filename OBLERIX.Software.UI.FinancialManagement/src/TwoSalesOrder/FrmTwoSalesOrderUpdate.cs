/*
 * Builds the designer layout, then subscribes the form's Load event, five button clicks and key
 * presses on the telephone, money and quantity boxes to protected virtual handlers, each of which
 * does nothing here unless a derived form overrides it. After wiring, the bordered input panel is
 * restyled with theme colors. Dispose releases the designer's component container before handing
 * off to the base form.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder
{
    public partial class FrmTwoSalesOrderUpdate : BaseContentsFormMain
    {
        public FrmTwoSalesOrderUpdate()
        {
            // InitializeComponent must run first: the subscriptions and styling below dereference
            // controls it creates, which are null before it.
            this.InitializeComponent();
            this.Load += new EventHandler(this.FrmTwoSalesOrderUpdate_Load);
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnSet2.Click += new System.EventHandler(this.btnSet2_Click);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCanle.Click += new System.EventHandler(this.btnCanle_Click);
            this.txtTsorder_Telephone.KeyPress += new KeyPressEventHandler(this.txtTsorder_Telephone_KeyPress);
            this.txtTsorder_Money.KeyPress += new KeyPressEventHandler(this.txtTsorder_Money_KeyPress);
            this.txtTsorder_Quantity.KeyPress += new KeyPressEventHandler(this.txtTsorder_Quantity_KeyPress);

            // Runs after InitializeComponent, so these theme values replace the border color the
            // designer set on panelEx2.
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;


        }
        #region 数字输入验证
        /// <summary>
        /// Hooked to the quantity box's KeyPress in the constructor; an override can set e.Handled
        /// to reject a keystroke.
        /// </summary>
        protected virtual void txtTsorder_Quantity_KeyPress(object sender, KeyPressEventArgs e)//数量
        {

        }

        protected virtual void txtTsorder_Money_KeyPress(object sender, KeyPressEventArgs e)//金额
        {

        }

        protected virtual void txtTsorder_Telephone_KeyPress(object sender, KeyPressEventArgs e)//联系方式
        {

        }
        #endregion
        #region 窗体加载
        protected virtual void dgv_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnCanle_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {

        }

        protected virtual void btnSet2_Click(object sender, EventArgs e)
        {

        }


        protected virtual void btnSet_Click(object sender, EventArgs e)
        {

        }



        protected virtual void FrmTwoSalesOrderUpdate_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no component container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base form always gets its own
            // cleanup.
            base.Dispose(disposing);
        }
        #endregion
    }
}
