/*
 * Shows a fixed arrears notice and closes when its close button is clicked; the layout and the
 * warning text come from the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Model;
using OBLERIX.BLL;
using OBLERIX.Command;
namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public class ArrearsTipsSuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.ArrearsTipsSuperSmallForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ArrearsTipsSuperSmallForm()
        {
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only this subclass's own components container; base.Dispose then releases
            // the base form's controls and the base form's separate container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ArrearsTipsSuperSmallForm";
        }

        #endregion
        /// <summary>
        /// Closing is the only action this form takes.
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
