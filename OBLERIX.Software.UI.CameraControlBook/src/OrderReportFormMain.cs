using OBLERIX.ComponentLibrary;
using System;
using System.Windows.Forms;

namespace OBLERIX.Software.UI.CameraControlBook
{
    public partial class OrderReportFormMain : BaseContentsFormMain
    {
        /// <summary>
        /// Base screen for the order report. Every handler below is an empty virtual method, so the
        /// form does nothing until a subclass overrides them.
        /// </summary>
        public OrderReportFormMain()
        {
            // This must run first. The style lines below overwrite the panel colours the designer
            // sets, so the theme colours are the ones that apply.
            InitializeComponent();
            #region //设置样式
            //背景色
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            //边框效果
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            // The border colour only shows with a fixed border, so this line is needed alongside
            // the colour.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;

            //背景颜色
            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;
            #endregion

            //设置标题
            this.UcNavigationTool.LabTitle = "订单报表";

            #region //加载事件
            // Subclasses override this handler under this exact name, which differs from the
            // form's own name. Renaming it here breaks their overrides.
            this.Load += new EventHandler(CameraControlBookHomeFormMain_Load);
            this.Shown += new EventHandler(OrderReportFormMain_Shown);
            this.cmbTextQuery.KeyDown += new KeyEventHandler(cmbTextQuery_KeyDown);
            this.btnQuery.Click += new EventHandler(btnQuery_Click);
            this.btnConditionQuery.Click += new EventHandler(btnConditionQuery_Click);
            this.chkDressVersion.Click += new EventHandler(chkDressVersion_Click);
            this.chkKidsVersion.Click += new EventHandler(chkKidsVersion_Click);
            this.chkPortraitVersion.Click += new EventHandler(chkPortraitVersion_Click);
            this.chkServiceVersion.Click += new EventHandler(chkServiceVersion_Click);
            this.chkGroupInfo.Click += new EventHandler(chkGroupInfo_Click);
            // Only this box is wired to CheckedChanged; the other boxes use Click. Its handler may
            // therefore also run when code changes Checked, not only on a user click.
            this.chkIntent.CheckedChanged += new EventHandler(chkIntent_CheckedChanged);
            this.btnReservation.Click += new EventHandler(btnReservation_Click);
            // A double-click on a column header also raises this event with RowIndex -1, so
            // overrides need to check the row index before reading a row.
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(dgvData_CellDoubleClick);
            this.btnCustomerData.Click += new EventHandler(btnCustomerData_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            // This is wired after InitializeComponent, so resizes made by the designer code never
            // reach the handler. It can still fire before Load or Shown.
            this.Resize += new EventHandler(OrderReportFormMain_Resize);
            #endregion
        }
        #region //加载事件
        /// <summary>
        /// 窗体加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void CameraControlBookHomeFormMain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 窗体显示完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OrderReportFormMain_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 文本框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void cmbTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 条件查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnConditionQuery_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 婚纱复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void chkDressVersion_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 儿童跟拍复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void chkKidsVersion_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 写真跟拍复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void chkPortraitVersion_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 服务复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void chkServiceVersion_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 集团信息复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void chkGroupInfo_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 意向订单复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void chkIntent_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 预约单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnReservation_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// 客户资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnCustomerData_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 窗体大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OrderReportFormMain_Resize(object sender, EventArgs e)
        {
        }
        #endregion

        #region //属性
        /// <summary>
        /// 数据展示控件
        /// </summary>
        public DataGridViewEc DataGridViewEx1
        {
            // This returns the grid that was placed in panelEx1 and wired to CellDoubleClick in
            // the constructor.
            get { return this.dgvData; }
            // Setting this changes only the field. The new grid is not added to panelEx1, and the
            // double-click handler stays on the old grid.
            set { this.dgvData = value; }
        }
        /// <summary>
        /// 数据分页控件
        /// </summary>
        public UCPager.ucPagerEx UcPagerEx1
        {
            // The pager is docked to the bottom of panelEx1 and starts at page 1 with 20 rows per
            // page.
            get { return this.ucPagerEx1; }
            // Setting this changes only the field. The docked pager already on the panel stays
            // there.
            set { this.ucPagerEx1 = value; }
        }
        #endregion
    }
}
