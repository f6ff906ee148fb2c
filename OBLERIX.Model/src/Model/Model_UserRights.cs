/*
 * Holds one role's permission settings as a flat set of properties: three order discounts, a
 * system-interface setting, a list of manageable roles, and a long run of RightsValue permission
 * entries, each backed by a field that starts as a new instance. The child and other discounts
 * fall back to the base discount while their own fields are negative, and GetOrderDiscounts picks
 * one of the three by an integer order type. GetModulePropertyInfo, GetPropertyValue and
 * SetPropertyValue let callers list, read and write the properties by reflection, keyed by the C#
 * property names. Two static methods return fixed key strings.
 */
using OBLERIX.CustomAttributes;

namespace OBLERIX.Model
{
    /// <summary>
    /// 职务权限设置的模型类，集合多数权限设置（占用内存大）
    /// </summary>
    public class Model_UserRights
    {
        /// <summary>
        /// 下单折扣
        /// </summary>
        private decimal orderDiscounts = 1;
        /// <summary>
        /// 儿童下单折扣
        /// </summary>
        private decimal childOrderDiscounts = -1;
        /// <summary>
        /// 其他下单折扣
        /// </summary>
        private decimal otherOrderDiscounts = -1;
        /// <summary>
        /// 系统接口设置
        /// </summary>
        private SystemInterfaceRightsValue systemInterface = new SystemInterfaceRightsValue();
        /// <summary>
        /// 可管理的员工权限列表
        /// </summary>
        private CanManageRoleList canManageRoleListValue = new CanManageRoleList();  

        /// <summary>
        /// 权限管理
        /// </summary>
        private RightsValue systemRightsManagement = new RightsValue();

        /// <summary>
        /// 门市开单
        /// </summary>
        private RightsValue storesOPenSingle = new RightsValue();

        /// <summary>
        /// 拍照
        /// </summary>
        private RightsValue storesPhotograph = new RightsValue();

        /// <summary>
        /// 初修
        /// </summary>
        private RightsValue storesRepairPiece = new RightsValue();

        /// <summary>
        /// 选片
        /// </summary>
        private RightsValue storesFilmSelection = new RightsValue();

        /// <summary>
        /// 精修
        /// </summary>
        private RightsValue storesRefinedRepair = new RightsValue();

        /// <summary>
        /// 设计
        /// </summary>
        private RightsValue storesDesign = new RightsValue();

        /// <summary>
        /// 刻盘
        /// </summary>
        private RightsValue storesKePan = new RightsValue();

        /// <summary>
        /// 相片冲印
        /// </summary>
        private RightsValue storesPhotosPrints = new RightsValue();

        /// <summary>
        /// 发片取件
        /// </summary>
        private RightsValue storesTotakePiece = new RightsValue();

        /// <summary>
        /// 数码
        /// </summary>
        private RightsValue storesDigital = new RightsValue();

        /// <summary>
        /// 客服安排
        /// </summary>
        private RightsValue storesClientService = new RightsValue();

        /// <summary>
        /// 订单报表
        /// </summary>
        private RightsValue orderReport = new RightsValue();

        #region 系统基础权限
        /// <summary>
        /// 员工设置
        /// </summary>
        private RightsValue userCompetence = new RightsValue();

        /// <summary>
        /// 商品设置
        /// </summary>
        private RightsValue productCompetence = new RightsValue();

        /// <summary>
        /// 景点/次数设置
        /// </summary>
        private RightsValue attractionsCompetence = new RightsValue();

        /// <summary>
        /// 套系赠送商品设置
        /// </summary>
        private RightsValue packagesGoodsCompetence = new RightsValue();

        /// <summary>
        /// 套系礼包商品设置
        /// </summary>
        private RightsValue packagesSuperposedCompetence = new RightsValue();

        /// <summary>
        /// 供应商设置
        /// </summary>
        private RightsValue supplierCompetence = new RightsValue();

        /// <summary>
        /// 商品厂商设置
        /// </summary>
        private RightsValue goodsManufacturersCompetence = new RightsValue();

        /// <summary>
        /// 基本工资设置
        /// </summary>
        private RightsValue wageCompetence = new RightsValue();

        /// <summary>
        /// 提成方案设置
        /// </summary>
        private RightsValue ratingsProportionCompetence = new RightsValue();

        /// <summary>
        /// 系统类别设置
        /// </summary>
        private RightsValue systemCompetence = new RightsValue();

        /// <summary>
        /// 客户满意度设置
        /// </summary>
        private RightsValue customerSatisfactionRecordCompetence = new RightsValue();

        /// <summary>
        /// 客户来电设置
        /// </summary>
        private RightsValue customerCallsCompetence = new RightsValue();

        /// <summary>
        /// 拨出电话设置
        /// </summary>
        private RightsValue outgoingCallsCompetence = new RightsValue();

        /// <summary>
        /// 未接电话设置
        /// </summary>
        private RightsValue missedCallCompetence = new RightsValue();

        /// <summary>
        /// 订单客户设置
        /// </summary>
        private RightsValue ordersCustomerCompetence = new RightsValue();

