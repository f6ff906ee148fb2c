/*
 * Edits an image size held as a "width,height" string. On load, OldSize is split into the two
 * numeric boxes, and OK joins them back into SetSize. Cancel leaves SetSize empty.
 */
using System;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary.MessageBox;
using OBLERIX.DiscBurner;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.ReportPrint.SuperSmallForm
{
    /// <summary>
    /// 图片尺寸设置窗体
    /// </summary>
    public class ImageSizeSetSuperSmallForm : OBLERIX.Software.UI.ReportPrint.SuperSmallForm.ImageSizeSetSuperSmallForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ImageSizeSetSuperSmallForm()
            : base()
        {
        }

        /// <summary>
        /// 原大小尺寸
        /// </summary>
        private string _oldsize = "";
        public string OldSize
        {
            get { return _oldsize; }
            set { _oldsize = value; }
        }

        private string _setsize = "";
        /// <summary>
        /// 设置的大小尺寸
        /// </summary>
        public string SetSize
        {
            get { return _setsize; }
            set { _setsize = value; }
        }

        /// <summary>
        /// 页面加载触发事件
        /// </summary>
        protected override void ImageSizeSetSuperSmallForm_Load(object sender, EventArgs e)
        {
            if (OldSize != "")
            {
                // OldSize needs at least two comma-separated numbers; "120, 80" gives width 120
                // and height 80. A value outside a box's Minimum to Maximum range throws when
                // assigned.
                nudModelWidth.Value = Convert.ToDecimal(OldSize.Split(',')[0].Trim());
                nudModelHeight.Value = Convert.ToDecimal(OldSize.Split(',')[1].Trim());
            }
        }

        /// <summary>
        /// “确定”按钮单击触发事件
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Width comes first, matching the order in which the load handler splits the string.
            SetSize = nudModelWidth.Value.ToString().Trim() + "," + nudModelHeight.Value.ToString().Trim();
            Close();
        }

        /// <summary>
        /// “取消”按钮单击触发事件
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
