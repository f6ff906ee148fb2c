/*
 * Base form for employee settings. The designer part lays out an edit panel of employee fields on
 * the left and a read-only grid on the right, with a one-pixel panel between them. The constructor
 * connects every button, grid, picture box and key filter to a protected virtual handler. All of
 * these handlers are empty here except btnUpload_Click, so real behaviour comes from derived forms
 * that override them. Each delegate targets a virtual method, so an override receives the event
 * without subscribing again. InitializeComponent must run first because it creates every control
 * the constructor uses, and it also subscribes FrmEmployeesSet_Load and panelEx1_Paint.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 员工设置
    /// </summary>
    public partial class FrmEmployeesSet : BaseContentsFormMain
    {
     
        /// <summary>
        /// 员工设置
        /// </summary>
        public FrmEmployeesSet()
        {
            // Must stay first: it creates every control field, so each subscription and color
            // assignment below would otherwise dereference null.
            InitializeComponent();

            // Called only after InitializeComponent has built dgvUser and applied the designer's
            // cell styles, so whatever it sets is applied on top of those styles.
            dgvUser.RefreshTheme();

            this.IsCustomScrollBar = true;
            // Delegates built from virtual methods dispatch virtually, so in a derived form these
            // subscriptions call the override, not the empty body below.
            this.btnSave.Click += new EventHandler(btnSave_Click);
            // Click fires for any click inside the grid, including the header row and the empty
            // area under the rows, so an override cannot assume a row was hit. Because
            // FullRowSelect is on and MultiSelect is off, at most one row is selected.
            this.dgvUser.Click += new EventHandler(dgvUser_Click);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            
            // btnUpload also gets btnUpload1_Click further down, and both run on every click, this
            // one first. The designer creates the button disabled, so neither runs until some code
            // sets Enabled to true.
            this.btnUpload.Click += new EventHandler(btnUpload_Click);
            this.btnPicDelete.Click += new EventHandler(btnPicDelete_Click);
            // The head photo goes to the handler named picUser_Attachment_Click, while the two
            // ID-card pictures get their own handlers below. All three picture boxes start
            // disabled, so their Click events do not fire until they are enabled.
            this.picUser_HeadImgePath.Click += new EventHandler(picUser_Attachment_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnDep.Click += new EventHandler(btnDep_Click);
            // A KeyPress handler rejects a character by setting e.Handled to true; with the empty
            // bodies here every key is accepted. The designer caps this box and both emergency
            // phone boxes at MaxLength 11, which limits typed length whatever the handler does.
            // The ID-card, contract-period and QQ boxes have no such cap.
            this.txtUser_Telephone.KeyPress += new KeyPressEventHandler(txtUser_Telephone_KeyPress);
            this.txtUser_IdentityCardID.KeyPress += new KeyPressEventHandler(txtUser_IdentityCardID_KeyPress);
            this.txtUser_EmergencyContactsTelephoneOne.KeyPress += new KeyPressEventHandler(txtUser_EmergencyContactsTelephoneOne_KeyPress);
            this.txtUser_EmergencyContactsTelephoneTwo.KeyPress += new KeyPressEventHandler(txtUser_EmergencyContactsTelephoneTwo_KeyPress);
            this.txtUser_ContractPeriod.KeyPress += new KeyPressEventHandler(txtUser_ContractPeriod_KeyPress);

            // The upload and delete buttons for the ID-card front and back photos start disabled
            // in the designer, like the head-photo ones.
            this.btnUpload2.Click += new EventHandler(btnUpload2_Click);
            this.btnUpload3.Click += new EventHandler(btnUpload3_Click);
            this.btnPicDelete2.Click += new EventHandler(btnPicDelete2_Click);
            this.btnPicDelete3.Click += new EventHandler(btnPicDelete3_Click);
            this.picUser_PositiveID.Click += new EventHandler(picUser_PositiveID_Click);
            this.picUser_IDNegative.Click += new EventHandler(picUser_IDNegative_Click);

            this.txtUser_ICQAccount.KeyPress += new KeyPressEventHandler(txtUser_ICQAccount_KeyPress);

            // These run after InitializeComponent, so the theme colors replace the border color
            // the designer assigned to panelEx1 with FromArgb.
            panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // panelEx2 is 1 pixel wide and 653 high at x 629, so only its back color shows, drawn
            // as the vertical divider between the edit fields and the grid.
            panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;

            // Works like the other key filters: the empty handler lets every key through. The box
            // keeps the designer's initial text of 0 until edited.
            txtUser_TryWages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtUser_TryWages_KeyPress);

            // Second Click subscription on btnUpload. It runs after btnUpload_Click, so it starts
            // only once the message box shown by that handler has been closed.
            this.btnUpload.Click += new EventHandler(btnUpload1_Click);
            // Shown is raised once, the first time the form is displayed, and after Load.
            this.Shown += new EventHandler(FrmEmployeesSet_Shown);
            // The search row beside this button uses txtSelect and cmbSelectZz. The combo lists a
            // blank item first, then 在职 and 离职, so an override can receive index 0 with an empty
            // value.
            btnSelect.Click += new EventHandler(btnSelect_Click);

        }

        #region btnSelect_Click:查询

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSelect_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region FrmEmployeesSet_Shown:窗体加载后

        /// <summary>
        /// 窗体加载后
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void FrmEmployeesSet_Shown(object sender, EventArgs e)
        {

        }

        #endregion

        #region btnUpload1_Click:上传头像

        /// <summary>
        /// 上传头像
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnUpload1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region txtUser_TryWages_KeyPress:试用期工资KeyPress

        /// <summary>
        /// 试用期工资KeyPress
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtUser_TryWages_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion

        #region txtUser_ICQAccount_KeyPress:QQ号码KeyPress

        /// <summary>
        /// QQ号码KeyPress
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtUser_ICQAccount_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region pagerEx1_EventPaging:加载分页



        /// <summary>
        /// 加载分页
        /// </summary>
        /// <param name="e">事件参数</param>
        protected virtual void pagerEx1_EventPaging(EventArgs e)
        {
        }

        #endregion

        #region picUser_IDNegative_Click:加载身份证反面照

        /// <summary>
        /// 加载身份证反面照
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void picUser_IDNegative_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region picUser_PositiveID_Click:加载身份证正面照

        /// <summary>
        /// 加载身份证正面照
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void picUser_PositiveID_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region btnPicDelete3_Click:身份证反面照删除

        /// <summary>
        /// 身份证反面照删除
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnPicDelete3_Click(object sender, EventArgs e)
        {


        }

        #endregion

        #region btnPicDelete2_Click:身份证正面照删除

        /// <summary>
        /// 身份证正面照删除
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnPicDelete2_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region btnUpload3_Click:上传身份证反面照

        /// <summary>
        /// 上传身份证反面照
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnUpload3_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region btnUpload2_Click:上传身份证正面照

        /// <summary>
        /// 上传身份证正面照
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnUpload2_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region txtUser_ContractPeriod_KeyPress:合同年限KeyPress

        /// <summary>
        /// 合同年限KeyPress
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtUser_ContractPeriod_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region txtUser_EmergencyContactsTelephoneTwo_KeyPress:紧急电话2KeyPress

        /// <summary>
        /// 紧急电话2KeyPress
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtUser_EmergencyContactsTelephoneTwo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region txtUser_EmergencyContactsTelephoneOne_KeyPress:紧急电话1KeyPress

        /// <summary>
        /// 紧急电话1KeyPress
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtUser_EmergencyContactsTelephoneOne_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region txtUser_IdentityCardID_KeyPress:身份证号码KeyPress

        /// <summary>
        /// 身份证号码KeyPress
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtUser_IdentityCardID_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region txtUser_Telephone_KeyPress:手机号码KeyPress

        /// <summary>
        /// 手机号码KeyPress
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtUser_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        #endregion

        #region btnSX_Click:刷新

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnSX_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region btnDep_Click:部门选择

        /// <summary>
        /// 部门选择
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnDep_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region picUser_Attachment_Click:选择图片

        /// <summary>
        /// 选择图片
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void picUser_Attachment_Click(object sender, EventArgs e)
        {
        }


        #endregion

        #region btnDelete_Click:删除

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }
				
				#endregion

        #region btnPicDelete_Click:删除图片
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnPicDelete_Click(object sender, EventArgs e)
        {
      
            
        }
        #endregion

        #region btnUpload_Click:上传图片

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnUpload_Click(object sender, EventArgs e)
        {
         
            // MessageBox.Show is modal and blocks until dismissed, which also delays
            // btnUpload1_Click on the same click.
            MessageBox.Show("aa");
           
      
        }

        #endregion

        #region btnClose_Click:关闭

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region 增加新员工

        /// <summary>
        /// 增加新员工
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnAdd_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region dgvUser_Click:数据列表单击

        /// <summary>
        /// 数据列表单击
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void dgvUser_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region btnSave_Click:保存

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region FrmEmployeesSet_Load:窗体加载

        /// <summary>
        /// Not subscribed in the constructor: InitializeComponent adds it to Load, so an override
        /// still runs there, before FrmEmployeesSet_Shown.
        /// </summary>
        protected virtual void FrmEmployeesSet_Load(object sender, EventArgs e)
        {



        }

        #endregion

        /// <summary>
        /// Subscribed to panelEx1.Paint by InitializeComponent, so removing it breaks the designer
        /// code. Unlike the other handlers it is private and non-virtual, so derived forms cannot
        /// replace it.
        /// </summary>
        private void panelEx1_Paint(object sender, PaintEventArgs e)
        {

        }


    }
}
