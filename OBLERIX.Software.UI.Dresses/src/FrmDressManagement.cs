/*
 * Builds the dress management screen. The constructor first creates the controls through
 * InitializeComponent, then gives the panels theme colours and hooks each control event to a
 * protected virtual handler. Every handler in this class has an empty body, so the screen does
 * nothing when clicked. A subclass adds the real behaviour by overriding these handlers, and it
 * works with the controls the designer half declares as protected, such as lstPic, txtok,
 * txtDayNumber and the lbl1 to lbl7 labels.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.Dresses
{
    /// <summary>
    /// 礼服管理
    /// </summary>
    public partial class FrmDressManagement : BaseContentsFormMain
    {
        /// <summary>
        /// The order in this constructor matters. Controls must exist before they are styled or
        /// given handlers, and the theme settings below must come after the designer's property
        /// values so that they replace them.
        /// </summary>
        public FrmDressManagement()
        {
            // Creates and lays out every control field. Before this call those fields are null, so
            // any of the lines below would throw a NullReferenceException if they ran first.
            InitializeComponent();
            // The designer sets IsShowUcNavigationTool to true, so the base form shows a
            // navigation bar. Its title is set here to the same text as the form's Text.
            this.UcNavigationTool.LabTitle = "礼服管理";
            this.IsCustomScrollBar = true;

            #region 设置控件样式
            // The designer already gives panelEx2 a single border and a fixed pink border colour.
            // At run time these three lines replace that colour and the background with the blue
            // theme values.
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            // panelEx3 is 1 pixel high and spans the width of panelEx2 (1317 by 1). Giving it the
            // border colour makes it draw as a horizontal divider under the toolbar row.
            panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            // panelEx1 holds the detail labels lbl1 to lbl7 and the read-only txt8. The designer
            // creates it hidden (Visible = false), so it stays invisible until an override shows
            // it.
            panelEx1.BorderStyle = BorderStyle.FixedSingle;
            panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            
            #endregion

            #region 页面初始化

            // Shown is raised once, after the form is first displayed. The empty virtual
            // FrmDressManagement_Shown is where a subclass can load its first data.
            this.Shown += new EventHandler(FrmDressManagement_Shown);
            
            //lstPic单击事件
            this.lstPic.Click+=new EventHandler(lstPic_Click);
            //listView选中状态改变
            this.lstPic.MouseUp += new MouseEventHandler(lstPic_MouseUp);
            // lstPic has CheckBoxes turned on in the designer, so ticking or unticking an item
            // raises ItemChecked. That goes to a virtual handler that does nothing here.
            this.lstPic.ItemChecked += new ItemCheckedEventHandler(lstPic_ItemChecked);
            //右键单击选中项事件
            this.toolSelected.Click += new EventHandler(toolSelected_Click);
            // toolSelected, toolCancel and toolpic are the items of contextMenuStrip1. The
            // designer attaches that menu to lstPic, so these handlers run from a right-click on
            // the list.
            this.toolCancel.Click += new EventHandler(toolCancel_Click);

            #endregion

            #region 控件的操作事件
            //预选事件
            this.btnPreselection.Click += new EventHandler(btnPreselection_Click);
            //租售事件
            this.btnRental.Click += new EventHandler(btnRental_Click);
            //送洗事件
            this.btnValet.Click += new EventHandler(btnValet_Click);
            #endregion

            // panelEx4 groups the rental, sale and washing management buttons. It gets the same
            // runtime theme as the other panels.
            panelEx4.BorderStyle = BorderStyle.FixedSingle;
            panelEx4.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx4.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            // panelEx5 groups the return-days label, txtDayNumber and btnSaveDay. The KeyPress
            // handler wired next is left empty, so no key is filtered unless a subclass does it.
            panelEx5.BorderStyle = BorderStyle.FixedSingle;
            panelEx5.BorderColor = UIBlueThemeResources.BorderAreaColor;
            panelEx5.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            //输入回衣天数事件
            this.txtDayNumber.KeyPress += new KeyPressEventHandler(txtDayNumber_KeyPress);
            //保存回衣天数的事件
            this.btnSaveDay.Click += new EventHandler(btnSaveDay_Click);
            //查询事件
            this.btnSlect.Click += new EventHandler(btnSlect_Click);

            #region 日期控件事件（焦点进入和离开）
            //取衣时间获取焦点事件
            this.txtDsro_TakeDressTime.Enter += new EventHandler(txtDsro_TakeDressTime_Enter);
            //离开事件
            this.txtDsro_TakeDressTime.Leave += new EventHandler(txtDsro_TakeDressTime_Leave);
            #endregion

            // toolpic is the third context menu item, the one that opens the full-size image. Like
            // the others, it only has an effect through an override.
            this.toolpic.Click += new EventHandler(toolpic_Click); //右键菜单查看原图
            // lstPic also has Click and MouseUp handlers. Under standard WinForms behaviour a
            // double click raises Click before DoubleClick, so overrides of the two should not do
            // conflicting work.
            this.lstPic.DoubleClick += new EventHandler(lstPic_DoubleClick);//lstPic双击事件

            //出租管理按钮
            this.btnRentalManagement.Click += new EventHandler(btnRentalManagement_Click);
            //出售管理按钮
            this.btnSaleManagement.Click += new EventHandler(btnSaleManagement_Click);
            //送洗管理按钮
            this.btnValetMangstar.Click += new EventHandler(btnValetMangstar_Click);
        }

        #region 控件操作事件

        #region lstPic中图片的选中状态、左键点击、左键双击、右键单击事件

        #region lstPic鼠标弹起事件
        /// <summary>
        /// lstPic鼠标弹起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void lstPic_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region listView中的Item项被选中
        /// <summary>
        /// listView中的Item项被选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void lstPic_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }
        #endregion

        #region 右击菜单项-选中
        /// <summary>
        /// 右击菜单项-选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolSelected_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 右击菜单项-取消
        /// <summary>
        /// 右击菜单项-取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolCancel_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region lstPic的"单击"事件
        /// <summary>
        /// lstPic的"单击"事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void lstPic_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region lstPic的"双击"事件
        /// <summary>
        /// lstPic的"双击"事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void lstPic_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region 右击菜单查看原图
        /// <summary>
        /// 右击菜单查看原图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void toolpic_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        #region 取衣时间获取焦点事件
        /// <summary>
        /// 取衣时间获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region 取衣时间离开焦点事件
        /// <summary>
        /// 取衣时间离开焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {

        }
        #endregion

        #region 查询事件
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSlect_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 回衣天数保存
        /// <summary>
        /// 回衣天数保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSaveDay_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 回衣天数输入验证
        /// <summary>
        /// 回衣天数输入验证的输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtDayNumber_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        #endregion


        #region 送洗事件
        /// <summary>
        /// 送洗事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnValet_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 租售事件
        /// <summary>
        /// 租售事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnRental_Click(object sender, EventArgs e)
        {


        }
        #endregion

        #region 预选事件
        /// <summary>
        /// 预选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnPreselection_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #endregion

        /// <summary>
        /// Wired to Shown in the constructor. Its body is empty, so a subclass overrides it to run
        /// setup that needs the form to be visible.
        /// </summary>
        protected virtual void FrmDressManagement_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 送洗管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnValetMangstar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 出售管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSaleManagement_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 出租管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnRentalManagement_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This private handler is attached to btnValetMangstar.Click inside InitializeComponent.
        /// The constructor later adds btnValetMangstar_Click to the same event. A click therefore
        /// runs this method first and then the virtual one, because handlers run in the order they
        /// were added. Being private, this one cannot be overridden.
        /// </summary>
        private void buttonEx1_Click(object sender, EventArgs e)
        {

        }

    }

}
