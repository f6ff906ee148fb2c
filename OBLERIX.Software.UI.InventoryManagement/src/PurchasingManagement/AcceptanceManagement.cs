/*
 * Builds the acceptance form's controls, then routes their events to protected virtual handlers
 * that do nothing in this class, so a derived form supplies the behavior by overriding them. The
 * constructor does all the subscribing, and it must run after InitializeComponent, which creates
 * the grid and buttons. Because each delegate is bound to a virtual method, an override receives
 * the event without subscribing again.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InventoryManagement.PurchasingManagement
{
    public partial class AcceptanceManagement : BaseContentsFormMain
    {
        /// <summary>
        /// Every handler is hooked up once here, so an override should not subscribe again, or it
        /// would run twice per event.
        /// </summary>
        public AcceptanceManagement()
        {
            // Must come first, since dgv1 and every button are null until it runs and the lines
            // below would throw NullReferenceException.
            InitializeComponent();
            this.dgv1.RefreshTheme();//刷新当前表格到系统的颜色主题

            #region ***** 挂载事件 *****

            #region ***Form事件***

            // 窗体显示
            this.Shown += new EventHandler(this.AcceptanceManagement_Shown);
            #endregion

            #region ***按钮事件***

            // The delegate targets a virtual method, so a click calls the most-derived
            // btnPurchase_Click.
            this.btnPurchase.Click += new EventHandler(this.btnPurchase_Click);
            this.btnNotPurchase.Click += new EventHandler(this.btnNotPurchase_Click);
            // The designer sets btnSave hidden, so this handler matters only once something makes
            // the button visible.
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // The grid uses EditOnEnter, and BcAcceptance (本次验收数量) is the only visible column not
            // marked read-only at column level, so user edits are expected to arrive here.
            this.dgv1.CellValueChanged +=new DataGridViewCellEventHandler(dgv1_CellValueChanged);
            this.dgv1.Scroll += new ScrollEventHandler(dgv1_Scroll);
            this.dgv1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dgv1_ColumnWidthChanged);
            // Raised after the grid's data source is bound or reset, when the bound rows exist and
            // can be read.
            this.dgv1.DataBindingComplete +=new DataGridViewBindingCompleteEventHandler(dgv1_DataBindingComplete);
            this.dgv1.Click += new EventHandler(dgv1_Click);
            this.btnExport.Click += new EventHandler(btnExport_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);

            #endregion

            #region ***dgv事件***
            this.dgv1.CurrentCellChanged += this.dgv1_CurrentCellChanged;
            // CellMouseDoubleClick also fires on header cells, where RowIndex or ColumnIndex is
            // -1, so an override should check these before indexing rows.
            this.dgv1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgv1_CellMouseDoubleClick);

            #endregion
            #endregion
        }

        /// <summary>
        /// 选择商品厂商单击
        /// </summary>
        protected virtual void 选择商品厂商ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 当前单元格改变
        /// </summary>
        protected virtual void dgv1_CurrentCellChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 打印
        /// </summary>
        protected virtual void btnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出表格
        /// </summary>
        protected virtual void btnExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 窗体显示时
        /// </summary>
        protected virtual void AcceptanceManagement_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 厂商选择改变
        /// </summary>
        protected virtual void cmbFactory_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 表格单击
        /// </summary>
        protected virtual void dgv1_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 数据绑定完成
        /// </summary>
        protected virtual void dgv1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// 列宽改变
        /// </summary>
        protected virtual void dgv1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        /// <summary>
        /// 滑动时
        /// </summary>
        protected virtual void dgv1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// 单元格值改变
        /// </summary>
        protected virtual void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 关闭
        /// </summary>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存更改
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取消验收
        /// </summary>
        protected virtual void btnNotPurchase_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 验收并入库
        /// </summary>
        protected virtual void btnPurchase_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Runs through the subscription in the constructor when a cell is double-clicked; the base
        /// version does nothing.
        /// </summary>
        protected virtual void dgv1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }


        /// <summary>
        /// 厂商文本框离开焦点
        /// </summary>
        protected virtual void cmbFactory_Leave(object sender, EventArgs e)
        {
        }
    }
}
