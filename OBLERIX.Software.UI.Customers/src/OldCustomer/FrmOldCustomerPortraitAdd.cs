/*
 * Sets up the customer-entry form whose controls the designer partial lays out. The constructor
 * builds those controls, restyles the grid and the outer panel with blue theme values, and
 * subscribes the buttons, several text boxes and the Shown event to handlers. Each handler is a
 * protected virtual method with an empty body, so nothing happens on click, key press or text
 * change unless a subclass overrides it. The inputs and grid are protected, so such a subclass can
 * read and fill them.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Customers.OldCustomer
{
    /// <summary>
    /// 增加写真版老客户
    /// FrmOldCustomerPortraitAdd
    /// </summary>
    public partial class FrmOldCustomerPortraitAdd : BaseContentsFormMain
    {
        public FrmOldCustomerPortraitAdd()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent, so the grid already exists with its designer columns
            // when the theme is applied.
            this.dgv.RefreshTheme();

            // Replaces the designer's border colour for panelEx1 with theme values; the designer's
            // border width of 1 stays.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.Shown += new EventHandler(FrmOldCustomerPortraitAdd_Shown);       //3.添加老客户-添加

            this.btnSetGrade.Click += new EventHandler(btnSetGrade_Click);      //-客户等级
            this.btnRegion.Click += new EventHandler(btnRegion_Click);      //-客户区域
            this.btnCustomerSource.Click += new EventHandler(btnCustomerSource_Click);         //-客户来源

            //客户手机按键
            this.txtCus_Telephone.KeyPress += new KeyPressEventHandler(txtCus_Telephone_KeyPress);
            this.txtCus_Name.TextChanged += new EventHandler(txtCus_Name_TextChanged);      //客户姓名
            this.btnCusSelect.Click += new EventHandler(btnCusSelect_Click);        //查看详情
            this.txtCus_Telephone.TextChanged += new EventHandler(txtCus_Telephone_TextChanged);    //客户联系电话
            //添加联系人
            this.BtnAddContacts.Click += new EventHandler(BtnAddContacts_Click);

            this.btnClose.Click += new EventHandler(btnClose_Click);        //关闭 
            this.btnClear.Click += new EventHandler(btnClear_Click);        //清空
            this.btnDelete.Click += new EventHandler(btnDelete_Click);      //删除
            this.btnSave.Click += new EventHandler(btnSave_Click);        //保存

            // Only the telephone and QQ boxes get KeyPress handlers; the designer caps the
            // telephone at 11 characters through MaxLength.
            this.txtCus_QQ.KeyPress += new KeyPressEventHandler(txtCus_QQ_KeyPress);

        }

        #region 事件
        /// <summary>
        /// Because each delegate binds a virtual method, a derived override runs in its place
        /// without re-subscribing.
        /// </summary>
        protected virtual void txtCus_QQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClear_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
        protected virtual void BtnAddContacts_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void btnCusSelect_Click(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Name_TextChanged(object sender, EventArgs e)
        {
        }

        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Only the sex combo gets items in the designer (blank, 男, 女); grade, region and source
        /// start empty.
        /// </summary>
        protected virtual void FrmOldCustomerPortraitAdd_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnCustomerSource_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnRegion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSetGrade_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
