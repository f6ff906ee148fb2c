/*
 * Film-selection form shell built on BaseContentsFormMain: the constructor creates the controls,
 * and every event handler is protected virtual with an empty body, so any behaviour comes only
 * from overrides. The pager control is exposed through a property for outside code.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.DoorCityProcess
{
    /// <summary>
    /// 选片界面：控件与可重写的事件处理方法（均为空），业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class FilmSelectionFormMain : BaseContentsFormMain
    {
        public FilmSelectionFormMain()
        {
            // Must run before anything reads a control field; until then those fields are null.
            InitializeComponent();
        }

        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            // Replaces only the field reference; it neither removes the old pager from the form
            // nor adds the new one.
            set { ucPagerEx1 = value; }
        }

        /// <summary>
        /// Empty base body, so an override need not call base.
        /// </summary>
        protected virtual void FilmSelectionFormMain_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void cmbQueryText_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnHasRepairNoSelection_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnConditionQuery_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnStartFilmSelection_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCacheNative_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnCacheManage_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnChangeFilmSelection_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnViewCropped_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like the other handlers, this only reacts to a click and reads no checked state here.
        /// </summary>
        protected virtual void chkKidsVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkDressVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e)
        {
        }

        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing here, so any layout change on resize must come from an override.
        /// </summary>
        protected virtual void FilmSelectionFormMain_Resize(object sender, EventArgs e)
        {
        }
    }
}