        /// <summary>
        /// 老客户设置
        /// </summary>
        private RightsValue oldCustomerCompetence = new RightsValue();

        /// <summary>
        /// 意向客户设置
        /// </summary>
        private RightsValue intentionCustomerCompetence = new RightsValue();

        /// <summary>
        /// 其它客户
        /// </summary>
        private RightsValue otherCustomerCompetence = new RightsValue();

        /// <summary>
        /// 客户今日提醒
        /// </summary>
        private RightsValue todayRemindedCustomerCompetence = new RightsValue();

        /// <summary>
        /// 库存查询设置
        /// </summary>
        private RightsValue stockCompetence = new RightsValue();

        /// <summary>
        /// 采购管理设置
        /// </summary>
        private RightsValue purchasingManagementCompetence = new RightsValue();

        /// <summary>
        /// 入库记录设置
        /// </summary>
        private RightsValue rceiptCompetence = new RightsValue();

        /// <summary>
        /// 出库记录设置
        /// </summary>
        private RightsValue deliveryCompetence = new RightsValue();

        /// <summary>
        /// 固定资料管理设置
        /// </summary>
        private RightsValue fixedAssetManagementCompetence = new RightsValue();

        /// <summary>
        /// 短信群发设置
        /// </summary>
        private RightsValue shortSmsMessageCompetence = new RightsValue();

        /// <summary>
        /// 流程短信设置
        /// </summary>
        private RightsValue sMSProcessCompetence = new RightsValue();

        /// <summary>
        /// 员工短信设置
        /// </summary>
        private RightsValue sMSEmployeesCompetence = new RightsValue();

        /// <summary>
        /// 发送记录
        /// </summary>
        private RightsValue sendRecordsCompetence = new RightsValue();

        /// <summary>
        /// 短信设置
        /// </summary>
        private RightsValue sMSSettingsCompetence = new RightsValue();

        /// <summary>
        /// 日财务设置
        /// </summary>
        private RightsValue dayFinanceCompetence = new RightsValue();

        /// <summary>
        /// 月财务设置
        /// </summary>
        private RightsValue monthFinanceCompetence = new RightsValue();

        /// <summary>
        /// 年财务设置
        /// </summary>
        private RightsValue yearFinanceCompetence = new RightsValue();

        /// <summary>
        /// 成本核算设置
        /// </summary>
        private RightsValue costingCompetence = new RightsValue();

        /// <summary>
        /// 工资管理设置
        /// </summary>
        private RightsValue satisticalInquiryAllWagesCompetence = new RightsValue();

        /// <summary>
        /// 统计员工资料
        /// </summary>
        private RightsValue satisticalInquiryEmployeesCompetence = new RightsValue();

        /// <summary>
        /// 个人业绩管理
        /// </summary>
        private RightsValue individualPerformanceCompetence = new RightsValue();

        /// <summary>
        /// 散客消费设置
        /// </summary>
        private RightsValue twoSalesOrderCompetence = new RightsValue();

        /// <summary>
        /// 店面支出设置
        /// </summary>
        private RightsValue cashExpendituresCompetence = new RightsValue();

        /// <summary>
        /// 财务支出设置
        /// </summary>
        private RightsValue financialExpensesCompetence = new RightsValue();

        /// <summary>
        /// 其它收入设置
        /// </summary>
        private RightsValue otherIncomeCompetence = new RightsValue();

        /// <summary>
        /// 计件提成设置
        /// </summary>
        private RightsValue pieceCommissionRecordsCompetence = new RightsValue();

        /// <summary>
        /// 员工奖罚设置
        /// </summary>
        private RightsValue staffAwardPunishCompetence = new RightsValue();

        /// <summary>
        /// 订单收款设置
        /// </summary>
        private RightsValue ordersReceivablesCompetence = new RightsValue();
        /// <summary>
        /// 会员管理设置
        /// </summary>
        private RightsValue memberManage = new RightsValue();
        #endregion

        #region --礼服权限--
        /// <summary>
        /// 摄控本
        /// </summary>
        private RightsValue cameraControlBook = new RightsValue();
        /// <summary>
        /// 礼服录入
        /// </summary>
         private RightsValue dressentry = new RightsValue();
        /// <summary>
        /// 礼服查询
        /// </summary>
        private RightsValue dressview = new RightsValue();
        /// <summary>
        /// 礼服管理
        /// </summary>
        private RightsValue dressmanagement = new RightsValue();
        #endregion

        #region --其它--
        /// <summary>
        /// 本店信息设置
        /// </summary>
        private RightsValue photoStudioInfo = new RightsValue();
        /// <summary>
        /// 打印机设置
        /// </summary>
        private RightsValue printerSetup = new RightsValue();
        /// <summary>
        /// 考勤管理
        /// </summary>
        private RightsValue attendance = new RightsValue();
        /// <summary>
        /// 公告栏
        /// </summary>
        private RightsValue bulletinBoardCompetence = new RightsValue();
        /// <summary>
        /// 任务交办
        /// </summary>
        private RightsValue tasksAssigned = new RightsValue();

