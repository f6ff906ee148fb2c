using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.UI.FinancialManagement.OrdersReceivables
{
    public partial class FrmLatePaymentTwo : BaseContentsFormMain
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLatePaymentTwo()
        {
            // Every control is created inside InitializeComponent, so the event subscriptions and
            // styling below must stay after this call. Moving them earlier would dereference null
            // fields.
            InitializeComponent();
            this.IsCustomScrollBar = true;
            //窗体加载
            this.Load += new EventHandler(FrmLatePaymentTwo_Load);
            //设置
            this.btnSet.Click += new EventHandler(btnSet_Click);
            //设置
            this.btnSet2.Click += new EventHandler(btnSet2_Click);
            //保存加挑
            this.btnSaveCP.Click += new EventHandler(btnSaveCP_Click);
            //加挑金额KeyPress
            this.txtPlusPickAmount.KeyPress += new KeyPressEventHandler(txtPlusPickAmount_KeyPress);
            //收款金额KeyPress
            this.txtPay_AmountOf.KeyPress += new KeyPressEventHandler(txtPay_AmountOf_KeyPress);
            //收款时间Enter
            this.txtPay_CreateDatetime.Enter += new EventHandler(txtPay_CreateDatetime_Enter);
            //收款时间Leave
            this.txtPay_CreateDatetime.Leave += new EventHandler(txtPay_CreateDatetime_Leave);
            //加挑金额TextChanged
            this.txtPlusPickAmount.TextChanged += new EventHandler(txtPlusPickAmount_TextChanged);
            //加挑物品TextChanged
            this.txtPlusPickItems.TextChanged += new EventHandler(txtPlusPickItems_TextChanged);
            //选择接单人
            this.btnSelect2.Click += new EventHandler(btnSelect2_Click);
            // An override can set e.Cancel to keep the window open, for example while an entry is
            // unsaved.
            this.FormClosing += new FormClosingEventHandler(FrmLatePayment_FormClosing);
            //删除加挑
            this.btndelectCP.Click += new EventHandler(btndelectCP_Click);
            //选择加挑物品
            btnSelect.Click += new EventHandler(btnSelect_Click);
            //保存
            this.btnSave.Click += new EventHandler(btnSave_Click);
            //加挑记录单击事件
            this.dgv1.Click += new EventHandler(dgv1_Click);
            
            //删除收款
            btndeleteSK.Click += new EventHandler(btndeleteSK_Click);
            //打印
            btnPrint.Click += new EventHandler(btnPrint_Click);
            #region 设置area样式
            // This runs after InitializeComponent, so the theme border and background colours
            // replace the fixed colour the designer set on both panels.
            this.panelEx1.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx1.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx1.BackColor = UIBlueThemeResources.AreaBackgroundColor;

            this.panelEx2.BorderStyle = BorderStyle.FixedSingle;
            this.panelEx2.BorderColor = UIBlueThemeResources.BorderAreaColor;
            this.panelEx2.BackColor = UIBlueThemeResources.AreaBackgroundColor; 
            #endregion
            ////集成右键刷新
            this.dgv1.RefreshTheme();
            this.dgv2.RefreshTheme();

            this.Shown += new EventHandler(FrmLatePaymentTwo_Shown);
            //更改时间
            this.btnUpdateTime.Click += new EventHandler(btnUpdateTime_Click);
            //支付方式TextChanged事件
            this.cmbPay_PaymentMethod.TextChanged+=new EventHandler(cmbPay_PaymentMethod_TextChanged);
        }

        /// <summary>
        /// Every handler in this base form is empty and virtual. The constructor already subscribes
        /// each one, so a derived window only overrides it. Subscribing the same method again in
        /// the derived class would make it run twice per event.
        /// </summary>
        protected virtual void cmbPay_PaymentMethod_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// txtPay_CreateDatetime starts disabled, so its Enter and Leave handlers fire only after
		/// something enables it.
		/// </summary>
		protected virtual void btnUpdateTime_Click(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Shown is raised once, after Load, when the window is first displayed. Work that needs
        /// the laid-out controls belongs here rather than in Load.
        /// </summary>
        protected virtual void FrmLatePaymentTwo_Shown(object sender, EventArgs e)
		{
		}

        protected virtual void btnPrint_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FrmLatePaymentTwo_Load(object sender, EventArgs e)
		{
		}
		/// <summary>
        /// 删除收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btndeleteSK_Click(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Click also fires on headers and on empty grid space, and when the grid has no rows. An
        /// override may therefore find no current row. dgv1 has MultiSelect turned off, so at most
        /// one row is selected.
        /// </summary>
        protected virtual void dgv1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSave_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 单击选择加挑物品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSelect_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 删加挑项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btndelectCP_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void FrmLatePayment_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
        /// 选择接单人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSelect2_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 加挑物品TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtPlusPickItems_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 加挑金额TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtPlusPickAmount_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 收款日期Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtPay_CreateDatetime_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 收款日期Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtPay_CreateDatetime_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 收款金额KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtPay_AmountOf_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
        /// 加挑金额KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void txtPlusPickAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
        /// 保存加挑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSaveCP_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 设置按钮二单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSet2_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
        /// 设置按钮单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnSet_Click(object sender, EventArgs e)
		{
		}
        #endregion
    }
}
