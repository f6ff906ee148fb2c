using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.StudioDataSet
{
    partial class ShopMessageSetFormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx2 = new OBLERIX.ComponentLibrary.PanelEx();
            this.lblStoreSelect = new OBLERIX.ComponentLibrary.LabelEx();
            this.cmbStoreName = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.lblStoreName = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtStoreName = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblPhone = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtPhone = new OBLERIX.ComponentLibrary.MaskedTextBoxEx();
            this.lblStoreManager = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtStoreManager = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblURL = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtURL = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblAddress = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtAddress = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblIncomeMoneyTitle = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtIncomeMoneyTitle = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblIncomeMoneyExplain = new OBLERIX.ComponentLibrary.LabelEx();
            this.txtIncomeMoneyExplain = new OBLERIX.ComponentLibrary.TextBoxEx();
            this.lblReserveExplain = new OBLERIX.ComponentLibrary.LabelEx();
            this.rchReserveExplain = new System.Windows.Forms.RichTextBox();
            this.lblMakingExplain = new OBLERIX.ComponentLibrary.LabelEx();
            this.rchMakingExplain = new System.Windows.Forms.RichTextBox();
            this.lblDressExplain = new OBLERIX.ComponentLibrary.LabelEx();
            this.rchDressExplain = new System.Windows.Forms.RichTextBox();
            this.lblDimCode = new OBLERIX.ComponentLibrary.LabelEx();
            this.pictDimCode = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.btnDimCodeUpdate = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCodeDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblWeddingLOG = new OBLERIX.ComponentLibrary.LabelEx();
            this.pictWeddingLOG = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.btnWeddingSelectLOG = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnWeddingDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.lblChildLOG = new OBLERIX.ComponentLibrary.LabelEx();
            this.pictChildLOG = new OBLERIX.ComponentLibrary.PictureBoxEx();
            this.btnChildSelectLOG = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnChildDelete = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnCancel = new OBLERIX.ComponentLibrary.ButtonEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictDimCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictWeddingLOG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictChildLOG)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.panelEx2);
            this.plExMainContainer.Controls.Add(this.lblStoreName);
            this.plExMainContainer.Controls.Add(this.txtStoreName);
            this.plExMainContainer.Controls.Add(this.lblPhone);
            this.plExMainContainer.Controls.Add(this.txtPhone);
            this.plExMainContainer.Controls.Add(this.lblStoreManager);
            this.plExMainContainer.Controls.Add(this.txtStoreManager);
            this.plExMainContainer.Controls.Add(this.lblURL);
            this.plExMainContainer.Controls.Add(this.txtURL);
            this.plExMainContainer.Controls.Add(this.lblAddress);
            this.plExMainContainer.Controls.Add(this.txtAddress);
            this.plExMainContainer.Controls.Add(this.lblIncomeMoneyTitle);
            this.plExMainContainer.Controls.Add(this.txtIncomeMoneyTitle);
            this.plExMainContainer.Controls.Add(this.lblIncomeMoneyExplain);
            this.plExMainContainer.Controls.Add(this.txtIncomeMoneyExplain);
            this.plExMainContainer.Controls.Add(this.lblReserveExplain);
            this.plExMainContainer.Controls.Add(this.rchReserveExplain);
            this.plExMainContainer.Controls.Add(this.lblMakingExplain);
            this.plExMainContainer.Controls.Add(this.rchMakingExplain);
            this.plExMainContainer.Controls.Add(this.lblDressExplain);
            this.plExMainContainer.Controls.Add(this.rchDressExplain);
            this.plExMainContainer.Controls.Add(this.lblDimCode);
            this.plExMainContainer.Controls.Add(this.pictDimCode);
            this.plExMainContainer.Controls.Add(this.btnDimCodeUpdate);
            this.plExMainContainer.Controls.Add(this.btnCodeDelete);
            this.plExMainContainer.Controls.Add(this.lblWeddingLOG);
            this.plExMainContainer.Controls.Add(this.pictWeddingLOG);
            this.plExMainContainer.Controls.Add(this.btnWeddingSelectLOG);
            this.plExMainContainer.Controls.Add(this.btnWeddingDelete);
            this.plExMainContainer.Controls.Add(this.lblChildLOG);
            this.plExMainContainer.Controls.Add(this.pictChildLOG);
            this.plExMainContainer.Controls.Add(this.btnChildSelectLOG);
            this.plExMainContainer.Controls.Add(this.btnChildDelete);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.btnCancel);
            this.plExMainContainer.Size = new System.Drawing.Size(720, 520);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(720, 520);
            // 
            // panelEx2
            // 
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Size = new System.Drawing.Size(720, 36);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Controls.Add(this.lblStoreSelect);
            this.panelEx2.Controls.Add(this.cmbStoreName);
            // 
            // lblStoreSelect
            // 
            this.lblStoreSelect.Location = new System.Drawing.Point(12, 10);
            this.lblStoreSelect.AutoSize = true;
            this.lblStoreSelect.Text = "选择门店：";
            this.lblStoreSelect.Name = "lblStoreSelect";
            // 
            // cmbStoreName
            // 
            this.cmbStoreName.Location = new System.Drawing.Point(90, 6);
            this.cmbStoreName.Size = new System.Drawing.Size(250, 20);
            this.cmbStoreName.FormattingEnabled = true;
            this.cmbStoreName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStoreName.Name = "cmbStoreName";
            this.cmbStoreName.TextChanged += new System.EventHandler(this.cmbStoreName_TextChanged);
            // 
            // lblStoreName
            // 
            this.lblStoreName.Location = new System.Drawing.Point(12, 48);
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Text = "门店名称：";
            this.lblStoreName.Name = "lblStoreName";
            // 
            // txtStoreName
            // 
            this.txtStoreName.Location = new System.Drawing.Point(102, 44);
            this.txtStoreName.Size = new System.Drawing.Size(250, 25);
            this.txtStoreName.Name = "txtStoreName";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(360, 48);
            this.lblPhone.AutoSize = true;
            this.lblPhone.Text = "联系电话：";
            this.lblPhone.Name = "lblPhone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(450, 44);
            this.txtPhone.Size = new System.Drawing.Size(250, 21);
            this.txtPhone.Name = "txtPhone";
            // 
            // lblStoreManager
            // 
            this.lblStoreManager.Location = new System.Drawing.Point(12, 80);
            this.lblStoreManager.AutoSize = true;
            this.lblStoreManager.Text = "店长：";
            this.lblStoreManager.Name = "lblStoreManager";
            // 
            // txtStoreManager
            // 
            this.txtStoreManager.Location = new System.Drawing.Point(102, 76);
            this.txtStoreManager.Size = new System.Drawing.Size(250, 25);
            this.txtStoreManager.Name = "txtStoreManager";
            // 
            // lblURL
            // 
            this.lblURL.Location = new System.Drawing.Point(360, 80);
            this.lblURL.AutoSize = true;
            this.lblURL.Text = "网址：";
            this.lblURL.Name = "lblURL";
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(450, 76);
            this.txtURL.Size = new System.Drawing.Size(250, 25);
            this.txtURL.Name = "txtURL";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 112);
            this.lblAddress.AutoSize = true;
            this.lblAddress.Text = "地址：";
            this.lblAddress.Name = "lblAddress";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(102, 108);
            this.txtAddress.Size = new System.Drawing.Size(598, 25);
            this.txtAddress.Name = "txtAddress";
            // 
            // lblIncomeMoneyTitle
            // 
            this.lblIncomeMoneyTitle.Location = new System.Drawing.Point(12, 144);
            this.lblIncomeMoneyTitle.AutoSize = true;
            this.lblIncomeMoneyTitle.Text = "收款单标题：";
            this.lblIncomeMoneyTitle.Name = "lblIncomeMoneyTitle";
            // 
            // txtIncomeMoneyTitle
            // 
            this.txtIncomeMoneyTitle.Location = new System.Drawing.Point(102, 140);
            this.txtIncomeMoneyTitle.Size = new System.Drawing.Size(598, 25);
            this.txtIncomeMoneyTitle.Name = "txtIncomeMoneyTitle";
            // 
            // lblIncomeMoneyExplain
            // 
            this.lblIncomeMoneyExplain.Location = new System.Drawing.Point(12, 176);
            this.lblIncomeMoneyExplain.AutoSize = true;
            this.lblIncomeMoneyExplain.Text = "收款单说明：";
            this.lblIncomeMoneyExplain.Name = "lblIncomeMoneyExplain";
            // 
            // txtIncomeMoneyExplain
            // 
            this.txtIncomeMoneyExplain.Location = new System.Drawing.Point(102, 172);
            this.txtIncomeMoneyExplain.Size = new System.Drawing.Size(598, 25);
            this.txtIncomeMoneyExplain.Name = "txtIncomeMoneyExplain";
            // 
            // lblReserveExplain
            // 
            this.lblReserveExplain.Location = new System.Drawing.Point(12, 208);
            this.lblReserveExplain.AutoSize = true;
            this.lblReserveExplain.Text = "预约说明：";
            this.lblReserveExplain.Name = "lblReserveExplain";
            // 
            // rchReserveExplain
            // 
            this.rchReserveExplain.Location = new System.Drawing.Point(102, 204);
            this.rchReserveExplain.Size = new System.Drawing.Size(598, 48);
            this.rchReserveExplain.Name = "rchReserveExplain";
            // 
            // lblMakingExplain
            // 
            this.lblMakingExplain.Location = new System.Drawing.Point(12, 262);
            this.lblMakingExplain.AutoSize = true;
            this.lblMakingExplain.Text = "制作说明：";
            this.lblMakingExplain.Name = "lblMakingExplain";
            // 
            // rchMakingExplain
            // 
            this.rchMakingExplain.Location = new System.Drawing.Point(102, 258);
            this.rchMakingExplain.Size = new System.Drawing.Size(598, 48);
            this.rchMakingExplain.Name = "rchMakingExplain";
            // 
            // lblDressExplain
            // 
            this.lblDressExplain.Location = new System.Drawing.Point(12, 316);
            this.lblDressExplain.AutoSize = true;
            this.lblDressExplain.Text = "礼服说明：";
            this.lblDressExplain.Name = "lblDressExplain";
            // 
            // rchDressExplain
            // 
            this.rchDressExplain.Location = new System.Drawing.Point(102, 312);
            this.rchDressExplain.Size = new System.Drawing.Size(598, 48);
            this.rchDressExplain.Name = "rchDressExplain";
            // 
            // lblDimCode
            // 
            this.lblDimCode.Location = new System.Drawing.Point(12, 368);
            this.lblDimCode.AutoSize = true;
            this.lblDimCode.Text = "二维码";
            this.lblDimCode.Name = "lblDimCode";
            // 
            // pictDimCode
            // 
            this.pictDimCode.Location = new System.Drawing.Point(12, 386);
            this.pictDimCode.Size = new System.Drawing.Size(110, 90);
            this.pictDimCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictDimCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictDimCode.Name = "pictDimCode";
            // 
            // btnDimCodeUpdate
            // 
            this.btnDimCodeUpdate.Location = new System.Drawing.Point(130, 412);
            this.btnDimCodeUpdate.Size = new System.Drawing.Size(60, 26);
            this.btnDimCodeUpdate.Text = "选择";
            this.btnDimCodeUpdate.IsShowText = true;
            this.btnDimCodeUpdate.Name = "btnDimCodeUpdate";
            this.btnDimCodeUpdate.Click += new System.EventHandler(this.btnDimCodeUpdate_Click);
            // 
            // btnCodeDelete
            // 
            this.btnCodeDelete.Location = new System.Drawing.Point(130, 446);
            this.btnCodeDelete.Size = new System.Drawing.Size(60, 26);
            this.btnCodeDelete.Text = "删除";
            this.btnCodeDelete.IsShowText = true;
            this.btnCodeDelete.Name = "btnCodeDelete";
            this.btnCodeDelete.Click += new System.EventHandler(this.btnCodeDelete_Click);
            // 
            // lblWeddingLOG
            // 
            this.lblWeddingLOG.Location = new System.Drawing.Point(240, 368);
            this.lblWeddingLOG.AutoSize = true;
            this.lblWeddingLOG.Text = "婚纱单LOGO";
            this.lblWeddingLOG.Name = "lblWeddingLOG";
            // 
            // pictWeddingLOG
            // 
            this.pictWeddingLOG.Location = new System.Drawing.Point(240, 386);
            this.pictWeddingLOG.Size = new System.Drawing.Size(110, 90);
            this.pictWeddingLOG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictWeddingLOG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictWeddingLOG.Name = "pictWeddingLOG";
            // 
            // btnWeddingSelectLOG
            // 
            this.btnWeddingSelectLOG.Location = new System.Drawing.Point(358, 412);
            this.btnWeddingSelectLOG.Size = new System.Drawing.Size(60, 26);
            this.btnWeddingSelectLOG.Text = "选择";
            this.btnWeddingSelectLOG.IsShowText = true;
            this.btnWeddingSelectLOG.Name = "btnWeddingSelectLOG";
            this.btnWeddingSelectLOG.Click += new System.EventHandler(this.btnWeddingSelectLOG_Click);
            // 
            // btnWeddingDelete
            // 
            this.btnWeddingDelete.Location = new System.Drawing.Point(358, 446);
            this.btnWeddingDelete.Size = new System.Drawing.Size(60, 26);
            this.btnWeddingDelete.Text = "删除";
            this.btnWeddingDelete.IsShowText = true;
            this.btnWeddingDelete.Name = "btnWeddingDelete";
            this.btnWeddingDelete.Click += new System.EventHandler(this.btnWeddingDelete_Click);
            // 
            // lblChildLOG
            // 
            this.lblChildLOG.Location = new System.Drawing.Point(468, 368);
            this.lblChildLOG.AutoSize = true;
            this.lblChildLOG.Text = "儿童单LOGO";
            this.lblChildLOG.Name = "lblChildLOG";
            // 
            // pictChildLOG
            // 
            this.pictChildLOG.Location = new System.Drawing.Point(468, 386);
            this.pictChildLOG.Size = new System.Drawing.Size(110, 90);
            this.pictChildLOG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictChildLOG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictChildLOG.Name = "pictChildLOG";
            // 
            // btnChildSelectLOG
            // 
            this.btnChildSelectLOG.Location = new System.Drawing.Point(586, 412);
            this.btnChildSelectLOG.Size = new System.Drawing.Size(60, 26);
            this.btnChildSelectLOG.Text = "选择";
            this.btnChildSelectLOG.IsShowText = true;
            this.btnChildSelectLOG.Name = "btnChildSelectLOG";
            this.btnChildSelectLOG.Click += new System.EventHandler(this.btnChildSelectLOG_Click);
            // 
            // btnChildDelete
            // 
            this.btnChildDelete.Location = new System.Drawing.Point(586, 446);
            this.btnChildDelete.Size = new System.Drawing.Size(60, 26);
            this.btnChildDelete.Text = "删除";
            this.btnChildDelete.IsShowText = true;
            this.btnChildDelete.Name = "btnChildDelete";
            this.btnChildDelete.Click += new System.EventHandler(this.btnChildDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(520, 484);
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.Text = "保 存";
            this.btnSave.IsShowText = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(615, 484);
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.Text = "取 消";
            this.btnCancel.IsShowText = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // 
            // ShopMessageSetFormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 600);
            this.Name = "ShopMessageSetFormMain";
            this.Text = "门店信息设置";
            this.Load += new System.EventHandler(this.ShopMessageSetFormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShopMessageSetFormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictDimCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictWeddingLOG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictChildLOG)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.PanelEx panelEx2;
        protected OBLERIX.ComponentLibrary.LabelEx lblStoreSelect;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbStoreName;
        protected OBLERIX.ComponentLibrary.LabelEx lblStoreName;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtStoreName;
        protected OBLERIX.ComponentLibrary.LabelEx lblPhone;
        protected OBLERIX.ComponentLibrary.MaskedTextBoxEx txtPhone;
        protected OBLERIX.ComponentLibrary.LabelEx lblStoreManager;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtStoreManager;
        protected OBLERIX.ComponentLibrary.LabelEx lblURL;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtURL;
        protected OBLERIX.ComponentLibrary.LabelEx lblAddress;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtAddress;
        protected OBLERIX.ComponentLibrary.LabelEx lblIncomeMoneyTitle;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtIncomeMoneyTitle;
        protected OBLERIX.ComponentLibrary.LabelEx lblIncomeMoneyExplain;
        protected OBLERIX.ComponentLibrary.TextBoxEx txtIncomeMoneyExplain;
        protected OBLERIX.ComponentLibrary.LabelEx lblReserveExplain;
        protected System.Windows.Forms.RichTextBox rchReserveExplain;
        protected OBLERIX.ComponentLibrary.LabelEx lblMakingExplain;
        protected System.Windows.Forms.RichTextBox rchMakingExplain;
        protected OBLERIX.ComponentLibrary.LabelEx lblDressExplain;
        protected System.Windows.Forms.RichTextBox rchDressExplain;
        protected OBLERIX.ComponentLibrary.LabelEx lblDimCode;
        protected OBLERIX.ComponentLibrary.PictureBoxEx pictDimCode;
        protected OBLERIX.ComponentLibrary.ButtonEx btnDimCodeUpdate;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCodeDelete;
        protected OBLERIX.ComponentLibrary.LabelEx lblWeddingLOG;
        protected OBLERIX.ComponentLibrary.PictureBoxEx pictWeddingLOG;
        protected OBLERIX.ComponentLibrary.ButtonEx btnWeddingSelectLOG;
        protected OBLERIX.ComponentLibrary.ButtonEx btnWeddingDelete;
        protected OBLERIX.ComponentLibrary.LabelEx lblChildLOG;
        protected OBLERIX.ComponentLibrary.PictureBoxEx pictChildLOG;
        protected OBLERIX.ComponentLibrary.ButtonEx btnChildSelectLOG;
        protected OBLERIX.ComponentLibrary.ButtonEx btnChildDelete;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnCancel;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
