/*
 * Builds a data-entry form and subscribes each control event to a protected virtual handler that
 * is empty here. A derived form adds behaviour by overriding those handlers and reading the
 * protected controls. Customer search, date entry, quantity input and the set, save and close
 * buttons all work through these overrides. After wiring the events, the constructor restyles
 * panelEx1 with theme colours.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.PieceCommissionRecords
{
    public partial class FrmChildEntry : BaseContentsFormMain
    {
        #region 构造函数

        public FrmChildEntry()
    {
        // Must run before the subscriptions below, because it creates the controls they reference;
        // otherwise each += would throw on a null field.
        InitializeComponent();

        this.Load += new EventHandler(FrmChildEntry_Load);

        // The handler is empty here, so quantity input is not restricted until a derived form
        // overrides it.
        this.txtPcr_Quantity.KeyPress += new KeyPressEventHandler(txtPcr_Quantity_KeyPress);//限制输入

        this.btnSet.Click += new EventHandler(btnSet_Click);//设置列表
        this.btnSave.Click += new EventHandler(btnSave_Click);//保存
        this.btnClose.Click += new EventHandler(btnClose_Click);//关闭

        this.txtPcr_Date.Enter += new EventHandler(txtPcr_Date_Enter);
        this.txtPcr_Date.Leave += new EventHandler(txtPcr_Date_Leave);

        this.lstTextQuery.MouseDoubleClick += new MouseEventHandler(lstTextQuery_MouseDoubleClick);//选择客户名称

        //查找
        this.plExMainContainer.Click += new EventHandler(plExMainContainer_Click);//点击
        this.txtTextQuery.TextChanged += new EventHandler(txtTextQuery_TextChanged);//值改变
        this.txtTextQuery.Click += new EventHandler(txtTextQuery_Click);//点击
        this.txtTextQuery.KeyDown += new KeyEventHandler(txtTextQuery_KeyDown);//按下键盘

        this.lstTextQuery.MouseClick += new MouseEventHandler(lstTextQuery_MouseClick);//鼠标单击

        //样式
        this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
        // Replaces the border colour set in InitializeComponent, so designer edits to panelEx1's
        // border and background colours have no effect at runtime.
        panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
        panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
    }
            #endregion

    #region 事件处理

        #region 查找
        protected virtual void lstTextQuery_MouseClick(object sender, MouseEventArgs e) { }

        protected virtual void txtTextQuery_KeyDown(object sender, KeyEventArgs e) { }
        protected virtual void txtTextQuery_Click(object sender, EventArgs e) { }
        protected virtual void txtTextQuery_TextChanged(object sender, EventArgs e) { } 
        protected virtual void plExMainContainer_Click(object sender, EventArgs e) { }
        protected virtual void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e) { }
        #endregion

        #region 检查日期
        protected virtual void txtPcr_Date_Leave(object sender, EventArgs e) { }

        protected virtual void txtPcr_Date_Enter(object sender, EventArgs e) { }
        #endregion

        #region 按钮
        protected virtual void btnClose_Click(object sender, EventArgs e) { }

        protected virtual void btnSave_Click(object sender, EventArgs e) { }

        protected virtual void btnSet_Click(object sender, EventArgs e) { }
        #endregion

        #region 验证输入
        protected virtual void txtPcr_Quantity_KeyPress(object sender, KeyPressEventArgs e) { }
        #endregion

        /// <summary>
        /// Runs on Load, after the constructor, so an override can rely on every handler above
        /// already being attached.
        /// </summary>
        protected virtual void FrmChildEntry_Load(object sender, EventArgs e) { }

        #endregion
    }
}
