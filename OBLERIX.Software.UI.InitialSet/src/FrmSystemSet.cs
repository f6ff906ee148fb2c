/*
 * Shows a tree of system categories beside a tab control whose two pages hold the add and modify
 * fields, plus delete and close buttons. The constructor builds the designer controls, wires their
 * events to protected virtual handlers and then applies theme colours. The click, load, select and
 * check handlers have empty bodies here, so a derived form supplies their behaviour by overriding
 * them. The tree's node text is owner-drawn: a selected node is painted white on dark blue and a
 * focused node gets a dotted outline.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.InitialSet
{
    /// <summary>
    /// 系统类别设置
    /// </summary>
    public partial class FrmSystemSet : BaseContentsFormMain
    {
        #region 构造函数
        /// <summary>
        /// 系统类别设置 构造函数
        /// </summary>
        public FrmSystemSet() 
        {
            // This must run before the event wiring below, because the control fields stay null
            // until it creates them.
            InitializeComponent();
            // Each event is bound to a virtual method, so an override in a derived form receives
            // the event without subscribing again.
            this.Load += new EventHandler(FrmSystemSet_Load);
            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            // With HideSelection off, the selected node stays highlighted while focus moves to the
            // text boxes on the tab pages.
            this.trvSystemSet.HideSelection = false;
            // OwnerDrawText raises DrawNode only for each node's label area; the control still
            // draws lines, check boxes and images.
            this.trvSystemSet.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.trvSystemSet.DrawNode += new DrawTreeNodeEventHandler(trvSystemSet_DrawNode);
            this.trvSystemSet.AfterSelect += new TreeViewEventHandler(trvSystemSet_AfterSelect);
            this.btnUpdate.Click += new EventHandler(btnUpdate_Click);
            this.trvSystemSet.AfterCheck += new TreeViewEventHandler(trvSystemSet_AfterCheck);
            this.btnDelete.Click += new EventHandler(btnDelete_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            //--以下为界面设置
            //右方容器
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            // The constructor runs after InitializeComponent, so these theme colours replace the
            // border colour set in the designer.
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            // Both tab pages get the theme background here, replacing the white set in the
            // designer.
            tabPage1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            tabPage2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            //左方树
            this.trvSystemSet.BackColor = UIBlueThemeResources.AreaBackgroundColor;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnClose_Click(object sender, EventArgs e) 
        {
            
        }

        /// <summary>
        /// 删除选中节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnDelete_Click(object sender, EventArgs e) 
        {
            
        }

        /// <summary>
        /// 子节点受父节点的整体控制设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void trvSystemSet_AfterCheck(object sender, TreeViewEventArgs e) 
        {
            
        }

        /// <summary>
        /// 修改            
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnUpdate_Click(object sender, EventArgs e) 
        {
            
        }

        /// <summary>
        /// 所有节点在修改状态下点击不同节点的取消隐式修改状态，并加载当前节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void trvSystemSet_AfterSelect(object sender, TreeViewEventArgs e) 
        {
            
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnAdd_Click(object sender, EventArgs e) 
        {
            
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FrmSystemSet_Load(object sender, EventArgs e) 
        {     
            
        }
        #endregion


        /// <summary>
        /// 绘制节点选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvSystemSet_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // DrawDefault is set only for unselected nodes, so selected nodes are drawn by this
            // handler alone.
            e.DrawDefault = false;
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                // The fill covers the node's own bounds, while the text goes into e.Bounds widened
                // by 2 pixels on each side; a 60-pixel-wide area becomes 64 pixels starting 2
                // pixels further left.
                e.Graphics.FillRectangle(Brushes.DarkBlue, e.Node.Bounds);
                Font nodeFont = e.Node.NodeFont;
                // A null NodeFont means the node has no font of its own and uses the tree's font.
                if (nodeFont == null) nodeFont = ((TreeView)sender).Font;
                e.Graphics.DrawString(e.Node.Text, nodeFont, Brushes.White, Rectangle.Inflate(e.Bounds, 2, 0));
            }
            else
            {
                // With DrawDefault true, the control draws this unselected node itself once the
                // handler returns.
                e.DrawDefault = true;
            }
            // This is checked separately from selection, so a focused node gets the dotted outline
            // whether or not it is selected.
            if ((e.State & TreeNodeStates.Focused) != 0)
            {
                // The pen is disposed after each use because DrawNode fires for every visible node
                // on every repaint.
                using (Pen focusPen = new Pen(Color.Black))
                {
                    focusPen.DashStyle = DashStyle.Dot;
                    Rectangle focusBounds = e.Node.Bounds;
                    // DrawRectangle with a 1-pixel pen covers width+1 by height+1 pixels, so
                    // shrinking by one keeps an 80x16 node outline within 80x16 pixels.
                    focusBounds.Size = new Size(focusBounds.Width - 1, focusBounds.Height - 1);
                    e.Graphics.DrawRectangle(focusPen, focusBounds);
                }
            }
        }
    }
}
