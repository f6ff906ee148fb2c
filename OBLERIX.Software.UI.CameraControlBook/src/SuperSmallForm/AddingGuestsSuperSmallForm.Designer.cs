using OBLERIX.ComponentLibrary;
using OBLERIX.OtherExpansion.SkinControl;
using System;
/**********************************************************************
 * 
 * 类 命 名 名：AddingGuests.Designer
 * 说明： 添加客人页面设计
 * 
 * *******************************************************************/

namespace OBLERIX.Software.UI.CameraControlBook.SuperSmallForm
{
    /// <summary>
    /// 添加客人窗体，提供男宾、女宾资料录入控件以及可重写的事件方法
    /// </summary>

    public class AddingGuestsSuperSmallForm : BaseContentsFormMain
    {
        /// <summary>
        /// 实例化添加客人窗体
        /// </summary>
        public AddingGuestsSuperSmallForm()
        {
            InitializeComponent();
            this.panelEx1.BackColor = UIBlueThemeResources.UCNavigationToolColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEx1.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.labelEx2.ForeColor = UIBlueThemeResources.TitleTextColor;
            this.Load += AddingGuestsSuperSmallForm_Load;
            this.txtCus_Birthday1.Enter += txtCus_Birthday1_Enter;
            this.txtCus_Birthday2.Enter += txtCus_Birthday2_Enter;
            this.txtCus_DayForMarriage.Enter += txtCus_DayForMarriage_Enter;
            this.btnDial2.Click += btnDial2_Click;
            this.btnDial1.Click += btnDial1_Click;
            this.btnQQCall2.Click += btnQQCall2_Click;
            this.btnQQCall1.Click += btnQQCall1_Click;
            this.btnSave.Click += btnSave_Click;
            this.btnCancel.Click += btnCancel_Click;
            this.txtCus_Name1.KeyPress += txtCus_Name1_KeyPress;
            this.txtCus_Name2.KeyPress += txtCus_Name2_KeyPress;
            this.txtCus_QQ1.KeyPress += txtCus_QQ1_KeyPress;
            this.txtCus_QQ2.KeyPress += txtCus_QQ2_KeyPress;
            this.txtCus_Birthday1.KeyPress += txtCus_Birthday1_KeyPress;
            this.txtCus_Birthday2.KeyPress += txtCus_Birthday2_KeyPress;
            this.txtCus_Address1.KeyPress += txtCus_Address1_KeyPress;
            this.txtCus_Address2.KeyPress += txtCus_Address2_KeyPress;
            this.txtCus_WorkUnit1.KeyPress += txtCus_WorkUnit1_KeyPress;
            this.txtCus_WorkUnit2.KeyPress += txtCus_WorkUnit2_KeyPress;
            this.txtCus_DayForMarriage.KeyPress += txtCus_DayForMarriage_KeyPress;
            this.txtCus_FixedPhone.KeyPress += txtCus_FixedPhone_KeyPress;
        }
        #region 窗体加载事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">触发者</param>
        /// <param name="e">事件参数</param>
        protected virtual void AddingGuestsSuperSmallForm_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 男宾生日得到焦点
        /// <summary>
        /// 男宾生日得到焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Birthday1_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region 女宾生日得到焦点
        /// <summary>
        /// 女宾生日得到焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Birthday2_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region 婚期文本框得到焦点
        /// <summary>
        /// 婚期文本框得到焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_DayForMarriage_Enter(object sender, EventArgs e)
        {

        }
        #endregion
        #region 女宾QQ拨打按钮
        /// <summary>
        /// 女宾QQ拨打按钮
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void btnQQCall2_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 男宾QQ拨打按钮
        /// <summary>
        /// 男宾QQ拨打按钮
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void btnQQCall1_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 女宾电话拨打按钮
        /// <summary>
        /// 女宾电话拨打按钮
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void btnDial2_Click(object sender, EventArgs e)
        {

        }

