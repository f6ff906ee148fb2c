using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.ComponentLibrary
{
    partial class DateYear
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        enum ColorType
        {
            /// <summary>
            /// 默认
            /// </summary>
            默认 = 0,
            /// <summary>
            /// 选中
            /// </summary>
            选中 = 1,
            移过 = 2,
            字体 = 3,
            当前年移过字体 = 4,
            当前年离开字体=5,
        }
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelYearValue = new System.Windows.Forms.Panel();
            this.txtYearValue = new System.Windows.Forms.MaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelToyear = new System.Windows.Forms.Panel();
            this.panellblToYear = new PanelEx();
            this.lblToYear = new System.Windows.Forms.Label();
            this.lblUp = new System.Windows.Forms.Label();
            this.panelYear = new System.Windows.Forms.Panel();
            this.tblPanelYear = new System.Windows.Forms.TableLayoutPanel();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.panelYearValue.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelToyear.SuspendLayout();
            this.panelYear.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelYearValue
            // 
            this.panelYearValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelYearValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelYearValue.Controls.Add(this.txtYearValue);
            this.panelYearValue.Location = new System.Drawing.Point(0, 0);
            this.panelYearValue.Name = "panelYearValue";
            this.panelYearValue.Size = new System.Drawing.Size(216, 25);
            this.panelYearValue.TabIndex = 8;
            // 
            // txtYearValue
            // 
            this.txtYearValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYearValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtYearValue.Location = new System.Drawing.Point(0, 0);
            this.txtYearValue.Mask = "0000";
            this.txtYearValue.Name = "txtYearValue";
            this.txtYearValue.PromptChar = ' ';
            this.txtYearValue.Size = new System.Drawing.Size(214, 23);
            this.txtYearValue.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelToyear);
            this.panel1.Controls.Add(this.lblUp);
            this.panel1.Controls.Add(this.panelYear);
            this.panel1.Controls.Add(this.lblYear);
            this.panel1.Controls.Add(this.lblNext);
            this.panel1.Location = new System.Drawing.Point(0, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(216, 176);
            this.panel1.TabIndex = 9;
            // 
            // panelToyear
            // 
            this.panelToyear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelToyear.BackColor = System.Drawing.SystemColors.Control;
            this.panelToyear.Controls.Add(this.panellblToYear);
            this.panelToyear.Controls.Add(this.lblToYear);
            this.panelToyear.Location = new System.Drawing.Point(0, 147);
            this.panelToyear.Name = "panelToyear";
            this.panelToyear.Size = new System.Drawing.Size(215, 27);
            this.panelToyear.TabIndex = 9;
            // 
            // panellblToYear
            // 
            this.panellblToYear.BackColor = System.Drawing.Color.White;
            this.panellblToYear.BorderColor = System.Drawing.Color.FromArgb(255, 204, 209);
            this.panellblToYear.BorderWidth = 1;
            this.panellblToYear.Location = new System.Drawing.Point(45, 4);
            this.panellblToYear.Name = "panellblToYear";
            this.panellblToYear.Size = new System.Drawing.Size(42, 20);
            this.panellblToYear.TabIndex = 2;
            // 
            // lblToYear
            // 
            this.lblToYear.AutoSize = true;
            this.lblToYear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblToYear.Location = new System.Drawing.Point(93, 6);
            this.lblToYear.Name = "lblToYear";
            this.lblToYear.Size = new System.Drawing.Size(44, 17);
            this.lblToYear.TabIndex = 1;
            this.lblToYear.Text = "当前年";
            // 
            // lblUp
            // 
            this.lblUp.AutoSize = true;
            this.lblUp.Location = new System.Drawing.Point(1, 8);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new System.Drawing.Size(29, 12);
            this.lblUp.TabIndex = 3;
            this.lblUp.Text = "〈  ";
            // 
            // panelYear
            // 
            this.panelYear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelYear.Controls.Add(this.tblPanelYear);
            this.panelYear.Location = new System.Drawing.Point(0, 27);
            this.panelYear.Name = "panelYear";
            this.panelYear.Size = new System.Drawing.Size(214, 120);
            this.panelYear.TabIndex = 4;
            // 
            // tblPanelYear
            // 
            this.tblPanelYear.ColumnCount = 4;
            this.tblPanelYear.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblPanelYear.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblPanelYear.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblPanelYear.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblPanelYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPanelYear.Location = new System.Drawing.Point(0, 0);
            this.tblPanelYear.Name = "tblPanelYear";
            this.tblPanelYear.RowCount = 3;
            this.tblPanelYear.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblPanelYear.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblPanelYear.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblPanelYear.Size = new System.Drawing.Size(214, 120);
            this.tblPanelYear.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblYear.Location = new System.Drawing.Point(89, 6);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(36, 17);
            this.lblYear.TabIndex = 0;
            this.lblYear.Text = "2015";
            // 
            // lblNext
            // 
            this.lblNext.AutoSize = true;
            this.lblNext.Location = new System.Drawing.Point(180, 8);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(29, 12);
            this.lblNext.TabIndex = 2;
            this.lblNext.Text = "  〉";
            // 
            // DateYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelYearValue);
            this.Name = "DateYear";
            this.Size = new System.Drawing.Size(216, 202);
            this.panelYearValue.ResumeLayout(false);
            this.panelYearValue.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelToyear.ResumeLayout(false);
            this.panelToyear.PerformLayout();
            this.panelYear.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelYearValue;
        private System.Windows.Forms.MaskedTextBox txtYearValue;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelToyear;
        private System.Windows.Forms.Label lblToYear;
        private System.Windows.Forms.Label lblUp;
        private System.Windows.Forms.Panel panelYear;
        private System.Windows.Forms.TableLayoutPanel tblPanelYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblNext;
        private PanelEx panellblToYear;
    }
}
