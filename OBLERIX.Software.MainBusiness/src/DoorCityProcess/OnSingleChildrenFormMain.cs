/*
 * Runs the children's order screen, which opens a new order or edits an existing one. When the
 * form is shown, it fills the package-category tree and the customer-source list. It then either
 * loads the order named by ChildrenOrdNumber or prepares a blank order, and enables saving
 * according to the user's rights. A full save validates the inputs and checks the entered package
 * price against the user's discounted package price and the configured cost of the cart goods. It
 * then takes an order Hashtable from OrdersAdd, appends a system-log insert to its "Update" SQL
 * text, may collect a payment through a dialog, and passes everything to one BLL call.
 * ChildrenOrdNumber must be set before the form is shown. The close button and FormClosing share
 * the isClose flag so the user is asked only once.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBLERIX.CustomAttributes;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.Software.MainBusiness.ReportPrint;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.ComponentLibrary;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 门店--客户管理--开单(儿童开单)
    /// </summary>
    public partial class OnSingleChildrenFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleChildrenFormMain
    {
        #region //属性
        /// <summary>
        /// These three fields are read from SuccessfulLogin once, when the form is constructed. A
        /// later change in SuccessfulLogin is not seen by this instance.
        /// </summary>
        private string StrUserID = SuccessfulLogin.LoginUserModel.User_EmployeeID;//当前用户ID
        private string StrUserName = SuccessfulLogin.LoginUserModel.User_Name;//用户名
        private string StrUserIP = SuccessfulLogin.User_IP;//当前用户的IP
        /// <summary>
        /// Each form instance creates its own set of BLL objects. Each one is only used for the
        /// queries and saves below.
        /// </summary>
        private OBLERIX.BLL.BLL_ErpOrder orbll = new OBLERIX.BLL.BLL_ErpOrder();
        private OBLERIX.BLL.BLL_ErpOrderDigital odbll = new OBLERIX.BLL.BLL_ErpOrderDigital();
        private OBLERIX.BLL.BLL_ErpOrdersPerson opbll = new OBLERIX.BLL.BLL_ErpOrdersPerson();
        private OBLERIX.BLL.BLL_ErpCustomer ctbll = new OBLERIX.BLL.BLL_ErpCustomer();
        private OBLERIX.BLL.BLL_ErpSystemCategory scbll = new OBLERIX.BLL.BLL_ErpSystemCategory();
        private OBLERIX.BLL.BLL_ErpSystemConfigure sgbll = new OBLERIX.BLL.BLL_ErpSystemConfigure();
        private OBLERIX.BLL.BLL_ErpPayment ptbll = new OBLERIX.BLL.BLL_ErpPayment();
        private OBLERIX.BLL.BLL_ErpUser usbll = new OBLERIX.BLL.BLL_ErpUser();
        private OBLERIX.BLL.BLL_ErpPackages psbll = new OBLERIX.BLL.BLL_ErpPackages();
        private OBLERIX.BLL.BLL_ErpOrderProductList libll = new OBLERIX.BLL.BLL_ErpOrderProductList();
        private OBLERIX.BLL.BLL_ErpWeddingService wsbll = new OBLERIX.BLL.BLL_ErpWeddingService();
        private OBLERIX.BLL.BLL_ErpProduct pdbll = new OBLERIX.BLL.BLL_ErpProduct();
        private OBLERIX.BLL.BLL_ErpPackagesGiftMerchandise pgbll = new OBLERIX.BLL.BLL_ErpPackagesGiftMerchandise();
        private OBLERIX.BLL.BLL_ErpTheScenery tsbll = new OBLERIX.BLL.BLL_ErpTheScenery();
        private OBLERIX.BLL.BLL_ErpStyle stbll = new OBLERIX.BLL.BLL_ErpStyle();
        public OnSingleChildrenFormMain()
        {
            // The flagship business type gets the more specific "儿童开单" title. Every other business
            // type gets the plain "开单" title.
            if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                this.UcNavigationTool.LabTitle = "儿童开单";
            }
            else
            {
                this.UcNavigationTool.LabTitle = "开单";
            }
        }

        /// <summary>
        /// Starts true and is set to false at the very end of the Shown handler.
        /// </summary>
        private bool IsFirstRun = true;
        /// <summary>
        /// An empty string means a new order, and a non-empty value is the number of the order to
        /// edit. Shown, SetLocation and the save handler all read it, so it has to be assigned
        /// before the form is shown.
        /// </summary>
        public string ChildrenOrdNumber
        {
            get { return _childrenordnumber; }
            set { this._childrenordnumber = value; }
        }

        private bool _booltabpage2 = false;
        /// <summary>
        /// Set to true in Shown when an existing order is loaded for editing.
        /// </summary>
        private bool BooltabPage2//编辑状态判断
        {
            get { return _booltabpage2; }
            set { _booltabpage2 = value; }
        }

        private string _childrenordnumber = "";
        private bool PhotographedOK = true;

        /// <summary>
        /// 是否启用自定义订单号
        /// </summary>
        private bool IsCustomOrderNumber
        {
            // Re-queries SuccessfulLogin on every access rather than caching the result.
            // SetLocation and both save handlers read it several times.
            get { return SuccessfulLogin.IsCustomOrderNumber(); }
        }

        #endregion
        #region //实现外部方法
        protected override void OnSingleChildrenFormMain_Shown(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            SetLocation();
            #region //套系类别
            // Each returned row becomes a top-level tree node: Text is the class name, Tag the
            // class code and Name the row ID. CreateTreeViewDepartmentUser then adds the rows
            // whose parent ID equals that ID as children. The tree is therefore two levels deep,
            // and deeper descendants are not added.
            dt = scbll.GetListAccordingToClassCode("AAAAAAB").Tables[0];
            if (dt.Rows.Count > 0)
            {
                TreeNode node = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    node = new TreeNode();
                    node.Text = dt.Rows[i]["Sc_ClassName"].ToString();//类别名称
                    node.Tag = dt.Rows[i]["Sc_ClassCode"].ToString();//类别编号
                    node.Name = dt.Rows[i]["ID"].ToString();
                    //建立左侧类别树形图
                    CreateTreeViewDepartmentUser(node.Nodes, dt.Rows[i]["ID"].ToString());
                    cmbTaoXiCategory.TreeView.Nodes.Add(node);
                }
            }
            #endregion
            #region //客户来源
            // Names are trimmed and added in query order. Duplicate names are added again as
            // separate items.
            dt = scbll.GetListAccordingToClassCode("AAAAAAF").Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cmbCustomerSource.Items.Add(dt.Rows[i]["Sc_ClassName"].ToString().Trim());
                }
            }
            #endregion
            #region //新版RIA风格
            StyleSetAdd();
            #endregion
            //儿童开单
            if (this.ChildrenOrdNumber != "")
            {
                // Edit mode loads the existing order into the controls, hides "new order" and
                // shows the update log. It keeps the save button only if the user holds the 编辑
                // right on store order opening.
                this.OnSingleFormMainLoad(this.ChildrenOrdNumber);

                btnOrdersNew.Visible = false;
                btnUpdateLog.Visible = true;
                BooltabPage2 = true;

                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OperatingAuthority.编辑) == false)
                {
                    btnOrdersSave.Enabled = false;
                }
            }
            else
            {
                // New-order mode hides printing until a save succeeds. Saving then needs the 新增
                // right instead of 编辑.
                this.btnOrdersPrint.Visible = false;

                if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OperatingAuthority.新增) == false)
                {
                    btnOrdersSave.Enabled = false;
                }
            }
            IsFirstRun = false;
        }
        /// <summary>
        /// 设置控件是否显示及其显示位置
        /// </summary>
        private void SetLocation()
        {
            // The three custom-order-number controls are shown only while custom order numbers are
            // enabled. The order-number box shows only when an existing order is loaded.
            txtOrderNumber.Text = ChildrenOrdNumber;
            labelEx15.Visible = IsCustomOrderNumber;//自定义订单号label
            labelEx75.Visible = IsCustomOrderNumber;//原订单号label
            txtSinceOrderNo.Visible = IsCustomOrderNumber; //自定义订单号
            if (ChildrenOrdNumber != "")
            {
                this.labelEx18.Visible = true;
                this.txtOrderNumber.Visible = true;
                if (!IsCustomOrderNumber)
                {
                    // With custom numbers disabled, their controls are hidden, so the order-number
                    // label and box move into the space they leave. For example, the label keeps
                    // its X but takes the Y of the hidden "原订单号" label, and the box takes the
                    // hidden custom box's exact position.
                    labelEx18.Location = new Point(labelEx18.Location.X, labelEx75.Location.Y);
                    txtOrderNumber.Location = txtSinceOrderNo.Location;
                }
            }
            else
            {
                this.labelEx18.Visible = false;//订单号label不显示
                this.txtOrderNumber.Visible = false;//订单号不显示
            }
        }
        /// <summary>
        /// Holds every system-category row ordered by "ID desc". It is filled on the first call to
        /// CreateTreeViewDepartmentUser and reused for each later node, but it is queried again
        /// while it still has no rows.
        /// </summary>
        private DataTable ustbl = new DataTable();
        /// <summary>
        /// 建立下拉树形菜单---根据父类编号
        /// </summary>
        /// <param name="ClassCode">父类编号</param>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                // The full table is fetched only while the cache is empty. This saves one database
                // query per top-level category.
                if (!(ustbl.Rows.Count > 0))
                {
                    ustbl = scbll.GetAllList("ID desc").Tables[0];
                }
                // ClassCode here is the parent row's ID, not its class code, and is matched
                // against Sc_ClassParentID in a DataTable filter expression. No match adds
                // nothing.
                DataRow[] dr = ustbl.Select("Sc_ClassParentID='" + ClassCode + "'");
                if (dr.Length > 0)
                {
                    TreeNode node;
                    for (int i = 0; i < dr.Length; i++)
                    {
                        node = new TreeNode();
                        node.Text = dr[i]["Sc_ClassName"].ToString();
                        node.Tag = dr[i]["Sc_ClassCode"].ToString();
                        node.Name = dr[i]["ID"].ToString();
                        nodes.Add(node);
                    }
                }
            }
        }
        /// <summary>
        /// 订单的开单的保存
        /// </summary>
        protected override void btnOrdersSave_Click(object sender, EventArgs e)
        {
            // With a null user name the click does nothing at all.
            if (StrUserName != null)
            {
                bool photographedOK;
                // A new order always goes to the payment dialog. An edited order goes there only
                // if it turns out below to have no payment records yet.
                if (ChildrenOrdNumber == "")//开单
                {
                    photographedOK = true;
                }
                else//修改
                {
                    photographedOK = false;
                }
                // The custom order number is checked before the other fields and ends the handler
                // at once when it is empty.
                if (IsCustomOrderNumber)
                {
                    if (txtSinceOrderNo.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("自定义订单号不能为空", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                // The else-if chain shows only the first empty required field, and no save follows
                // in any of those branches.
                if (cmbTaoXiCategory.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系类别不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                else if (cmbSeriesName.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系名称不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                else if (cmbCustomerSource.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("客户来源不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                else if (txtTaoXiPrice.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系价格不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                else if (!(dgvData.Rows.Count > 0))
                {
                    MessageBoxCustom.Show("客户家长必须至少有一位", "提示消息!", MessageBoxButtons.OK);
                }
                else
                {
                    bool missingPhone = false;
                    // Rows are scanned in order. An empty parent name aborts the save immediately,
                    // while the first empty telephone stops the scan and leads to the confirmation
                    // below.
                    for (int i = 0; i < dgvData.Rows.Count; i++)
                    {
                        if (dgvData.Rows[i].Cells["CusName"].Value.ToString().Trim() == "")
                        {
                            MessageBoxCustom.Show("家长姓名不能为空 \r\n 请填写完整后再保存", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        if (dgvData.Rows[i].Cells["CusTelephone"].Value.ToString().Trim() == "")
                        {
                            missingPhone = true;
                            break;
                        }
                    }
                    if (missingPhone)
                    {
                        // Answering No ends the save here; any other answer carries on with the
                        // save.
                        if (MessageBoxCustom.Show("家长资料中有未填写电话的，是否要填写完整后再保存", "信息提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    //宝贝姓名
                    if (txtCus_Name2.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("宝贝姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                    }
                    //接单人员
                    else if (txtOrdersPerson.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("接单人员不能为空", "提示消息!", MessageBoxButtons.OK);
                    }
                    //套系名称
                    else if (cmbSeriesName.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("套系名称不能为空", "提示消息!", MessageBoxButtons.OK);
                    }
                    //拍摄时间段
                    else if (!(dgvSightsData.Rows.Count > 0))
                    {
                        MessageBoxCustom.Show("拍摄次数至少要有一项", "提示消息!", MessageBoxButtons.OK);
                    }
                    else
                    {
                        //获取套系价格-计算出套系折扣价来
                        float taoxiPrice = float.Parse(psbll.GetList("Pak_PackagesID = '"
                            + Convert.ToString(((ListItem)cmbSeriesName.SelectedItem).Value).Replace("'", "''") + "'", "ID desc").Tables[0].Rows[0]["Pak_UnitPrice"].ToString());
                        // The package unit price comes from the first row for the selected
                        // package, and the order discount from the current user's record. Both
                        // lookups expect at least one row. zhekoujia is their product: a package
                        // priced 2000 with a discount of 0.8 gives 1600.
                        float zhekou = float.Parse(usbll.GetListErpUser("User_OrderDiscount", "User_EmployeeID ='" + (StrUserID ?? "").Replace("'", "''") + "'").Tables[0].Rows[0]["User_OrderDiscount"].ToString());
                        float zhekoujia = taoxiPrice * zhekou;
                        //计算出购物车里面商品的总价
                        float zonge = 0;
                        // Cart total for both goods grids: each row adds its cost price times the
                        // value in its "Column4" cell. For example, rows of 100×2 and 50×1 give
                        // 250.
                        for (int i = 0; i < dgvData_T.Rows.Count; i++)
                        {
                            zonge += float.Parse(dgvData_T.Rows[i].Cells["T_CostPrice"].Value.ToString().Trim()) * float.Parse(dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                        }
                        for (int i = 0; i < dgvData_H.Rows.Count; i++)
                        {
                            zonge += float.Parse(dgvData_H.Rows[i].Cells["H_CostPrice"].Value.ToString().Trim()) * float.Parse(dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim());
                        }
                        //获取成本价率并计算商品总成本价
                        float costRate = float.Parse(sgbll.GetSystemConfigure("Sconfig_Value", "GoodsCostDiscount").Tables[0].Rows[0]["Sconfig_Value"].ToString());
                        // The total goods cost is the cart total times the configured
                        // GoodsCostDiscount rate. For example, 250 × 0.6 gives 150.
                        float zonge_cost = zonge * costRate;
                        float inputPrice;
                        // An entered package price that cannot be parsed as a float stops the save
                        // before any comparison.
                        if (!float.TryParse(txtTaoXiPrice.Text, out inputPrice))
                        {
                            MessageBoxCustom.Show("套系价格格式不正确", "提示消息!", MessageBoxButtons.OK);
                            return;
                        }
                        // The discounted package price is checked first, then the goods cost. Both
                        // tests use a strict "greater than", so an equal price passes. With
                        // zhekoujia 1600, an entry of 1500 is rejected and 1600 is accepted.
                        if (zhekoujia > inputPrice)
                        {
                            MessageBox.Show("您输入的套系价格低于您的套系成本价，无法保存！");
                            return;
                        }
                        else if (zonge_cost > inputPrice)
                        {
                            MessageBox.Show("您输入的套系价格低于商品总成本价，无法保存！");
                            return;
                        }

                        // The first argument is "1" here and "0" for an intention order. The
                        // returned table is expected to carry StrTime, OrdNumber, UserName,
                        // Update, OrdSeriesPrice and RCusName, which are read below.
                        Hashtable htData = OrdersAdd("1", "订单客户");
                        string downStr = htData["StrTime"].ToString().Trim()
                        + "新增1个订单；订单号为:" + htData["OrdNumber"].ToString().Trim() + "；"
                        + "接单人员为:" + txtOrdersPerson.Text.Trim() + "；"
                        + "套系类别为:" + cmbTaoXiCategory.Text.Trim() + "；"
                        + "套系名称为:" + cmbSeriesName.Text.Trim() + "；"
                        + "套系价格为" + txtTaoXiPrice.Text.Trim() + "";

                        // The log insert is appended to the order's "Update" SQL text, so the same
                        // BLL call that saves the order also writes the log row. Single quotes in
                        // the content and user name are doubled to keep the SQL literal intact.
                        htData["Update"] = htData["Update"]
                        +
                        "insert into tb_ErpSystemLogs([Slogs_Type],[Slogs_Topic],[Slogs_Content],[Slogs_UserName],[Slogs_IP],[Slogs_CreateDatetime]) "
                        + "Values('user','儿童订单开单','"
                        + downStr.Replace("'", "''")
                        + "','"
                        + htData["UserName"].ToString().Trim().Replace("'", "''")
                        + "','"
                        + StrUserIP
                        + "','"
                        + htData["StrTime"].ToString().Trim() + "')";

                        // Confirmation comes only after every check has passed and the order data
                        // is built. Answering No discards that data.
                        if (MessageBoxCustom.Show("确定要保存订单吗", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        if (photographedOK == false)
                        {
                            // An edited order that has no payment rows for its number is treated
                            // like a new one and gets the payment dialog.
                            if (!(ptbll.GetRecordCount("Pay_OrdNumber = '" + ChildrenOrdNumber.Replace("'", "''") + "'") > 0))
                            {
                                photographedOK = true;
                            }
                        }
                        if (photographedOK == true)
                        {
                            // The dialog receives the order number, the package amount, the baby's
                            // name and the first parent's name. Its "sql" return type asks for the
                            // payment as SQL text.
                            OpenSinglePaymentSuperSmallForm form = new OpenSinglePaymentSuperSmallForm();
                            Hashtable htForm = new Hashtable();
                            htForm["OrdNumber"] = htData["OrdNumber"];
                            htForm["PackagesAmount"] = htData["OrdSeriesPrice"];
                            if (txtCus_Name2.Text.Trim() != "")
                            {
                                htForm["Name1"] = htData["RCusName"];
                            }
                            if (dgvData.Rows.Count > 0)
                            {
                                htForm["Name2"] = dgvData.Rows[0].Cells["CusName"].Value.ToString().Trim();
                            }
                            form.htData = htForm;
                            form.StrType = "Children";
                            form.StrReturnType = "sql";
                            form.ShowDialog();
                            // If the dialog is not saved, or returns an empty string, the order is
                            // still saved below without payment fields.
                            if (form.IsSaveed == true)
                            {
                                string StrReturnStr = form.ReturnStr;
                                if (StrReturnStr != "")
                                {
                                    // The return string is split on '|' and needs at least four
                                    // parts. Part 0 is the paid amount, parts 1 and 2 are the
                                    // method and remark, and part 3 is extra SQL appended to
                                    // "Update".
                                    string[] StrReturnValue = StrReturnStr.Split('|');
                                    htData["OrdPrice"] = StrReturnValue[0].Trim();
                                    htData["PaymentMethod"] = StrReturnValue[1].Trim();
                                    htData["PaymentRemark"] = StrReturnValue[2].Trim();
                                    htData["Update"] = htData["Update"] + StrReturnValue[3].Trim();

                                    // Records who opened the order, using the value or tag held by
                                    // the order-taker box.
                                    htData["OpenSingle"] = new PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdersPerson, true);

                                    // Paying at least the package price marks the order 全款, and
                                    // anything less marks it 预约收款. For example, 2500 paid against
                                    // 3000 gives 预约收款.
                                    if (Convert.ToDecimal(htData["OrdPrice"]) >= Convert.ToDecimal(htData["OrdSeriesPrice"]))
                                    {
                                        htData["PaymentCategory"] = EnumPublic.PaymentCategoryEnum.全款.ToString();
                                    }
                                    else
                                    {
                                        htData["PaymentCategory"] = EnumPublic.PaymentCategoryEnum.预约收款.ToString();
                                    }
                                }
                            }
                        }


                        // A positive result from the combined BLL call counts as success.
                        if (orbll.SQLCDoorCity_OnSingleChildrenFormMain_Tran(htData) > 0)
                        {
                            this.btnOrdersPrint.Visible = true;
                            SetLocation();

                            // Once the order exists, further saves need the 编辑 right, just as in
                            // edit mode.
                            if (BLL.BLL_ErpUser.GetRights(BLL.BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OperatingAuthority.编辑) == false)
                            {
                                btnOrdersSave.Enabled = false;
                            }

                            MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 意向订单的保存
        /// </summary>
        protected override void btnSaveIntentionOrder_Click(object sender, EventArgs e)
        {
            // An intention order checks only the custom number, the parent list, the baby's name
            // and the order taker. It has no price checks and no payment step.
            if (StrUserName != null)
            {
                if (IsCustomOrderNumber)
                {
                    if (txtSinceOrderNo.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("自定义订单号不能为空", "提示消息!", MessageBoxButtons.OK);
                        return;
                    }
                }
                if (!(dgvData.Rows.Count > 0))
                {
                    MessageBoxCustom.Show("客户家长必须至少有一位", "提示消息!", MessageBoxButtons.OK);
                }
                //宝贝姓名
                else if (txtCus_Name2.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("宝贝姓名不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                //接单人员
                else if (txtOrdersPerson.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("接单人员不能为空", "提示消息!", MessageBoxButtons.OK);
                }
                else
                {
                    // "0" marks this as an intention order, in contrast with "1" in the full save.
                    // The log topic below differs too.
                    Hashtable htData = OrdersAdd("0", "订单客户");
                    string downStr = htData["StrTime"].ToString().Trim()
                    + "新增1个意向订单；订单号为:" + htData["OrdNumber"].ToString().Trim() + "；"
                    + "接单人员为:" + txtOrdersPerson.Text.Trim() + "；"
                    + "套系类别:" + cmbTaoXiCategory.Text.Trim() + "；"
                    + "套系名称为:" + cmbSeriesName.Text.Trim() + "；"
                    + "套系价格为:" + txtTaoXiPrice.Text.Trim() + "";

                    htData["Update"] = htData["Update"]
                    +
                    "insert into tb_ErpSystemLogs([Slogs_Type],[Slogs_Topic],[Slogs_Content],[Slogs_UserName],[Slogs_IP],[Slogs_CreateDatetime]) "
                    + "Values('user','婚纱订单意向开单','"
                    + downStr.Replace("'", "''")
                    + "','"
                    + htData["UserName"].ToString().Trim().Replace("'", "''")
                    + "','"
                    + StrUserIP
                    + "','"
                    + htData["StrTime"].ToString().Trim()
                    + "')";
                    if (MessageBoxCustom.Show("确定要保存意向订单吗", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                    if (orbll.SQLCDoorCity_OnSingleChildrenFormMain_Tran(htData) > 0)
                    {
                        MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK);
                        SetLocation();
                    }
                    else
                    {
                        MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// 客户管理--开单--新开订单
        /// </summary>
        protected override void btnOrdersNew_Click(object sender, EventArgs e)
        {
            // The new instance has an empty ChildrenOrdNumber, so its Shown handler takes the
            // new-order path.
            ReloadNewForm(new OnSingleChildrenFormMain());
        }
        /// <summary>
        /// 打印订单
        /// </summary>
        protected override void btnOrdersPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed while the order-number box is empty. Otherwise the number is
            // passed under "strNumber" with the 打印婚纱订单 print type.
            if (txtOrderNumber.Text.Trim() != "")
            {
                ReportFixedFormat rff = new ReportFixedFormat();
                Hashtable htData = new Hashtable();
                htData["strNumber"] = txtOrderNumber.Text.Trim();
                rff.PrintFixedFormat(EnumPublic.PrintTypeEnum.打印婚纱订单, htData);
            }
        }

        /// <summary>
        /// While true, FormClosing asks the user before the form closes.
        /// </summary>
        private bool isClose = true;//是否要提示关闭消息
        /// <summary>
        /// 门店--客户--开单--关闭
        /// </summary>
        protected override void btnOrdersClose_Click(object sender, EventArgs e)
        {
            // The flag is cleared before asking, so the Close() call below does not raise a second
            // prompt in FormClosing.
            isClose = false;
            if (isClose == false)
            {
                if (MessageBoxCustom.Show("你确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            this.Close();
        }
        /// <summary>
        /// 门店--客户管理--开单--关闭
        /// </summary>
        protected override void OnSingleChildrenFormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This covers closes that do not come from the close button, such as the window's own
            // close box. Answering No cancels the close.
            if (isClose)
            {
                if (MessageBoxCustom.Show("你确定要关闭吗？", "温馨提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion
    }
}
