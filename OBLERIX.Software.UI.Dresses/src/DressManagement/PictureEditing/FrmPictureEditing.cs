/*
 * Base window for browsing pictures by category and keyword: the constructor builds a zoomed
 * preview, a checkbox picture list and action buttons, applies theme colours, and routes list
 * clicks and Shown to empty virtual handlers.
 */
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.Dresses.DressManagement.PictureEditing
{
    /// <summary>
    /// 礼服图片
    /// </summary>
    public partial class FrmPictureEditing : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        public FrmPictureEditing()
        {
            InitializeComponent();
            this.IsCustomScrollBar = true;
            // These lines run after InitializeComponent, so the theme colours replace the
            // designer's pink border colours.
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            //设置主题
            this.panelEx2.BorderColor = ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = ComponentLibrary.UIBlueThemeResources.AreaBackgroundColor;
            this.panelEx3.BackColor = ComponentLibrary.UIBlueThemeResources.BorderAreaColor;
            this.Shown += new EventHandler(FrmPictureEditing_Shown);
            // Does nothing until a subclass overrides lstPic_Click.
            this.lstPic.Click+=new EventHandler(lstPic_Click);
        }

        protected virtual void lstPic_Click(object sender,EventArgs e)
        { 
        
        }

        protected virtual void FrmPictureEditing_Shown(object sender, EventArgs e)
        { 
        
        }
    }
}
