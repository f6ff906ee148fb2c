/*
 * Lets the user edit a customer request in a small dialog and read it back trimmed after OK. It
 * also declares the delegate type for print requests raised from photo selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 选片完成时填写客人要求（处理意见）的窗体；打印事件的委托也在这里
    /// </summary>
    public class frmSaveSelectPhotoInfo : Form
    {
        /// <summary>选片界面要求打印时的事件处理</summary>
        public delegate void EventPrintSingleClickHandler(EventSelectPhotoPrint e);

        private readonly TextBox txtCustomerRequest;

        public frmSaveSelectPhotoInfo(string customerRequest)
        {
            Text = "客人要求";
            ClientSize = new Size(420, 240);
            StartPosition = FormStartPosition.CenterParent;
            txtCustomerRequest = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical, Text = customerRequest ?? "" };
            Button btnOK = new Button { Dock = DockStyle.Bottom, Text = "确定", DialogResult = DialogResult.OK };
            // The Fill text box is added before the bottom-docked button, so the button takes its
            // strip first and the text box fills the rest.
            Controls.Add(txtCustomerRequest);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        /// <summary>填写的客人要求</summary>
        public string CustomerRequest
        {
            get { return txtCustomerRequest.Text.Trim(); }
        }
    }
}
