/*
 * Runs the store-counter screen for opening or editing a single wedding order. When the form is
 * shown, it fills the region lists, the two-level style tree and the customer-source list from the
 * category table. It then either loads the order named by WeddingOrdNumber or prepares a blank new
 * order, and enables saving only for users with the matching right. Saving first checks the inputs
 * and two price floors. It then gathers the order, a system-log insert and any payment SQL from
 * the payment dialog into one hashtable, which a single BLL transaction writes. WeddingOrdNumber
 * is the shared state that separates a new order (empty) from an existing one, and a successful
 * save sets it to the new number.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.CustomAttributes;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess.SuperSmallForm;
using OBLERIX.ImageFunction;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.ComponentLibrary;


namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 门市过程 门市单张单开婚纱单子
    /// </summary>
    public partial class OnSingleWeddingFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {
        /// <summary>
        /// Backing field for TipsId.
        /// </summary>
        private string _tipsid;
        /// <summary>
        /// 登录者员工编号
        /// </summary>
        private string StrUserID = SuccessfulLogin.LoginUserModel.User_EmployeeID;
        /// <summary>
        ///     登录者姓名
        /// </summary>
        private string StrUserName = SuccessfulLogin.LoginUserModel.User_Name;
        /// <summary>
        ///     客户端本地电脑的登录IP
        /// </summary>
        private string StrUserIP = SuccessfulLogin.User_IP;

        /// <summary>
        /// One BLL object per table. In the code shown, orbll runs the final save transaction,
        /// ptbll counts existing payments, psbll gives the package price, usbll gives the user's
        /// order discount, sgbll gives the goods-cost ratio and scbll gives the category lists.
        /// </summary>
        private BLL_ErpOrder orbll = new BLL_ErpOrder();//门市开单--订单信息
        private BLL_ErpOrderDigital odbll = new BLL_ErpOrderDigital();//门市开单--相册数字底片信息
        private BLL_ErpOrdersPerson opbll = new BLL_ErpOrdersPerson();//客户自己的接单人员
        private BLL_ErpCustomer ctbll = new BLL_ErpCustomer();//门市开单--客户信息
        private BLL_ErpSystemCategory scbll = new BLL_ErpSystemCategory();//门市开单--各种资料类别
        private BLL_ErpSystemConfigure sgbll = new BLL_ErpSystemConfigure();//门市开单--系统设置表添加优惠比例
        private BLL_ErpPayment ptbll = new BLL_ErpPayment();//门市开单--订单支付方式和备注
        private BLL_ErpUser usbll = new BLL_ErpUser();//门市开单--用户表
        private BLL_ErpPackages psbll = new BLL_ErpPackages();//门市开单--套系列表
        private BLL_ErpOrderProductList libll = new BLL_ErpOrderProductList();//门市开单--订单商品列表
        private BLL_ErpWeddingService wsbll = new BLL_ErpWeddingService();//门市开单--订单服务列表
        private BLL_ErpProduct pdbll = new BLL_ErpProduct();//门市开单--套系中买送商品列表
        private BLL_ErpPackagesGiftMerchandise pgbll = new BLL_ErpPackagesGiftMerchandise();//门市开单--套系中赠送商品列表
        private BLL_ErpTheScenery tsbll = new BLL_ErpTheScenery();//门市开单--景点
        private BLL_ErpStyle stbll = new BLL_ErpStyle();//门市开单--订单影楼服饰列表
        private BLL_ErpOrdersPhotography phbll = new BLL_ErpOrdersPhotography();//门市开单--订单摄影列表
        private BLL_ErpCallWizard cwbll = new BLL_ErpCallWizard();//门市开单--订单来电向导表


        /// <summary>
        /// Stays true until OnSingleWeddingFormMain_Shown has finished filling the controls and
        /// loading the order.
        /// </summary>
        private bool IsFirstRun = true;//判断是否是第一次运行
        /// <summary>
        /// 判断tabPage2是否显示
        /// </summary>
        private bool _booltabpage2 = false;//判断tabPage2是否显示

        #region 它类窗体传予的变量
        /// <summary>
        /// 用来记录它类窗体传予的订单编号
        /// </summary>
        private string _weddingordnumber = "";
        #endregion

        /// <summary>
        /// 摄影师拍照成功的状态
        /// </summary>
        private bool PhotographedOK = true;
        /// <summary>
        /// Cache of every category row, filled by CreateTreeViewDepartmentUser on its first call
        /// and reused for each later child lookup. If the query returns no rows, each call queries
        /// again.
        /// </summary>
        private DataTable ustbl=new DataTable();
        private bool isClose = true;
        private bool Telephone2_Key = false;
        private bool Telephone1_Key = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public OnSingleWeddingFormMain()
        {
            // The flagship business type shows the "wedding order" title, and every other type
            // shows the plain "open order" title.
            if (EnumPermissions.BusinessType.旗舰版 == SuccessfulLogin.GetBusinessType())
            {
                UcNavigationTool.LabTitle = "婚纱开单";
            }
            else
            {
                UcNavigationTool.LabTitle = "开单";
            }
        }

        /// <summary>
        /// 属性--是否可以显示选项卡2
        /// </summary>
        private bool BooltabPage2
        {
            get
            {
                return this._booltabpage2;
            }
            set
            {
                this._booltabpage2 = value;

            }


        }


        /// <summary>
        /// 属性--登录提示ID
        /// </summary>
        private string TipsId
        {
            get
            {
                return _tipsid;
            }
            set
            {
                _tipsid = value;
            }
        }



        /// <summary>
        /// 属性--用于其它窗体传参数--订单编号
        /// </summary>
        public string WeddingOrdNumber
        {
            // Callers set this before showing the form. An empty string means a new order, and any
            // other value names the order to load. The save handler writes the new number back
            // here after a successful insert.
            set
            {
                _weddingordnumber = value;
            }
            get
            {
                return _weddingordnumber;
            }

        }

        /// <summary>
        /// 是否显示自定义订单号(系统配置参数[Sconfig_DefalutValue]="True"启用自定义单号)
        /// </summary>
        private bool IsCustomOrderNumber
        {
            // Read from the login settings on each access, so SetLocation and the save checks
            // always see the current setting.
            get { return SuccessfulLogin.IsCustomOrderNumber(); }
        }

        /// <summary>
        /// 窗体呈现时发生此事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnSingleWeddingFormMain_Shown(object sender, EventArgs e)
        {
            DataTable stbSource = new DataTable();//数据源表

            // Both name boxes start with an empty Tag rather than null.
            txtCus_Name1.Tag = "";
            txtCus_Name2.Tag = "";


            // Runs before the lists are filled, so the order-number fields are laid out according
            // to new-versus-existing mode and the custom-number setting.
            SetLocation();//自定义单号布局



            #region 1 初始化combox
            //以下是类别
            //1 绑定区域列表
            string strClassParentID;//父编号
            // Takes the ID of the first row matching the class code, ordered by ID descending, so
            // the highest ID wins if the code is repeated. If no row matches, Rows[0] throws and
            // the form stops loading here.
            strClassParentID = scbll.GetList("Sc_ClassCode='AAAAAAC'", "ID desc").Tables[0].Rows[0]["ID"].ToString().Trim();//父编号
            stbSource = scbll.GetList(" Sc_ClassParentID = '" + strClassParentID + "'", "ID desc").Tables[0];
            // The leading empty item lets either region be left blank.
            cmbCus_Region1.Items.Add("");
            cmbCus_Region2.Items.Add("");
            if (stbSource.Rows.Count > 0)
            {
                for (int i = 0; i < stbSource.Rows.Count; i++)
                {
                    cmbCus_Region1.Items.Add(stbSource.Rows[i]["Sc_ClassName"].ToString().Trim());
                    cmbCus_Region2.Items.Add(stbSource.Rows[i]["Sc_ClassName"].ToString().Trim());
                }
            }

            //2 绑定风格列表
            StyleSetAdd();//这里已修改为树型控件
            // Builds a two-level tree. Each top-level style category becomes a node whose Text is
            // the name, Tag the class code and Name the row ID, and its children are the rows
            // whose parent ID equals that row ID. The children are not expanded further.
            stbSource = scbll.GetListAccordingToClassCode("AAAAAAB").Tables[0];
            if (stbSource.Rows.Count > 0)
            {
                TreeNode Tnode = null;
                for (int i = 0; i < stbSource.Rows.Count; i++)
                {
                    Tnode = new TreeNode();
                    Tnode.Text = stbSource.Rows[i]["Sc_ClassName"].ToString();
                    Tnode.Tag = stbSource.Rows[i]["Sc_ClassCode"].ToString();
                    Tnode.Name = stbSource.Rows[i]["ID"].ToString();
                    CreateTreeViewDepartmentUser(Tnode.Nodes, stbSource.Rows[i]["ID"].ToString());
                    cmbTaoXiCategory.TreeView.Nodes.Add(Tnode);
                }
            }

            //3 获取客户来源列表
            stbSource = scbll.GetListAccordingToClassCode("AAAAAAF").Tables[0];
            if (stbSource.Rows.Count > 0)
            {
                for (int i = 0; i < stbSource.Rows.Count; i++)
                {
                    cmbCustomerSource.Items.Add(stbSource.Rows[i]["Sc_ClassName"].ToString().Trim());
                }
            }

            #endregion

            #region    //2 加载这笔订单资料
            // Edit mode hides the new-order button, shows the update-log button, sets the tab-2
            // flag and disables saving for users without the modify right. New mode hides printing
            // and requires the add right instead.
            if (WeddingOrdNumber != "")//加载当前订单
            {
                OnSingleFormMainLoad(WeddingOrdNumber);
                btnOrdersNew.Visible = false;
                btnUpdateLog.Visible = true;
                BooltabPage2 = true;
                if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OperatingAuthority.修改))
                {
                    // 没有修改权限
                    btnOrdersSave.Enabled = false;
                }
            }
            else
            {
                btnOrdersPrint.Visible = false;
                if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OperatingAuthority.新增))
                {
                    // 没有新增权限
                    btnOrdersSave.Enabled = false;
                }
            }
            #endregion

            // Cleared only after every list and the order are loaded.
            IsFirstRun = false;//设置fastrun值为false


        }



        /// <summary>
        /// 设置订单号是否自定义输入
        /// </summary>
        private void SetLocation()
        {
            // The custom-number label and box are shown only when custom numbers are enabled. The
            // system order number is shown only for an existing order.
            txtOrderNumber.Text = WeddingOrdNumber;
            labelEx31.Visible = IsCustomOrderNumber;
            labelEx75.Visible = IsCustomOrderNumber;
            txtSinceOrderNo.Visible = IsCustomOrderNumber;
            if (WeddingOrdNumber != "")
            {
                labelEx3.Visible = true;
                txtOrderNumber.Visible = true;
                // With custom numbers off, labelEx3 and txtOrderNumber move into the row that
                // labelEx75 and txtSinceOrderNo would use, so no empty row is left. The save
                // handler calls this again after a successful insert, so the new number appears in
                // place.
                if (!IsCustomOrderNumber)
                {
                    labelEx3.Location = new Point(labelEx3.Location.X, labelEx75.Location.Y);
                    txtOrderNumber.Location = txtSinceOrderNo.Location;
                }
            }
            else
            {
                labelEx3.Visible = false;
                txtOrderNumber.Visible = false;
            }
        }



        /// <summary>
        /// Adds one level of child nodes, matching Sc_ClassParentID against the value passed in,
        /// which the only shown caller passes as a row ID rather than a class code. An empty value
        /// adds nothing. The value is placed directly inside the DataTable.Select filter text.
        /// </summary>
        private void CreateTreeViewDepartmentUser(TreeNodeCollection nodes, string ClassCode)
        {
            if (ClassCode != "")
            {
                if (!(ustbl.Rows.Count>0))
                {
                    ustbl = scbll.GetAllList("ID desc").Tables[0];
                }
                DataRow[] row = ustbl.Select("Sc_ClassParentID='" + ClassCode + "'");
                if (row.Length > 0)
                {
                    TreeNode Tnode = null;
                    for (int i = 0; i < row.Length; i++)
                    {
                        Tnode = new TreeNode();
                        Tnode.Text = row[i]["Sc_ClassName"].ToString();
                        Tnode.Tag = row[i]["Sc_ClassCode"].ToString();
                        Tnode.Name = row[i]["ID"].ToString();
                        nodes.Add(Tnode);
                    }
                }
            }
        }

        /// <summary>
        /// 保存单子事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOrdersSave_Click(object sender, EventArgs e)
        {
            // With a null user name, the click shows nothing and saves nothing.
            if (StrUserName != null)
            {
                // A new order always opens the payment dialog. An existing order opens it only if
                // it has no payment rows yet, which is checked after confirmation.
                bool openPayment = false;
                if (WeddingOrdNumber == "")
                {
                    openPayment = true;
                }
                //1 设置初始界面值和检查数据
                //---1点击保存按钮时检测自定义单号
                if (IsCustomOrderNumber)
                {
                    if (txtSinceOrderNo.Text.Trim() == "")
                    {
                        MessageBoxCustom.Show("自定义订单号不能为空", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }

                //1.3 检查项目资料--客户名称，电话号码(必须选一个)，婚期必须填写，套系必须选择
                if (cmbTaoXiCategory.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系类别不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (cmbSeriesName.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系名称不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (cmbCustomerSource.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("客户来源不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (txtTaoXiPrice.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系价格不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                if (dgvSightsData.Rows.Count <= 0)
                {
                    MessageBoxCustom.Show("景点必须填写至少有一项！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                //1.4 检查接单人员
                if (txtOrdersPerson.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("接单人员不能为空！", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                // Phone text is read through the shared masked-box helper, and the comparisons
                // below use those results rather than the raw Text.
                string sCus_Telephone1 = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone1);
                string sCus_Telephone2 = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone2);
                //1.5 客户信息判断
                if (txtCus_Name1.Text.Trim() == "" && txtCus_Name2.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("男宾或女宾的资料至少要填写一位", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                if (txtCus_Name1.Text.Trim() != "" && txtCus_Name2.Text.Trim() != "")
                {
                    if (sCus_Telephone1 != "" && sCus_Telephone2 != "")
                    {
                        if (sCus_Telephone1 == sCus_Telephone2)
                        {
                            MessageBoxCustom.Show("男宾与女宾的电话号码不能一样", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                        // A clash with the fixed phone clears the fixed-phone box before
                        // returning, so the user re-enters it.
                        if (sCus_Telephone1 == txtCus_FixedPhone.Text.Trim())
                        {
                            MessageBoxCustom.Show("男宾的电话与固定电话不能一样", "提示消息!", MessageBoxButtons.OK, null);
                            txtCus_FixedPhone.Text = "";
                            return;
                        }
                        if (sCus_Telephone2 == txtCus_FixedPhone.Text.Trim())
                        {
                            MessageBoxCustom.Show("女宾的电话与固定电话不能一样", "提示消息!", MessageBoxButtons.OK, null);
                            txtCus_FixedPhone.Text = "";
                            return;
                        }
                        // The check rejects any length other than 11. A 10-character number fails,
                        // and so does a 12-character one.
                        if (sCus_Telephone1.Length != 11)
                        {
                            MessageBoxCustom.Show("男宾电话号码长度不足11位", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                        if (sCus_Telephone2.Length != 11)
                        {
                            MessageBoxCustom.Show("女宾电话号码长度不足11位", "提示消息!", MessageBoxButtons.OK, null);
                            return;
                        }
                    }
                    else if (sCus_Telephone1 != "" && sCus_Telephone2 == "")//提示男宾的是否正确
                    {

                        if (sCus_Telephone1 == txtCus_FixedPhone.Text.Trim())
                        {
                            MessageBoxCustom.Show("男宾的电话与固定电话不能一样", "提示消息!", MessageBoxButtons.OK, null);
                            txtCus_FixedPhone.Text = "";
                            return;
                        }

                        if (sCus_Telephone1.Length != 11)
                        {
                            MessageBoxCustom.Show("男宾电话号码长度不足11位", "提示消息!", MessageBoxButtons.OK, null);
                            return;

                        }

                    }
                    else if (sCus_Telephone1 == "" && sCus_Telephone2 != "")
                    {
                        if (sCus_Telephone2 == txtCus_FixedPhone.Text.Trim())
                        {
                            MessageBoxCustom.Show("女宾的电话与固定电话不能一样", "提示消息!", MessageBoxButtons.OK, null);
                            txtCus_FixedPhone.Text = "";
                            return;
                        }
                        if (sCus_Telephone2.Length != 11)
                        {

                            MessageBoxCustom.Show("女宾电话号码长度不足11位", "提示消息!", MessageBoxButtons.OK, null);
                            return;

                        }
                    }
                    else
                    {
                        MessageBoxCustom.Show("男宾或女宾的电话必须填写一个", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }


                }
                else if (txtCus_Name1.Text.Trim() != "" && txtCus_Name2.Text.Trim() == "")
                {
                    if (sCus_Telephone1 == "")
                    {

                        MessageBoxCustom.Show("男宾电话号码不能为空", "提示消息!", MessageBoxButtons.OK, null);
                        return;

                    }
                    if (sCus_Telephone1 == txtCus_FixedPhone.Text.Trim())
                    {
                        MessageBoxCustom.Show("男宾的电话与固定电话不能一样", "提示消息!", MessageBoxButtons.OK, null);
                        txtCus_FixedPhone.Text = "";
                        return;
                    }
                    if (sCus_Telephone1.Length != 11)
                    {
                        MessageBoxCustom.Show("男宾电话号码长度不足11位", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                else if (txtCus_Name1.Text.Trim() == "" && txtCus_Name2.Text.Trim() != "")
                {
                    if (sCus_Telephone2 == "")
                    {
                        MessageBoxCustom.Show("女宾电话号码不能为空", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                    if (sCus_Telephone2 == txtCus_FixedPhone.Text.Trim())
                    {
                        MessageBoxCustom.Show("女宾的电话与固定电话不能一样", "提示消息!", MessageBoxButtons.OK, null);
                        txtCus_FixedPhone.Text = "";
                        return;
                    }
                    if (sCus_Telephone2.Length != 11)
                    {
                        MessageBoxCustom.Show("女宾电话号码长度不足11位", "提示消息!", MessageBoxButtons.OK, null);
                        return;
                    }
                }
                //1.6 婚期判断
                if (txtCus_DayForMarriage.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("婚期不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                //商品的加急日期判断
                for (int i = 0; i < dgvData_T.Rows.Count; i++)
                {
                    if (dgvData_T.Rows[i].Cells["T_Column5"].Value.ToString().Trim() != "")
                    {
                        if (dgvData_T.Rows[i].Cells["T_Column5"].Value.ToString().Trim() == "加急")
                        {
                            if (dgvData_T.Rows[i].Cells["T_Column6"].Value.ToString().Trim() == "")
                            {
                                MessageBoxCustom.Show("有商品加急未指定'加急日期'！", "提示消息!", MessageBoxButtons.OK, null);
                                return;
                            }
                        }
                    }
                }

                //1.7 套系判断
                if (cmbSeriesName.Text.Trim() == "")
                {
                    MessageBoxCustom.Show("套系名称不能为空", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }
                //1.8 拍摄次数的判断
                if (dgvSightsData.Rows.Count <= 0)
                {
                    MessageBoxCustom.Show("拍摄次数至少要有一项", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }

                // First price floor: the package unit price for the selected item's Value times
                // the logged-in user's User_OrderDiscount. For example, a price of 5000 with a
                // discount of 0.8 gives 4000, so an entered 3999 is refused. A missing package or
                // user row makes Rows[0] throw.
                float CostSprice = float.Parse(psbll.GetList("Pak_PackagesID = '" + Convert.ToString(((ListItem)cmbSeriesName.SelectedItem).Value).Replace("'", "''") + "'", "ID desc").Tables[0].Rows[0]["Pak_UnitPrice"].ToString());//获取套系价格
                float CostCprice = float.Parse(usbll.GetListErpUser("User_OrderDiscount", "User_EmployeeID ='" + Convert.ToString(StrUserID).Replace("'", "''") + "'").Tables[0].Rows[0]["User_OrderDiscount"].ToString());
                float CostAmount = CostSprice * CostCprice;//计算最低售价（根据折扣）
                float GoodsTotalAmount = 0;//商品总成本价格
                // Second floor: the sum of cost price times T_Column4 over the bought-goods grid,
                // plus the same over the gift grid, times the GoodsCostDiscount system setting.
                // For example, rows 100×2 and 50×1 give 250, and with a ratio of 1.5 the floor is
                // 375.
                for (int i = 0; i < dgvData_T.Rows.Count; i++)
                {
                    GoodsTotalAmount = GoodsTotalAmount + float.Parse(dgvData_T.Rows[i].Cells["T_CostPrice"].Value.ToString().Trim()) * float.Parse(dgvData_T.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                }
                //加入赠送商品的成本比例

                for (int i = 0; i < dgvData_H.Rows.Count; i++)
                {
                    GoodsTotalAmount = GoodsTotalAmount + float.Parse(dgvData_H.Rows[i].Cells["H_CostPrice"].Value.ToString().Trim()) * float.Parse(dgvData_H.Rows[i].Cells["H_Column4"].Value.ToString().Trim());
                }

                float GoodsCostDiscount = float.Parse(sgbll.GetSystemConfigure("Sconfig_Value", "GoodsCostDiscount").Tables[0].Rows[0]["Sconfig_Value"].ToString());//获取系统比例设定
                float GoodsCostAmount = GoodsTotalAmount * GoodsCostDiscount;//计算商品总成本价的与总折扣价
                float inputPrice;
                // The entered price must parse as a float and be at least both floors. An equal
                // value passes.
                if (!float.TryParse(this.txtTaoXiPrice.Text, out inputPrice))
                {
                    MessageBoxCustom.Show("套系价格格式不正确", "提示消息!", MessageBoxButtons.OK);
                    return;
                }
                if (CostAmount > inputPrice)
                {
                    MessageBox.Show("您输入的套系价格低于您的套系成本价，无法保存！");
                    return;
                }
                if (GoodsCostAmount > inputPrice)//算出根据系统设定折扣方式
                {
                    MessageBox.Show("您输入的套系价格低于商品总成本价，无法保存！");
                    return;
                }
                //2 生成订单数据和日志语句
                Hashtable htPrint = OrdersAdd("1", "订单客户");
                string Str = htPrint["StrTime"].ToString().Trim() + "新增1个订单，订单号为" + htPrint["OrdNumber"].ToString().Trim() + ",接单人员为" + txtOrdersPerson.Text.Trim() +
                       "；套系名称为" + cmbTaoXiCategory.Text.Trim() + "->" + cmbSeriesName.Text.Trim() + ",套系价格为" + txtTaoXiPrice.Text.Trim();
                // Appending the log INSERT to Update makes the log row part of the same
                // transactional call as the order. Each value has its single quotes doubled so it
                // stays inside the SQL literal.
                htPrint["Update"] = htPrint["Update"] + "insert into tb_ErpSystemLogs([Slogs_Type],[Slogs_Topic],[Slogs_Content],[Slogs_UserName],[Slogs_IP],[Slogs_CreateDatetime]) Values('user','婚纱套系开单','" +
                 Str.Replace("'", "''") + "','" + htPrint["UserName"].ToString().Trim().Replace("'", "''") + "','" + Convert.ToString(StrUserIP).Replace("'", "''") + "','" + htPrint["StrTime"].ToString().Trim().Replace("'", "''") + "')";

                #region 保存前的定金添加和检验
                // Answering No leaves the screen unchanged, because nothing has reached orbll yet.
                if (MessageBoxCustom.Show("确定要保存订单吗", "温馨提示", MessageBoxButtons.YesNo, null)==DialogResult.No)
                {
                    return;
                }
                // An existing order with at least one payment row keeps its payments, and the
                // dialog is skipped.
                if (openPayment==false)
                {
                    if (ptbll.GetRecordCount("Pay_OrdNumber = '" + WeddingOrdNumber.Replace("'", "''") + "'") <= 0) openPayment = true;
                }
                
                if (openPayment)
                {
                    // The dialog gets the order number, the package price and any non-empty guest
                    // names. With StrReturnType "sql", it hands back text for this form to merge
                    // rather than saving by itself.
                    OpenSinglePaymentSuperSmallForm OpenSinglePaymentSuperSmallForm = new OpenSinglePaymentSuperSmallForm();//启动缴费窗体
                    Hashtable htForm = new Hashtable();
                    htForm["OrdNumber"] = htPrint["OrdNumber"];//订单编号
                    htForm["PackagesAmount"] = htPrint["OrdSeriesPrice"];//订单套系价格
                    if (txtCus_Name1.Text.Trim() != "")
                    {
                        htForm["Name1"] = txtCus_Name1.Text.Trim();//客户姓名
                    }
                    if (txtCus_Name2.Text.Trim() != "")
                    {
                        htForm["Name2"] = txtCus_Name2.Text.Trim();//客户姓名
                    }


                    OpenSinglePaymentSuperSmallForm.htData = htForm;
                    OpenSinglePaymentSuperSmallForm.StrType = "Wedding";

                    OpenSinglePaymentSuperSmallForm.StrReturnType = "sql";
                    OpenSinglePaymentSuperSmallForm.ShowDialog();
                    if (OpenSinglePaymentSuperSmallForm.IsSaveed)//判断是否点击--生成语句保存按钮
                    {
                        // ReturnStr is split on '|' as amount, method, remark, then payment SQL,
                        // which is appended to Update. If the dialog is closed without IsSaveed,
                        // or returns an empty string, the order is saved without payment fields.
                        string str = OpenSinglePaymentSuperSmallForm.ReturnStr;
                        if (str != "")
                        {
                            string[] val = str.Split('|');
                            htPrint["OrdPrice"] = val[0].Trim();
                            htPrint["PaymentMethod"] = val[1].Trim();
                            htPrint["PaymentRemark"] = val[2].Trim();
                            htPrint["Update"] = htPrint["Update"] + val[3].Trim();//增加update的值
                            htPrint["OpenSingle"] = new PublicCodeClasses().txtOrdersPersonGetValueOrTag(txtOrdersPerson, true);




                            // A payment equal to or above the package price counts as full
                            // payment, and anything less counts as a booking deposit. For example,
                            // 5000 paid on a 5000 package is full, while 2000 is a deposit.
                            if (Convert.ToDecimal(htPrint["OrdPrice"]) >= Convert.ToDecimal(htPrint["OrdSeriesPrice"]))
                            {
                                htPrint["PaymentCategory"] = EnumPublic.PaymentCategoryEnum.全款.ToString();//付款类别 全款
                            }
                            else
                            {
                                htPrint["PaymentCategory"] = EnumPublic.PaymentCategoryEnum.预约收款.ToString();//付款类别 预约收款（定金）

                            }
                        }

                    }


                }
                #endregion

                // One transaction writes the order, the log and any payment SQL, and a result
                // above zero is treated as success.
                if (orbll.SQLCDoorCity_OnSingleWeddingFormMain_Tran(htPrint) > 0)
                {
                    //订单号显示出
                    WeddingOrdNumber = htPrint["OrdNumber"].ToString().Trim();
                    //填充值到订单编号
                    txtOrderNumber.Text = htPrint["OrdNumber"].ToString().Trim();
                    btnOrdersPrint.Visible = true;
                    SetLocation();
                    if (!BLL_ErpUser.GetRights(BLL_ErpUser.CurrentUserRights.StoresOPenSingle, OperatingAuthority.修改))
                    {
                        // 没有修改权限
                        btnOrdersSave.Enabled = false;
                    }
                    MessageBoxCustom.Show("保存成功", "提示消息!", MessageBoxButtons.OK, null);
                }
                else
                {
                    MessageBoxCustom.Show("保存失败", "提示消息!", MessageBoxButtons.OK, null);
                    return;
                }



            }
        }

        /// <summary>
        /// 打印订单：选报表打印里设计的订单报表版本，照此模板打印这张订单（单号用显示单号：自编单号，没有时为订单号）
        /// </summary>
        protected override void btnOrdersPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a system order number, which exists only after loading or saving an
            // order.
            if (txtOrderNumber.Text.Trim() != "")
            {
                ReportPrint.SuperSmallForm.PrintVersionSelectSuperSmallForm frmVersion = new ReportPrint.SuperSmallForm.PrintVersionSelectSuperSmallForm();
                frmVersion.LoadType = "订单报表";
                frmVersion.ShowDialog();
                // An empty EnglishName means no report version was chosen, so nothing is printed.
                if (frmVersion.EnglishName == "")
                    return;
                // The custom number is used when present, and the system order number otherwise. A
                // non-empty return value is an error text shown to the user.
                string strMessage = new ReportPrint.ReportPrintDataClass().GetOrderReportData(txtSinceOrderNo.Text.Trim() != "" ? txtSinceOrderNo.Text.Trim() : txtOrderNumber.Text.Trim(), frmVersion.EnglishName);
                if (strMessage != "")
                    MessageBoxCustom.Show(strMessage, "提示消息!", MessageBoxButtons.OK);
            }
        }
    }

}
