/*
 * Shows a caller-supplied message and returns the user's clothing choice in CondType. Mages must
 * be set before the form is shown, since it is copied into the label only on Shown. OK sets
 * CondType to "Yes" when rdoYes is checked and "No" otherwise; Cancel closes without setting it,
 * leaving the empty default or an earlier value.
 */
using System;
using Json;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Model;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public partial class ConductionPieceGuideSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.ConductionPieceGuideSmallForm
    {
        string _mages;
        /// <summary>
        /// Stays empty until OK is pressed.
        /// </summary>
        string _condtype = "";

        public ConductionPieceGuideSmallForm() { }

        public string CondType
        {
            get { return _condtype; }
            set { _condtype = value; }
        }

        public string Mages
        {
            get { return _mages; }
            set { _mages = value; }
        }

        /// <summary>
        /// 重写初始化加载处理过程
        /// 给与Label值
        /// </summary>
        protected override void ConductionPieceGuideSmallForm_Shown(object sender, EventArgs e)
        {
            labelEx1.Text = Mages;
        }

        /// <summary>
        /// 重写确定按钮点击事件处理过程
        /// 给选择服装类型一个值
        /// </summary>        
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            if (rdoYes.Checked)
            {
                CondType = "Yes";//原有服装
            }
            else
            {
                CondType = "No";//设计服装
            }
            this.Close();
        }

        /// <summary>
        /// 重写取消按钮点击事件处理过程
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