        /// <summary>
        /// 事项申请
        /// </summary>
        private RightsValue mattersApplication = new RightsValue();
        /// <summary>
        /// 请假申请
        /// </summary>
        private RightsValue _RequestLeave = new RightsValue();
        /// <summary>
        /// 工作汇报
        /// </summary>
        private RightsValue _WorkReport = new RightsValue();
        /// <summary>
        /// 通话中心
        /// </summary>
        private RightsValue myCallCenter = new RightsValue();

        /// <summary>
        /// 集团信息
        /// </summary>
        private RightsValue groupInfo = new RightsValue();

        /// <summary>
        /// 短信发送
        /// </summary>
        private RightsValue smsSendCompetence = new RightsValue();
        /// <summary>
        /// 沟通助手
        /// </summary>
        private RightsValue communicationAide = new RightsValue();
        /// <summary>
        /// 医院跟踪系统
        /// </summary>
        private RightsValue hospitalTrackingSystem = new RightsValue();
        /// <summary>
        /// 微信公众号管理
        /// </summary>
        private RightsValue microInfo = new RightsValue();
       /// <summary>
       /// 其它权限设置
       /// </summary>
        private RightsValue otherPermissionsSet=new RightsValue();
        /// <summary>
        /// 菜单栏
        /// </summary>
        public static string GetSystemMenuPet() { return "systemMenuPet"; }
        /// <summary>
        /// 快捷工具菜单栏
        /// </summary>
        public static string GetQuickToolsPet() { return "quickToolsPet"; }
        #endregion

        /// <summary>
        /// 获取模块类中所有的属性
        /// </summary>
        public System.Reflection.PropertyInfo[] GetModulePropertyInfo()
        {
            // Type.GetProperties() with no binding flags returns the public properties of the
            // runtime type. The array therefore holds the discount properties, SystemInterface,
            // CanManageRoleListValue and every RightsValue property, but none of the private
            // fields and neither static Get...Pet method, since those are methods. Because
            // GetType() is used rather than typeof, a subclass instance would also report the
            // subclass's public properties. Reflection gives no fixed order, so callers that need
            // a stable order must sort the result, for example by Name. These PropertyInfo objects
            // are the kind SetPropertyValue expects.
            return this.GetType().GetProperties();
        }

        #region 下单折扣
        /// <summary>
        /// 下单折扣
        /// </summary>
        public decimal OrderDiscounts
        {
            // Returns the base discount as stored. Its field starts at 1, and the child and other
            // getters read this field whenever their own value is negative, so changing it also
            // changes what they report.
            get { return orderDiscounts; }
            // No range check is made, so values above 1 or below 0 are kept as given, and they are
            // also what the child and other fallbacks return.
            set { orderDiscounts = value; }
        }

        /// <summary>
        /// 儿童下单折扣
        /// </summary>
        public decimal ChildOrderDiscounts
        {
            // A negative stored value means unset, and the base discount is returned instead; the
            // field starts at -1, so a new instance reports the base value. Example:
            // orderDiscounts 0.8 and childOrderDiscounts -1 give 0.8. After setting 0.9 the getter
            // gives 0.9, and after setting 0 it gives 0, since 0 passes the >= 0 test.
            get { if (childOrderDiscounts >= 0) return childOrderDiscounts; else return orderDiscounts; }
            // Assigning any negative number, such as -1, switches the getter back to the
            // base-discount fallback; the setter itself does not validate the value.
            set { childOrderDiscounts = value; }
        }

        /// <summary>
        /// 其他下单折扣
        /// </summary>
        public decimal OtherOrderDiscounts
        {
            // Same fallback rule as ChildOrderDiscounts, applied to its own field: while
            // otherOrderDiscounts is negative (it starts at -1), the base discount is returned.
            // Example: base 0.75 with this field at -1 gives 0.75, and setting 0.6 gives 0.6
            // whatever the base is.
            get { if (otherOrderDiscounts >= 0) return otherOrderDiscounts; else return orderDiscounts; }
            // Storing a negative value restores the fallback to the base discount; zero and
            // positive values are returned as stored.
            set { otherOrderDiscounts = value; }
        }

        /// <summary>
        ///  通过订单类型获取折扣
        /// </summary>
        /// <param name="orderType">订单类型</param>
        public decimal GetOrderDiscounts(int orderType)
        {
            // This 0 is never returned, because the default branch below catches every value other
            // than 0 and 1, so one of the branches always assigns.
            decimal orderDiscount = 0;
            // Reads go through the properties, not the fields, so the child and other cases get
            // the fallback to the base discount. Example: base 0.8, child field -1, other field
            // 0.7: orderType 0 gives 0.8, 1 gives 0.8, and 2 gives 0.7.
            switch (orderType)
            {
                case 0:
                    orderDiscount = OrderDiscounts;
                    break;
                case 1:
                    orderDiscount = ChildOrderDiscounts;
                    break;
                // Any other value, including negative numbers and anything above 1, is treated as
                // the other order type, and no error is raised for an unknown type.
                default:
                    orderDiscount = OtherOrderDiscounts;
                    break;
            }
            return orderDiscount;
        }
        #endregion

