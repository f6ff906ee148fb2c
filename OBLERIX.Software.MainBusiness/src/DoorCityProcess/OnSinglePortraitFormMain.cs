/*
 * Drives the portrait order-opening form. On Shown it fills the package-category tree and the
 * customer-source and region lists from system categories, then switches between new-order and
 * edit mode depending on PortraitOrdNumber. Saving checks the required fields and tests the
 * entered package price against the user's discounted package price and the discounted goods cost.
 * It then builds a Hashtable of order data with SQL text appended by OrdersAdd, adds a log insert,
 * may collect a payment through a dialog, and passes everything to orbll in one call. The isClose
 * flag lets the close button and FormClosing share one confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Xml.XPath;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSinglePortraitFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSinglePortraitFormMain
    {
       

      

        #region "局部变量"
        /// <summary>
        /// Read from the login model once, when the form is constructed; btnOrdersSave_Click and
        /// btnSaveIntentionOrder_Click do nothing at all while StrUserName is null.
        /// </summary>
        string StrUserID = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_EmployeeID;
        string StrUserName = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.LoginUserModel.User_Name;
        private string StrUserIP = OBLERIX.Software.MainBusiness.CommonLogical.SuccessfulLogin.User_IP;
        BLL_ErpOrder orbll = new BLL_ErpOrder();
        BLL_ErpOrderDigital odbll = new BLL_ErpOrderDigital();
        BLL_ErpOrdersPerson opbll = new BLL_ErpOrdersPerson();
        BLL_ErpCustomer ctbll = new BLL_ErpCustomer();
        BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();
        BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();
        BLL_ErpPayment ptbll = new BLL_ErpPayment();
        BLL_ErpUser usbll = new BLL_ErpUser();
        BLL_ErpPackages psbll = new BLL_ErpPackages();
        BLL_ErpOrderProductList libll = new BLL_ErpOrderProductList();
        BLL_ErpWeddingService wsbll = new BLL_ErpWeddingService();
        BLL_ErpProduct pdbll = new BLL_ErpProduct();
        BLL_ErpPackagesGiftMerchandise pgbll = new BLL_ErpPackagesGiftMerchandise();
        BLL_ErpTheScenery tsbll = new BLL_ErpTheScenery();
        BLL_ErpStyle stbll = new BLL_ErpStyle();
        BLL_ErpOrdersPhotography phbll = new BLL_ErpOrdersPhotography();
        BLL_ErpCallWizard cwbll = new BLL_ErpCallWizard();
        bool IsFirstRun = true;
        bool _booltabpage2 = false;
        string _portraitordnumber = "";
        bool PhotographedOK = true;
        /// <summary>
        /// Cache of every system-category row, loaded lazily by CreateTreeViewDepartmentUser. While
        /// it stays empty, each call queries the database again.
        /// </summary>
        DataTable ustbl = new DataTable();
        /// <summary>
        /// Starts true so that FormClosing asks for confirmation; btnOrdersClose_Click clears it
        /// after asking, so the dialog is not shown twice.
        /// </summary>
        bool isClose = true;
        #endregion

        #region "构造函数"
        public OnSinglePortraitFormMain()
        {
            // The business edition picks the navigation title: 旗舰版 gets "写真开单", every other
            // edition gets "开单".
            if (OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType.旗舰版 == CommonLogical.SuccessfulLogin.GetBusinessType())
            {
                this.UcNavigationTool.LabTitle = "写真开单";
            }
            else
            {
                this.UcNavigationTool.LabTitle = "开单";
            }
            this.panelEx1.Location = new Point(4, 190);
            // Sizes panelOtherExpand to end 10 pixels below panelEx1. For example, if panelEx1 is
            // 200 high at Y = 190, the panel becomes 190 + 200 + 10 = 400 high.
            this.panelOtherExpand.Size = new Size(this.panelOtherExpand.Width, this.panelEx1.Location.Y + this.panelEx1.Size.Height + 10);
            this.StackPanels();
        }
        bool BooltabPage2
        {
            get
            {
                return _booltabpage2;
            }
            set
            {
                _booltabpage2 = value;
            }
        }
        /// <summary>
        /// Empty means a new order is being opened. Any other value is an existing order number:
        /// Shown loads that order, and the save treats it as an edit.
        /// </summary>
        public string PortraitOrdNumber
        {
            get
            {
                return _portraitordnumber;
            }
            set
            {
                _portraitordnumber = value;
            }
        }

        private bool IsCustomOrderNumber
        {
            get
            {
                //企业版 自定义订单号
                return CommonLogical.SuccessfulLogin.IsCustomOrderNumber();
            }
        }

        #endregion

       private bool Telephone_Key = false;//用来控制重复读取
       private bool IsClick = false;
       private System.ComponentModel.IContainer components = null;

        #region "事件"
        protected override void OnSinglePortraitFormMain_Shown(object sender, EventArgs e)
        {
            DataTable sctbl = new DataTable();
            this.txtCus_Name.Tag = "";
            SetLocation();
            // Each row of this category becomes a top-level tree node, and its children are found
            // by matching their Sc_ClassParentID to the row's ID. The tree is therefore exactly
            // two levels deep.
            sctbl = scbll.GetListAccordingToClassCode("AAAAAAB").Tables[0];
            if (sctbl.Rows.Count > 0)
            {
                TreeNode node = null;
                for (int i = 0; i < sctbl.Rows.Count; i++)
                {
                    node = new TreeNode();
                    node.Text = sctbl.Rows[i]["Sc_ClassName"].ToString();
                    node.Tag = sctbl.Rows[i]["Sc_ClassCode"].ToString();
                    node.Name = sctbl.Rows[i]["ID"].ToString();
                    CreateTreeViewDepartmentUser(node.Nodes, sctbl.Rows[i]["ID"].ToString());
                    this.cmbTaoXiCategory.TreeView.Nodes.Add(node);
                }
            }

            sctbl = scbll.GetListAccordingToClassCode("AAAAAAF").Tables[0];
            if (sctbl.Rows.Count > 0)
            {
                for (int i = 0; i < sctbl.Rows.Count; i++)
                {
                    this.cmbCustomerSource.Items.Add(sctbl.Rows[i]["Sc_ClassName"].ToString().Trim());
                }
            }

            // The parent ID comes from the model fetched by the class code, and the rows are
            // ordered by ID descending. A leading blank item lets the region stay unselected.
            sctbl = scbll.GetList(" Sc_ClassParentID = '" + scbll.GetModel("AAAAAAC").ID.ToString().Trim() + "'", "ID desc").Tables[0];
            this.cmbCus_Region.Items.Add("");
            for (int i = 0; i < sctbl.Rows.Count; i++)
            {
                this.cmbCus_Region.Items.Add(sctbl.Rows[i]["Sc_ClassName"].ToString().Trim());
            }
            StyleSetAdd();
            // Edit mode: the order is loaded, New is swapped for the update-log button, and saving
            // needs the EditOrder right. New mode hides Print and needs the AddOrder right
            // instead.
            if (PortraitOrdNumber != "")
            {
                this.OnSingleFormMainLoad(PortraitOrdNumber);
                this.btnOrdersNew.Visible = false;
                this.btnUpdateLog.Visible = true;
                BooltabPage2 = true;
                //参数1.权限枚举；参数2.做什么操作
                if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OBLERIX.CustomAttributes.OperatingAuthority.EditOrder))
                {
                    this.btnOrdersSave.Enabled = false;
                }
            }
            else
            {
                this.btnOrdersPrint.Visible = false;
                //参数1.权限枚举；参数2.做什么操作
                if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OBLERIX.CustomAttributes.OperatingAuthority.AddOrder))
                {
                    this.btnOrdersSave.Enabled = false;
                }
            }
            IsFirstRun = false;
        }
        #region 设置订单号位置
        /// <summary>
        /// Shows the custom order-number controls only when custom numbering is enabled, and shows
        /// the order-number box only once PortraitOrdNumber is set. Without custom numbering, that
        /// box and its label move into the spot of the hidden custom-number controls, so no gap is
        /// left.
        /// </summary>
        private void SetLocation()
        {

            this.txtOrderNumber.Text = this.PortraitOrdNumber;
            this.labelEx22.Visible = IsCustomOrderNumber;
            this.labelEx75.Visible = IsCustomOrderNumber;
            this.txtSinceOrderNo.Visible = IsCustomOrderNumber;

            if (this.PortraitOrdNumber != "")
            {
                this.labelEx18.Visible = true;
                this.txtOrderNumber.Visible = true;
                if (!IsCustomOrderNumber)
                {
                    this.labelEx18.Location = new Point(this.labelEx18.Location.X, this.labelEx75.Location.Y);
                    this.txtOrderNumber.Location = this.txtSinceOrderNo.Location;
                }
            }
            else
            {
                this.labelEx18.Visible = false;
                this.txtOrderNumber.Visible = false;
            }
        }
        #endregion

        #region 生成树List
        /// <summary>
        /// Adds one child node for every cached row whose Sc_ClassParentID equals the given value.
        /// The caller passes a row ID, not a class code, and an empty value adds nothing.
        /// </summary>
        private void CreateTreeViewDepartmentUser(System.Windows.Forms.TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                if (!(ustbl.Rows.Count > 0))
                {
                    ustbl = scbll.GetAllList("ID desc").Tables[0];
                }
                DataRow[] cr = ustbl.Select("Sc_ClassParentID='" + EscapeSqlText(ClassCode) + "'");
                if (cr.Length > 0)
                {
                    TreeNode cnode;
                    for (int i = 0; i < cr.Length; i++)
                    {
                        cnode = new TreeNode();
                        cnode.Text = cr[i]["Sc_ClassName"].ToString();
                        cnode.Tag = cr[i]["Sc_ClassCode"].ToString();
                        cnode.Name = cr[i]["ID"].ToString();
                        nodes.Add(cnode);
                    }
                }
            }
        }
        #endregion


        #region 保存
        protected override void btnOrdersSave_Click(object sender, EventArgs e)
        {
            if (this.StrUserName != null)
            {
                bool isNew = false;
                // A blank PortraitOrdNumber marks a first save. An existing order can still be
                // switched to new at the payment check further down.
                if (this.PortraitOrdNumber == "")
                {
                    isNew = true;
                }

                #region "验证组"
                if (IsCustomOrderNumber)
                {
                    if (this.txtSinceOrderNo.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("自定义订单号不能为空", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }

                if (this.cmbTaoXiCategory.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系类别不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (this.cmbSeriesName.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系名称不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (this.cmbCustomerSource.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("客户来源不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (this.txtTaoXiPrice.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系价格不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (this.txtCus_Name.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("客户姓名不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (this.txtOrdersPerson.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("接单人员不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                // A full order needs at least one shooting row in dgvSightsData; the intention
                // save skips this check.
                if (!(this.dgvSightsData.Rows.Count > 0))
                {
                    MessageBoxCustom.Show("拍摄次数至少要有一项", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                #endregion

                #region 验证客户折扣
                // Needs the selected package to exist in the packages table and the user to have a
                // discount row. Rows[0] throws when either query returns nothing, and float.Parse
                // throws on a non-numeric value.
                float Series_Price = float.Parse(psbll.GetList("Pak_PackagesID = '" + EscapeSqlText(((ListItem)this.cmbSeriesName.SelectedItem).Value) + "'", "ID desc").Tables[0].Rows[0]["Pak_UnitPrice"].ToString());
                float User_OrderDiscount = float.Parse(usbll.GetListErpUser("User_OrderDiscount", "User_EmployeeID ='" + EscapeSqlText(StrUserID) + "'").Tables[0].Rows[0]["User_OrderDiscount"].ToString());
                // This is the lowest allowed price for the user. Example: package price 1000 ×
                // discount 0.8 = 800, so an entered price of 750 is rejected.
                float discountedPrice = Series_Price * User_OrderDiscount;


                float Goods_TotalCost = 0;
                // Cost is the sum of cost price × quantity over both goods grids. Example: rows of
                // 50 × 2 and 30 × 1 give 130, and a configured GoodsCostDiscount of 1.2 raises the
                // floor to 156.
                for (int ij = 0; ij < this.dgvData_T.Rows.Count; ij++)
                {
                    Goods_TotalCost += float.Parse(this.dgvData_T.Rows[ij].Cells["T_CostPrice"].Value.ToString().Trim()) * float.Parse(this.dgvData_T.Rows[ij].Cells["T_Column4"].Value.ToString().Trim());
                }
                for (int ij = 0; ij < this.dgvData_H.Rows.Count; ij++)
                {
                    Goods_TotalCost += float.Parse(this.dgvData_H.Rows[ij].Cells["H_CostPrice"].Value.ToString().Trim()) * float.Parse(this.dgvData_H.Rows[ij].Cells["H_Column4"].Value.ToString().Trim());
                }
                float Cost_Discount = float.Parse(sgbll.GetSystemConfigure("Sconfig_Value", "GoodsCostDiscount").Tables[0].Rows[0]["Sconfig_Value"].ToString());
                float Cost_Discounted = Goods_TotalCost * Cost_Discount;
                float inputPrice;
                // The entered price is parsed only here, after the floors above have been computed
                // from stored data, so a malformed price stops the save before any order data is
                // built.
                if (!float.TryParse(this.txtTaoXiPrice.Text, out inputPrice))
                {
                    MessageBoxCustom.Show("套系价格格式不正确", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                // Both rejection branches only show a message; the order is saved only when the
                // entered price reaches both floors and the else branch runs.
                if (discountedPrice > inputPrice)
                {
                    MessageBox.Show("您输入的套系价格低于您的套系成本价，无法保存！");
                }
                else if (Cost_Discounted > inputPrice)
                {
                    MessageBox.Show("您输入的套系价格低于商品总成本价，无法保存！");
                }
                #endregion
                else
                {
                    // Order type "1" with customer kind "订单客户" marks a full order. ht["Update"]
                    // collects the SQL text that the final orbll call executes.
                    Hashtable ht = OrdersAdd("1", "订单客户");

                    #region "日志记录"
                    String strLogContent = ht["StrTime"].ToString().Trim() + "新增1个订单；订单号为：" + ht["OrdNumber"].ToString().Trim() + "；接单人员为：" + this.txtOrdersPerson.Text.Trim() + "；套系类别为:" + this.cmbTaoXiCategory.Text.Trim() + "；套系名称为:" + this.cmbSeriesName.Text.Trim() + "；套系价格为:" + this.txtTaoXiPrice.Text.Trim();
                    // Single quotes in the log content and user name are doubled so that each one
                    // stays inside its SQL string literal.
                    ht["Update"] = ht["Update"] + "insert into tb_ErpSystemLogs([Slogs_Type],[Slogs_Topic],[Slogs_Content],[Slogs_UserName],[Slogs_IP],[Slogs_CreateDatetime]) Values('user','写真订单开单','" + strLogContent.Replace("'", "''") + "','" + ht["UserName"].ToString().Trim().Replace("'", "''") + "','" + EscapeSqlText(this.StrUserIP) + "','" + EscapeSqlText(ht["StrTime"].ToString().Trim()) + "')";
                    #endregion

                    // Answering No returns before anything reaches orbll, so the Hashtable built
                    // above is discarded.
                    if (MessageBoxCustom.Show("确定要保存订单吗", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    // An existing order with no payment record yet is handled like a new one, so
                    // the payment dialog still appears for it.
                    if (!isNew)
                    {
                        if (!(ptbll.GetRecordCount("Pay_OrdNumber = '" + EscapeSqlText(this.PortraitOrdNumber) + "'") > 0))
                        {
                            isNew = true;
                        }
                    }
                    if (isNew)
                    {
                        SuperSmallForm.OpenSinglePaymentSuperSmallForm surForm = new SuperSmallForm.OpenSinglePaymentSuperSmallForm();
                        Hashtable paymentData = new Hashtable();
                        paymentData["OrdNumber"] = ht["OrdNumber"];
                        paymentData["PackagesAmount"] = ht["OrdSeriesPrice"];

                        if (this.txtCus_Name.Text.Trim() != "")
                        {
                            paymentData["Name1"] = ht["RCusName"];//客户姓名
                        }
                        surForm.htData = paymentData;
                        surForm.StrType = "Portrait";
                        surForm.StrReturnType = "sql";
                        // The dialog runs modally. If it is cancelled, or returns an empty string,
                        // the order is saved without payment fields.
                        surForm.ShowDialog();
                        if (surForm.IsSaveed)
                        {
                            string returnStr = surForm.ReturnStr;
                            if (returnStr != "")
                            {
                                // ReturnStr must contain at least four '|'-separated parts: amount
                                // paid, payment method, remark and payment SQL. The fourth part is
                                // appended to ht["Update"].
                                string[] arr = returnStr.Split('|');
                                ht["OrdPrice"] = arr[0].Trim();//已支付金额
                                ht["PaymentMethod"] = arr[1].Trim();//付款方式
                                ht["PaymentRemark"] = arr[2].Trim();//付款备注
                                ht["Update"] = ht["Update"] + arr[3].Trim();//付款记录
                                ht["OpenSingle"] = new PublicCodeClasses().txtOrdersPersonGetValueOrTag(this.txtOrdersPerson, true);

                                // Paying exactly the package price or more counts as full payment.
                                // Any smaller amount is recorded as a deposit (预约收款).
                                if (Convert.ToDecimal(ht["OrdPrice"]) >= Convert.ToDecimal(ht["OrdSeriesPrice"]))
                                {
                                    // Example: a payment of 1000 against a package price of 1000
                                    // is 全款, while 300 against 1000 is 预约收款. Both values go
                                    // through Convert.ToDecimal, so they must be numeric.
                                    ht["PaymentCategory"] = EnumPublic.PaymentCategoryEnum.全款.ToString();
                                }
                                else
                                {
                                    ht["PaymentCategory"] = EnumPublic.PaymentCategoryEnum.预约收款.ToString();
                                }
                            }
                        }
                    }

                    // A result of zero or less counts as failure. On success the form stays open,
                    // Print is revealed, and the order-number layout is applied again.
                    if (!(orbll.SQLCDoorCity_OnSinglePortraitFormMain_Tran(ht) > 0))
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                    }

                    else
                    {
                        //保存成功可以打印出来
                        this.btnOrdersPrint.Visible = true;
                        SetLocation();
                        //参数1.权限枚举；参数2.做什么操作
                        if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OBLERIX.CustomAttributes.OperatingAuthority.EditOrder))
                        {
                            this.btnOrdersSave.Enabled = false;
                        }
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                    }
                }
            }
        }
        #endregion

        #region 保存意向
        protected override void btnSaveIntentionOrder_Click(object sender, EventArgs e)
        {
            if (this.StrUserName != null)
            {

                #region "验证组"
                if (IsCustomOrderNumber)
                {
                    if (this.txtSinceOrderNo.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("自定义订单号不能为空", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                if (this.txtCus_Name.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("客户姓名不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (this.txtOrdersPerson.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("接单人员不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                #endregion
                else
                {
                    // Order type "0" with "意向客户" marks an intention order. There is no price check
                    // and no payment dialog, and the log topic is "婚纱订单意向开单".
                    Hashtable ht = OrdersAdd("0", "意向客户");
                    #region "日志记录"
                    String strLogContent = ht["StrTime"].ToString().Trim() + "新增1个意向订单；订单号为:" + ht["OrdNumber"].ToString().Trim() + "；接单人员为:" + this.txtOrdersPerson.Text.Trim() + "；套系类别为:" + this.cmbTaoXiCategory.Text.Trim() + "；套系名称为:" + this.cmbSeriesName.Text.Trim() + "；套系价格为:" + this.txtTaoXiPrice.Text.Trim();
                    ht["Update"] = ht["Update"] + "insert into tb_ErpSystemLogs([Slogs_Type],[Slogs_Topic],[Slogs_Content],[Slogs_UserName],[Slogs_IP],[Slogs_CreateDatetime]) Values('user','婚纱订单意向开单','" + strLogContent.Replace("'", "''") + "','" + ht["UserName"].ToString().Trim().Replace("'", "''") + "','" + EscapeSqlText(this.StrUserIP) + "','" + EscapeSqlText(ht["StrTime"].ToString().Trim()) + "')";
                    #endregion
                    if (MessageBoxCustom.Show("确定要保存订单吗", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    if (!(orbll.SQLCDoorCity_OnSinglePortraitFormMain_Tran(ht) > 0))
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                        SetLocation();
                    }
                }
            }
        }
        #endregion


        #region 新建
        protected override void btnOrdersNew_Click(object sender, EventArgs e)
        {
            // Hands a fresh instance with empty order data to the base class, which takes care of
            // the replacement.
            base.ReloadNewForm(new OnSinglePortraitFormMain());
        }
        #endregion


        /// <summary>
        /// 订单打印
        /// </summary>
        protected override void btnOrdersPrint_Click(object sender, EventArgs e)
        {

            // Printing uses the order number shown in txtOrderNumber with the fixed 婚纱订单 format. A
            // blank box prints nothing.
            if (this.txtOrderNumber.Text.Trim() != "")
            {
                Hashtable franPrintFixedFormat = new Hashtable();
                franPrintFixedFormat["strNumber"] = this.txtOrderNumber.Text.Trim();
                new ReportPrint.ReportFixedFormat().PrintFixedFormat(EnumPublic.PrintTypeEnum.婚纱订单, franPrintFixedFormat);
            }
        }

        #region 关闭
        protected override void btnOrdersClose_Click(object sender, EventArgs e)
        {
            // Clearing the flag first means this path always asks once here, and FormClosing then
            // lets Close go ahead without asking again.
            isClose = false;
            if (!isClose)
            {
                if (MessageBoxCustom.Show("你确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            this.Close();
        }
        #endregion

        #region 窗体关闭
        protected override void OnSinglePortraitFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes that do not come through the close button, such as the window's own close
            // box, still have isClose true and are asked here. Answering No cancels the close.
            if (isClose)
            {
                if (MessageBoxCustom.Show("你确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
        #endregion
    }
}
