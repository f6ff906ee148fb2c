/*
 * Holds the order report print-layout designer, a BaseContentsFormMain whose toolbar buttons,
 * query combo box, field tree, context menu, template panel and Resize handlers are all empty
 * protected virtual methods. As it stands, double-clicking a tree node, pressing the mouse on
 * panlModel or choosing a menu item changes no layout, and Save, Reset and Preview do nothing.
 */
using System;
using System.Windows.Forms;

using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.ReportPrint
{
    /// <summary>
    /// 订单报表打印格式设置界面（左侧字段树，右侧模板面板，字段拖放排版）：控件与可重写的事件处理方法，业务逻辑在 OBLERIX.Software.MainBusiness 的同名子类中
    /// </summary>
    public partial class OrdersReportPrintFormMain : BaseContentsFormMain
    {
        public OrdersReportPrintFormMain()
        {
            InitializeComponent();
        }

        protected virtual void buttonEx1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void OrdersReportPrintFormMain_Load(object sender, EventArgs e)
        {
        }

        protected virtual void btnView_Click(object sender, EventArgs e)
        {
        }

        protected virtual void cmbQueryText_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resize fires repeatedly while the window is dragged, so an override that lays out the
        /// template panel again runs many times.
        /// </summary>
        protected virtual void OrdersReportPrintFormMain_Resize(object sender, EventArgs e)
        {
        }

        protected virtual void btnPreview_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnReset_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        protected virtual void treevListData_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        protected virtual void contxtMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        protected virtual void panlModel_MouseDown(object sender, MouseEventArgs e)
        {
        }
    }
}