        /// <summary>
        /// 系统接口权限
        /// </summary>
        public SystemInterfaceRightsValue SystemInterface
        {
            // Returns the stored value, which starts as a new SystemInterfaceRightsValue created
            // with the model. Unlike the permission properties below, it has no ControlProperty
            // attribute, but it is still among the public properties GetModulePropertyInfo
            // reports.
            get { return systemInterface; }
            // Replaces the stored value without checks. After an assignment the instance from the
            // field initializer is no longer used, because initializers run only at construction.
            set { systemInterface = value; }
        }
        /// <summary>
        /// 可管理员工列表
        /// </summary>
        public CanManageRoleList CanManageRoleListValue
        {
            // Follows the SystemInterface pattern: it starts as a new CanManageRoleList, has no
            // ControlProperty attribute, and is still listed by GetModulePropertyInfo. The
            // reflection key is the full property name, including the Value suffix:
            // "CanManageRoleListValue".
            get { return canManageRoleListValue; }
            set { canManageRoleListValue = value; }
        }
        /// <summary>
        /// 权限管理
        /// </summary>
        [ControlProperty("权限管理", PropertyCategory.Function,0)]
        public RightsValue SystemRightsManagement
        {
            // Each RightsValue property in this class has the same shape. The getter returns its
            // field, which starts as a new RightsValue, the setter overwrites it, and the property
            // carries a ControlProperty attribute with a Chinese label, PropertyCategory.Function
            // and 0. The label is separate from the C# name, and GetPropertyValue looks up the C#
            // name, such as "SystemRightsManagement", not the label.
            get { return systemRightsManagement; }
            // The setter overwrites the field with no checks, and the initial RightsValue is not
            // recreated later, since the field initializer runs only when the model is
            // constructed.
            set { systemRightsManagement = value; }
        }

        /// <summary>
        /// 门市开单
        /// </summary>
        [ControlProperty("门市开单", PropertyCategory.Function,0)]
        public RightsValue StoresOPenSingle
        {
            // The OPen spelling in this C# name must be kept exactly in any string passed to
            // GetPropertyValue, because GetProperty matches names case-sensitively by default, so
            // "StoresOpenSingle" would not be found.
            get { return storesOPenSingle; }
            set { storesOPenSingle = value; }
        }

        /// <summary>
        /// 拍照
        /// </summary>
        [ControlProperty("拍照", PropertyCategory.Function, 0)]
        public RightsValue StoresPhotograph
        {
            get { return storesPhotograph; }
            set { storesPhotograph = value; }
        }

        /// <summary>
        /// 初修
        /// </summary>
        [ControlProperty("初修", PropertyCategory.Function, 0)]
        public RightsValue StoresRepairPiece
        {
            get { return storesRepairPiece; }
            set { storesRepairPiece = value; }
        }

        /// <summary>
        /// 选片
        /// </summary>
        [ControlProperty("选片", PropertyCategory.Function, 0)]
        public RightsValue StoresFilmSelection
        {
            get { return storesFilmSelection; }
            set { storesFilmSelection = value; }
        }

        /// <summary>
        /// 精修
        /// </summary>
        [ControlProperty("精修", PropertyCategory.Function, 0)]
        public RightsValue StoresRefinedRepair
        {
            get { return storesRefinedRepair; }
            set { storesRefinedRepair = value; }
        }

        /// <summary>
        /// 设计
        /// </summary>
        [ControlProperty("设计", PropertyCategory.Function, 0)]
        public RightsValue StoresDesign
        {
            get { return storesDesign; }
            set { storesDesign = value; }
        }

        /// <summary>
        /// 刻盘
        /// </summary>
        [ControlProperty("刻盘", PropertyCategory.Function, 0)]
        public RightsValue StoresKePan
        {
            get { return storesKePan; }
            set { storesKePan = value; }
        }

        /// <summary>
        /// 相片冲印
        /// </summary>
        [ControlProperty("相片冲印", PropertyCategory.Function, 0)]
        public RightsValue StoresPhotosPrints
        {
            get { return storesPhotosPrints; }
            set { storesPhotosPrints = value; }
        }

        /// <summary>
        /// 发片取件
        /// </summary>
        [ControlProperty("发片取件", PropertyCategory.Function, 0)]
        public RightsValue StoresTotakePiece
        {
            get { return storesTotakePiece; }
            set { storesTotakePiece = value; }
        }

        /// <summary>
        /// 数码
        /// </summary>
        [ControlProperty("数码", PropertyCategory.Function, 0)]
        public RightsValue StoresDigital
        {
            get { return storesDigital; }
            set { storesDigital = value; }
        }

        /// <summary>
        /// 客服安排
        /// </summary>
        [ControlProperty("客服安排", PropertyCategory.Function, 0)]
        public RightsValue StoresClientService
        {
            get { return storesClientService; }
            set { storesClientService = value; }
        }

        /// <summary>
        /// 订单报表
        /// </summary>
        [ControlProperty("订单报表", PropertyCategory.Function, 0)]
        public RightsValue OrderReport
        {
            get { return orderReport; }
            set { orderReport = value; }
        }

        #region 系统基础权限

