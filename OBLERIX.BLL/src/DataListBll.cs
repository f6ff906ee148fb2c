/*
 * Holds the data carriers for the wage and performance-commission statistics, and none of them
 * queries a database: rows and tables come in from callers. WageDataRowObj wraps an order's
 * customer, receipt and satisfaction rows with a performance figure, and FullAmountTempData
 * gathers receipt rows for a full payment while keeping the latest collection time.
 * WageStatisticsOrderInfo folds a grouped order-count table into per-type totals and renders them
 * as text. QueryStoreList, BasicQueryUserList and UserWageStatisticsPerformanceCommission each
 * hold lists of their element types, and the last one sums performance and commission from its
 * list only when one of its SumCompute methods is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Helper;


namespace OBLERIX.BLL
{
    /// <summary>
    /// 项目业绩与薪资计算中统计对象的数据行信息
    /// </summary>
    public class WageDataRowObj
    {
        
        /// <summary>
        /// 负责岗位
        /// </summary>
        private string _ResponsiblePosition = "";
        public string ResponsiblePosition {
            set {
                _ResponsiblePosition = value;
            }
            get {
                return _ResponsiblePosition;
            }
        }

        /// <summary>
        /// 创建订单时录入的顾客基本信息
        /// </summary>
        DataRow _OrderCustomer = null;
        public DataRow OrderCustomer {
            set {
                _OrderCustomer = value;
            }
            get {
                return _OrderCustomer;
            }
        }

        /// <summary>
        /// 订单对应的收据登记记录
        /// </summary>
        DataRow _ReceiptRow = null;
        public DataRow ReceiptRow {
            set {
                _ReceiptRow = value;
            }
            get {
                return _ReceiptRow;
            }
        }

        /// <summary>
        /// “订单满意度|满意度调查，满意度非流水”的信息
        /// </summary>
        DataRow _SatisfactionScore = null;
        public DataRow SatisfactionScore {
            set {
                _SatisfactionScore = value;
            }
            get {
                return _SatisfactionScore;
            }
        }

        /// <summary>
        /// 调查总得分
        /// </summary>
        /// <returns></returns>
        public int GetSatisfactionScore() {
            // Starts at 0, so a missing survey row, a null cell and a real score of 0 all give the
            // same result.
            int result = 0;
            // The row must have a sumScores column, because the DataRow indexer throws for an
            // unknown column name instead of returning null. The value goes through ToString and
            // Convert.ToInt32, so it must be integer text: "85" gives 85, while "85.5" throws
            // FormatException.
            if (_SatisfactionScore != null && _SatisfactionScore["sumScores"] != null && _SatisfactionScore["sumScores"] != DBNull.Value) {
                result = Convert.ToInt32(_SatisfactionScore["sumScores"].ToString());
            }

            return result;
        }

        /// <summary>
        /// 负责岗位计算的业绩
        /// </summary>
        private decimal _CurrentPerformance = 0;
        /// <summary>
        /// Nothing in this class computes this value; it holds whatever the caller assigned, and it
        /// starts at 0.
        /// </summary>
        public decimal CurrentPerformance {
            set {
                _CurrentPerformance = value;
            }
            get {
                return _CurrentPerformance;
            }
        }
    }

    /// <summary>
    /// 全款计算的临时收款列表
    /// </summary>
    public class FullAmountTempData
    {
        /// <summary>
        /// 全款收款时间
        /// </summary>
        private DateTime _FullCollectionTime;

        /// <summary>
        /// _FullCollectionTime is not initialised, so it starts at DateTime.MinValue. The first
        /// AddCollectionTime call with any later time therefore replaces it.
        /// </summary>
        public FullAmountTempData() { }

        /// <summary>
        /// 全款中的关联收款记录行对象
        /// </summary>
        List<DataRow> _TempDataList = new List<DataRow>();
        /// <summary>
        /// Starts as an empty list. AddCollectionTime does not touch this list, so callers add
        /// receipt rows here separately from recording their times.
        /// </summary>
        public List<DataRow> TempDataList {
            set { _TempDataList = value; }
            get { return _TempDataList; }
        }

        /// <summary>
        /// 全款中的收款时间
        /// </summary>
        public DateTime FullCollectionTime {
            // Assigning directly bypasses the keep-the-latest rule in AddCollectionTime, so a
            // later assignment can move the time backwards.
            set {
                _FullCollectionTime = value;
            }
            get {
                return _FullCollectionTime;
            }
        }

        /// <summary>
        /// 要加入的关联订单的收款时间
        /// </summary>
        /// <param name="time"></param>
        public void AddCollectionTime(DateTime time) {
            // Keeps the maximum time seen. Adding 3 March and then 1 March leaves 3 March, and an
            // equal time changes nothing.
            if (time > _FullCollectionTime) {
                _FullCollectionTime = time;
            }
        }
    }

    /// <summary>
    /// 性能提成工具使用的所有计算项目所关联的订单统计信息
    /// </summary>
    public class WageStatisticsOrderInfo
    {
        /// <summary>
        /// 所有项目关联订单总数量
        /// </summary>
        private int _OrderCount = 0;

        /// <summary>
        /// 关联婚纱订单数量
        /// </summary>
        private int _WeddingOrderCount = 0;

        /// <summary>
        /// 关联儿童订单数量
        /// </summary>
        private int _ChildrenOrderCount = 0;

        /// <summary>
        /// 关联写真订单数量
        /// </summary>
        private int _PhotoOrderCount = 0;

        /// <summary>
        /// 关联婚庆订单数量
        /// </summary>
        private int _WeddingCeremonyOrderCount = 0;

        /// <summary>
        /// 关联服务订单数量
        /// </summary>
        private int _ServiceOrderCount = 0;

        /// <summary>
        /// 关联景点数量
        /// </summary>
        private int _AttractionsCount = 0;

        /// <summary>
        /// 关联被摄景点数量
        /// </summary>
        private int _BeenShotAttractionsCount = 0;

        /// <summary>
        /// 关联精修张数
        /// </summary>
        private int _RetouchCount = 0;

        /// <summary>
        /// 关联选片张数
        /// </summary>
        private int _SelectionFilmsCount = 0;

        /// <summary>
        /// 关联微调张数
        /// </summary>
        private int _RefineCount = 0;

        /// <summary>
        /// 关联设计作品张数
        /// </summary>
        private int _DesignCount = 0;

        /// <summary>
        /// 关联取件作品张数
        /// </summary>
        private int _PickupCount = 0;

        /// <summary>
        /// Leaves every count at 0, which ToString renders as just "title: 0 个".
        /// </summary>
        public WageStatisticsOrderInfo() { }

        /// <summary>
        /// A null table gives all counts of 0. Each row needs an int-parseable sumCount and an
        /// Ord_Type column.
        /// </summary>
        public WageStatisticsOrderInfo(System.Data.DataTable dtRelatedOrderCount) {
            if (dtRelatedOrderCount != null) {
                int orderCount;
                foreach (DataRow row in dtRelatedOrderCount.Rows) {
                    // A DBNull sumCount becomes "" through ToString and makes Convert.ToInt32
                    // throw FormatException, so the whole constructor fails on that row. For
                    // example, rows (sumCount 3, Ord_Type 0) and (sumCount 1, Ord_Type 2) give
                    // OrderCount 4, WeddingOrderCount 3 and PhotoOrderCount 1.
                    orderCount = Convert.ToInt32(row["sumCount"].ToString());
                    OrderCount += orderCount;
                    // Ord_Type is matched as text, so a numeric column value 0 matches "0" through
                    // ToString. The attraction, retouch, selection, refine, design and pickup
                    // counts are never filled here and stay 0 unless set through their setters.
                    switch (row["Ord_Type"].ToString()) {
                        // Rows with an unlisted Ord_Type add to OrderCount only. In that case the
                        // per-type counts can sum to less than the total.
                        case "0": WeddingOrderCount += orderCount; break;
                        case "1": ChildrenOrderCount += orderCount; break;
                        case "2": PhotoOrderCount += orderCount; break;
                        case "3": ServiceOrderCount += orderCount; break;
                        case "4": WeddingCeremonyOrderCount += orderCount; break;
                    }
                }
            }
        }

        /// <summary>
        /// 所有项目关联订单总数量
        /// </summary>
        public int OrderCount {
            set {
                _OrderCount = value;
            }
            get {
                return _OrderCount;
            }
        }
        /// <summary>
        /// 关联婚纱订单数量
        /// </summary>
        public int WeddingOrderCount {
            set {
                _WeddingOrderCount = value;
            }
            get {
                return _WeddingOrderCount;
            }
        }
        /// <summary>
        /// 关联儿童订单数量
        /// </summary>
        public int ChildrenOrderCount {
            set {
                _ChildrenOrderCount = value;
            }
            get {
                return _ChildrenOrderCount;
            }
        }
        /// <summary>
        /// 关联写真订单数量
        /// </summary>
        public int PhotoOrderCount {
            set {
                _PhotoOrderCount = value;
            }
            get {
                return _PhotoOrderCount;
            }
        }
        /// <summary>
        /// 关联婚庆订单数量
        /// </summary>
        public int WeddingCeremonyOrderCount {
            set {
                _WeddingCeremonyOrderCount = value;
            }
            get {
                return _WeddingCeremonyOrderCount;
            }
        }
        /// <summary>
        /// 关联服务订单数量
        /// </summary>
        public int ServiceOrderCount {
            set {
                _ServiceOrderCount = value;
            }
            get {
                return _ServiceOrderCount;
            }
        }
        /// <summary>
        /// 关联景点数量
        /// </summary>
        public int AttractionsCount {
            set {
                _AttractionsCount = value;
            }
            get {
                return _AttractionsCount;
            }
        }
        /// <summary>
        /// 关联被摄景点数量
        /// </summary>
        public int BeenShotAttractionsCount {
            set {
                _BeenShotAttractionsCount = value;
            }
            get {
                return _BeenShotAttractionsCount;
            }
        }
        /// <summary>
        /// 关联精修张数
        /// </summary>
        public int RetouchCount {
            set {
                _RetouchCount = value;
            }
            get {
                return _RetouchCount;
            }
        }
        /// <summary>
        /// 关联选片张数
        /// </summary>
        public int SelectionFilmsCount {
            set {
                _SelectionFilmsCount = value;
            }
            get {
                return _SelectionFilmsCount;
            }
        }
        /// <summary>
        /// 关联微调张数
        /// </summary>
        public int RefineCount {
            set {
                _RefineCount = value;
            }
            get {
                return _RefineCount;
            }
        }
        /// <summary>
        /// 关联设计作品张数
        /// </summary>
        public int DesignCount {
            set {
                _DesignCount = value;
            }
            get {
                return _DesignCount;
            }
        }
        /// <summary>
        /// 关联取件作品张数
        /// </summary>
        public int PickupCount {
            set {
                _PickupCount = value;
            }
            get {
                return _PickupCount;
            }
        }

        public override string ToString()
        {
            // Uses a fixed default title. Only the five order-type counts appear in the text, in
            // either overload.
            return ToString("在统计时间内与业绩计算相关联的订单数");
        }

        /// <summary>
        /// Type counts of 0 are left out. For example, total 3 with wedding 2 and photo 1 gives
        /// "title: 3 个 ( 婚纱订单: 2 个;   写真订单: 1 个; )". A total of 0 gives no bracket at all.
        /// </summary>
        public string ToString(string title) {
            StringBuilder sb = new StringBuilder();
            sb.Append(title + ": " + OrderCount.ToString() + " 个");
            // The bracket is written whenever the total is positive, even if every type count is
            // 0. For example, OrderCount 2 from only unlisted types gives "title: 2 个 ( )".
            if (OrderCount > 0) {
                sb.Append(" (");
                if (WeddingOrderCount > 0)
                    sb.Append(" 婚纱订单: " + WeddingOrderCount.ToString() + " 个;");
                if (ChildrenOrderCount > 0)
                    sb.Append("   儿童订单: " + ChildrenOrderCount.ToString() + " 个;");
                if (PhotoOrderCount > 0)
                    sb.Append("   写真订单: " + PhotoOrderCount.ToString() + " 个;");
                if (WeddingCeremonyOrderCount > 0)
                    sb.Append("   婚庆订单: " + WeddingCeremonyOrderCount.ToString() + " 个;");
                // Unlike the other entries, the service entry has no trailing semicolon before the
                // closing bracket.
                if (ServiceOrderCount > 0)
                    sb.Append("   服务订单: " + ServiceOrderCount.ToString() + " 个");
                sb.Append(" )");
            }

            return sb.ToString();
        }
    }

    /// <summary>
    /// 搜索店铺列表
    /// </summary>
    public class QueryStoreList
    {
        public QueryStoreList() { }

        /// <summary>
        /// 获取列表 商家0 分店1
        /// </summary>
        int queryType;
        /// <summary>
        /// Nothing in this class checks the value against the 0 and 1 meanings in its comment.
        /// </summary>
        public int QueryType {
            get { return queryType; }
            set { queryType = value; }
        }

        /// <summary>
        /// 店铺列表集合
        /// </summary>
        List<QueryStoreInfo> _QueryStoreInfoList = new List<QueryStoreInfo>();
        /// <summary>
        /// Starts as an empty list. The setter accepts null, and the getter then returns null.
        /// </summary>
        public List<QueryStoreInfo> QueryStoreInfoList {
            get { return _QueryStoreInfoList; }
            set { _QueryStoreInfoList = value; }
        }
    }

    /// <summary>
    /// 搜索店铺信息
    /// </summary>
    public class QueryStoreInfo
    {
        /// <summary>
        /// 企业编号
        /// </summary>
        private string _DividedShop;

        /// <summary>
        /// 企业名称
        /// </summary>
        private string _DividedShop_Name;

        /// <summary>
        /// 归属-手机注册域名
        /// </summary>
        private string _JMGDomain;

        /// <summary>
        /// The three string fields are not initialised, so they stay null until set, unlike the ""
        /// defaults used elsewhere in this namespace.
        /// </summary>
        public QueryStoreInfo()
        {

        }

        /// <summary>
        /// 归属-手机注册域名
        /// </summary>
        public string JMGDomain {
            get { return _JMGDomain; }
            set { _JMGDomain = value; }
        }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string DividedShop_Name {
            get { return _DividedShop_Name; }
            set { _DividedShop_Name = value; }
        }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string DividedShop {
            get { return _DividedShop; }
            set { _DividedShop = value; }
        }
    }

    /// <summary>
    /// 搜索关联用户列表(用户列表用于业绩提成工具查询设置时搜索用户列表信息)
    /// </summary>
    public class BasicQueryUserList
    {
        /// <summary>
        /// 查询人员类型 0-全店 1-标准门店 2-部门 3-人员
        /// </summary>
        private int _SelectUserType = 0;
        /// <summary>
        /// With the default 0, CheckRange accepts every shop, department and user.
        /// </summary>
        public int SelectUserType {
            get { return _SelectUserType; }
            set { _SelectUserType = value; }
        }

        /// <summary>
        /// 查询类型标识类型标识不同，存储内容不同，全店则为空值，
        /// 门店则门店编号，部门则部门id，人员则员工编号
        /// </summary>
        private string _SelectTypeValue = "";
        /// <summary>
        /// Its meaning follows SelectUserType: a shop number for 1, a department id or
        /// "shopId,deptId" for 2, and an employee number for 3. For types 1 to 3 it must not be
        /// null, because Trim runs on it before the emptiness test.
        /// </summary>
        public string SelectTypeValue {
            get { return _SelectTypeValue; }
            set { _SelectTypeValue = value; }
        }


        /// <summary>
        /// The match ignores case and outer spaces, and an empty SelectTypeValue never matches. For
        /// types 1, 2 and 3, a null argument that gets compared throws. Any type other than 0 to 3
        /// returns false.
        /// </summary>
        public bool CheckRange(string sid, string dtid, string uid)
        {
            bool ok = false;

            switch (_SelectUserType)
            {
                // Type 0 reads none of the arguments, so nulls pass without error here.
                case 0: ok = true; break;
                case 1: if (sid.Trim().ToLower() == _SelectTypeValue.Trim().ToLower() && !string.IsNullOrEmpty(_SelectTypeValue)) ok = true; break;
                // Type 2 accepts either the bare department id or "shopId,deptId". For example,
                // sid "A01" with dtid "5" matches "a01,5".
                case 2:
                    // The bare department id is tested first, and sid is only read when that test
                    // fails. So a null sid with a matching dtid still returns true. Trimming is
                    // applied to sid and dtid separately, so a stored value "A01, 5" with an inner
                    // space never matches "a01,5".
                    if (dtid.Trim().ToLower() == _SelectTypeValue.Trim().ToLower() && !string.IsNullOrEmpty(_SelectTypeValue)) ok = true;
                    //否则采用“店铺编号,部门id”组合值进行判断
                    else if ((sid.Trim() + "," + dtid.Trim()).ToLower() == _SelectTypeValue.Trim().ToLower() && !string.IsNullOrEmpty(_SelectTypeValue)) ok = true;

                    break;
                // The same rules as type 1 apply, compared against the employee number in uid.
                case 3: if (uid.Trim().ToLower() == _SelectTypeValue.Trim().ToLower() && !string.IsNullOrEmpty(_SelectTypeValue)) ok = true; break;
            }
            return ok;
        }

        /// <summary>
        /// 符合类型的用户数据集合
        /// </summary>
        private List<BasicQueryUser> _BasicUsers = new List<BasicQueryUser>();
        /// <summary>
        /// Nothing here filters this list through CheckRange; it holds whatever users the caller
        /// put in.
        /// </summary>
        public List<BasicQueryUser> BasicUsers {
            get { return _BasicUsers; }
            set { _BasicUsers = value; }
        }
    }

    /// <summary>
    /// 支持业绩提成工具项目设置搜索用户的基本列表数据
    /// </summary>
    public class BasicQueryUser
    {
        /// <summary>
        /// 用户姓名
        /// </summary>
        private string userName;
        public string UserName {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        private string userID;
        public string UserID {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// 员工账号
        /// </summary>
        private string userAccount;
        public string UserAccount {
            get { return userAccount; }
            set { userAccount = value; }
        }

        /// <summary>
        /// 部门名称
        /// </summary>
        private string departmentName;
        public string DepartmentName {
            get { return departmentName; }
            set { departmentName = value; }
        }

        /// <summary>
        /// 部门id
        /// </summary>
        private int departmentID;
        /// <summary>
        /// This is an int, while CheckRange compares department ids as strings, so a match against
        /// it needs its text form.
        /// </summary>
        public int DepartmentID {
            get { return departmentID; }
            set { departmentID = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private string sex;
        public string Sex {
            get { return sex; }
            set { sex = value; }
        }

        /// <summary>
        /// 所属店铺ID
        /// </summary>
        private string dividedShop;
        public string DividedShop {
            get { return dividedShop; }
            set { dividedShop = value; }
        }

        /// <summary>
        /// 所属店铺名称
        /// </summary>
        private string dividedShopName;
        public string DividedShopName {
            get { return dividedShopName; }
            set { dividedShopName = value; }
        }
    }

    /// <summary>
    /// 用户项目业绩提成统计
    /// </summary>
    public class UserWageStatisticsPerformanceCommission
    {
        /// <summary>
        /// The string fields start as "" and the department as 0, so an unfilled instance reads as
        /// empty values rather than nulls.
        /// </summary>
        private string _User_DividedShop = "";

        private string _User_DividedShopName = "";

        private string _User_EmployeeID = "";

        private int _User_Department = 0;

        private string _Dt_Name = "";

        private string _User_Name = "";

        /// <summary>
        /// There is no setter for either sum; they only change when a SumCompute overload runs.
        /// </summary>
        private decimal _SumPerformance = 0;    //人员总业绩

        private decimal _SumCommission = 0;     //人员总提成

        List<PerformanceCommissionInfo> _PerformanceCommissionList = new List<PerformanceCommissionInfo>();        //人员所有项目“业绩和提成”简易列表


        
        /// <summary>
        /// 将三种金额纳入到此处进行运行和统计
        /// </summary>
        private decimal _BasicWage = 0;     //人员所有项目，基础薪资

        private decimal _Bonus = 0;     //特殊奖金，有一次性特殊奖金系统时，加上

        private decimal _FineMoney = 0;     //罚金

        public UserWageStatisticsPerformanceCommission()
        {

        }

        /// <summary>
        /// 用户店铺编号
        /// </summary>
        public string User_DividedShop {
            set {
                _User_DividedShop = value;
            }
            get {
                return _User_DividedShop;
            }
        }

        /// <summary>
        /// 用户所属店铺名称
        /// </summary>
        public string User_DividedShopName {
            set {
                _User_DividedShopName = value;
            }
            get {
                return _User_DividedShopName;
            }
        }

        /// <summary>
        /// 用户员工编号
        /// </summary>
        public string User_EmployeeID{
            set {
                _User_EmployeeID = value;
            }
            get {
                return _User_EmployeeID;
            }
        }

        /// <summary>
        /// 用户所属部门
        /// </summary>
        public int User_Department {
            set {
                _User_Department = value;
            }
            get {
                return _User_Department;
            }
        }

        /// <summary>
        /// 用户所属部门名称
        /// </summary>
        public string Dt_Name {
            set {
                _Dt_Name = value;
            }
            get {
                return _Dt_Name;
            }
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string User_Name {
            set {
                _User_Name = value;
            }
            get {
                return _User_Name;
            }
        }

        /// <summary>
        /// 人员总业绩
        /// </summary>
        public decimal SumPerformance {
            // Returns the result of the last SumCompute call and does not follow later changes to
            // the list.
            get {
                return _SumPerformance;
            }
        }

        /// <summary>
        /// 人员总提成
        /// </summary>
        public decimal SumCommission {
            get {
                return _SumCommission;
            }
        }

        /// <summary>
        /// 计算总“业绩和提成”
        /// </summary>
        public void SumComputePerformanceCommission()
        {
            // Both sums are reset before the loop, so repeated calls do not double them, and an
            // empty list gives 0 and 0. For example, items (100, 10) and (50, 5) give 150 and 15.
            _SumPerformance = 0;
            _SumCommission = 0;
            foreach (PerformanceCommissionInfo p in _PerformanceCommissionList)
            {
                _SumPerformance += p.Performance;
                _SumCommission += p.Commission;
            }
        }


        /// <summary>
        /// 指定计算项目进行统计计算
        /// </summary>
        /// <param name="qQueryItem">指定计算项目 0-所有项目 1-门店业绩提成 2-指定性能提成项目 3-客户指定工种提成 4-业绩目标奖提成</param>
        public void SumComputePerformanceCommission(int qQueryItem)     
        {
            // Both sums are reset first, as in the parameterless overload, so switching the filter
            // between calls replaces the totals instead of adding to them.
            _SumPerformance = 0;
            _SumCommission = 0;
            foreach (PerformanceCommissionInfo p in _PerformanceCommissionList)
            {
                // A filter of 0 short-circuits the test, so WageQueryProgram is never read. For
                // example, with item 1 (100, 10) and item 2 (50, 5), filter 2 gives 50 and 5, and
                // filter 0 gives 150 and 15. A filter matching no item gives 0 and 0.
                if (qQueryItem == 0 || p.WageQueryProgram.WQC_StatisticalItems == qQueryItem)
                {
                    _SumPerformance += p.Performance;
                    _SumCommission += p.Commission;
                }
            }
        }

        /// <summary>
        /// 项目业绩提成"项目业绩和提成"信息列表
        /// </summary>
        public List<PerformanceCommissionInfo> PerformanceCommissionList {
            // Replacing the list leaves SumPerformance and SumCommission unchanged until a
            // SumCompute overload is called again.
            set {
                _PerformanceCommissionList = value;
            }
            get {
                return _PerformanceCommissionList;
            }
        }

        /// <summary>
        /// Neither SumCompute overload reads BasicWage, Bonus or FineMoney, so these amounts never
        /// enter SumPerformance or SumCommission. Combining them into total pay is left to the
        /// caller.
        /// </summary>
        public decimal BasicWage
        {
            set { _BasicWage = value; }
            get { return _BasicWage; }
        }

        public decimal Bonus
        {
            set { _Bonus = value; }
            get { return _Bonus; }
        }

        public decimal FineMoney
        {
            set { _FineMoney = value; }
            get { return _FineMoney; }
        }
    }
}
