using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.CustomerSatisfactionRecord
{
    partial class FrmCustomerSatisfactionSurveycs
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
            this.lblOrderCaption = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblDdh = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblName = new OBLERIX.ComponentLibrary.LabelEx();
            this.lblRetail = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv1 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv1_Rcsf_RetailName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Rcsf_RetailSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Rcsf_RetailVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv1_Rcsf_RetailTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMakeup = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv2 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv2_Ordpg_Sights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupAssistantName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupAssistantSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupAssistantVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv2_Rcsf_MakeupAssistantTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPhotography = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv3 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv3_Ordpg_Sights2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographySatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographyVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographyAssistantName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographyAssistantSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographyAssistantVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv3_Rcsf_PhotographyAssistantTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblProcess = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv4 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv4_Csf_OrdersViceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_EarlyRepairName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_EarlyRepairSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_EarlyRepairVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_EarlyRepairTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_RefinementName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_RefinementSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_RefinementVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_RefinementTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_DesignerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_DesignerSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_DesignerVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_DesignerTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_FilmSelectionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_FilmSelectionSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_FilmSelectionVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_FilmSelectionTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_LookDesignName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_LookDesignSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_LookDesignVisitPeople = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv4_Csf_LookDesignTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOrder = new OBLERIX.ComponentLibrary.LabelEx();
            this.dgv5 = new OBLERIX.ComponentLibrary.DataGridViewEx();
            this.dgv5_ddh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv5_Csf_OrderSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv5_Csf_ProgressSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv5_Csf_ProductSatisfaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbRcsf_RetailSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbRcsf_MakeupSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbRcsf_MakeupAssistantSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbRcsf_PhotographySatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbRcsf_PhotographyAssistantSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_EarlyRepairSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_RefinementSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_DesignerSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_FilmSelectionSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_LookDesignSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_OrderSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_ProgressSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.cmbCsf_ProductSatisfaction = new OBLERIX.ComponentLibrary.ComboBoxEx();
            this.btnSave = new OBLERIX.ComponentLibrary.ButtonEx();
            this.btnClear = new OBLERIX.ComponentLibrary.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv5)).BeginInit();
            this.plExMainContainer.SuspendLayout();
            this.plFormMainContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // plExMainContainer
            // 
            this.plExMainContainer.Controls.Add(this.lblOrderCaption);
            this.plExMainContainer.Controls.Add(this.lblDdh);
            this.plExMainContainer.Controls.Add(this.lblName);
            this.plExMainContainer.Controls.Add(this.lblRetail);
            this.plExMainContainer.Controls.Add(this.dgv1);
            this.plExMainContainer.Controls.Add(this.lblMakeup);
            this.plExMainContainer.Controls.Add(this.dgv2);
            this.plExMainContainer.Controls.Add(this.lblPhotography);
            this.plExMainContainer.Controls.Add(this.dgv3);
            this.plExMainContainer.Controls.Add(this.lblProcess);
            this.plExMainContainer.Controls.Add(this.dgv4);
            this.plExMainContainer.Controls.Add(this.lblOrder);
            this.plExMainContainer.Controls.Add(this.dgv5);
            this.plExMainContainer.Controls.Add(this.btnSave);
            this.plExMainContainer.Controls.Add(this.btnClear);
            this.plExMainContainer.Size = new System.Drawing.Size(1000, 700);
            // 
            // plFormMainContent
            // 
            this.plFormMainContent.Size = new System.Drawing.Size(1000, 700);
            // 
            // lblOrderCaption
            // 
            this.lblOrderCaption.Location = new System.Drawing.Point(12, 10);
            this.lblOrderCaption.AutoSize = true;
            this.lblOrderCaption.Text = "订单号：";
            this.lblOrderCaption.Name = "lblOrderCaption";
            // 
            // lblDdh
            // 
            this.lblDdh.Location = new System.Drawing.Point(70, 10);
            this.lblDdh.AutoSize = true;
            this.lblDdh.Text = "";
            this.lblDdh.Name = "lblDdh";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(200, 10);
            this.lblName.AutoSize = true;
            this.lblName.Text = "";
            this.lblName.Name = "lblName";
            // 
            // lblRetail
            // 
            this.lblRetail.Location = new System.Drawing.Point(12, 34);
            this.lblRetail.AutoSize = true;
            this.lblRetail.Text = "零售人员";
            this.lblRetail.Name = "lblRetail";
            // 
            // dgv1
            // 
            this.dgv1.Location = new System.Drawing.Point(12, 52);
            this.dgv1.Size = new System.Drawing.Size(976, 90);
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.ReadOnly = true;
            this.dgv1.RowHeadersVisible = false;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.BackgroundColor = System.Drawing.Color.White;
            this.dgv1.Name = "dgv1";
            this.dgv1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv1_Rcsf_RetailName,
            this.dgv1_Rcsf_RetailSatisfaction,
            this.dgv1_Rcsf_RetailVisitPeople,
            this.dgv1_Rcsf_RetailTime});
            this.dgv1.Controls.Add(this.cmbRcsf_RetailSatisfaction);
            this.dgv1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv1_CellMouseDoubleClick);
            // 
            // dgv1_Rcsf_RetailName
            // 
            this.dgv1_Rcsf_RetailName.HeaderText = "零售人员";
            this.dgv1_Rcsf_RetailName.Name = "Rcsf_RetailName";
            // 
            // dgv1_Rcsf_RetailSatisfaction
            // 
            this.dgv1_Rcsf_RetailSatisfaction.HeaderText = "满意度";
            this.dgv1_Rcsf_RetailSatisfaction.Name = "Rcsf_RetailSatisfaction";
            // 
            // dgv1_Rcsf_RetailVisitPeople
            // 
            this.dgv1_Rcsf_RetailVisitPeople.HeaderText = "回访人";
            this.dgv1_Rcsf_RetailVisitPeople.Name = "Rcsf_RetailVisitPeople";
            // 
            // dgv1_Rcsf_RetailTime
            // 
            this.dgv1_Rcsf_RetailTime.HeaderText = "回访时间";
            this.dgv1_Rcsf_RetailTime.Width = 150;
            this.dgv1_Rcsf_RetailTime.Name = "Rcsf_RetailTime";
            // 
            // lblMakeup
            // 
            this.lblMakeup.Location = new System.Drawing.Point(12, 148);
            this.lblMakeup.AutoSize = true;
            this.lblMakeup.Text = "造型";
            this.lblMakeup.Name = "lblMakeup";
            // 
            // dgv2
            // 
            this.dgv2.Location = new System.Drawing.Point(12, 166);
            this.dgv2.Size = new System.Drawing.Size(976, 100);
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.BackgroundColor = System.Drawing.Color.White;
            this.dgv2.Name = "dgv2";
            this.dgv2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv2_Ordpg_Sights,
            this.dgv2_Rcsf_MakeupName,
            this.dgv2_Rcsf_MakeupSatisfaction,
            this.dgv2_Rcsf_MakeupVisitPeople,
            this.dgv2_Rcsf_MakeupTime,
            this.dgv2_Rcsf_MakeupAssistantName,
            this.dgv2_Rcsf_MakeupAssistantSatisfaction,
            this.dgv2_Rcsf_MakeupAssistantVisitPeople,
            this.dgv2_Rcsf_MakeupAssistantTime});
            this.dgv2.Controls.Add(this.cmbRcsf_MakeupSatisfaction);
            this.dgv2.Controls.Add(this.cmbRcsf_MakeupAssistantSatisfaction);
            this.dgv2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv2_CellMouseDoubleClick);
            // 
            // dgv2_Ordpg_Sights
            // 
            this.dgv2_Ordpg_Sights.HeaderText = "景点";
            this.dgv2_Ordpg_Sights.Name = "Ordpg_Sights";
            // 
            // dgv2_Rcsf_MakeupName
            // 
            this.dgv2_Rcsf_MakeupName.HeaderText = "化妆师";
            this.dgv2_Rcsf_MakeupName.Name = "Rcsf_MakeupName";
            // 
            // dgv2_Rcsf_MakeupSatisfaction
            // 
            this.dgv2_Rcsf_MakeupSatisfaction.HeaderText = "化妆师满意度";
            this.dgv2_Rcsf_MakeupSatisfaction.Name = "Rcsf_MakeupSatisfaction";
            // 
            // dgv2_Rcsf_MakeupVisitPeople
            // 
            this.dgv2_Rcsf_MakeupVisitPeople.HeaderText = "回访人";
            this.dgv2_Rcsf_MakeupVisitPeople.Name = "Rcsf_MakeupVisitPeople";
            // 
            // dgv2_Rcsf_MakeupTime
            // 
            this.dgv2_Rcsf_MakeupTime.HeaderText = "回访时间";
            this.dgv2_Rcsf_MakeupTime.Name = "Rcsf_MakeupTime";
            // 
            // dgv2_Rcsf_MakeupAssistantName
            // 
            this.dgv2_Rcsf_MakeupAssistantName.HeaderText = "化妆助理";
            this.dgv2_Rcsf_MakeupAssistantName.Name = "Rcsf_MakeupAssistantName";
            // 
            // dgv2_Rcsf_MakeupAssistantSatisfaction
            // 
            this.dgv2_Rcsf_MakeupAssistantSatisfaction.HeaderText = "化妆助理满意度";
            this.dgv2_Rcsf_MakeupAssistantSatisfaction.Name = "Rcsf_MakeupAssistantSatisfaction";
            // 
            // dgv2_Rcsf_MakeupAssistantVisitPeople
            // 
            this.dgv2_Rcsf_MakeupAssistantVisitPeople.HeaderText = "回访人";
            this.dgv2_Rcsf_MakeupAssistantVisitPeople.Name = "Rcsf_MakeupAssistantVisitPeople";
            // 
            // dgv2_Rcsf_MakeupAssistantTime
            // 
            this.dgv2_Rcsf_MakeupAssistantTime.HeaderText = "回访时间";
            this.dgv2_Rcsf_MakeupAssistantTime.Name = "Rcsf_MakeupAssistantTime";
            // 
            // lblPhotography
            // 
            this.lblPhotography.Location = new System.Drawing.Point(12, 272);
            this.lblPhotography.AutoSize = true;
            this.lblPhotography.Text = "拍摄";
            this.lblPhotography.Name = "lblPhotography";
            // 
            // dgv3
            // 
            this.dgv3.Location = new System.Drawing.Point(12, 290);
            this.dgv3.Size = new System.Drawing.Size(976, 100);
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.ReadOnly = true;
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv3.BackgroundColor = System.Drawing.Color.White;
            this.dgv3.Name = "dgv3";
            this.dgv3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv3_Ordpg_Sights2,
            this.dgv3_Rcsf_PhotographyName,
            this.dgv3_Rcsf_PhotographySatisfaction,
            this.dgv3_Rcsf_PhotographyVisitPeople,
            this.dgv3_Rcsf_PhotographyTime,
            this.dgv3_Rcsf_PhotographyAssistantName,
            this.dgv3_Rcsf_PhotographyAssistantSatisfaction,
            this.dgv3_Rcsf_PhotographyAssistantVisitPeople,
            this.dgv3_Rcsf_PhotographyAssistantTime});
            this.dgv3.Controls.Add(this.cmbRcsf_PhotographySatisfaction);
            this.dgv3.Controls.Add(this.cmbRcsf_PhotographyAssistantSatisfaction);
            this.dgv3.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv3_CellMouseDoubleClick);
            // 
            // dgv3_Ordpg_Sights2
            // 
            this.dgv3_Ordpg_Sights2.HeaderText = "景点";
            this.dgv3_Ordpg_Sights2.Name = "Ordpg_Sights2";
            // 
            // dgv3_Rcsf_PhotographyName
            // 
            this.dgv3_Rcsf_PhotographyName.HeaderText = "摄影师";
            this.dgv3_Rcsf_PhotographyName.Name = "Rcsf_PhotographyName";
            // 
            // dgv3_Rcsf_PhotographySatisfaction
            // 
            this.dgv3_Rcsf_PhotographySatisfaction.HeaderText = "摄影师满意度";
            this.dgv3_Rcsf_PhotographySatisfaction.Name = "Rcsf_PhotographySatisfaction";
            // 
            // dgv3_Rcsf_PhotographyVisitPeople
            // 
            this.dgv3_Rcsf_PhotographyVisitPeople.HeaderText = "回访人";
            this.dgv3_Rcsf_PhotographyVisitPeople.Name = "Rcsf_PhotographyVisitPeople";
            // 
            // dgv3_Rcsf_PhotographyTime
            // 
            this.dgv3_Rcsf_PhotographyTime.HeaderText = "回访时间";
            this.dgv3_Rcsf_PhotographyTime.Name = "Rcsf_PhotographyTime";
            // 
            // dgv3_Rcsf_PhotographyAssistantName
            // 
            this.dgv3_Rcsf_PhotographyAssistantName.HeaderText = "摄影助理";
            this.dgv3_Rcsf_PhotographyAssistantName.Name = "Rcsf_PhotographyAssistantName";
            // 
            // dgv3_Rcsf_PhotographyAssistantSatisfaction
            // 
            this.dgv3_Rcsf_PhotographyAssistantSatisfaction.HeaderText = "摄影助理满意度";
            this.dgv3_Rcsf_PhotographyAssistantSatisfaction.Name = "Rcsf_PhotographyAssistantSatisfaction";
            // 
            // dgv3_Rcsf_PhotographyAssistantVisitPeople
            // 
            this.dgv3_Rcsf_PhotographyAssistantVisitPeople.HeaderText = "回访人";
            this.dgv3_Rcsf_PhotographyAssistantVisitPeople.Name = "Rcsf_PhotographyAssistantVisitPeople";
            // 
            // dgv3_Rcsf_PhotographyAssistantTime
            // 
            this.dgv3_Rcsf_PhotographyAssistantTime.HeaderText = "回访时间";
            this.dgv3_Rcsf_PhotographyAssistantTime.Name = "Rcsf_PhotographyAssistantTime";
            // 
            // lblProcess
            // 
            this.lblProcess.Location = new System.Drawing.Point(12, 396);
            this.lblProcess.AutoSize = true;
            this.lblProcess.Text = "后期";
            this.lblProcess.Name = "lblProcess";
            // 
            // dgv4
            // 
            this.dgv4.Location = new System.Drawing.Point(12, 414);
            this.dgv4.Size = new System.Drawing.Size(976, 100);
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.ReadOnly = true;
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv4.BackgroundColor = System.Drawing.Color.White;
            this.dgv4.Name = "dgv4";
            this.dgv4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv4_Csf_OrdersViceNumber,
            this.dgv4_Csf_EarlyRepairName,
            this.dgv4_Csf_EarlyRepairSatisfaction,
            this.dgv4_Csf_EarlyRepairVisitPeople,
            this.dgv4_Csf_EarlyRepairTime,
            this.dgv4_Csf_RefinementName,
            this.dgv4_Csf_RefinementSatisfaction,
            this.dgv4_Csf_RefinementVisitPeople,
            this.dgv4_Csf_RefinementTime,
            this.dgv4_Csf_DesignerName,
            this.dgv4_Csf_DesignerSatisfaction,
            this.dgv4_Csf_DesignerVisitPeople,
            this.dgv4_Csf_DesignerTime,
            this.dgv4_Csf_FilmSelectionName,
            this.dgv4_Csf_FilmSelectionSatisfaction,
            this.dgv4_Csf_FilmSelectionVisitPeople,
            this.dgv4_Csf_FilmSelectionTime,
            this.dgv4_Csf_LookDesignName,
            this.dgv4_Csf_LookDesignSatisfaction,
            this.dgv4_Csf_LookDesignVisitPeople,
            this.dgv4_Csf_LookDesignTime});
            this.dgv4.Controls.Add(this.cmbCsf_EarlyRepairSatisfaction);
            this.dgv4.Controls.Add(this.cmbCsf_RefinementSatisfaction);
            this.dgv4.Controls.Add(this.cmbCsf_DesignerSatisfaction);
            this.dgv4.Controls.Add(this.cmbCsf_FilmSelectionSatisfaction);
            this.dgv4.Controls.Add(this.cmbCsf_LookDesignSatisfaction);
            this.dgv4.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv4_CellMouseDoubleClick);
            // 
            // dgv4_Csf_OrdersViceNumber
            // 
            this.dgv4_Csf_OrdersViceNumber.HeaderText = "副单号";
            this.dgv4_Csf_OrdersViceNumber.Name = "Csf_OrdersViceNumber";
            // 
            // dgv4_Csf_EarlyRepairName
            // 
            this.dgv4_Csf_EarlyRepairName.HeaderText = "初修人员";
            this.dgv4_Csf_EarlyRepairName.Name = "Csf_EarlyRepairName";
            // 
            // dgv4_Csf_EarlyRepairSatisfaction
            // 
            this.dgv4_Csf_EarlyRepairSatisfaction.HeaderText = "初修满意度";
            this.dgv4_Csf_EarlyRepairSatisfaction.Name = "Csf_EarlyRepairSatisfaction";
            // 
            // dgv4_Csf_EarlyRepairVisitPeople
            // 
            this.dgv4_Csf_EarlyRepairVisitPeople.HeaderText = "初修回访人";
            this.dgv4_Csf_EarlyRepairVisitPeople.Name = "Csf_EarlyRepairVisitPeople";
            // 
            // dgv4_Csf_EarlyRepairTime
            // 
            this.dgv4_Csf_EarlyRepairTime.HeaderText = "初修回访时间";
            this.dgv4_Csf_EarlyRepairTime.Name = "Csf_EarlyRepairTime";
            // 
            // dgv4_Csf_RefinementName
            // 
            this.dgv4_Csf_RefinementName.HeaderText = "精修人员";
            this.dgv4_Csf_RefinementName.Name = "Csf_RefinementName";
            // 
            // dgv4_Csf_RefinementSatisfaction
            // 
            this.dgv4_Csf_RefinementSatisfaction.HeaderText = "精修满意度";
            this.dgv4_Csf_RefinementSatisfaction.Name = "Csf_RefinementSatisfaction";
            // 
            // dgv4_Csf_RefinementVisitPeople
            // 
            this.dgv4_Csf_RefinementVisitPeople.HeaderText = "精修回访人";
            this.dgv4_Csf_RefinementVisitPeople.Name = "Csf_RefinementVisitPeople";
            // 
            // dgv4_Csf_RefinementTime
            // 
            this.dgv4_Csf_RefinementTime.HeaderText = "精修回访时间";
            this.dgv4_Csf_RefinementTime.Name = "Csf_RefinementTime";
            // 
            // dgv4_Csf_DesignerName
            // 
            this.dgv4_Csf_DesignerName.HeaderText = "设计人员";
            this.dgv4_Csf_DesignerName.Name = "Csf_DesignerName";
            // 
            // dgv4_Csf_DesignerSatisfaction
            // 
            this.dgv4_Csf_DesignerSatisfaction.HeaderText = "设计满意度";
            this.dgv4_Csf_DesignerSatisfaction.Name = "Csf_DesignerSatisfaction";
            // 
            // dgv4_Csf_DesignerVisitPeople
            // 
            this.dgv4_Csf_DesignerVisitPeople.HeaderText = "设计回访人";
            this.dgv4_Csf_DesignerVisitPeople.Name = "Csf_DesignerVisitPeople";
            // 
            // dgv4_Csf_DesignerTime
            // 
            this.dgv4_Csf_DesignerTime.HeaderText = "设计回访时间";
            this.dgv4_Csf_DesignerTime.Name = "Csf_DesignerTime";
            // 
            // dgv4_Csf_FilmSelectionName
            // 
            this.dgv4_Csf_FilmSelectionName.HeaderText = "选片人员";
            this.dgv4_Csf_FilmSelectionName.Name = "Csf_FilmSelectionName";
            // 
            // dgv4_Csf_FilmSelectionSatisfaction
            // 
            this.dgv4_Csf_FilmSelectionSatisfaction.HeaderText = "选片满意度";
            this.dgv4_Csf_FilmSelectionSatisfaction.Name = "Csf_FilmSelectionSatisfaction";
            // 
            // dgv4_Csf_FilmSelectionVisitPeople
            // 
            this.dgv4_Csf_FilmSelectionVisitPeople.HeaderText = "选片回访人";
            this.dgv4_Csf_FilmSelectionVisitPeople.Name = "Csf_FilmSelectionVisitPeople";
            // 
            // dgv4_Csf_FilmSelectionTime
            // 
            this.dgv4_Csf_FilmSelectionTime.HeaderText = "选片回访时间";
            this.dgv4_Csf_FilmSelectionTime.Name = "Csf_FilmSelectionTime";
            // 
            // dgv4_Csf_LookDesignName
            // 
            this.dgv4_Csf_LookDesignName.HeaderText = "看设计人员";
            this.dgv4_Csf_LookDesignName.Name = "Csf_LookDesignName";
            // 
            // dgv4_Csf_LookDesignSatisfaction
            // 
            this.dgv4_Csf_LookDesignSatisfaction.HeaderText = "看设计满意度";
            this.dgv4_Csf_LookDesignSatisfaction.Name = "Csf_LookDesignSatisfaction";
            // 
            // dgv4_Csf_LookDesignVisitPeople
            // 
            this.dgv4_Csf_LookDesignVisitPeople.HeaderText = "看设计回访人";
            this.dgv4_Csf_LookDesignVisitPeople.Name = "Csf_LookDesignVisitPeople";
            // 
            // dgv4_Csf_LookDesignTime
            // 
            this.dgv4_Csf_LookDesignTime.HeaderText = "看设计回访时间";
            this.dgv4_Csf_LookDesignTime.Name = "Csf_LookDesignTime";
            // 
            // lblOrder
            // 
            this.lblOrder.Location = new System.Drawing.Point(12, 520);
            this.lblOrder.AutoSize = true;
            this.lblOrder.Text = "总体";
            this.lblOrder.Name = "lblOrder";
            // 
            // dgv5
            // 
            this.dgv5.Location = new System.Drawing.Point(12, 538);
            this.dgv5.Size = new System.Drawing.Size(976, 100);
            this.dgv5.AllowUserToAddRows = false;
            this.dgv5.AllowUserToDeleteRows = false;
            this.dgv5.ReadOnly = true;
            this.dgv5.RowHeadersVisible = false;
            this.dgv5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv5.BackgroundColor = System.Drawing.Color.White;
            this.dgv5.Name = "dgv5";
            this.dgv5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv5_ddh,
            this.dgv5_Csf_OrderSatisfaction,
            this.dgv5_Csf_ProgressSatisfaction,
            this.dgv5_Csf_ProductSatisfaction});
            this.dgv5.Controls.Add(this.cmbCsf_OrderSatisfaction);
            this.dgv5.Controls.Add(this.cmbCsf_ProgressSatisfaction);
            this.dgv5.Controls.Add(this.cmbCsf_ProductSatisfaction);
            this.dgv5.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv5_CellMouseDoubleClick);
            // 
            // dgv5_ddh
            // 
            this.dgv5_ddh.HeaderText = "副单号";
            this.dgv5_ddh.Name = "ddh";
            // 
            // dgv5_Csf_OrderSatisfaction
            // 
            this.dgv5_Csf_OrderSatisfaction.HeaderText = "总体满意度";
            this.dgv5_Csf_OrderSatisfaction.Name = "Csf_OrderSatisfaction";
            // 
            // dgv5_Csf_ProgressSatisfaction
            // 
            this.dgv5_Csf_ProgressSatisfaction.HeaderText = "进度满意度";
            this.dgv5_Csf_ProgressSatisfaction.Name = "Csf_ProgressSatisfaction";
            // 
            // dgv5_Csf_ProductSatisfaction
            // 
            this.dgv5_Csf_ProductSatisfaction.HeaderText = "产品满意度";
            this.dgv5_Csf_ProductSatisfaction.Name = "Csf_ProductSatisfaction";
            // 
            // cmbRcsf_RetailSatisfaction
            // 
            this.cmbRcsf_RetailSatisfaction.FormattingEnabled = true;
            this.cmbRcsf_RetailSatisfaction.Visible = false;
            this.cmbRcsf_RetailSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbRcsf_RetailSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbRcsf_RetailSatisfaction.Name = "cmbRcsf_RetailSatisfaction";
            this.cmbRcsf_RetailSatisfaction.Leave += new System.EventHandler(this.cmbRcsf_RetailSatisfaction_Leave);
            // 
            // cmbRcsf_MakeupSatisfaction
            // 
            this.cmbRcsf_MakeupSatisfaction.FormattingEnabled = true;
            this.cmbRcsf_MakeupSatisfaction.Visible = false;
            this.cmbRcsf_MakeupSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbRcsf_MakeupSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbRcsf_MakeupSatisfaction.Name = "cmbRcsf_MakeupSatisfaction";
            this.cmbRcsf_MakeupSatisfaction.Leave += new System.EventHandler(this.cmbRcsf_MakeupSatisfaction_Leave);
            // 
            // cmbRcsf_MakeupAssistantSatisfaction
            // 
            this.cmbRcsf_MakeupAssistantSatisfaction.FormattingEnabled = true;
            this.cmbRcsf_MakeupAssistantSatisfaction.Visible = false;
            this.cmbRcsf_MakeupAssistantSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbRcsf_MakeupAssistantSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbRcsf_MakeupAssistantSatisfaction.Name = "cmbRcsf_MakeupAssistantSatisfaction";
            this.cmbRcsf_MakeupAssistantSatisfaction.Leave += new System.EventHandler(this.cmbRcsf_MakeupAssistantSatisfaction_Leave);
            // 
            // cmbRcsf_PhotographySatisfaction
            // 
            this.cmbRcsf_PhotographySatisfaction.FormattingEnabled = true;
            this.cmbRcsf_PhotographySatisfaction.Visible = false;
            this.cmbRcsf_PhotographySatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbRcsf_PhotographySatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbRcsf_PhotographySatisfaction.Name = "cmbRcsf_PhotographySatisfaction";
            this.cmbRcsf_PhotographySatisfaction.Leave += new System.EventHandler(this.cmbRcsf_PhotographySatisfaction_Leave);
            // 
            // cmbRcsf_PhotographyAssistantSatisfaction
            // 
            this.cmbRcsf_PhotographyAssistantSatisfaction.FormattingEnabled = true;
            this.cmbRcsf_PhotographyAssistantSatisfaction.Visible = false;
            this.cmbRcsf_PhotographyAssistantSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbRcsf_PhotographyAssistantSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbRcsf_PhotographyAssistantSatisfaction.Name = "cmbRcsf_PhotographyAssistantSatisfaction";
            this.cmbRcsf_PhotographyAssistantSatisfaction.Leave += new System.EventHandler(this.cmbRcsf_PhotographyAssistantSatisfaction_Leave);
            // 
            // cmbCsf_EarlyRepairSatisfaction
            // 
            this.cmbCsf_EarlyRepairSatisfaction.FormattingEnabled = true;
            this.cmbCsf_EarlyRepairSatisfaction.Visible = false;
            this.cmbCsf_EarlyRepairSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_EarlyRepairSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_EarlyRepairSatisfaction.Name = "cmbCsf_EarlyRepairSatisfaction";
            this.cmbCsf_EarlyRepairSatisfaction.Leave += new System.EventHandler(this.cmbCsf_EarlyRepairSatisfaction_Leave);
            // 
            // cmbCsf_RefinementSatisfaction
            // 
            this.cmbCsf_RefinementSatisfaction.FormattingEnabled = true;
            this.cmbCsf_RefinementSatisfaction.Visible = false;
            this.cmbCsf_RefinementSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_RefinementSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_RefinementSatisfaction.Name = "cmbCsf_RefinementSatisfaction";
            this.cmbCsf_RefinementSatisfaction.Leave += new System.EventHandler(this.cmbCsf_RefinementSatisfaction_Leave);
            // 
            // cmbCsf_DesignerSatisfaction
            // 
            this.cmbCsf_DesignerSatisfaction.FormattingEnabled = true;
            this.cmbCsf_DesignerSatisfaction.Visible = false;
            this.cmbCsf_DesignerSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_DesignerSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_DesignerSatisfaction.Name = "cmbCsf_DesignerSatisfaction";
            this.cmbCsf_DesignerSatisfaction.Leave += new System.EventHandler(this.cmbCsf_DesignerSatisfaction_Leave);
            // 
            // cmbCsf_FilmSelectionSatisfaction
            // 
            this.cmbCsf_FilmSelectionSatisfaction.FormattingEnabled = true;
            this.cmbCsf_FilmSelectionSatisfaction.Visible = false;
            this.cmbCsf_FilmSelectionSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_FilmSelectionSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_FilmSelectionSatisfaction.Name = "cmbCsf_FilmSelectionSatisfaction";
            this.cmbCsf_FilmSelectionSatisfaction.Leave += new System.EventHandler(this.cmbCsf_FilmSelectionSatisfaction_Leave);
            // 
            // cmbCsf_LookDesignSatisfaction
            // 
            this.cmbCsf_LookDesignSatisfaction.FormattingEnabled = true;
            this.cmbCsf_LookDesignSatisfaction.Visible = false;
            this.cmbCsf_LookDesignSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_LookDesignSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_LookDesignSatisfaction.Name = "cmbCsf_LookDesignSatisfaction";
            this.cmbCsf_LookDesignSatisfaction.Leave += new System.EventHandler(this.cmbCsf_LookDesignSatisfaction_Leave);
            // 
            // cmbCsf_OrderSatisfaction
            // 
            this.cmbCsf_OrderSatisfaction.FormattingEnabled = true;
            this.cmbCsf_OrderSatisfaction.Visible = false;
            this.cmbCsf_OrderSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_OrderSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_OrderSatisfaction.Name = "cmbCsf_OrderSatisfaction";
            this.cmbCsf_OrderSatisfaction.Leave += new System.EventHandler(this.cmbCsf_OrderSatisfaction_Leave);
            // 
            // cmbCsf_ProgressSatisfaction
            // 
            this.cmbCsf_ProgressSatisfaction.FormattingEnabled = true;
            this.cmbCsf_ProgressSatisfaction.Visible = false;
            this.cmbCsf_ProgressSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_ProgressSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_ProgressSatisfaction.Name = "cmbCsf_ProgressSatisfaction";
            this.cmbCsf_ProgressSatisfaction.Leave += new System.EventHandler(this.cmbCsf_ProgressSatisfaction_Leave);
            // 
            // cmbCsf_ProductSatisfaction
            // 
            this.cmbCsf_ProductSatisfaction.FormattingEnabled = true;
            this.cmbCsf_ProductSatisfaction.Visible = false;
            this.cmbCsf_ProductSatisfaction.Size = new System.Drawing.Size(100, 20);
            this.cmbCsf_ProductSatisfaction.Items.AddRange(new object[] { "非常满意", "满意", "一般", "不满意", "非常不满意" });
            this.cmbCsf_ProductSatisfaction.Name = "cmbCsf_ProductSatisfaction";
            this.cmbCsf_ProductSatisfaction.Leave += new System.EventHandler(this.cmbCsf_ProductSatisfaction_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(800, 656);
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.Text = "保 存";
            this.btnSave.IsShowText = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(900, 656);
            this.btnClear.Size = new System.Drawing.Size(85, 28);
            this.btnClear.Text = "关 闭";
            this.btnClear.IsShowText = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // FrmCustomerSatisfactionSurveycs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 740);
            this.Name = "FrmCustomerSatisfactionSurveycs";
            this.Text = "客户满意度调查";
            this.Shown += new System.EventHandler(this.FrmCustomerSatisfactionSurveycs_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv5)).EndInit();
            this.plExMainContainer.ResumeLayout(false);
            this.plFormMainContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected OBLERIX.ComponentLibrary.LabelEx lblOrderCaption;
        protected OBLERIX.ComponentLibrary.LabelEx lblDdh;
        protected OBLERIX.ComponentLibrary.LabelEx lblName;
        protected OBLERIX.ComponentLibrary.LabelEx lblRetail;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Rcsf_RetailName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Rcsf_RetailSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Rcsf_RetailVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv1_Rcsf_RetailTime;
        protected OBLERIX.ComponentLibrary.LabelEx lblMakeup;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Ordpg_Sights;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupAssistantName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupAssistantSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupAssistantVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv2_Rcsf_MakeupAssistantTime;
        protected OBLERIX.ComponentLibrary.LabelEx lblPhotography;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Ordpg_Sights2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographySatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographyVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographyAssistantName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographyAssistantSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographyAssistantVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv3_Rcsf_PhotographyAssistantTime;
        protected OBLERIX.ComponentLibrary.LabelEx lblProcess;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_OrdersViceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_EarlyRepairName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_EarlyRepairSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_EarlyRepairVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_EarlyRepairTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_RefinementName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_RefinementSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_RefinementVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_RefinementTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_DesignerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_DesignerSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_DesignerVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_DesignerTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_FilmSelectionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_FilmSelectionSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_FilmSelectionVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_FilmSelectionTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_LookDesignName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_LookDesignSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_LookDesignVisitPeople;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv4_Csf_LookDesignTime;
        protected OBLERIX.ComponentLibrary.LabelEx lblOrder;
        protected OBLERIX.ComponentLibrary.DataGridViewEx dgv5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv5_ddh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv5_Csf_OrderSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv5_Csf_ProgressSatisfaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv5_Csf_ProductSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRcsf_RetailSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRcsf_MakeupSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRcsf_MakeupAssistantSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRcsf_PhotographySatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbRcsf_PhotographyAssistantSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_EarlyRepairSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_RefinementSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_DesignerSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_FilmSelectionSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_LookDesignSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_OrderSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_ProgressSatisfaction;
        protected OBLERIX.ComponentLibrary.ComboBoxEx cmbCsf_ProductSatisfaction;
        protected OBLERIX.ComponentLibrary.ButtonEx btnSave;
        protected OBLERIX.ComponentLibrary.ButtonEx btnClear;
    }
}