        /// <summary>
        /// 员工设置
        /// </summary>
        [ControlProperty("员工设置", PropertyCategory.Function, 0)]
        public RightsValue UserCompetence
        {
            // First property of the 系统基础权限 group. Regions only group source text and do not affect
            // reflection, so these properties are returned by GetModulePropertyInfo together with
            // all the others.
            get { return userCompetence; }
            set { userCompetence = value; }
        }

        /// <summary>
        /// 商品设置
        /// </summary>
        [ControlProperty("商品设置", PropertyCategory.Function, 0)]
        public RightsValue ProductCompetence
        {
            get { return productCompetence; }
            set { productCompetence = value; }
        }

        /// <summary>
        /// 景点/次数设置
        /// </summary>
        [ControlProperty("景点/次数设置", PropertyCategory.Function, 0)]
        public RightsValue AttractionsCompetence
        {
            get { return attractionsCompetence; }
            set { attractionsCompetence = value; }
        }

        /// <summary>
        /// 套系赠送商品设置
        /// </summary>
        [ControlProperty("套系赠送商品设置", PropertyCategory.Function, 0)]
        public RightsValue PackagesGoodsCompetence
        {
            get { return packagesGoodsCompetence; }
            set { packagesGoodsCompetence = value; }
        }

        /// <summary>
        /// 套系礼包商品设置
        /// </summary>
        [ControlProperty("套系礼包商品设置", PropertyCategory.Function, 0)]
        public RightsValue PackagesSuperposedCompetence
        {
            get { return packagesSuperposedCompetence; }
            set { packagesSuperposedCompetence = value; }
        }

        /// <summary>
        /// 供应商设置
        /// </summary>
        [ControlProperty("供应商设置", PropertyCategory.Function, 0)]
        public RightsValue SupplierCompetence
        {
            get { return supplierCompetence; }
            set { supplierCompetence = value; }
        }

        /// <summary>
        /// 商品厂商设置
        /// </summary>
        [ControlProperty("商品厂商设置", PropertyCategory.Function, 0)]
        public RightsValue GoodsManufacturersCompetence
        {
            get { return goodsManufacturersCompetence; }
            set { goodsManufacturersCompetence = value; }
        }

        /// <summary>
        /// 基本工资设置
        /// </summary>
        [ControlProperty("基本工资设置", PropertyCategory.Function, 0)]
        public RightsValue WageCompetence
        {
            get { return wageCompetence; }
            set { wageCompetence = value; }
        }

        /// <summary>
        /// 提成方案设置
        /// </summary>
        [ControlProperty("提成方案设置", PropertyCategory.Function, 0)]
        public RightsValue RatingsProportionCompetence
        {
            get { return ratingsProportionCompetence; }
            set { ratingsProportionCompetence = value; }
        }

        /// <summary>
        /// 系统类别设置
        /// </summary>
        [ControlProperty("系统类别设置", PropertyCategory.Function, 0)]
        public RightsValue SystemCompetence
        {
            get { return systemCompetence; }
            set { systemCompetence = value; }
        }

        /// <summary>
        /// 客户满意度设置
        /// </summary>
        [ControlProperty("客户满意度设置", PropertyCategory.Function, 0)]
        public RightsValue CustomerSatisfactionRecordCompetence
        {
            get { return customerSatisfactionRecordCompetence; }
            set { customerSatisfactionRecordCompetence = value; }
        }

        /// <summary>
        /// 客户来电设置
        /// </summary>
        [ControlProperty("客户来电设置", PropertyCategory.Function, 0)]
        public RightsValue CustomerCallsCompetence
        {
            get { return customerCallsCompetence; }
            set { customerCallsCompetence = value; }
        }

        /// <summary>
        /// 拨出电话设置
        /// </summary>
        [ControlProperty("拨出电话设置", PropertyCategory.Function, 0)]
        public RightsValue OutgoingCallsCompetence
        {
            get { return outgoingCallsCompetence; }
            set { outgoingCallsCompetence = value; }
        }

        /// <summary>
        /// 未接电话设置
        /// </summary>
        [ControlProperty("未接电话设置", PropertyCategory.Function, 0)]
        public RightsValue MissedCallCompetence
        {
            get { return missedCallCompetence; }
            set { missedCallCompetence = value; }
        }

        /// <summary>
        /// 订单客户设置
        /// </summary>
        [ControlProperty("订单客户设置", PropertyCategory.Function, 0)]
        public RightsValue OrdersCustomerCompetence
        {
            get { return ordersCustomerCompetence; }
            set { ordersCustomerCompetence = value; }
        }

        /// <summary>
        /// 老客户设置
        /// </summary>
        [ControlProperty("老客户设置", PropertyCategory.Function, 0)]
        public RightsValue OldCustomerCompetence
        {
            get { return oldCustomerCompetence; }
            set { oldCustomerCompetence = value; }
        }

        /// <summary>
        /// 意向客户设置
        /// </summary>
        [ControlProperty("意向客户设置", PropertyCategory.Function, 0)]
        public RightsValue IntentionCustomerCompetence
        {
            get { return intentionCustomerCompetence; }
            set { intentionCustomerCompetence = value; }
        }

        /// <summary>
        /// 其它客户
        /// </summary>
        [ControlProperty("其它客户", PropertyCategory.Function, 0)]
        public RightsValue OtherCustomerCompetence
        {
            get { return otherCustomerCompetence; }
            set { otherCustomerCompetence = value; }
        }

