/*
 * Builds the wage-settings window. The constructor creates the designer layout, refreshes the grid
 * theme and turns on custom scroll bars. It then wires the buttons, the grid click, the basic-wage
 * key press and the form's Load and Shown events to handlers, and gives the four panels the blue
 * theme's border and background. Every handler shown is an empty virtual method, so any behaviour
 * has to come from an override in a derived form.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 工资设置
    /// </summary>
    public partial class FrmWageSet : BaseContentsFormMain
    {
        public FrmWageSet()
        {
            // InitializeComponent has to run first, because it creates every control used below;
            // touching one before this call would throw a NullReferenceException.
            InitializeComponent();

            dgv.RefreshTheme();


            IsCustomScrollBar = true;

            #region 事件定义

            Load += new EventHandler(FrmWageSet_Load);

            btnSaveXP.Click += new EventHandler(btnSaveXP_Click);

            btnEarlyPrograms.Click += new EventHandler(btnEarlyPrograms_Click);
            btnLateProgram.Click += new EventHandler(btnLateProgram_Click);

            btnPieceStyle.Click += new EventHandler(btnPieceStyle_Click);

            btnSaveWages.Click += new EventHandler(btnSaveWages_Click);

            dgv.Click += new EventHandler(dgv_Click);
            txtWs_BasicWage.KeyPress += new KeyPressEventHandler(txtWs_BasicWage_KeyPress);

            btnClose.Click += new EventHandler(btnClose_Click);
            #endregion
            #region 皮肤定义
            // These theme colours run after InitializeComponent, so they replace the border
            // colours the designer gave each panel.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx3.BorderStyle = BorderStyle.FixedSingle;
            panelEx3.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx3.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            panelEx4.BorderStyle = BorderStyle.FixedSingle;
            panelEx4.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx4.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            #endregion

            // Load fires before the form is first displayed; Shown fires once it is visible.
            Shown += new EventHandler(FrmWageSet_Shown);
        }

        protected virtual void FrmWageSet_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An override can set e.Handled to true to keep a typed character out of the basic-wage
        /// box.
        /// </summary>
        protected virtual void txtWs_BasicWage_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected virtual void btnRefresh_Click(object sender, EventArgs e)
        {
        }

        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSaveWages_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnPieceStyle_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnLateProgram_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnEarlyPrograms_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSaveXP_Click(object sender, EventArgs e)
        {
        }
        protected virtual void FrmWageSet_Load(object sender, EventArgs e)
        {
            
        }
    }
}
