/*
 * Asks whether to export early retouched photos or original negatives and returns the answer as a
 * string in isOriginalFilm. Shown clears the value to ""; OK sets "false" for early retouch or
 * "true" for original and closes even when neither is checked, leaving "". Cancel also leaves "",
 * so an empty string means no choice was made.
 */
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm
{
    public partial class ExportCategorySuperSmallForm : OBLERIX.Software.UI.DoorCityProcess.SuperSmallForm.ExportCategorySuperSmallForm
    {
        string _isoriginalfilm = "";//获取服装类型是否为原有服装类型

        public ExportCategorySuperSmallForm() { }

        /// <summary>
        /// 获取服装类型是否为原有服装类型
        /// </summary>
        public string isOriginalFilm
        {
            get { return _isoriginalfilm; }
            set { _isoriginalfilm = value; }
        }

        /// <summary>
        /// 重写初始化加载 给服装类型赋初值
        /// </summary>        
        protected override void ExportCategorySuperSmallForm_Shown(object sender, EventArgs e)
        {
            // Reset on every show so an answer from an earlier showing does not carry over.
            isOriginalFilm = "";
        }

        /// <summary>
        /// 重写确定按钮点击事件处理过程
        /// </summary>        
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            //isOriginalFilm给值 确定是早期修片还是原始底片
            if (rdoEarlyRepairPiece.Checked)
            {
                isOriginalFilm = "false";
            }
            else if (rdoOriginalPiece.Checked)
            {
                isOriginalFilm = "true";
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
