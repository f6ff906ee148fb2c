/*
 * Base window showing one stretched, disabled picture; the constructor builds it, then routes the
 * Shown event to an empty virtual handler for subclasses.
 */
using System;

namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    public partial class FrmSelectPic : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmSelectPic()
        {
            InitializeComponent();
            // Shown fires when the form is first displayed, after construction has finished.
            this.Shown += new EventHandler(FrmSelectPic_Shown);
        }



        /// <summary>
        /// 窗体Shown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FrmSelectPic_Shown(object sender, EventArgs e)
        {
            
        }

    }
}