        /// <summary>
        /// 客户今日提醒
        /// </summary>
        [ControlProperty("客户今日提醒", PropertyCategory.Function, 0)]
        public RightsValue TodayRemindedCustomerCompetence
        {
            get { return todayRemindedCustomerCompetence; }
            set { todayRemindedCustomerCompetence = value; }
        }

        /// <summary>
        /// 库存查询设置
        /// </summary>
        [ControlProperty("库存查询设置", PropertyCategory.Function, 0)]
        public RightsValue StockCompetence
        {
            get { return stockCompetence; }
            set { stockCompetence = value; }
        }

        /// <summary>
        /// 采购管理设置
        /// </summary>
        [ControlProperty("采购管理设置", PropertyCategory.Function, 0)]
        public RightsValue PurchasingManagementCompetence
        {
            get { return purchasingManagementCompetence; }
            set { purchasingManagementCompetence = value; }
        }

        /// <summary>
        /// 入库记录设置
        /// </summary>
        [ControlProperty("入库记录设置", PropertyCategory.Function, 0)]
        public RightsValue ReceiptCompetence
        {
            // The property is named ReceiptCompetence while its backing field is rceiptCompetence.
            // Reflection and GetPropertyValue see only the property, so the key is
            // "ReceiptCompetence".
            get { return rceiptCompetence; }
            set { rceiptCompetence = value; }
        }

        /// <summary>
        /// 出库记录设置
        /// </summary>
        [ControlProperty("出库记录设置", PropertyCategory.Function, 0)]
        public RightsValue DeliveryCompetence
        {
            get { return deliveryCompetence; }
            set { deliveryCompetence = value; }
        }

        /// <summary>
        /// 固定资料管理设置
        /// </summary>
        [ControlProperty("固定资料管理设置", PropertyCategory.Function, 0)]
        public RightsValue FixedAssetManagementCompetence
        {
            get { return fixedAssetManagementCompetence; }
            set { fixedAssetManagementCompetence = value; }
        }

        /// <summary>
        /// 短信群发设置
        /// </summary>
        [ControlProperty("短信群发设置", PropertyCategory.Function, 0)]
        public RightsValue ShortSmsMessageCompetence
        {
            get { return shortSmsMessageCompetence; }
            set { shortSmsMessageCompetence = value; }
        }

        /// <summary>
        /// 流程短信设置
        /// </summary>
        [ControlProperty("流程短信设置", PropertyCategory.Function, 0)]
        public RightsValue SMSProcessCompetence
        {
            get { return sMSProcessCompetence; }
            set { sMSProcessCompetence = value; }
        }

        /// <summary>
        /// 员工短信设置
        /// </summary>
        [ControlProperty("员工短信设置", PropertyCategory.Function, 0)]
        public RightsValue SMSEmployeesCompetence
        {
            get { return sMSEmployeesCompetence; }
            set { sMSEmployeesCompetence = value; }
        }

        /// <summary>
        /// 发送记录
        /// </summary>
        [ControlProperty("发送记录", PropertyCategory.Function, 0)]
        public RightsValue SendRecordsCompetence
        {
            get { return sendRecordsCompetence; }
            set { sendRecordsCompetence = value; }
        }

        /// <summary>
        /// 短信设置
        /// </summary>
        [ControlProperty("短信设置", PropertyCategory.Function, 0)]
        public RightsValue SMSSettingsCompetence
        {
            get { return sMSSettingsCompetence; }
            set { sMSSettingsCompetence = value; }
        }

        /// <summary>
        /// 日财务设置
        /// </summary>
        [ControlProperty("日财务设置", PropertyCategory.Function, 0)]
        public RightsValue DayFinanceCompetence
        {
            get { return dayFinanceCompetence; }
            set { dayFinanceCompetence = value; }
        }

        /// <summary>
        /// 月财务设置
        /// </summary>
        [ControlProperty("月财务设置", PropertyCategory.Function, 0)]
        public RightsValue MonthFinanceCompetence
        {
            get { return monthFinanceCompetence; }
            set { monthFinanceCompetence = value; }
        }

        /// <summary>
        /// 年财务设置
        /// </summary>
        [ControlProperty("年财务设置", PropertyCategory.Function, 0)]
        public RightsValue YearFinanceCompetence
        {
            get { return yearFinanceCompetence; }
            set { yearFinanceCompetence = value; }
        }

        /// <summary>
        /// 成本核算设置
        /// </summary>
        [ControlProperty("成本核算设置", PropertyCategory.Function, 0)]
        public RightsValue CostingCompetence
        {
            get { return costingCompetence; }
            set { costingCompetence = value; }
        }

        /// <summary>
        /// 工资管理设置 
        /// </summary>
        [ControlProperty("工资管理设置", PropertyCategory.Function, 0)]
        public RightsValue StatisticalInquiryAllWagesCompetence
        {
            // The property name StatisticalInquiryAllWagesCompetence differs from its field
            // satisticalInquiryAllWagesCompetence, and string lookups must use the property
            // spelling.
            get { return satisticalInquiryAllWagesCompetence; }
            set { satisticalInquiryAllWagesCompetence = value; }
        }

