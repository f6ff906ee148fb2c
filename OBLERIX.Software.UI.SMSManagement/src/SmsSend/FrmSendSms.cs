/*
 * Base form for sending a message to a list of phone numbers. The constructor builds the controls,
 * then routes these events to protected virtual handlers that are empty here, so a derived form
 * supplies their behavior by overriding: load, the three hidden radio buttons, content selection,
 * send, and changes to the message text. Finally it restyles the outer panel with the blue theme.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.SMSManagement.SmsSend
{
    public partial class FrmSendSms : BaseContentsFormMain
    {
        public FrmSendSms()
        {
            // Creates every control the hookups below refer to, so it has to come first.
            InitializeComponent();
            this.Load += new EventHandler(FrmSendSms_Load);
            //性别单选按钮事件
            radN_M.Click += new EventHandler(radN_M_Click);
            radN.Click += new EventHandler(radN_Click);
            radM.Click += new EventHandler(radM_Click);
            //内容选择
            btnContentSelection.Click += new EventHandler(btnContentSelection_Click);
            //发送事件
            btnSendSMS.Click += new EventHandler(btnSendSMS_Click);
            //短信内容输入框内容改变事件
            richNr.TextChanged +=new EventHandler(richNr_TextChanged);
            // These run after InitializeComponent, so the theme's border colour replaces the one
            // the designer set on panelEx1.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }

        protected virtual void richNr_TextChanged(object sender, EventArgs e)
        {   
        }

        protected virtual void btnSendSMS_Click(object sender, EventArgs e)
        {  
        }

        protected virtual void btnContentSelection_Click(object sender, EventArgs e)
        {            
        }
        protected virtual void radM_Click(object sender, EventArgs e)
        {            
        }

        protected virtual void radN_Click(object sender, EventArgs e)
        {            
        }

        protected virtual void radN_M_Click(object sender, EventArgs e)
        {            
        }

        protected virtual void FrmSendSms_Load(object sender, EventArgs e)
        {   
        }
    }
}
