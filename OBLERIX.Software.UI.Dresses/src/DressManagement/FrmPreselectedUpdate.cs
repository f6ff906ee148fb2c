using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.Dresses.DressManagement
{
    /// <summary> 
    /// 预选资料编辑
    /// </summary> 
    public partial class FrmPreselectedUpdate : BaseContentsFormMain
    {
        /// <summary>
        /// Button删除
        /// </summary>
        protected ButtonEx btndelete;

        /// <summary>
        /// Button关闭
        /// </summary>
        protected ButtonEx btnClose;

        /// <summary>
        /// PictureBox礼服图片
        /// </summary>
        protected PictureBoxEx picDsfm_PicturePath;

        /// <summary>
        /// Created in InitializeComponent with columns ID, Dsfm_DressNumber, Dsfm_DressName,
        /// Dsfm_DressQuantity, Dsfm_CostPrice and Dsfm_SalePrice. The grid is read-only with single
        /// full-row selection, and users cannot add or delete rows, so a derived form fills it in
        /// code.
        /// </summary>
        protected DataGridViewEx dgv;

        #region .ctor
        /// <summary> 
        /// 构造函数
        /// </summary> 
        public FrmPreselectedUpdate()
        {
            // InitializeComponent must run first: every statement below uses controls it creates,
            // and would throw a NullReferenceException on a null field otherwise. Handlers are
            // attached only afterwards, so setting designer properties raises none of the virtual
            // handlers.
            InitializeComponent();

            // 设置边框样式
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            // Overrides the border colour set in the designer; because this runs after
            // InitializeComponent, the theme value is what shows.
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            // The content panel's background comes from the theme too, not from the designer.
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // panelEx3, panelEx1 and panelEx4 are 1030x1 strips, so their back colour acts as the
            // colour of the horizontal separator lines. Using the same theme colour as panelEx2's
            // border keeps the lines and the frame matching.
            panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx4.BackColor = UIBlueThemeResources.BorderAreaColor;

            // 窗体显示事件
            this.Shown += new EventHandler(FrmPreselectedUpdate_Shown);

            // 礼服资料列表单击事件
            dgv.Click += new EventHandler(dgv_Click);

            //刷新DataGridView主题
            dgv.RefreshTheme();

            // 删除事件
            this.btndelete.Click += new EventHandler(btndelete_Click);

            // 关闭事件
            this.btnClose.Click += new EventHandler(btnClose_Click);

            // 保存事件
            this.btnSave.Click += new EventHandler(btnSave_Click);
            //“取衣时间”获得焦点时触发
            txtDsro_TakeDressTime.Enter += new EventHandler(txtDsro_TakeDressTime_Enter);
            //“取衣时间”失去焦点时触发
            txtDsro_TakeDressTime.Leave += new EventHandler(txtDsro_TakeDressTime_Leave);
            //“还回时间”获得焦点时触发
            txtDsro_ReservationBackTime.Enter += new EventHandler(txtDsro_ReservationBackTime_Enter);
            //“还回时间”失去焦点时触发
            txtDsro_ReservationBackTime.Leave += new EventHandler(txtDsro_ReservationBackTime_Leave);
        }
        #endregion
        /// <summary>
        /// “还回时间”失去焦点时触发
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e) { }

        /// <summary>
        /// “还回时间”获得焦点时触发
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e) { }

        /// <summary>
        /// “取衣时间”失去焦点时触发
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtDsro_TakeDressTime_Leave(object sender, EventArgs e) { }

        /// <summary>
        /// “取衣时间”获得焦点时触发
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void txtDsro_TakeDressTime_Enter(object sender, EventArgs e) { }

        #region FrmPreselectedUpdate 事件处理
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnSave_Click(object sender, EventArgs e) { }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void btnClose_Click(object sender, EventArgs e) { }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void btndelete_Click(object sender, EventArgs e) { }

        /// <summary>
        /// 礼服资料列表单击
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void dgv_Click(object sender, EventArgs e) { }

        /// <summary>
        /// 窗体显示事件
        /// </summary>
        /// <param name="sender">事件发送方</param>
        /// <param name="e">事件参数</param>
        protected virtual void FrmPreselectedUpdate_Shown(object sender, EventArgs e) { }
        #endregion
    }
}
