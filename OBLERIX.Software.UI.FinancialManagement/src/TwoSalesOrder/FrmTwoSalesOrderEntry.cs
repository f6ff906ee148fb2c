/*
 * Base entry form for an item record. The constructor builds the designer controls, then routes
 * the form's Load event, the button clicks and the key presses of the telephone, amount and
 * quantity boxes to protected virtual handlers. Every handler here has an empty body, so the form
 * does nothing on its own. A derived form supplies behaviour by overriding them, and those
 * overrides run through the wiring done here.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.TwoSalesOrder
{
    /// <summary>
    /// 项目录入窗体类
    /// </summary>
    public partial class FrmTwoSalesOrderEntry : BaseContentsFormMain
    {

        /// <summary>
        /// Key filtering for these three boxes is left to overrides, so the base lets every key
        /// through.
        /// </summary>
        protected virtual void txtTsorder_Quantity_KeyPress(object sender, KeyPressEventArgs e) {  }

        protected virtual void txtTsorder_Money_KeyPress(object sender, KeyPressEventArgs e) {  }

        protected virtual void txtTsorder_Telephone_KeyPress(object sender, KeyPressEventArgs e) {  }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTwoSalesOrderEntry( )
        {
            // This must come first, because the event wiring and styling below use controls that
            // only exist after this call.
            InitializeComponent();
            //
            // 相应加载窗体事件
            this.Load += new EventHandler(FrmTwoSalesOrderEntry_Load);
            //
            //设置
            this.btnSet.Click += new EventHandler(btnSet_Click);

            this.btnSet2.Click += new EventHandler(btnSet2_Click);

            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            //
            //保存
            this.btnSave.Click += new EventHandler(btnSave_Click);
            //
            //取消
            this.btnCanle.Click += new EventHandler(btnCanle_Click);

            this.txtTsorder_Telephone.KeyPress += new KeyPressEventHandler(txtTsorder_Telephone_KeyPress);

            this.txtTsorder_Money.KeyPress += new KeyPressEventHandler(txtTsorder_Money_KeyPress);

            this.txtTsorder_Quantity.KeyPress += new KeyPressEventHandler(txtTsorder_Quantity_KeyPress);

            // These are set after InitializeComponent so the theme colours replace the border
            // colour the designer gave panelEx2.
            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }


        protected virtual void dgv_Click( object sender , EventArgs e ) {  }


        protected virtual void btnCanle_Click( object sender , EventArgs e ) {  }

        protected virtual void btnSave_Click( object sender , EventArgs e ) {  }



        protected virtual void btnSelect_Click(object sender, EventArgs e) {  }

        protected virtual void btnSet2_Click(object sender, EventArgs e) {   }

        protected virtual void btnSet_Click( object sender , EventArgs e ) {  }



        protected virtual void FrmTwoSalesOrderEntry_Load(object sender, EventArgs e) {   }

    }

}
