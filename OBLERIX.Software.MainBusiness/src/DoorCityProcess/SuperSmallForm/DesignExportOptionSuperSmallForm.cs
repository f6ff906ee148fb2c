/*
 * Lets the user choose among three design options and reports the choice through OutOption and
 * IsSave. The caller sets the two visibility flags before showing, because Load copies them onto
 * the edit and finished-design panels. OK maps the plain design option to false and the edit or
 * finished option to true, sets IsSave and closes; with no option checked it shows a message and
 * stays open. The three click handlers keep exactly one of the radio buttons checked.
 */
using System;
using System.Windows.Forms;
using OBLERIX.DiscBurner;
using OBLERIX.ComponentLibrary;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.PhotoSelectSystem;
using Json;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public partial class DesignExportOptionSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.DesignExportOptionSuperSmallForm
    {
        /// <summary>
        /// 传出
        /// 获取创建订单操作过程的文件类型是否为原有服装
        /// </summary>
        public bool OutOption;

        /// <summary>
        /// Read only in Load; changing them after the form has loaded does not change the panels.
        /// </summary>
        public bool IntEditDesign_Visible = true;
        public bool IntLookOkDesign_Visible = true;
        /// <summary>
        /// 按确定也表示保存，选择cancle表示取消
        /// </summary>
        public bool IsSave = false;

        private System.ComponentModel.IContainer components = null;

        public DesignExportOptionSuperSmallForm() { }

        /// <summary>
        /// 加载设计选项面板
        /// </summary>
        protected override void DesignExportOptionSuperSmallForm_Load(object sender, EventArgs e)
        {
            panelEditDesign.Visible = IntEditDesign_Visible;
            panelLookOkDesign.Visible = IntLookOkDesign_Visible;
        }

        /// <summary>
        /// 重写确定按钮点击事件处理过程
        /// 出现窗体之前的选择过程
        /// 确定的操作过程：获取创建订单操作过程的文件类型是否为原有服装
        /// </summary>        
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (rdoDesign.Checked == true)
            {
                OutOption = false;
            }
            else if (rdoEditDesign.Checked == true)
            {
                OutOption = true;
            }
            else if (rdoLookOkDesign.Checked == true)
            {
                OutOption = true;
            }
            else
            {
                // Returning here leaves IsSave false and OutOption unchanged.
                MessageBoxCustom.Show("请选择选项", "提示消息!");
                return;
            }
            // IsSave is set only on this path, so Cancel or closing the window leaves it false.
            IsSave = true;
            this.Close();
        }

        /// <summary>
        /// 重写取消按钮点击事件处理过程
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 重写已完成设计稿点击事件处理过程
        /// </summary>
        protected override void rdoLookOkDesign_Click(object sender, EventArgs e)
        {
            // Clearing the other two by hand keeps a single choice across all three buttons
            // regardless of which container each sits in.
            this.rdoLookOkDesign.Checked = true;
            this.rdoEditDesign.Checked = false;
            this.rdoDesign.Checked = false;
        }

        /// <summary>
        /// 重写进入修改设计稿点击事件处理过程
        /// </summary>  
        protected override void rdoEditDesign_Click(object sender, EventArgs e)
        {
            this.rdoEditDesign.Checked = true;
            this.rdoLookOkDesign.Checked = false;
            this.rdoDesign.Checked = false;
        }

        /// <summary>
        /// 重写进入设计稿点击事件处理过程
        /// </summary>        
        protected override void rdoDesign_Click(object sender, EventArgs e)
        {
            this.rdoDesign.Checked = true;
            this.rdoEditDesign.Checked = false;
            this.rdoLookOkDesign.Checked = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is created only in InitializeComponent, so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "DesignExportOptionSuperSmallForm";
        }
    }
}
