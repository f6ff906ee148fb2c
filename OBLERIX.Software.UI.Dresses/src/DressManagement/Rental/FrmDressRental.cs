/*
 * Builds the rental/sale entry form: it recolors the designer-built panels with the blue theme and
 * hooks every input, button, grid and the Shown event to a protected virtual handler. Every
 * handler here is empty, so this form does nothing on its own when clicked or typed into. A
 * subclass gives it behavior by overriding those handlers, and it reaches the fields, grid and
 * buttons through the protected control fields declared alongside the layout.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
namespace OBLERIX.Software.UI.Dresses.DressManagement.Rental
{
    /// <summary>
    /// 租售窗体
    /// </summary>
    public partial class FrmDressRental : BaseContentsFormMain
    {
        /// <summary>
        /// Each event is subscribed once, when the form is built. Because the delegates bind to
        /// virtual methods on this instance, a subclass's override is what actually runs, even
        /// though the subscription happens in this base constructor.
        /// </summary>
        public FrmDressRental()
        {
            // This call must stay first. Every later line dereferences controls that it creates,
            // so moving theme or event code above it would throw a NullReferenceException.
            InitializeComponent();
            panelEx2.BorderStyle = BorderStyle.FixedSingle;
            // Replaces the fixed pink border color set in the layout, FromArgb(255, 204, 209),
            // with the theme's border color at run time. Changing the color in the designer alone
            // therefore has no visible effect.
            panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            //设置主界面背景颜色
            panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor;
            // panelEx3, panelEx1 and panelEx4 are each 1035 pixels wide and 1 pixel high, placed
            // at y = 55, 191 and 339. Filling them with the border color draws them as horizontal
            // rules between the order, customer and dress sections. If one were removed, the
            // section headings would lose their separating line.
            panelEx3.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx1.BackColor = UIBlueThemeResources.BorderAreaColor;
            panelEx4.BackColor = UIBlueThemeResources.BorderAreaColor;
            //租/售金文本框按键事件
            txtDsro_Amount.KeyPress += new KeyPressEventHandler(this.txtDsro_Amount_KeyPress);
            //押金文本框按键事件
            txtDsro_MortgageAmount.KeyPress += new KeyPressEventHandler(this.txtDsro_MortgageAmount_KeyPress);
            //电话文本框按键事件
            txtCus_Telephone.KeyPress += new KeyPressEventHandler(this.txtCus_Telephone_KeyPress);
            //取衣时间文本框进入事件
            txtDsro_TakeDressTime.Enter += new EventHandler(this.txtDsro_TakeDressTime_Enter);
            //取衣时间文本框离开事件
            txtDsro_TakeDressTime.Leave += new EventHandler(this.txtDsro_TakeDressTime_Leave);
            //Datagridview刷新皮肤
            dgv.RefreshTheme();
            //还回时间文本框进入事件
            txtDsro_ReservationBackTime.Enter += new EventHandler(this.txtDsro_ReservationBackTime_Enter);
            //还回时间文本框离开事件
            txtDsro_ReservationBackTime.Leave += new EventHandler(this.txtDsro_ReservationBackTime_Leave);
            //电击出租时 执行对应操作
            radRent.Click += new EventHandler(this.radRent_Click);
            //点击出售时 执行对应操作
            radSell.Click += new EventHandler(this.radSell_Click);
            //点击预选窗口触发
            btnPreselected.Click += new EventHandler(this.btnPreselected_Click);
            //DataGridView单元格点击后触发
            dgv.Click += new EventHandler(this.dgv_Click);
            //窗体显示时，发生的事情
            this.Shown += new EventHandler(this.FrmDressRental_Shown);
            //清空按钮点击后触发
            btnClear.Click += new EventHandler(this.btnClear_Click);
            //关闭按钮点击后触发
            btnClose.Click += new EventHandler(this.btnClose_Click);
            //点击保存按钮触发
            btnSave.Click += new EventHandler(this.btnSave_Click);
            //选择会员按钮
            btnCusSelect.Click += new EventHandler(this.btnCusSelect_Click);

        }

        /// <summary>
        /// 选择会员按钮
        /// </summary>
        protected virtual void btnCusSelect_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// 保存按钮
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        protected virtual void btnClose_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// 清空按钮
        /// </summary>
        protected virtual void btnClear_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        protected virtual void FrmDressRental_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// DataGridView单元格点击事件
        /// </summary>
        protected virtual void dgv_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 预选按钮
        /// </summary>
        protected virtual void btnPreselected_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// radSell单击事件
        /// </summary>
        protected virtual void radSell_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// radRent点击事件
        /// </summary>
        protected virtual void radRent_Click(object sender, EventArgs e)
        { }
        /// <summary>
        /// 预约归还时间的离开事件
        /// </summary>
        protected virtual void txtDsro_ReservationBackTime_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 预约归还时间的进入事件
        /// </summary>
        protected virtual void txtDsro_ReservationBackTime_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 取衣时间的离开事件
        /// </summary>
        protected virtual void txtDsro_TakeDressTime_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///取衣时间的进入事件
        /// </summary>
        protected virtual void txtDsro_TakeDressTime_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// txtCus_Telephone的KeyPress事件
        /// </summary>
        protected virtual void txtCus_Telephone_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// txtDsro_MortgageAmount的KeyPress事件
        /// </summary>
        protected virtual void txtDsro_MortgageAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// txtDsro_Amount的KeyPress事件
        /// </summary>
        protected virtual void txtDsro_Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