        /// <summary>
        /// 统计员工资料
        /// </summary>
        [ControlProperty("统计员工资料", PropertyCategory.Function, 0)]
        public RightsValue SatisticalInquiryEmployeesCompetence
        {
            // Here the property keeps the Satistical spelling, so its key is
            // "SatisticalInquiryEmployeesCompetence", unlike the Statistical spelling of the wages
            // property just above.
            get { return satisticalInquiryEmployeesCompetence; }
            set { satisticalInquiryEmployeesCompetence = value; }
        }

        /// <summary>
        /// 个人业绩管理
        /// </summary>
        [ControlProperty("个人业绩管理", PropertyCategory.Function, 0)]
        public RightsValue IndividualPerformanceCompetence
        {
            get { return individualPerformanceCompetence; }
            set { individualPerformanceCompetence = value; }
        }

        /// <summary>
        /// 散客消费设置
        /// </summary>
        [ControlProperty("散客消费设置", PropertyCategory.Function, 0)]
        public RightsValue TwoSalesOrderCompetence
        {
            get { return twoSalesOrderCompetence; }
            set { twoSalesOrderCompetence = value; }
        }

        /// <summary>
        /// 店面支出设置
        /// </summary>
        [ControlProperty("店面支出设置", PropertyCategory.Function, 0)]
        public RightsValue CashExpendituresCompetence
        {
            get { return cashExpendituresCompetence; }
            set { cashExpendituresCompetence = value; }
        }

        /// <summary>
        /// 财务支出设置
        /// </summary>
        [ControlProperty("财务支出设置", PropertyCategory.Function, 0)]
        public RightsValue FinancialExpensesCompetence
        {
            get { return financialExpensesCompetence; }
            set { financialExpensesCompetence = value; }
        }

        /// <summary>
        /// 其它收入设置
        /// </summary>
        [ControlProperty("其它收入设置", PropertyCategory.Function, 0)]
        public RightsValue OtherIncomeCompetence
        {
            get { return otherIncomeCompetence; }
            set { otherIncomeCompetence = value; }
        }

        /// <summary>
        /// 计件提成设置
        /// </summary>
        [ControlProperty("计件提成设置", PropertyCategory.Function, 0)]
        public RightsValue PieceCommissionRecordsCompetence
        {
            get { return pieceCommissionRecordsCompetence; }
            set { pieceCommissionRecordsCompetence = value; }
        }

        /// <summary>
        /// 员工奖罚设置
        /// </summary>
        [ControlProperty("员工奖罚设置", PropertyCategory.Function, 0)]
        public RightsValue StaffAwardPunishCompetence
        {
            get { return staffAwardPunishCompetence; }
            set { staffAwardPunishCompetence = value; }
        }

        /// <summary>
        /// 订单收款设置
        /// </summary>
        [ControlProperty("订单收款设置", PropertyCategory.Function, 0)]
        public RightsValue OrdersReceivablesCompetence
        {
            get { return ordersReceivablesCompetence; }
            set { ordersReceivablesCompetence = value; }
        }

        /// <summary>
        /// 会员管理设置
        /// </summary>
        [ControlProperty("会员管理",PropertyCategory.Function,0)]
        public RightsValue MemberManage
        {
            get { return memberManage; }
            set { memberManage = value; }
        }
        #endregion

        #region --礼服权限--
        /// <summary>
        /// 摄控本
        /// </summary>
        [ControlProperty("摄控本", PropertyCategory.Function, 0)]
        public RightsValue CameraControlBook
        {
            get { return cameraControlBook; }
            set { cameraControlBook = value; }
        }
        /// <summary>
        /// 礼服录入
        /// </summary>
        [ControlProperty("礼服录入", PropertyCategory.Function, 0)]
        public RightsValue DressEntry
        {
            // Backed by the all-lowercase field dressentry, but the public name, and so the
            // reflection key, is DressEntry.
            get { return dressentry; }
            set { dressentry = value; }
        }
        /// <summary>
        /// 礼服查询
        /// </summary>
        [ControlProperty("礼服查询", PropertyCategory.Function, 0)]
        public RightsValue DressView
        {
            get { return dressview; }
            set { dressview = value; }
        }
        /// <summary>
        /// 礼服管理
        /// </summary>
        [ControlProperty("礼服管理", PropertyCategory.Function, 0)]
        public RightsValue DressManagement
        {
            get { return dressmanagement; }
            set { dressmanagement = value; }
        }
        #endregion

        #region --其它--
        /// <summary>
        /// 本店信息设置
        /// </summary>
        [ControlProperty("本店信息设置", PropertyCategory.Function, 0)]
        public RightsValue PhotoStudioInfo
        {
            get { return photoStudioInfo; }
            set { photoStudioInfo = value; }
        }
        /// <summary>
        /// 打印机设置
        /// </summary>
        [ControlProperty("打印机设置", PropertyCategory.Function, 0)]
        public RightsValue PrinterSetup
        {
            get { return printerSetup; }
            set { printerSetup = value; }
        }
        /// <summary>
        /// 考勤管理
        /// </summary>
        [ControlProperty("考勤管理", PropertyCategory.Function, 0)]
        public RightsValue Attendance
        {
            get { return attendance; }
            set { attendance = value; }
        }

