/*
 * Builds the guest-selection booking form and connects its controls to behaviour. The constructor
 * runs the designer layout, re-colours the grids, panels and title labels from
 * UIBlueThemeResources, then subscribes control events to protected virtual handlers. Every
 * handler body here is empty, so all search, arranging and saving behaviour comes from overrides.
 * Handlers fire only after construction, when the user interacts or the form is shown.
 */
using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook.SmallForm
{
    /// <summary>
    /// 选片预约主界面
    /// </summary>
    public partial class FilmsSelectionReservationSmallForm : BaseContentsFormMain
    {
        #region 构造、析构函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FilmsSelectionReservationSmallForm()
        {
            // Must come first: it creates every control used below, and touching dgvData or the
            // panels before it would throw a NullReferenceException.
            InitializeComponent();
            //刷新控件样式(动态加载)
            dgvData.RefreshTheme();
            // These assignments run after InitializeComponent, so the theme colours replace the
            // designer values (for example, panelEx1's designer border colour becomes
            // BorderAreaColor).
            dgvDate.RefreshTheme();
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx4.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            labelEx12.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx5.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx6.ForeColor = UIBlueThemeResources.TitleTextColor;
            labelEx10.ForeColor = UIBlueThemeResources.TitleTextColor;

            // Subscribing to virtual methods means the overriding version runs when the event
            // fires, even though the subscription is made in this constructor.
            this.Shown += FilmsSelectionReservationSmallForm_Shown;
            // Leave fires on focus loss, not on each step. The designer limits the value to
            // 1–100000, starting at 1.
            this.nudFew.Leave += nudFew_Leave;
            // The designer sets CustomFormat to a single space and an empty DateValue, so the
            // picker looks blank until a date is set.
            this.dtpcdgv.Leave += dtpcdgv_Leave;
            this.dgvDate.CellMouseDoubleClick += dgvDate_CellMouseDoubleClick;
            this.btnSave.Click += btnSave_Click;
            // lstTextQuery starts hidden and sits directly under txtTextQuery (y 43 against 19 +
            // 25), so it acts as that box's result list.
            this.lstTextQuery.MouseDoubleClick += lstTextQuery_MouseDoubleClick;
            this.lstTextQuery.KeyDown += lstTextQuery_KeyDown;
            // Subscribes to TextBoxEx's own EventTextBoxEx_TextChanged event rather than the
            // standard TextChanged.
            this.txtTextQuery.EventTextBoxEx_TextChanged += txtTextQuery_EventTextBoxEx_TextChanged;
            this.txtTextQuery.Enter += txtTextQuery_Enter;
            this.txtTextQuery.KeyDown += txtTextQuery_KeyDown;
            this.txtTextQuery.Leave += txtTextQuery_Leave;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 初始化
        /// </summary>
        protected virtual void FilmsSelectionReservationSmallForm_Shown(object sender, EventArgs e) { }

        /// <summary>
        /// 双击查询出来的客人
        /// </summary>
        protected virtual void lstData_MouseDoubleClick(object sender, MouseEventArgs e) { }

        /// <summary>
        /// 下拉项改变时触发
        /// </summary>
        protected virtual void cmbTextQuery_SelectedValueChanged(object sender, EventArgs e) { }
        /// <summary>
        /// 人数改变时查询
        /// </summary>
        protected virtual void nudFew_Leave(object sender, EventArgs e) { }

        /// <summary>
        /// 日期改变时查询
        /// </summary>
        protected virtual void dtpcdgv_Leave(object sender, EventArgs e) { }

        /// <summary>
        /// 双击选定选片项目
        /// </summary>
        protected virtual void dgvDate_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) { }

        /// <summary>
        /// 保存当前数据
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e) { }

        /// <summary>
        /// 双击应用此目标客人
        /// </summary>
        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e) { }

        /// <summary>
        /// 键盘控制方向，应用此目标客人
        /// </summary>
        protected virtual void lstTextQuery_KeyDown(object sender, KeyEventArgs e) { }

        /// <summary>
        /// 输入时查询
        /// </summary>
        protected virtual void txtTextQuery_EventTextBoxEx_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// 查询文本框获得焦点
        /// </summary>
        protected virtual void txtTextQuery_Enter(object sender, EventArgs e) { }

        /// <summary>
        /// 根据方向和回车控制UI
        /// </summary>
        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e) { }
        /// <summary>
        /// 查询文本框失去焦点
        /// </summary>
        protected virtual void txtTextQuery_Leave(object sender, EventArgs e) { }
        #endregion
    }
}
