/*
 * Lays out an empty base form for listing gold-card members: the constructor builds the designer
 * controls, applies theme colours, then binds every button, the grid double-click and two Resize
 * events to protected virtual methods. Each handler body here is empty, so a derived form supplies
 * the behaviour by overriding them rather than subscribing again. The public properties hand the
 * grid, pager and context menu to outside code.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.MembershipManage
{
    /// <summary>
    /// 金卡会员
    /// </summary>
    public partial class GoldCardMemberFormMain : OBLERIX.ComponentLibrary.BaseContentsFormMain
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GoldCardMemberFormMain()
        {
            // Must run first: every control used below is only created here, so touching them
            // earlier would hit null fields, and the theme lines that follow overwrite values the
            // designer set.
            InitializeComponent();

            //设置背景色
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // Replaces the border colour the designer gave panelEx1 with the theme colour.
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
          
            // panelEx2 is 882 by 1 pixels in the designer, so filling it with the border colour
            // draws a one-pixel divider between the button row and the grid.
            this.panelEx2.BackColor = UIBlueThemeResources.BorderAreaColor;

            this.dgvData.RefreshTheme();//业务信息列表

            //设置窗体样式
            this.UcNavigationTool.LabTitle = "金卡会员";

            //事件
            this.Shown += new EventHandler(GoldCardMemberFormMain_Shown);
            // Binding to virtual methods means an override in a derived form runs on click; on
            // this class alone a click does nothing.
            this.btnQuery.Click += new EventHandler(btnQuery_Click);
            this.btnCardManage.Click += new EventHandler(btnCardManage_Click);
            this.btnViceCardManage.Click += new EventHandler(btnViceCardManage_Click);
            this.btnOpenNewCard.Click += new EventHandler(btnOpenNewCard_Click);
            this.btnSendSMS.Click += new EventHandler(btnSendSMS_Click);
            this.btnImport.Click += new EventHandler(btnImport_Click);
            this.btnExporting.Click += new EventHandler(btnExporting_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            // Two handlers are subscribed to Resize; both run on every resize, this one before
            // GoldCardMemberFormMain_Resize.
            this.Resize +=new EventHandler(MembershipOpenCardFormMain_Resize);
            // DataGridView also raises this for a header double-click, with RowIndex -1, so an
            // override must check the index before reading a row.
            this.dgvData.CellDoubleClick += new DataGridViewCellEventHandler(dgvData_CellDoubleClick);
            this.Resize +=new EventHandler(GoldCardMemberFormMain_Resize);

            
        }


        /// <summary>
        /// The setter only swaps the field: the new grid is not added to panelEx1, and the
        /// CellDoubleClick wiring stays on the grid built by InitializeComponent.
        /// </summary>
        public OBLERIX.ComponentLibrary.DataGridViewEx DataGridViewEx1
        {
            get { return dgvData; }
            set { dgvData = value; }
        }

        /// <summary>
        /// Same rule as the grid: setting this does not move the new pager into panelEx1.
        /// </summary>
        public OBLERIX.UCPager.ucPagerEx UcPagerEx1
        {
            get { return ucPagerEx1; }
            set { ucPagerEx1 = value; }
        }
        /// <summary>
        /// Exposes the private menu; nothing in this class attaches it to dgvData or any other
        /// control.
        /// </summary>
        public OBLERIX.ComponentLibrary.ContextMenuStripEx ContextMenuStripEx1
        {
            get { return cntmenu; }
            set { cntmenu = value; }
        }
        //事件

        /// <summary>
        /// 窗体显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void GoldCardMemberFormMain_Shown(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnQuery_Click(object sender, EventArgs e)
        {
       
        }

        /// <summary>
        /// 开新卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnOpenNewCard_Click(object sender, EventArgs e)
        {
         

        }

        /// <summary>
        /// 金卡管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnCardManage_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 副卡管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnViceCardManage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSendSMS_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnImport_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnExporting_Click(object sender, EventArgs e)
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
        /// Empty hook for the first Resize subscription; override it to relayout.
        /// </summary>
        protected virtual void MembershipOpenCardFormMain_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty hook; override to act on the double-clicked row.
        /// </summary>
        protected virtual void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        /// <summary>
        /// Empty hook run after MembershipOpenCardFormMain_Resize on each resize.
        /// </summary>
        protected virtual void GoldCardMemberFormMain_Resize(object sender, EventArgs e)
        {
           
        }
    }
}