        /// <summary>
        /// 公告栏
        /// </summary>
        [ControlProperty("公告栏", PropertyCategory.Function, 0)]
        public RightsValue BulletinBoardCompetence
        {
            get { return bulletinBoardCompetence; }
            set { bulletinBoardCompetence = value; }
        }

        /// <summary>
        /// 任务交办
        /// </summary>
        [ControlProperty("任务交办", PropertyCategory.Function, 0)]
        public RightsValue TasksAssigned
        {
            get { return tasksAssigned; }
            set { tasksAssigned = value; }
        }

        /// <summary>
        /// 事项申请
        /// </summary>
        [ControlProperty("事项申请", PropertyCategory.Function, 0)]
        public RightsValue MattersApplication
        {
            get { return mattersApplication; }
            set { mattersApplication = value; }
        }

        /// <summary>
        /// 请假申请
        /// </summary>
        [ControlProperty("请假申请",PropertyCategory.Function,0)]
        public RightsValue RequestLeave
        {
            // Backed by _RequestLeave; the key for GetPropertyValue is "RequestLeave", without the
            // underscore. WorkReport below follows the same pattern with _WorkReport.
            get { return _RequestLeave; }
            set { _RequestLeave = value; }
        }

        /// <summary>
        /// 工作汇报
        /// </summary>
        [ControlProperty("工作汇报",PropertyCategory.Function,0)]
        public RightsValue WorkReport
        {
            get { return _WorkReport; }
            set { _WorkReport = value; }
        }

        /// <summary>
        /// 通话中心
        /// </summary>
        [ControlProperty("通话中心", PropertyCategory.Function, 0)]
        public RightsValue MyCallCenter
        {
            get { return myCallCenter; }
            set { myCallCenter = value; }
        }

        /// <summary>
        /// 沟通助手
        /// </summary>
        [ControlProperty("沟通助手", PropertyCategory.Function, 0)]
        public RightsValue CommunicationAide
        {
            get { return communicationAide; }
            set { communicationAide = value; }
        }

        /// <summary>
        /// 医院跟踪系统
        /// </summary>
        [ControlProperty("医院跟踪系统", PropertyCategory.Function, 0)]
        public RightsValue HospitalTrackingSystem
        {
            get { return hospitalTrackingSystem; }
            set { hospitalTrackingSystem = value; }
        }

        /// <summary>
        /// 微信公众号管理
        /// </summary>
        [ControlProperty("微信公众号管理", PropertyCategory.Function, 0)]
        public RightsValue MicroInfo
        {
            get { return microInfo; }
            set { microInfo = value; }
        }

        /// <summary>
        /// 其它权限设置
        /// </summary>
        [ControlProperty("其它权限设置", PropertyCategory.Function, 0)]
        public RightsValue OtherPermissionsSet
        {
            get { return otherPermissionsSet; }
            set { otherPermissionsSet = value; }
        }
        #endregion

        /// <summary>
        /// 集团信息
        /// </summary>
        [ControlProperty("集团信息", PropertyCategory.Function, 0)]
        public RightsValue GroupInfo
        {
            // GroupInfo and SmsSendCompetence are declared after the 其它 region closes, while their
            // fields sit inside that region. Their position in the source does not change how
            // reflection exposes them.
            get { return groupInfo; }
            set { groupInfo = value; }
        }

        /// <summary>
        /// 短信发送
        /// </summary>
        [ControlProperty("短信发送", PropertyCategory.Function, 0)]
        public RightsValue SmsSendCompetence
        {
            get { return smsSendCompetence; }
            set { smsSendCompetence = value; }
        }

        /// <summary>
        /// 获取属性值
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            // Looks up a public property on the runtime type by its exact, case-sensitive C# name
            // and returns its value boxed as object, so decimal discounts come back as boxed
            // decimals and callers must cast. An unknown or misspelled name makes GetProperty
            // return null, and the GetValue call then throws NullReferenceException. The getter
            // runs, so GetPropertyValue("ChildOrderDiscounts") returns 0.8, not -1, when the child
            // field is -1 and the base is 0.8.
            return this.GetType().GetProperty(propertyName).GetValue(this, null);
        }

        /// <summary>
        /// 给属性赋值
        /// </summary>
        public void SetPropertyValue(System.Reflection.PropertyInfo property, object value)
        {
            // Converts value to the property's declared type with Convert.ChangeType before
            // assigning, so a string "0.85" or a double 0.85 becomes the decimal 0.85 for a
            // discount property; string parsing follows the current culture. A value that does not
            // implement IConvertible is accepted only when its runtime type equals the property
            // type exactly, and anything else throws InvalidCastException, as does null for a
            // decimal property. The property must belong to this type, as the entries from
            // GetModulePropertyInfo do, and setting ChildOrderDiscounts to -1 this way re-enables
            // its fallback.
            property.SetValue(this, System.Convert.ChangeType(value, property.PropertyType), null);
        }
    }
}