        #region 男宾电话拨打按钮
        /// <summary>
        /// 男宾电话拨打按钮
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void btnDial1_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion
        #region 保存按钮
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 取消按钮
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void btnCancel_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 男宾姓名按下事件
        /// <summary>
        /// 男宾姓名按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Name1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 女宾姓名按下事件
        /// <summary>
        /// 女宾姓名按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Name2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 男宾QQ文本框按下事件
        /// <summary>
        /// 男宾QQ文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_QQ1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 女宾QQ文本框按下事件
        /// <summary>
        /// 女宾QQ文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_QQ2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 男宾生日文本框按下事件
        /// <summary>
        /// 男宾生日文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Birthday1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 女宾生日文本框按下事件
        /// <summary>
        /// 女宾生日文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Birthday2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 男宾地址文本框按下事件
        /// <summary>
        /// 男宾地址文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Address1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 女宾地址文本框按下事件
        /// <summary>
        /// 女宾地址文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_Address2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 男宾工作单位文本框按下事件
        /// <summary>
        /// 男宾工作单位文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_WorkUnit1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 女宾工作单位文本框按下事件
        /// <summary>
        /// 女宾工作单位文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_WorkUnit2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 婚期文本框按下事件
        /// <summary>
        /// 婚期文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_DayForMarriage_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion
        #region 女宾固定电话文本框按下事件
        /// <summary>
        /// 女宾固定电话文本框按下事件
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">触发事件参数</param>
        protected virtual void txtCus_FixedPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        #endregion



        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 完成窗体对象实例化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddingGuestsSuperSmallForm));
            this.txtCus_Telephone2 = new OBLERIX.ComponentLibrary.MaskedTextBoxEx(this.components);
            this.txtCus_Telephone1 = new OBLERIX.ComponentLibrary.MaskedTextBoxEx(this.components);
            this.txtCus_WorkUnit2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_WorkUnit1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx26 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx25 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnQQCall2 = new OBLERIX.ComponentLibrary.ButtonQQ();
            this.btnQQCall1 = new OBLERIX.ComponentLibrary.ButtonQQ();
            this.txtMicroSignal2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtMicroSignal1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx78 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx79 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_DayForMarriage = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.chkCus_DayForMarriage = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx74 = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtCus_Birthday2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Birthday1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_FixedPhone = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.labelEx67 = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbCus_Region2 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCus_Region1 = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.txtCus_Address2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Address1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_QQ2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_QQ1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Name2 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.txtCus_Name1 = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.chkCus_Lunar2 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.chkCus_Lunar1 = new OBLERIX.ComponentLibrary.CheckBoxEx();
            this.labelEx28 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx27 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx24 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx23 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx22 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx21 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx20 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx19 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx18 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx17 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx16 = new OBLERIX.ComponentLibrary.LabelEx();
            this.labelEx15 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.panelEx1 = new OBLERIX.ComponentLibrary.PanelEx();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.labelEx2 = new OBLERIX.ComponentLibrary.LabelEx();
            this.btnDial2 = new OBLERIX.ComponentLibrary.ButtonTel();
            this.btnDial1 = new OBLERIX.ComponentLibrary.ButtonTel();
            this.labelEx1 = new OBLERIX.ComponentLibrary.LabelEx();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.panelEx1);
            this.plExMainContainer.Size = new System.Drawing.Size(840, 334);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(840, 334);
            // 
            // btnAppFormMaximize
            // 
            this.btnAppFormMaximize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMaximize.BackImg")));
            this.btnAppFormMaximize.Location = new System.Drawing.Point(601, 0);
            // 
            // btnAppFormExit
            // 
            this.btnAppFormExit.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormExit.BackImg")));
            this.btnAppFormExit.Location = new System.Drawing.Point(808, 0);
            // 
            // btnAppFormMinimize
            // 
            this.btnAppFormMinimize.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnAppFormMinimize.BackImg")));
            this.btnAppFormMinimize.Location = new System.Drawing.Point(601, 0);
            // 
            // txtCus_Telephone2
            // 
            this.txtCus_Telephone2.Location = new System.Drawing.Point(491, 83);
            this.txtCus_Telephone2.Mask = "000 0000 0000";
            this.txtCus_Telephone2.Name = "txtCus_Telephone2";
            this.txtCus_Telephone2.PromptChar = ' ';
            this.txtCus_Telephone2.Size = new System.Drawing.Size(90, 21);
            this.txtCus_Telephone2.TabIndex = 12;
            // 
            // txtCus_Telephone1
            // 
            this.txtCus_Telephone1.Location = new System.Drawing.Point(91, 83);
            this.txtCus_Telephone1.Mask = "000 0000 0000";
            this.txtCus_Telephone1.Name = "txtCus_Telephone1";
            this.txtCus_Telephone1.PromptChar = ' ';
            this.txtCus_Telephone1.Size = new System.Drawing.Size(90, 21);
            this.txtCus_Telephone1.TabIndex = 1;
            // 
            // txtCus_WorkUnit2
            // 
            this.txtCus_WorkUnit2.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_WorkUnit2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_WorkUnit2.Icon = null;
            this.txtCus_WorkUnit2.IconIsButton = false;
            this.txtCus_WorkUnit2.IsPasswordChat = '\0';
            this.txtCus_WorkUnit2.IsSystemPasswordChar = false;
            this.txtCus_WorkUnit2.Lines = new string[0];
            this.txtCus_WorkUnit2.Location = new System.Drawing.Point(491, 179);
            this.txtCus_WorkUnit2.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_WorkUnit2.MaxLength = 30;
            this.txtCus_WorkUnit2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_WorkUnit2.MouseBack = null;
            this.txtCus_WorkUnit2.Multiline = false;
            this.txtCus_WorkUnit2.Name = "txtCus_WorkUnit2";
            this.txtCus_WorkUnit2.NormlBack = null;
            this.txtCus_WorkUnit2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_WorkUnit2.ReadOnly = false;
            this.txtCus_WorkUnit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_WorkUnit2.Size = new System.Drawing.Size(267, 25);
            this.txtCus_WorkUnit2.TabIndex = 19;
            this.txtCus_WorkUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_WorkUnit2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit2.WaterText = "";
            this.txtCus_WorkUnit2.WordWrap = true;
            // 
            // txtCus_WorkUnit1
            // 
            this.txtCus_WorkUnit1.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_WorkUnit1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_WorkUnit1.Icon = null;
            this.txtCus_WorkUnit1.IconIsButton = false;
            this.txtCus_WorkUnit1.IsPasswordChat = '\0';
            this.txtCus_WorkUnit1.IsSystemPasswordChar = false;
            this.txtCus_WorkUnit1.Lines = new string[0];
            this.txtCus_WorkUnit1.Location = new System.Drawing.Point(91, 179);
            this.txtCus_WorkUnit1.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_WorkUnit1.MaxLength = 30;
            this.txtCus_WorkUnit1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_WorkUnit1.MouseBack = null;
            this.txtCus_WorkUnit1.Multiline = false;
            this.txtCus_WorkUnit1.Name = "txtCus_WorkUnit1";
            this.txtCus_WorkUnit1.NormlBack = null;
            this.txtCus_WorkUnit1.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_WorkUnit1.ReadOnly = false;
            this.txtCus_WorkUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_WorkUnit1.Size = new System.Drawing.Size(274, 25);
            this.txtCus_WorkUnit1.TabIndex = 8;
            this.txtCus_WorkUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_WorkUnit1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_WorkUnit1.WaterText = "";
            this.txtCus_WorkUnit1.WordWrap = true;
            // 
            // labelEx26
            // 
            this.labelEx26.AutoSize = true;
            this.labelEx26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx26.Location = new System.Drawing.Point(420, 183);
            this.labelEx26.Name = "labelEx26";
            this.labelEx26.Size = new System.Drawing.Size(68, 17);
            this.labelEx26.TabIndex = 248;
            this.labelEx26.Text = "工作单位：";
            // 
            // labelEx25
            // 
            this.labelEx25.AutoSize = true;
            this.labelEx25.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx25.Location = new System.Drawing.Point(20, 183);
            this.labelEx25.Name = "labelEx25";
            this.labelEx25.Size = new System.Drawing.Size(68, 17);
            this.labelEx25.TabIndex = 247;
            this.labelEx25.Text = "工作单位：";
            // 
            // btnQQCall2
            // 
            this.btnQQCall2.BackColor = System.Drawing.Color.Transparent;
            this.btnQQCall2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnQQCall2.BackImg")));
            this.btnQQCall2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 27, 22);
            this.btnQQCall2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnQQCall2.ForeColor = System.Drawing.Color.White;
            this.btnQQCall2.IsCustomBackImg = false;
            this.btnQQCall2.IsShowText = false;
            this.btnQQCall2.Location = new System.Drawing.Point(587, 113);
            this.btnQQCall2.Name = "btnQQCall2";
            this.btnQQCall2.Size = new System.Drawing.Size(27, 22);
            this.btnQQCall2.TabIndex = 245;
            this.btnQQCall2.Text = "buttonQQ2";
            this.btnQQCall2.UseVisualStyleBackColor = false;
            // 
            // btnQQCall1
            // 
            this.btnQQCall1.BackColor = System.Drawing.Color.Transparent;
            this.btnQQCall1.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnQQCall1.BackImg")));
            this.btnQQCall1.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 27, 22);
            this.btnQQCall1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnQQCall1.ForeColor = System.Drawing.Color.White;
            this.btnQQCall1.IsCustomBackImg = false;
            this.btnQQCall1.IsShowText = false;
            this.btnQQCall1.Location = new System.Drawing.Point(187, 115);
            this.btnQQCall1.Name = "btnQQCall1";
            this.btnQQCall1.Size = new System.Drawing.Size(27, 22);
            this.btnQQCall1.TabIndex = 244;
            this.btnQQCall1.Text = "buttonQQ1";
            this.btnQQCall1.UseVisualStyleBackColor = false;
            // 
            // txtMicroSignal2
            // 
            this.txtMicroSignal2.BackColor = System.Drawing.Color.Transparent;
            this.txtMicroSignal2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMicroSignal2.Icon = null;
            this.txtMicroSignal2.IconIsButton = false;
            this.txtMicroSignal2.IsPasswordChat = '\0';
            this.txtMicroSignal2.IsSystemPasswordChar = false;
            this.txtMicroSignal2.Lines = new string[0];
            this.txtMicroSignal2.Location = new System.Drawing.Point(671, 49);
            this.txtMicroSignal2.Margin = new System.Windows.Forms.Padding(0);
            this.txtMicroSignal2.MaxLength = 20;
            this.txtMicroSignal2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMicroSignal2.MouseBack = null;
            this.txtMicroSignal2.Multiline = false;
            this.txtMicroSignal2.Name = "txtMicroSignal2";
            this.txtMicroSignal2.NormlBack = null;
            this.txtMicroSignal2.Padding = new System.Windows.Forms.Padding(5);
            this.txtMicroSignal2.ReadOnly = false;
            this.txtMicroSignal2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMicroSignal2.Size = new System.Drawing.Size(90, 25);
            this.txtMicroSignal2.TabIndex = 14;
            this.txtMicroSignal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMicroSignal2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMicroSignal2.WaterText = "";
            this.txtMicroSignal2.WordWrap = true;
            // 
            // txtMicroSignal1
            // 
            this.txtMicroSignal1.BackColor = System.Drawing.Color.Transparent;
            this.txtMicroSignal1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMicroSignal1.Icon = null;
            this.txtMicroSignal1.IconIsButton = false;
            this.txtMicroSignal1.IsPasswordChat = '\0';
            this.txtMicroSignal1.IsSystemPasswordChar = false;
            this.txtMicroSignal1.Lines = new string[0];
            this.txtMicroSignal1.Location = new System.Drawing.Point(271, 49);
            this.txtMicroSignal1.Margin = new System.Windows.Forms.Padding(0);
            this.txtMicroSignal1.MaxLength = 20;
            this.txtMicroSignal1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtMicroSignal1.MouseBack = null;
            this.txtMicroSignal1.Multiline = false;
            this.txtMicroSignal1.Name = "txtMicroSignal1";
            this.txtMicroSignal1.NormlBack = null;
            this.txtMicroSignal1.Padding = new System.Windows.Forms.Padding(5);
            this.txtMicroSignal1.ReadOnly = false;
            this.txtMicroSignal1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMicroSignal1.Size = new System.Drawing.Size(90, 25);
            this.txtMicroSignal1.TabIndex = 3;
            this.txtMicroSignal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMicroSignal1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtMicroSignal1.WaterText = "";
            this.txtMicroSignal1.WordWrap = true;
            // 
            // labelEx78
            // 
            this.labelEx78.AutoSize = true;
            this.labelEx78.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx78.Location = new System.Drawing.Point(612, 53);
            this.labelEx78.Name = "labelEx78";
            this.labelEx78.Size = new System.Drawing.Size(56, 17);
            this.labelEx78.TabIndex = 240;
            this.labelEx78.Text = "微信号：";
            // 
            // labelEx79
            // 
            this.labelEx79.AutoSize = true;
            this.labelEx79.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx79.Location = new System.Drawing.Point(212, 53);
            this.labelEx79.Name = "labelEx79";
            this.labelEx79.Size = new System.Drawing.Size(56, 17);
            this.labelEx79.TabIndex = 239;
            this.labelEx79.Text = "微信号：";
            // 
            // txtCus_DayForMarriage
            // 
            this.txtCus_DayForMarriage.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_DayForMarriage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_DayForMarriage.Icon = null;
            this.txtCus_DayForMarriage.IconIsButton = false;
            this.txtCus_DayForMarriage.IsPasswordChat = '\0';
            this.txtCus_DayForMarriage.IsSystemPasswordChar = false;
            this.txtCus_DayForMarriage.Lines = new string[0];
            this.txtCus_DayForMarriage.Location = new System.Drawing.Point(91, 221);
            this.txtCus_DayForMarriage.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_DayForMarriage.MaxLength = 10;
            this.txtCus_DayForMarriage.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_DayForMarriage.MouseBack = null;
            this.txtCus_DayForMarriage.Multiline = false;
            this.txtCus_DayForMarriage.Name = "txtCus_DayForMarriage";
            this.txtCus_DayForMarriage.NormlBack = null;
            this.txtCus_DayForMarriage.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_DayForMarriage.ReadOnly = false;
            this.txtCus_DayForMarriage.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_DayForMarriage.Size = new System.Drawing.Size(90, 25);
            this.txtCus_DayForMarriage.TabIndex = 9;
            this.txtCus_DayForMarriage.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_DayForMarriage.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_DayForMarriage.WaterText = "";
            this.txtCus_DayForMarriage.WordWrap = true;
            // 
            // chkCus_DayForMarriage
            // 
            this.chkCus_DayForMarriage.AutoSize = true;
            this.chkCus_DayForMarriage.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_DayForMarriage.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkCus_DayForMarriage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCus_DayForMarriage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_DayForMarriage.Fourstates = false;
            this.chkCus_DayForMarriage.IsGreenTick = false;
            this.chkCus_DayForMarriage.Location = new System.Drawing.Point(187, 222);
            this.chkCus_DayForMarriage.Name = "chkCus_DayForMarriage";
            this.chkCus_DayForMarriage.Size = new System.Drawing.Size(51, 21);
            this.chkCus_DayForMarriage.TabIndex = 10;
            this.chkCus_DayForMarriage.Text = "农历";
            this.chkCus_DayForMarriage.UseVisualStyleBackColor = false;
            // 
            // labelEx74
            // 
            this.labelEx74.AutoSize = true;
            this.labelEx74.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx74.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx74.Location = new System.Drawing.Point(44, 225);
            this.labelEx74.Name = "labelEx74";
            this.labelEx74.Size = new System.Drawing.Size(44, 17);
            this.labelEx74.TabIndex = 238;
            this.labelEx74.Text = "婚期：";
            // 
            // txtCus_Birthday2
            // 
            this.txtCus_Birthday2.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Birthday2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Birthday2.Icon = null;
            this.txtCus_Birthday2.IconIsButton = false;
            this.txtCus_Birthday2.IsPasswordChat = '\0';
            this.txtCus_Birthday2.IsSystemPasswordChar = false;
            this.txtCus_Birthday2.Lines = new string[0];
            this.txtCus_Birthday2.Location = new System.Drawing.Point(671, 113);
            this.txtCus_Birthday2.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Birthday2.MaxLength = 32767;
            this.txtCus_Birthday2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Birthday2.MouseBack = null;
            this.txtCus_Birthday2.Multiline = false;
            this.txtCus_Birthday2.Name = "txtCus_Birthday2";
            this.txtCus_Birthday2.NormlBack = null;
            this.txtCus_Birthday2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Birthday2.ReadOnly = false;
            this.txtCus_Birthday2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Birthday2.Size = new System.Drawing.Size(80, 25);
            this.txtCus_Birthday2.TabIndex = 16;
            this.txtCus_Birthday2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Birthday2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Birthday2.WaterText = "";
            this.txtCus_Birthday2.WordWrap = true;
            // 
            // txtCus_Birthday1
            // 
            this.txtCus_Birthday1.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Birthday1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Birthday1.Icon = null;
            this.txtCus_Birthday1.IconIsButton = false;
            this.txtCus_Birthday1.IsPasswordChat = '\0';
            this.txtCus_Birthday1.IsSystemPasswordChar = false;
            this.txtCus_Birthday1.Lines = new string[0];
            this.txtCus_Birthday1.Location = new System.Drawing.Point(271, 113);
            this.txtCus_Birthday1.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Birthday1.MaxLength = 32767;
            this.txtCus_Birthday1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Birthday1.MouseBack = null;
            this.txtCus_Birthday1.Multiline = false;
            this.txtCus_Birthday1.Name = "txtCus_Birthday1";
            this.txtCus_Birthday1.NormlBack = null;
            this.txtCus_Birthday1.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Birthday1.ReadOnly = false;
            this.txtCus_Birthday1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Birthday1.Size = new System.Drawing.Size(80, 25);
            this.txtCus_Birthday1.TabIndex = 5;
            this.txtCus_Birthday1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Birthday1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Birthday1.WaterText = "";
            this.txtCus_Birthday1.WordWrap = true;
            // 
            // txtCus_FixedPhone
            // 
            this.txtCus_FixedPhone.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_FixedPhone.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_FixedPhone.Icon = null;
            this.txtCus_FixedPhone.IconIsButton = false;
            this.txtCus_FixedPhone.IsPasswordChat = '\0';
            this.txtCus_FixedPhone.IsSystemPasswordChar = false;
            this.txtCus_FixedPhone.Lines = new string[0];
            this.txtCus_FixedPhone.Location = new System.Drawing.Point(491, 221);
            this.txtCus_FixedPhone.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_FixedPhone.MaxLength = 13;
            this.txtCus_FixedPhone.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_FixedPhone.MouseBack = null;
            this.txtCus_FixedPhone.Multiline = false;
            this.txtCus_FixedPhone.Name = "txtCus_FixedPhone";
            this.txtCus_FixedPhone.NormlBack = null;
            this.txtCus_FixedPhone.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_FixedPhone.ReadOnly = false;
            this.txtCus_FixedPhone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_FixedPhone.Size = new System.Drawing.Size(90, 25);
            this.txtCus_FixedPhone.TabIndex = 20;
            this.txtCus_FixedPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_FixedPhone.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_FixedPhone.WaterText = "";
            this.txtCus_FixedPhone.WordWrap = true;
            // 
            // labelEx67
            // 
            this.labelEx67.AutoSize = true;
            this.labelEx67.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx67.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx67.Location = new System.Drawing.Point(420, 225);
            this.labelEx67.Name = "labelEx67";
            this.labelEx67.Size = new System.Drawing.Size(68, 17);
            this.labelEx67.TabIndex = 237;
            this.labelEx67.Text = "固定电话：";
            // 
            // cmbCus_Region2
            // 
            this.cmbCus_Region2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Region2.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Region2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Region2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Region2.FormattingEnabled = true;
            this.cmbCus_Region2.IsCustomColor = false;
            this.cmbCus_Region2.Location = new System.Drawing.Point(671, 85);
            this.cmbCus_Region2.Name = "cmbCus_Region2";
            this.cmbCus_Region2.ReadOnly = false;
            this.cmbCus_Region2.Size = new System.Drawing.Size(90, 22);
            this.cmbCus_Region2.TabIndex = 15;
            // 
            // cmbCus_Region1
            // 
            this.cmbCus_Region1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(66)))), ((int)(((byte)(80)))));
            this.cmbCus_Region1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.cmbCus_Region1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(168)))), ((int)(((byte)(168)))));
            this.cmbCus_Region1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cmbCus_Region1.FormattingEnabled = true;
            this.cmbCus_Region1.IsCustomColor = false;
            this.cmbCus_Region1.Location = new System.Drawing.Point(271, 85);
            this.cmbCus_Region1.Name = "cmbCus_Region1";
            this.cmbCus_Region1.ReadOnly = false;
            this.cmbCus_Region1.Size = new System.Drawing.Size(90, 22);
            this.cmbCus_Region1.TabIndex = 4;
            // 
            // txtCus_Address2
            // 
            this.txtCus_Address2.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Address2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Address2.Icon = null;
            this.txtCus_Address2.IconIsButton = false;
            this.txtCus_Address2.IsPasswordChat = '\0';
            this.txtCus_Address2.IsSystemPasswordChar = false;
            this.txtCus_Address2.Lines = new string[0];
            this.txtCus_Address2.Location = new System.Drawing.Point(491, 147);
            this.txtCus_Address2.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Address2.MaxLength = 50;
            this.txtCus_Address2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Address2.MouseBack = null;
            this.txtCus_Address2.Multiline = false;
            this.txtCus_Address2.Name = "txtCus_Address2";
            this.txtCus_Address2.NormlBack = null;
            this.txtCus_Address2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Address2.ReadOnly = false;
            this.txtCus_Address2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Address2.Size = new System.Drawing.Size(267, 25);
            this.txtCus_Address2.TabIndex = 18;
            this.txtCus_Address2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Address2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address2.WaterText = "";
            this.txtCus_Address2.WordWrap = true;
            // 
            // txtCus_Address1
            // 
            this.txtCus_Address1.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Address1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Address1.Icon = null;
            this.txtCus_Address1.IconIsButton = false;
            this.txtCus_Address1.IsPasswordChat = '\0';
            this.txtCus_Address1.IsSystemPasswordChar = false;
            this.txtCus_Address1.Lines = new string[0];
            this.txtCus_Address1.Location = new System.Drawing.Point(91, 147);
            this.txtCus_Address1.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Address1.MaxLength = 50;
            this.txtCus_Address1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Address1.MouseBack = null;
            this.txtCus_Address1.Multiline = false;
            this.txtCus_Address1.Name = "txtCus_Address1";
            this.txtCus_Address1.NormlBack = null;
            this.txtCus_Address1.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Address1.ReadOnly = false;
            this.txtCus_Address1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Address1.Size = new System.Drawing.Size(274, 25);
            this.txtCus_Address1.TabIndex = 7;
            this.txtCus_Address1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Address1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Address1.WaterText = "";
            this.txtCus_Address1.WordWrap = true;
            // 
            // txtCus_QQ2
            // 
            this.txtCus_QQ2.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_QQ2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_QQ2.Icon = null;
            this.txtCus_QQ2.IconIsButton = false;
            this.txtCus_QQ2.IsPasswordChat = '\0';
            this.txtCus_QQ2.IsSystemPasswordChar = false;
            this.txtCus_QQ2.Lines = new string[0];
            this.txtCus_QQ2.Location = new System.Drawing.Point(491, 113);
            this.txtCus_QQ2.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_QQ2.MaxLength = 13;
            this.txtCus_QQ2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_QQ2.MouseBack = null;
            this.txtCus_QQ2.Multiline = false;
            this.txtCus_QQ2.Name = "txtCus_QQ2";
            this.txtCus_QQ2.NormlBack = null;
            this.txtCus_QQ2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_QQ2.ReadOnly = false;
            this.txtCus_QQ2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_QQ2.Size = new System.Drawing.Size(90, 25);
            this.txtCus_QQ2.TabIndex = 13;
            this.txtCus_QQ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_QQ2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ2.WaterText = "";
            this.txtCus_QQ2.WordWrap = true;
            // 
            // txtCus_QQ1
            // 
            this.txtCus_QQ1.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_QQ1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_QQ1.Icon = null;
            this.txtCus_QQ1.IconIsButton = false;
            this.txtCus_QQ1.IsPasswordChat = '\0';
            this.txtCus_QQ1.IsSystemPasswordChar = false;
            this.txtCus_QQ1.Lines = new string[0];
            this.txtCus_QQ1.Location = new System.Drawing.Point(91, 113);
            this.txtCus_QQ1.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_QQ1.MaxLength = 13;
            this.txtCus_QQ1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_QQ1.MouseBack = null;
            this.txtCus_QQ1.Multiline = false;
            this.txtCus_QQ1.Name = "txtCus_QQ1";
            this.txtCus_QQ1.NormlBack = null;
            this.txtCus_QQ1.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_QQ1.ReadOnly = false;
            this.txtCus_QQ1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_QQ1.Size = new System.Drawing.Size(90, 25);
            this.txtCus_QQ1.TabIndex = 2;
            this.txtCus_QQ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_QQ1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_QQ1.WaterText = "";
            this.txtCus_QQ1.WordWrap = true;
            // 
            // txtCus_Name2
            // 
            this.txtCus_Name2.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Name2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Name2.Icon = null;
            this.txtCus_Name2.IconIsButton = false;
            this.txtCus_Name2.IsPasswordChat = '\0';
            this.txtCus_Name2.IsSystemPasswordChar = false;
            this.txtCus_Name2.Lines = new string[0];
            this.txtCus_Name2.Location = new System.Drawing.Point(491, 49);
            this.txtCus_Name2.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Name2.MaxLength = 15;
            this.txtCus_Name2.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Name2.MouseBack = null;
            this.txtCus_Name2.Multiline = false;
            this.txtCus_Name2.Name = "txtCus_Name2";
            this.txtCus_Name2.NormlBack = null;
            this.txtCus_Name2.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Name2.ReadOnly = false;
            this.txtCus_Name2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Name2.Size = new System.Drawing.Size(90, 25);
            this.txtCus_Name2.TabIndex = 11;
            this.txtCus_Name2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Name2.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name2.WaterText = "";
            this.txtCus_Name2.WordWrap = true;
            // 
            // txtCus_Name1
            // 
            this.txtCus_Name1.BackColor = System.Drawing.Color.Transparent;
            this.txtCus_Name1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCus_Name1.Icon = null;
            this.txtCus_Name1.IconIsButton = false;
            this.txtCus_Name1.IsPasswordChat = '\0';
            this.txtCus_Name1.IsSystemPasswordChar = false;
            this.txtCus_Name1.Lines = new string[0];
            this.txtCus_Name1.Location = new System.Drawing.Point(91, 49);
            this.txtCus_Name1.Margin = new System.Windows.Forms.Padding(0);
            this.txtCus_Name1.MaxLength = 15;
            this.txtCus_Name1.MinimumSize = new System.Drawing.Size(0, 24);
            this.txtCus_Name1.MouseBack = null;
            this.txtCus_Name1.Multiline = false;
            this.txtCus_Name1.Name = "txtCus_Name1";
            this.txtCus_Name1.NormlBack = null;
            this.txtCus_Name1.Padding = new System.Windows.Forms.Padding(5);
            this.txtCus_Name1.ReadOnly = false;
            this.txtCus_Name1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCus_Name1.Size = new System.Drawing.Size(90, 25);
            this.txtCus_Name1.TabIndex = 0;
            this.txtCus_Name1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCus_Name1.WaterColor = System.Drawing.Color.DarkGray;
            this.txtCus_Name1.WaterText = "";
            this.txtCus_Name1.WordWrap = true;
            // 
            // chkCus_Lunar2
            // 
            this.chkCus_Lunar2.AutoSize = true;
            this.chkCus_Lunar2.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_Lunar2.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkCus_Lunar2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCus_Lunar2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_Lunar2.Fourstates = false;
            this.chkCus_Lunar2.IsGreenTick = false;
            this.chkCus_Lunar2.Location = new System.Drawing.Point(754, 114);
            this.chkCus_Lunar2.Name = "chkCus_Lunar2";
            this.chkCus_Lunar2.Size = new System.Drawing.Size(51, 21);
            this.chkCus_Lunar2.TabIndex = 17;
            this.chkCus_Lunar2.Text = "农历";
            this.chkCus_Lunar2.UseVisualStyleBackColor = false;
            // 
            // chkCus_Lunar1
            // 
            this.chkCus_Lunar1.AutoSize = true;
            this.chkCus_Lunar1.BackColor = System.Drawing.Color.Transparent;
            this.chkCus_Lunar1.CurrentCheckState = OBLERIX.ComponentLibrary.CheckStateEx.UnChecked;
            this.chkCus_Lunar1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkCus_Lunar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.chkCus_Lunar1.Fourstates = false;
            this.chkCus_Lunar1.IsGreenTick = false;
            this.chkCus_Lunar1.Location = new System.Drawing.Point(354, 114);
            this.chkCus_Lunar1.Name = "chkCus_Lunar1";
            this.chkCus_Lunar1.Size = new System.Drawing.Size(51, 21);
            this.chkCus_Lunar1.TabIndex = 6;
            this.chkCus_Lunar1.Text = "农历";
            this.chkCus_Lunar1.UseVisualStyleBackColor = false;
            // 
            // labelEx28
            // 
            this.labelEx28.AutoSize = true;
            this.labelEx28.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx28.Location = new System.Drawing.Point(624, 117);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(44, 17);
            this.labelEx28.TabIndex = 229;
            this.labelEx28.Text = "生日：";
            // 
            // labelEx27
            // 
            this.labelEx27.AutoSize = true;
            this.labelEx27.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx27.Location = new System.Drawing.Point(224, 117);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(44, 17);
            this.labelEx27.TabIndex = 227;
            this.labelEx27.Text = "生日：";
            // 
            // labelEx24
            // 
            this.labelEx24.AutoSize = true;
            this.labelEx24.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx24.Location = new System.Drawing.Point(444, 151);
            this.labelEx24.Name = "labelEx24";
            this.labelEx24.Size = new System.Drawing.Size(44, 17);
            this.labelEx24.TabIndex = 222;
            this.labelEx24.Text = "地址：";
            // 
            // labelEx23
            // 
            this.labelEx23.AutoSize = true;
            this.labelEx23.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx23.Location = new System.Drawing.Point(44, 151);
            this.labelEx23.Name = "labelEx23";
            this.labelEx23.Size = new System.Drawing.Size(44, 17);
            this.labelEx23.TabIndex = 220;
            this.labelEx23.Text = "地址：";
            // 
            // labelEx22
            // 
            this.labelEx22.AutoSize = true;
            this.labelEx22.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx22.Location = new System.Drawing.Point(624, 86);
            this.labelEx22.Name = "labelEx22";
            this.labelEx22.Size = new System.Drawing.Size(44, 17);
            this.labelEx22.TabIndex = 218;
            this.labelEx22.Text = "地区：";
            // 
            // labelEx21
            // 
            this.labelEx21.AutoSize = true;
            this.labelEx21.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx21.Location = new System.Drawing.Point(224, 86);
            this.labelEx21.Name = "labelEx21";
            this.labelEx21.Size = new System.Drawing.Size(44, 17);
            this.labelEx21.TabIndex = 216;
            this.labelEx21.Text = "地区：";
            // 
            // labelEx20
            // 
            this.labelEx20.AutoSize = true;
            this.labelEx20.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx20.Location = new System.Drawing.Point(444, 117);
            this.labelEx20.Name = "labelEx20";
            this.labelEx20.Size = new System.Drawing.Size(44, 17);
            this.labelEx20.TabIndex = 214;
            this.labelEx20.Text = "Q Q：";
            // 
            // labelEx19
            // 
            this.labelEx19.AutoSize = true;
            this.labelEx19.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx19.Location = new System.Drawing.Point(44, 117);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(44, 17);
            this.labelEx19.TabIndex = 213;
            this.labelEx19.Text = "Q Q：";
            // 
            // labelEx18
            // 
            this.labelEx18.AutoSize = true;
            this.labelEx18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx18.Location = new System.Drawing.Point(420, 85);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(68, 17);
            this.labelEx18.TabIndex = 211;
            this.labelEx18.Text = "手机号码：";
            // 
            // labelEx17
            // 
            this.labelEx17.AutoSize = true;
            this.labelEx17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx17.Location = new System.Drawing.Point(20, 85);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(68, 17);
            this.labelEx17.TabIndex = 209;
            this.labelEx17.Text = "手机号码：";
            // 
            // labelEx16
            // 
            this.labelEx16.AutoSize = true;
            this.labelEx16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx16.Location = new System.Drawing.Point(420, 53);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(68, 17);
            this.labelEx16.TabIndex = 207;
            this.labelEx16.Text = "女宾姓名：";
            // 
            // labelEx15
            // 
            this.labelEx15.AutoSize = true;
            this.labelEx15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelEx15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx15.Location = new System.Drawing.Point(20, 53);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(68, 17);
            this.labelEx15.TabIndex = 205;
            this.labelEx15.Text = "男宾姓名：";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSave.BackImg")));
            this.btnSave.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.IsCustomBackImg = false;
            this.btnSave.IsShowText = true;
            this.btnSave.Location = new System.Drawing.Point(239, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 28);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "  保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCancel.BackImg")));
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 26, 21);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsCustomBackImg = false;
            this.btnCancel.IsShowText = true;
            this.btnCancel.Location = new System.Drawing.Point(416, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "  取  消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx1.BorderWidth = 1;
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 294);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(840, 40);
            this.panelEx1.TabIndex = 11;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(204)))), ((int)(((byte)(209)))));
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.BorderWidth = 1;
            this.panelEx2.Controls.Add(this.labelEx2);
            this.panelEx2.Controls.Add(this.btnDial2);
            this.panelEx2.Controls.Add(this.btnDial1);
            this.panelEx2.Controls.Add(this.labelEx1);
            this.panelEx2.Controls.Add(this.txtCus_Telephone2);
            this.panelEx2.Controls.Add(this.labelEx15);
            this.panelEx2.Controls.Add(this.txtCus_Telephone1);
            this.panelEx2.Controls.Add(this.labelEx16);
            this.panelEx2.Controls.Add(this.txtCus_WorkUnit2);
            this.panelEx2.Controls.Add(this.labelEx17);
            this.panelEx2.Controls.Add(this.txtCus_WorkUnit1);
            this.panelEx2.Controls.Add(this.labelEx18);
            this.panelEx2.Controls.Add(this.labelEx26);
            this.panelEx2.Controls.Add(this.labelEx19);
            this.panelEx2.Controls.Add(this.labelEx25);
            this.panelEx2.Controls.Add(this.labelEx20);
            this.panelEx2.Controls.Add(this.btnQQCall2);
            this.panelEx2.Controls.Add(this.labelEx21);
            this.panelEx2.Controls.Add(this.btnQQCall1);
            this.panelEx2.Controls.Add(this.labelEx22);
            this.panelEx2.Controls.Add(this.txtMicroSignal2);
            this.panelEx2.Controls.Add(this.labelEx23);
            this.panelEx2.Controls.Add(this.txtMicroSignal1);
            this.panelEx2.Controls.Add(this.labelEx24);
            this.panelEx2.Controls.Add(this.labelEx78);
            this.panelEx2.Controls.Add(this.labelEx27);
            this.panelEx2.Controls.Add(this.labelEx79);
            this.panelEx2.Controls.Add(this.labelEx28);
            this.panelEx2.Controls.Add(this.txtCus_DayForMarriage);
            this.panelEx2.Controls.Add(this.chkCus_Lunar1);
            this.panelEx2.Controls.Add(this.chkCus_DayForMarriage);
            this.panelEx2.Controls.Add(this.chkCus_Lunar2);
            this.panelEx2.Controls.Add(this.labelEx74);
            this.panelEx2.Controls.Add(this.txtCus_Name1);
            this.panelEx2.Controls.Add(this.txtCus_Birthday2);
            this.panelEx2.Controls.Add(this.txtCus_Name2);
            this.panelEx2.Controls.Add(this.txtCus_Birthday1);
            this.panelEx2.Controls.Add(this.txtCus_QQ1);
            this.panelEx2.Controls.Add(this.txtCus_FixedPhone);
            this.panelEx2.Controls.Add(this.txtCus_QQ2);
            this.panelEx2.Controls.Add(this.labelEx67);
            this.panelEx2.Controls.Add(this.txtCus_Address1);
            this.panelEx2.Controls.Add(this.cmbCus_Region2);
            this.panelEx2.Controls.Add(this.txtCus_Address2);
            this.panelEx2.Controls.Add(this.cmbCus_Region1);
            this.panelEx2.Location = new System.Drawing.Point(10, 10);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(820, 273);
            this.panelEx2.TabIndex = 12;
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx2.Location = new System.Drawing.Point(420, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(56, 17);
            this.labelEx2.TabIndex = 255;
            this.labelEx2.Text = "女宾资料";
            // 
            // btnDial2
            // 
            this.btnDial2.BackColor = System.Drawing.Color.Transparent;
            this.btnDial2.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDial2.BackImg")));
            this.btnDial2.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 27, 22);
            this.btnDial2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDial2.ForeColor = System.Drawing.Color.White;
            this.btnDial2.IsCustomBackImg = false;
            this.btnDial2.IsShowText = false;
            this.btnDial2.Location = new System.Drawing.Point(587, 82);
            this.btnDial2.Name = "btnDial2";
            this.btnDial2.Size = new System.Drawing.Size(27, 22);
            this.btnDial2.TabIndex = 254;
            this.btnDial2.Text = "buttonTel1";
            this.btnDial2.UseVisualStyleBackColor = false;
            // 
            // btnDial1
            // 
            this.btnDial1.BackColor = System.Drawing.Color.Transparent;
            this.btnDial1.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnDial1.BackImg")));
            this.btnDial1.BacklightLTRB = new System.Drawing.Rectangle(10, 10, 27, 22);
            this.btnDial1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDial1.ForeColor = System.Drawing.Color.White;
            this.btnDial1.IsCustomBackImg = false;
            this.btnDial1.IsShowText = false;
            this.btnDial1.Location = new System.Drawing.Point(187, 82);
            this.btnDial1.Name = "btnDial1";
            this.btnDial1.Size = new System.Drawing.Size(27, 22);
            this.btnDial1.TabIndex = 253;
            this.btnDial1.Text = "buttonTel1";
            this.btnDial1.UseVisualStyleBackColor = false;
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelEx1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.labelEx1.Location = new System.Drawing.Point(18, 15);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 17);
            this.labelEx1.TabIndex = 252;
            this.labelEx1.Text = "男宾资料";
            // 
            // AddingGuestsSuperSmallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BottomBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.BottomBgImage")));
            this.ClientSize = new System.Drawing.Size(840, 399);
            this.CustomBorderStyles.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(109)))), ((int)(((byte)(139)))));
            this.IsUserControlsSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddingGuestsSuperSmallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加客人";
            this.TitleBgImage = ((System.Drawing.Bitmap)(resources.GetObject("$this.TitleBgImage")));
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        protected OBLERIX.ComponentLibrary.ButtonQQ btnQQCall2;
        protected OBLERIX.ComponentLibrary.ButtonQQ btnQQCall1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtMicroSignal1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx78;
        private OBLERIX.ComponentLibrary.LabelEx labelEx79;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_DayForMarriage;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_DayForMarriage;
        private OBLERIX.ComponentLibrary.LabelEx labelEx74;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Birthday2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Birthday1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_FixedPhone;
        private OBLERIX.ComponentLibrary.LabelEx labelEx67;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Region2;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCus_Region1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Address2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Address1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_QQ2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_QQ1;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_Name1;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar2;
        protected OBLERIX.ComponentLibrary.CheckBoxEx chkCus_Lunar1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx28;
        private OBLERIX.ComponentLibrary.LabelEx labelEx27;
        private OBLERIX.ComponentLibrary.LabelEx labelEx24;
        private OBLERIX.ComponentLibrary.LabelEx labelEx23;
        private OBLERIX.ComponentLibrary.LabelEx labelEx22;
        private OBLERIX.ComponentLibrary.LabelEx labelEx21;
        private OBLERIX.ComponentLibrary.LabelEx labelEx20;
        private OBLERIX.ComponentLibrary.LabelEx labelEx19;
        private OBLERIX.ComponentLibrary.LabelEx labelEx18;
        private OBLERIX.ComponentLibrary.LabelEx labelEx17;
        private OBLERIX.ComponentLibrary.LabelEx labelEx16;
        private OBLERIX.ComponentLibrary.LabelEx labelEx15;
        private OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        private OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_WorkUnit2;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtCus_WorkUnit1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx26;
        private OBLERIX.ComponentLibrary.LabelEx labelEx25;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtCus_Telephone1;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtCus_Telephone2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx2;
        private OBLERIX.ComponentLibrary.PanelEx panelEx1;
        private OBLERIX.ComponentLibrary.LabelEx labelEx1;
        protected OBLERIX.ComponentLibrary.ButtonTel btnDial1;
        protected OBLERIX.ComponentLibrary.ButtonTel btnDial2;
        private OBLERIX.ComponentLibrary.LabelEx labelEx2;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
