/*
 * Reads and writes orders and their related rows (photography stages, digital selection records,
 * product lists, pickup charges and the daily order-number counter) by building SQL text and
 * running it through SQLHelper. Most readers return the first table or its rows, and most writers
 * return true when at least one row was affected. The selection savers collect the product-list
 * updates from GetOrderProductCommdinfoList, append the tb_ErpOrderDigital update and run the
 * whole list through ExecuteSqlTran. GenerateNewMainOrderNo only reads the day's count, so
 * UpdateOrderNumberRecord has to be called afterwards to raise it. Product rows become models
 * through the OrderProductDal field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 订单信息数据表(tb_ErpOrder)
    /// </summary>
    public class DAL_ErpOrder : BaseDAL_ErpOrder
    {
        /// <summary>
        /// Turns tb_ErpOrderProductList rows into Model_ErpOrderProductList objects for
        /// GetOrderInverseProductList and GetOrderReserveProductStatistical.
        /// </summary>
        public DAL_ErpOrderProductList OrderProductDal = new DAL_ErpOrderProductList();
        public DAL_ErpOrder()
        { }
        /// <summary>
        /// 获取订单信息实体类
        /// </summary>
        /// <param name="strOrderNumber"></param>
        /// <returns></returns>
        public Model_ErpOrder GetOrderModel(string strOrderNumber)
        {
            // Looks the order up by Ord_Number. The base method returns an object, which is cast
            // back to Model_ErpOrder.
            var model = GetModelObjectByEntity<Model_ErpOrder>("Ord_Number", strOrderNumber);
            return model == null ? null : (Model_ErpOrder)model;
        }
        /// <summary>
        /// 传入一个系列的编号和数量，判断，系列名称是否已被使用。
        /// </summary>
        /// <param name="strSeriesName">系列编号</param>
        /// <param name="strPackagesType">Ord_Type：订单类型：1.套餐2.预约拍3.销售4.婚礼跟机5.婚礼摄影6.婚纱摄影</param>
        /// <returns></returns>
        public bool isSeriesNameUse(string strSeriesName, int strPackagesType)
        {
            // For order type 1 the name is checked against Ord_PackageName; every other type
            // checks Ord_SeriesName. For example, isSeriesNameUse("A", 1) tests Ord_PackageName =
            // 'A'.
            string _strColumn = "Ord_SeriesName";
            if (strPackagesType == 1)
            {
                _strColumn = "Ord_PackageName";

            }
            // The name is escaped before it is placed in quotes. Only whether any matching row
            // exists matters; the row's content is not read.
            DataTable dt = this.GetList(1, _strColumn + " = '" + SqlText.Escape(strSeriesName) + "'", "ID asc").Tables[0];
            if (dt.Rows.Count > 0)
            {

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 2015-6-3：自定义
        /// 根据视图名称与查询条件获取数据集
        /// </summary>
        /// <param name="StrViewName">视图名称</param>
        /// <param name="StrWhere">查询条件,不用带where</param>
        /// <param name="filedOrder">请用FieldOrderX类和属性来赋值</param>
        /// <param name="ShowColumnName">查询列</param>
        /// <param name="TopCount">大于（大于等于）0，输出Top条数，小于0，全部输出。</param>
        /// <returns></returns>
        public DataSet GetView_Custom(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "*", int TopCount = -1, string GroupBy = "")
        {


            // Each non-empty part gets its keyword added. Because the statement always contains
            // "where 1=1", a condition can be joined with " and " even when it is the only one.
            if (StrWhere != "")
            {
                StrWhere = " and " + StrWhere;
            }
            if (filedOrder != "")
            {
                filedOrder = " order by " + filedOrder;
            }
            // A negative TopCount leaves the column list unchanged. A TopCount of 0 gives "top 0",
            // which returns no rows.
            if (TopCount >= 0)
            {
                ShowColumnName = " top " + TopCount + "  " + ShowColumnName;
            }

            // For example, ("Vw_A", "Ord_Type=1", "ID desc", "*", 10) becomes "select  top 10  *
            // from Vw_A where 1=1  and Ord_Type=1 order by ID desc". When GroupBy is set it goes
            // in before the order by.
            string ExecuteSql = "select " + ShowColumnName + " from " + StrViewName + " where 1=1 " + StrWhere;
            if (GroupBy != "")
            {
                ExecuteSql += " group by " + GroupBy;
            }


            ExecuteSql += filedOrder;

            return OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
        }
        /// <summary>
        /// 2015-6-9：自定义
        /// 根据SQL查询语句获取数据集
        /// </summary>
        /// <param name="ExecuteSql">执行SQL查询语句</param>
        /// <returns></returns>
        public DataSet GetView_Custom(string ExecuteSql)
        {
            // Runs the given statement unchanged and returns all of its tables.
            return OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
        }
        /// <summary>
        /// 2015-6-5：自定义
        /// 根据视图名称与查询条件获取查询语句
        /// </summary>
        /// <param name="StrViewName">视图名称</param>
        /// <param name="StrWhere">查询条件，可以不带where关键字</param>
        /// <param name="filedOrder">请用FieldOrderX类和属性来赋值</param>
        /// <param name="ShowColumnName">查询列，可以不输出</param>
        /// <param name="TopCount">大于（大于等于）0，输出Top条数，小于0，全部输出。</param>
        /// <param name="StrGroupBy">分组功能,可以不输出</param>
        /// <returns></returns>
        public string GetView_CustomReturnExecuteSql(string StrViewName, string StrWhere = "", string filedOrder = "", string ShowColumnName = "", int TopCount = -1, string StrGroupBy = "")
        {
            // Builds the same statement as GetView_Custom but returns the text instead of running
            // it. Here a blank or whitespace column list falls back to "*".
            if (String.IsNullOrWhiteSpace(ShowColumnName))
            {
                ShowColumnName = "*";
            }
            if (StrWhere != "")
            {
                StrWhere = " and " + StrWhere;
            }
            if (filedOrder != "")
            {
                filedOrder = " order by " + filedOrder;
            }
            if (TopCount >= 0)
            {
                ShowColumnName = " top " + TopCount + "  " + ShowColumnName;
            }


            if (StrGroupBy != "")
            {
                StrGroupBy = " group by " + StrGroupBy;
            }

            // The group-by and order-by parts are always joined with spaces, so empty parts only
            // leave extra blanks. ("Vw_A", "", "ID") gives "select * from Vw_A where 1=1   order
            // by ID".
            string ExecuteSql = "select " + ShowColumnName + " from " + StrViewName + " where 1=1 " + StrWhere + " " + StrGroupBy + " " + filedOrder;


            return ExecuteSql;
        }


        /// <summary>
        /// 2015-6-5：根据订单号获取订单阶段行表集合
        /// </summary>
        /// <param name="orderNumber">订单号</param>
        /// <returns></returns>
        public System.Data.DataRowCollection GetStageNameDataRows(string orderNumber) { 
          
            // Returns the photography stage rows of one order. When the order has no stages the
            // collection is empty, not null.
            string ExecuteSql = "SELECT ID,Ordpg_IDNumber,Ordpg_Number,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_SightsLevel  FROM [dbo].[tb_ErpOrdersPhotography] where Ordpg_Number='" + orderNumber + "'";
            return OBLERIX.Helper.SQLHelper.Query(ExecuteSql).Tables[0].Rows;
        }
        /// <summary>
        /// 2015-6-19：自定义
        /// 根据订单号获取订单数码张数行表集合
        /// </summary>
        /// <param name="orderNumber">订单号</param>
        /// <returns></returns>
        public System.Data.DataRowCollection GetStageSelectPhotoIfnoRows(string orderNumber)
        { 
            // Returns the digital selection records of one order, including their film and design
            // selection status columns.
            string ExecuteSql = "SELECT  [ID] ,[Ordv_Number],[Ordv_ViceNumber],[Ordv_DigitalNumber],[Ordv_FilmSelectionStatus],[Ordv_LookDesignStatus],[Ordv_SelectionFilm],[Ordv_SelectionDesign],[Ordv_SelectPhotoCollection] FROM [dbo].[tb_ErpOrderDigital] where [Ordv_Number]='" + orderNumber + "'";
            return OBLERIX.Helper.SQLHelper.Query(ExecuteSql).Tables[0].Rows;
        }
        /// <summary>
        /// 根据订单查询编号获取订单类型
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <returns></returns>

        public EnumPublic.OrderType GetOrderType(string orderNumber)
        {
            // Any failure, such as a query error or an Ord_Type that cannot be converted, gives
            // the same result as a missing order: 预约拍. Callers therefore cannot tell these cases
            // apart.
            try
            {
                string _StrSql = "SELECT [Ord_Type] FROM [dbo].[tb_ErpOrder]  where Ord_Number='" + orderNumber + "'";
                var result = OBLERIX.Helper.SQLHelper.Query(_StrSql);
                if (result.Tables[0].Rows.Count > 0)
                {
                    // The stored value is trimmed, converted to int and cast to the enum. A number
                    // with no matching member still casts without an error.
                    return (EnumPublic.OrderType)Convert.ToInt32(result.Tables[0].Rows[0][0].ToString().Trim());
                }
                else
                {
                    return EnumPublic.OrderType.预约拍;
                }
            }
            catch
            {
                return EnumPublic.OrderType.预约拍;
            }
        }
        /// <summary>
        /// 获取订单信息(订单列表),2016-5-31修改 2016-4-25（修改顾客标号号查询主副订单标号）
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_Customer_PaymentOrders(string StrWhere, string Order)
        {
            // StrWhere is appended directly after "where 1=1 ", so it has to begin with its own
            // "and". An order clause is added only when Order is neither null nor empty.
            string ExecuteSql = "select ID,Ord_Number,Ord_SinceOrderNumber,Ord_Mc_Number,Ord_DividedShop,Ord_Type,Ord_Class,Ord_CustomerName1,Ord_CustomerName2,Ord_CustomerTelephone1,Ord_CustomerTelephone2,Ord_CustomerAddress1,Ord_CustomerAddress2,Ord_CustomerRegion1,Ord_CustomerRegion2,Ord_SeriesName,Ord_SeriesPrice,Ord_TakePiecesStatus,Ord_OrdersPerson,name1,name2,Ord_OrdersPersonID,Ord_CreateDateTime  from View_Customer_PaymentOrders where 1=1 " + StrWhere;
            if (!String.IsNullOrEmpty(Order))
            {
                ExecuteSql += " order by " + Order;
            }
            return OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
        }
        /// <summary>
        /// 获取订单信息(订单列表) 客户端，带核价状态
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_Customer_PaymentOrders2(string StrWhere, string Order)
        {
            // Same rules as View_Customer_PaymentOrders, but it reads
            // View_Customer_PaymentOrdersTwo and a different column list.
            string ExecuteSql = "SELECT ID,Ord_Number,Ord_DividedShop,Ord_Type,Ord_SeriesName,Ord_SeriesPrice,Ord_Class,Ord_CustomerListID,Ord_MainContact,Ord_CustomerName1,Ord_CustomerSex1,Ord_CustomerTelephone1,Ord_CustomerListID2,Ord_CustomerName2,Ord_CustomerTelephone2,Ord_OrdersPerson,Ord_CreateDatetime FROM View_Customer_PaymentOrdersTwo where 1=1 " + StrWhere;

            if (!String.IsNullOrEmpty(Order))
            {
                ExecuteSql += " order by " + Order;
            }
            return OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
        }
        /// <summary>
        /// 获取是否加急影像,以及时间,true 是加急，false 否定
        /// </summary>
        /// <param name="viceNumber"></param>
        /// <param name="_PickupDate"></param>
        /// <returns></returns>
        public bool GetIsExpeditedOrder(String viceNumber, ref string _PickupDate)
        {
            // Reads the type-2 product rows of the vice order. The result is true only if every
            // row is expedited and exactly one distinct non-blank expedited time is found among
            // them. A vice order with no rows gives false.
            bool flag = true;
            string ExecuteSql = "";
            ExecuteSql = "  select OPlist_ViceNumber,[OPlist_IsExpedited],[OPlist_ExpeditedTime]  from [tb_ErpOrderProductList]  where [OPlist_Type]='2' and OPlist_ViceNumber='" + viceNumber + "'";
            DataSet result = OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
            List<string> expeditedTimeList = new List<string>();
            for (int i = 0; i < result.Tables[0].Rows.Count; i++)
            {
                // A bit column reads as "True" or "False". A DBNull value becomes an empty string,
                // and Convert.ToBoolean then throws FormatException.
                bool IsExpedited = Convert.ToBoolean(result.Tables[0].Rows[i]["OPlist_IsExpedited"].ToString());//是否加急
                string tExpeditedTime = result.Tables[0].Rows[i]["OPlist_ExpeditedTime"].ToString();
                if (!IsExpedited)
                {
                    flag = false;
                    break;
                }
                else
                {
                    // Blank times are ignored and repeated times are kept once. The loop stops as
                    // soon as a second distinct time appears, because the result can no longer be
                    // true.
                    if (tExpeditedTime.Trim().Length > 0 && !expeditedTimeList.Contains(tExpeditedTime)) { expeditedTimeList.Add(tExpeditedTime); }

                    if (expeditedTimeList.Count > 1)
                    {
                        break;
                    }
                }
            }
            // Traces: two rows with time T1 give [T1] and true; times T1 and T2 give false;
            // expedited rows with only blank times leave the list empty and also give false.
            if (flag && expeditedTimeList.Count != 1)//加急影像，但加急时间不合法
            {
                flag = false;

            }
            else
            {
                // _PickupDate is written, as a yyyy-MM-dd string, whenever exactly one time was
                // collected. Otherwise it keeps the value the caller passed in.
                if (expeditedTimeList.Count == 1)
                {
                    _PickupDate = Convert.ToDateTime(expeditedTimeList[0]).ToString("yyyy-MM-dd");//加急时间
                }

            }
            return flag;
        }

        #region 取件款
        /// <summary>
        /// 获取订单取件款
        /// </summary>
        /// <param name="orderNumber">订单编号</param>
        /// <param name="viceNumber">副订单编号，主订单查询时可以为空</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="orderSequence">订单阶段优先顺序，主订单查询时为0 ，1为优先</param>
        /// <returns></returns>
        public Decimal GetOrderPickupMoney(string orderNumber, string viceNumber, int orderType, int orderSequence)
        {
            string sql = "";
            // For an enum, GetHashCode returns its underlying value, so this compares orderType
            // with the number of 婚纱摄影. Only items with Plu_SourceType 1 are summed in every
            // branch.
            if (orderType == EnumPublic.OrderType.婚纱摄影.GetHashCode())
            {
                if (orderSequence == 1)
                {

                    // Example: items of 100 on V1, 50 with no vice number and 30 on V2. For V1,
                    // sequence 1 sums 150 and any other sequence sums 100. For a type other than
                    // 婚纱摄影 the sum is 180.
                    sql = @"  with t as (   select Plu_Amount,Plu_OrdViceNumber,Plu_SourceType from tb_ErpPlusPickItems where Plu_OrdNumber= '"+orderNumber+@"' and Plu_SourceType='1'   ) select  sum(Plu_Amount) as Plu_Amount from t where [Plu_OrdViceNumber]='"+viceNumber+@"' or len([Plu_OrdViceNumber])=0 or [Plu_OrdViceNumber] is null";
                }
                else
                {

                    sql = @"  with t as (   select Plu_Amount,Plu_OrdViceNumber,Plu_SourceType from tb_ErpPlusPickItems where Plu_OrdNumber= '" + orderNumber + @"' and Plu_SourceType='1'   ) select  sum(Plu_Amount) as Plu_Amount from t where [Plu_OrdViceNumber]='" + viceNumber + @"' ";
                }
            }
            else
            {
                sql = "select sum(Plu_Amount) as Plu_Amount from tb_ErpPlusPickItems where Plu_OrdNumber= '" + orderNumber + "' and Plu_SourceType='1'  ";//SourceType： 1.订单价格； 2. 自定义价格；
            }
            decimal _TotalPickupMoney = 0;
            if (sql.Trim().Length > 1)
            {
                DataSet result = SQLHelper.Query(sql);
                // SUM over no matching rows returns a single NULL. ToString turns that into an
                // empty string, TryParse fails, and the method returns 0.
                Decimal.TryParse(result.Tables[0].Rows[0]["Plu_Amount"].ToString(), out _TotalPickupMoney);
            }
            return _TotalPickupMoney;
        }
        /// <summary>
        /// 获取订单取件款
        /// </summary>
        /// <param name="orderNumber">订单编号</param>
        /// <param name="viceNumber">副订单编号，主订单查询时可以为空</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="orderSequence">订单阶段优先顺序，主订单查询时为0 ，1为优先</param>
        /// <returns></returns>
        public DataTable GetOrderPickupMoneyDataTable(string orderNumber, string viceNumber, int orderType, int orderSequence, bool isAllOrder = false)
        {
            string sql = "";
            // When isAllOrder is true, the whole-order branch is used even for 婚纱摄影.
            if (orderType == EnumPublic.OrderType.婚纱摄影.GetHashCode() && !isAllOrder)
            {
                if (orderSequence == 1)
                {

                    // The left join adds User_Name by matching Plu_RecordedPerson to
                    // User_EmployeeID; it is null when no user matches. The vice number filter is
                    // the same as in GetOrderPickupMoney.
                    sql = @"  with t as (   select Plu_Amount,Plu_OrdViceNumber,Plu_SourceType,[Plu_Goods],[Plu_CreateTime],Plu_RecordedPerson from tb_ErpPlusPickItems where Plu_OrdNumber= '" + orderNumber + @"' and Plu_SourceType='1'   ) select  t.*,[User_Name]  from t left join  [dbo].[tb_ErpUser] on [User_EmployeeID]=Plu_RecordedPerson  where [Plu_OrdViceNumber]='" + viceNumber + @"' or len([Plu_OrdViceNumber])=0 or [Plu_OrdViceNumber] is null";
                }
                else
                {
                    sql = @"  with t as (   select Plu_Amount,Plu_OrdViceNumber,Plu_SourceType,[Plu_Goods],[Plu_CreateTime],Plu_RecordedPerson from tb_ErpPlusPickItems where Plu_OrdNumber= '" + orderNumber + @"' and Plu_SourceType='1'   ) select   t.*,[User_Name]  from t left join  [dbo].[tb_ErpUser] on [User_EmployeeID]=Plu_RecordedPerson where [Plu_OrdViceNumber]='" + viceNumber + @"' ";
                }
            }
            else
            {
                sql = "select Plu_Amount,Plu_OrdViceNumber,Plu_SourceType,[Plu_Goods],[Plu_CreateTime],Plu_RecordedPerson,[User_Name] from tb_ErpPlusPickItems left join  [dbo].[tb_ErpUser] on [User_EmployeeID]=Plu_RecordedPerson  where Plu_OrdNumber= '" + orderNumber + "' and Plu_SourceType='1'  ";//SourceType： 1.订单价格； 2. 自定义价格；
            }
            // The rows carry no order by clause, so their order is whatever the database returns.
            DataSet dsResult = SQLHelper.Query(sql);
            return dsResult.Tables[0];
        }



        /// <summary>
        /// 保存取件款
        /// </summary>
        /// <param name="mode">取件款记录实体对象</param>
        /// <returns></returns>
        public bool SetOrderPickupMoney(Model_ErpPlusPickItems mode)
        {
            bool flag = false;
            // A new data-access object is created for each call and the insert is left to its Add.
            DAL_ErpPlusPickItems _Dal = new DAL_ErpPlusPickItems();
            flag = _Dal.Add(mode);
            return flag;
        }

        #endregion
        public bool UpdateOrd_PhotoBackupPath(string orderNumber, string ord_PhotoBackupPath)
        {
            bool flag = false;
            // Returns true when at least one order row changed, and false when no order has this
            // number.
            string ExecuteSql = "UPDATE tb_ErpOrder SET [Ord_PhotoBackupPath]='" + SqlText.Escape(ord_PhotoBackupPath) + "'  where Ord_Number= '" + orderNumber + "'  ";
            int result = OBLERIX.Helper.SQLHelper.ExecuteSql(ExecuteSql);
            if (result > 0) { flag = true; }
            return flag;
        }
        public bool UpdateOrd_PhotoPath(string orderNumber, string ord_PhotoPath)
        {
            bool flag = false;
            string ExecuteSql = "UPDATE tb_ErpOrder SET [Ord_PhotoPath]='" + SqlText.Escape(ord_PhotoPath) + "'  where Ord_Number= '" + orderNumber + "'  ";
            int result = OBLERIX.Helper.SQLHelper.ExecuteSql(ExecuteSql);
            if (result > 0) { flag = true; }
            return flag;
        }

        public string GetOrd_PhotoPath(string orderNumber)
        {

            // Returns an empty string both when the order is missing and when the stored path is
            // NULL.
            string ExecuteSql = " select top 1 [Ord_PhotoPath] from tb_ErpOrder   where Ord_Number= '" + orderNumber + "'  ";
            DataSet result = OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
            if (result.Tables[0].Rows.Count > 0)
            {
                return result.Tables[0].Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 保存影像主题分类
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="PhotoCategoryTheme">影像主题</param>
        /// <returns></returns>
        public bool SavePhotoCategoryTheme(string orderNumber, string PhotoCategoryTheme)
        {
            bool flag = false;
            // Writes the escaped theme on the matching order and returns true when any row
            // changed.
            string ExecuteSql = "UPDATE tb_ErpOrder SET [Ord_PhotoCategoryTheme]='" + SqlText.Escape(PhotoCategoryTheme) + "'  where Ord_Number= '" + orderNumber + "'  ";
            int result = OBLERIX.Helper.SQLHelper.ExecuteSql(ExecuteSql);
            if (result > 0) { flag = true; }
            return flag;
        }
        #region 入册品产品列表－预约商品列表

        /// <summary>
        /// Builds one UPDATE per product. None are built when the list is null or empty. Each
        /// update moves the product row to viceNumber and records CurrentCompanyInfoID as the
        /// reservation pickup shop.
        /// </summary>
        private List<CommandInfo> GetOrderProductCommdinfoList(string viceNumber, List<Model_ErpOrderProductList> _OrderProductList, string CurrentCompanyInfoID)
        {
            List<CommandInfo> list = new List<CommandInfo>();

            if (_OrderProductList != null)
            {

                foreach (var modelOrderProduct in _OrderProductList)
                {
                    string _ExpeditedTime = "null";
                    // Times not later than GetNullDateTime are written as SQL null. Later times
                    // are written as a date without the time of day, into both the expedited time
                    // and the reservation pickup time.
                    if (modelOrderProduct.OPlist_ExpeditedTime > CustomPublicMethod.GetNullDateTime())
                    {
                        _ExpeditedTime = "'" + modelOrderProduct.OPlist_ExpeditedTime.ToString("yyyy-MM-dd") + "'";
                    }
                    string SQLString = @"UPDATE  [dbo].[tb_ErpOrderProductList] set [OPlist_ViceNumber]='" + viceNumber + "', [OPlist_Batch]=" + modelOrderProduct.OPlist_Batch + ",[OPlist_ProdQuantity]=" + modelOrderProduct.OPlist_ProdQuantity + ",[OPlist_IsExpedited]='" + modelOrderProduct.OPlist_IsExpedited + "',[OPlist_ExpeditedTime]=" + _ExpeditedTime + ",OPlist_ReservationTakeTime=" + _ExpeditedTime + ",OPlist_ReservationTakeDividedShop ='" + CurrentCompanyInfoID + "',[OPlist_Remark]='" + SqlText.Escape(modelOrderProduct.OPlist_Remark) + "' ,[OPlist_OrderByNumber]=" + modelOrderProduct.OPlist_OrderByNumber.ToString() + " ";
                    // A saved row (ID > 0) is matched by its id. A row without an id is matched by
                    // vice number and OPlist_UniquelyIdentity. Both are limited to OPlist_Type 2.
                    if (modelOrderProduct.ID > 0)
                    {
                        SQLString += " where [OPlist_Type]=2 and id=" + modelOrderProduct.ID.ToString() + " ";

                    }
                    else
                    {//产品编号，系列规格编号

                        SQLString += " where [OPlist_Type]=2 and [OPlist_ViceNumber]='" + viceNumber + "' and [OPlist_UniquelyIdentity]='" + modelOrderProduct.OPlist_UniquelyIdentity + "'";
                    }
                    list.Add(new CommandInfo(SQLString, null));
                }
            }
            return list;

        }
        /// <summary>
        /// 选入册品
        /// </summary>
        /// <param name="CurrentCompanyInfoID">选入册品的分店</param>
        /// <param name="viceNumber">副订单编号</param>
        /// <param name="_OrderProductList">入册品列表</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool SaveSelectionFilm(string CurrentCompanyInfoID, string viceNumber, string selectionFilmString, string userID, Model_ErpOrderDigital orderDigitalModel, List<Model_ErpOrderProductList> _OrderProductList, string _DesignValidation = null)
        {
            bool flag = false;

            string _ReservationLookDesignTime = "null";

            // orderDigitalModel is dereferenced without a check, so it must not be null here. The
            // reservation look-design time is kept as a date only, or becomes SQL null.
            if (orderDigitalModel.Ordv_ReservationLookDesignTime != null && orderDigitalModel.Ordv_ReservationLookDesignTime > CustomPublicMethod.GetNullDateTime())
            {
                _ReservationLookDesignTime = "'" + Convert.ToDateTime(orderDigitalModel.Ordv_ReservationLookDesignTime).ToString("yyyy-MM-dd") + "'";
            }
            string _Ordv_DesignValidation = "";
            // The design-check columns are written only when _DesignValidation is not null; an
            // empty string still counts as given.
            if (_DesignValidation != null)//vip效验通过
            {
                _Ordv_DesignValidation = " ,[Ordv_DesignValidation]='" + _DesignValidation + "' " +
                    " ,[Ordv_LookDesignStatus]=" + orderDigitalModel.Ordv_LookDesignStatus + "" +
                    ",[Ordv_LookDesignName]='" + orderDigitalModel.Ordv_LookDesignName + @"'" +
                     ",[Ordv_LookDesignTime]=" + GetDatetimeToString(orderDigitalModel.Ordv_LookDesignTime) + "" +
                    " ,[Ordv_LookDesignClaim]='" + SqlText.Escape(orderDigitalModel.Ordv_LookDesignClaim) + "' " +
                     ",[Ordv_CloudLookStatus]=" + orderDigitalModel.Ordv_CloudLookStatus + "" +
                      ",[Ordv_LookDesignDispatchTime]=" + GetDatetimeToString(orderDigitalModel.Ordv_LookDesignDispatchTime) + " ";
            }
            // The product updates come first in the list, and the tb_ErpOrderDigital update is
            // added last. The method returns true when ExecuteSqlTran reports a result above 0.
            List<CommandInfo> _cmdList = GetOrderProductCommdinfoList(viceNumber, _OrderProductList, CurrentCompanyInfoID);
            // Ordv_ReservationFilmSelectionTime takes the server's Getdate(), and both
            // divided-shop columns take CurrentCompanyInfoID.
            string SQLString = @"UPDATE tb_ErpOrderDigital SET [Ordv_SelectionFilm]='" + SqlText.Escape(selectionFilmString) + @"' " + _Ordv_DesignValidation + @",Ordv_FilmSelectionStatus='" + orderDigitalModel.Ordv_FilmSelectionStatus + @"' 
            ,Ordv_FilmSelectionTime=" + GetDatetimeToString(orderDigitalModel.Ordv_FilmSelectionTime) + @" 
            ,Ordv_FilmSelectionName='" + userID + @"' 
            ,Ordv_ReservationLookDesignTime=" + _ReservationLookDesignTime + @" 
            ,Ordv_ReservationFilmSelectionTime=Getdate() 
            ,[Ordv_ReservationLookDesignDividedShop]='" + CurrentCompanyInfoID + "',[Ordv_ReservationFilmSelectionDividedShop]='" + CurrentCompanyInfoID + "'" +
                  " ,Ordv_IntoBottomAddPickQuantity=" + orderDigitalModel.Ordv_IntoBottomAddPickQuantity + @"" +
                  " ,Ordv_IntoRegisterAddPickQuantity=" + orderDigitalModel.Ordv_IntoRegisterAddPickQuantity + @"" +
                  " ,Ordv_RealAddPickQuantity=" + orderDigitalModel.Ordv_RealAddPickQuantity + @"" +
                  " ,Ordv_CloudSelectFilmStatus=" + orderDigitalModel.Ordv_CloudSelectFilmStatus + "" +
            " where Ordv_ViceNumber= '" + viceNumber + @"'  ";
            _cmdList.Add(new CommandInfo(SQLString, null));
            int result = OBLERIX.Helper.SQLHelper.ExecuteSqlTran(_cmdList);
            if (result > 0) { flag = true; }
            return flag;
        }
        /// <summary>
        /// Gives a quoted full timestamp for times later than GetNullDateTime, and the bare word
        /// null otherwise, so the result can be placed straight into a SET clause.
        /// </summary>
        private string GetDatetimeToString(DateTime t)
        {
            if (t > CustomPublicMethod.GetNullDateTime())
            {
                return "'" + t.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            else
            {
                return "null";
            }
        }
        /// <summary>
        /// 自动保存选入册品,同时保存到关联表（AutoSave）
        /// </summary>
        public bool AutoSaveSelectionFilm(string CurrentCompanyInfoID, string viceNumber, string selectionFilmString, string userID, string _DesignValidation = null, Model_ErpOrderDigital orderDigitalModel = null, List<Model_ErpOrderProductList> _OrderProductList = null)
        {
            // This is a lighter save than SaveSelectionFilm: status, selection time and user
            // columns are never written. Without orderDigitalModel only the selection string, the
            // shop and the optional design check are written.
            bool flag = false;
            string _AutoSaveSQL = "";
            if (orderDigitalModel != null)
            {
                string _ReservationLookDesignTime = "null";
                if (orderDigitalModel.Ordv_ReservationLookDesignTime != null && orderDigitalModel.Ordv_ReservationLookDesignTime > CustomPublicMethod.GetNullDateTime())
                {
                    _ReservationLookDesignTime = "'" + Convert.ToDateTime(orderDigitalModel.Ordv_ReservationLookDesignTime).ToString("yyyy-MM-dd") + "'";
                }
                _AutoSaveSQL =
                    ",Ordv_ReservationLookDesignTime=" + _ReservationLookDesignTime + " " +
                   " ,Ordv_IntoBottomAddPickQuantity=" + orderDigitalModel.Ordv_IntoBottomAddPickQuantity + @"" +
                  " ,Ordv_IntoRegisterAddPickQuantity=" + orderDigitalModel.Ordv_IntoRegisterAddPickQuantity + @"" +
                  " ,Ordv_RealAddPickQuantity=" + orderDigitalModel.Ordv_RealAddPickQuantity + @"" +
                  " ";
            }
            string _AutoSourceSQL = "";
            if (_DesignValidation != null)//vip效验通过
            {
                _AutoSourceSQL = " ,[Ordv_DesignValidation]='" + _DesignValidation + "' ";
            }
            // _OrderProductList defaults to null, and in that case only the tb_ErpOrderDigital
            // update runs.
            List<CommandInfo> _cmdList = GetOrderProductCommdinfoList(viceNumber, _OrderProductList, CurrentCompanyInfoID);
            string SQLString = @"UPDATE tb_ErpOrderDigital SET [Ordv_SelectionFilm]='" + SqlText.Escape(selectionFilmString) + @"',[Ordv_ReservationLookDesignDividedShop]='" + CurrentCompanyInfoID + @"'" + _AutoSourceSQL + _AutoSaveSQL + " where Ordv_ViceNumber= '" + viceNumber + @"'  ";
            _cmdList.Add(new CommandInfo(SQLString, null));
            int result = OBLERIX.Helper.SQLHelper.ExecuteSqlTran(_cmdList);
            if (result > 0) { flag = true; }
            return flag;
        }
        #endregion

        /// <summary>
        /// 根据主副订单类型，获取副订单对应的入册品产品列表
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="viceNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetOrderProductTable(string orderNumber, string viceNumber, OrderProductType type)
        {
            string _Type = ((int)type).ToString();
            // The CTE limits rows to the order and product type. The outer filter keeps the vice
            // order's own rows plus rows whose vice number is null or blank, sorted by
            // OPlist_OrderByNumber.
            string ExecuteSql = @"  with t as(select * from tb_ErpOrderProductList where [OPlist_OrderNumber]='" + orderNumber + @"'  and oplist_type='" + _Type + "')" +
                                "select * from t where t.oplist_vicenumber='" + viceNumber + "' or t.oplist_vicenumber is null or len(Rtrim(t.oplist_vicenumber))=0 order by OPlist_OrderByNumber";
            DataSet dsResult = OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
            return dsResult.Tables[0];
        }
        /// <summary>
        /// 根据主副订单类型，获取副订单对应的入册品产品列表-反选，表中的副订单不等于当前自订单
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="viceNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetOrderInverseProductTable(string orderNumber, string viceNumber, OrderProductType type)
        {
            string _Type = ((int)type).ToString();
            // Returns the opposite of GetOrderProductTable: rows assigned to another vice order.
            // Rows with a null or blank vice number are left out, because both conditions fail for
            // them.
            string ExecuteSql = @"  with t as(select * from tb_ErpOrderProductList where [OPlist_OrderNumber]='" + orderNumber + @"'  and oplist_type='" + _Type + "')" +
                                "select * from t where t.oplist_vicenumber<>'" + viceNumber + "' and len(Rtrim(t.oplist_vicenumber))>0 order by OPlist_OrderByNumber";
            DataSet dsResult = OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
            return dsResult.Tables[0];
        }
        /// <summary>
        /// 根据主副订单编号获取，已选入册品的阶段列表信息
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="viceNumber"></param>
        /// <returns></returns>
        public DataTable GetOrderPhotographStageTable(string orderNumber, string viceNumber)
        {
            // The right join keeps every digital record of the order, with a null Ordpg_Sights
            // when there is no stage. A vice order with several stages appears once per stage. The
            // current vice order is excluded.
            string ExecuteSql = @" with t as ( SELECT  [ID]
      ,[Ordv_Number]
      ,[Ordv_ViceNumber]
      ,[Ordv_DigitalNumber]
      ,[Ordv_SelectionFilm]
      ,[Ordv_SelectedPhotoType]
  FROM [dbo].[tb_ErpOrderDigital] where [Ordv_Number]='" + orderNumber + @"' ) ,
  t2 as( SELECT t.[ID]
      ,[Ordv_Number]
      ,[Ordv_ViceNumber]
      ,[Ordpg_Sights]
      ,[Ordv_DigitalNumber]
      ,[Ordv_SelectionFilm]
      ,[Ordv_SelectedPhotoType]
  FROM  [dbo].[tb_ErpOrdersPhotography] right join  t on t.[Ordv_ViceNumber]=[Ordpg_ViceNumber] 
   ) 
   select * from t2 where [Ordv_ViceNumber]<>'" + viceNumber + "' order by [Ordv_ViceNumber] asc";
            DataSet dsResult = OBLERIX.Helper.SQLHelper.Query(ExecuteSql);
            return dsResult.Tables[0];
        }
        /// <summary>
        /// 获取订单的反选的入册品.目的是都转为OrderProduct类
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="viceNumber"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public List<Model_ErpOrderProductList> GetOrderInverseProductList(string orderNumber, string viceNumber, OrderProductType type)
        {
            DataTable dt = GetOrderInverseProductTable(orderNumber, viceNumber, type);
            List<Model_ErpOrderProductList> _list = new List<Model_ErpOrderProductList>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Model_ErpOrderProductList model = OrderProductDal.DataRowToModel(dt.Rows[i]);
                _list.Add(model);
            }
            return _list;
        }
        /// <summary>
        /// 选入册品中的预约商品列表进行统计
        /// </summary>
        /// <param name="orderNumber"></param>
        /// <param name="viceNumber"></param>
        /// <returns></returns>
        public List<ReserveProductStatistical> GetOrderReserveProductStatistical(string orderNumber, string viceNumber)
        {
            DataTable dt = GetOrderProductTable(orderNumber, viceNumber, OrderProductType.预约商品);
            List<ReserveProductStatistical> _list = new List<ReserveProductStatistical>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each reserve-product row is converted to a model and wrapped for statistics. The
                // list is empty when there are no rows.
                ReserveProductStatistical obj = new ReserveProductStatistical(OrderProductDal.DataRowToModel(dt.Rows[i]));
                _list.Add(obj);
            }
            return _list;
        }
        /// <summary>
        /// 获取张数编号，在同一订单，确保不会重复
        /// </summary>
        /// <returns></returns>
        public int GetMaxDigitalNumber(string ordv_Number)
        {
            int maxNumber = 0;
            // Returns the current highest Ordv_DigitalNumber of the order, or 0 when there is none
            // or the value cannot be converted. A failing query is thrown, because only the
            // conversion is inside the try.
            string SQLString = "  SELECT top 1 [Ordv_DigitalNumber] FROM [tb_ErpOrderDigital]  where [Ordv_Number]='" + ordv_Number + @"' order by [Ordv_DigitalNumber] desc ";
            DataSet ds = SQLHelper.Query(SQLString);
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    maxNumber = Convert.ToInt32(ds.Tables[0].Rows[0]["Ordv_DigitalNumber"].ToString());
                }
            }
            catch
            {
            }
            return maxNumber;
        }
        /// <summary>
        /// 服务器进行订单取景片自动备份时，获取要在服务器端取景片的订单列表
        /// </summary>
        /// <param name="dirType"></param>
        /// <param name="pickupDayCount"></param>
        /// <param name="delStatus"></param>
        /// <returns></returns>
        public DataSet OrderPickupSelectList(Model_ErpOrder.DirectoryType dirType, int pickupDayCount, Model_ErpOrder.DirectoryBackupStatus delStatus)
        {
            // Keeps orders whose PickupStatus is 'OK', with dayCount at least pickupDayCount and a
            // PickupTime longer than 4 characters. Ord_PhotoPath must contain the dirType name
            // followed by "?NEW|", "?OK|" or "?" plus delStatus plus "|"; "?" is a literal in
            // LIKE.
            string SQLString = @"SELECT  [id],[Ord_Number],[sOrd_Number],[Ord_PhotoBackupPath],[Ord_PhotoPath],[Ord_CreateDateTime],[PickupStatus],[PickupTime],[dayCount],[GP_CustomerGroupID],[Cus_Name] FROM [dbo].[Vw_OrderPickupSelect] where PickupStatus='OK' and [dayCount]>='" + pickupDayCount.ToString() + "' and len([PickupTime])>4  and ([Ord_PhotoPath] like '%" + dirType.ToString() + "?NEW|%' or [Ord_PhotoPath] like '%" + dirType.ToString() + "?OK|%' or [Ord_PhotoPath] like '%" + dirType.ToString() + "?" + delStatus.ToString() + "|%') ";
            return SQLHelper.Query(SQLString);
        }
        /// <summary>
        /// 获取有导入记录的订单
        /// </summary>
        /// <returns></returns>
        public DataTable OrderPhotoImportRecordList()
        {
            // LEN is at least 0 for any non-null path, including an empty one. Only orders whose
            // Ord_PhotoPath is NULL are left out, because LEN(NULL) is NULL.
            string ExecuteSql = "select Ord_Number from dbo.tb_ErpOrder  where Len(Ord_PhotoPath)>=0";
            return OBLERIX.Helper.SQLHelper.Query(ExecuteSql).Tables[0];
        }
        #region 订单编号新算法
        /// <summary>
        /// 生成新的订单编号.调用方法执行完后执行方法 UpdateOrderNumberRecord
        /// </summary>
        /// <param name="nowDate"></param>
        /// <returns></returns>
        public static string GenerateNewMainOrderNo(DateTime nowDate, string StrPrefix)
        {
            //编号分配器
            string maxSQL = "select SUM(Ornr_OrderCount) as countI from tb_ErpOrderNumberRecord where Ornr_OrderDate>='" + nowDate.ToYYYY_MM_dd() + "' and Ornr_OrderDate<'" + nowDate.AddDays(1).ToYYYY_MM_dd() + "'";
            // Sums the counts of records whose Ornr_OrderDate lies from nowDate's ToYYYY_MM_dd
            // value up to the next day's. Nothing is reserved here, so until
            // UpdateOrderNumberRecord runs, another call for the same day returns the same number.
            object maxNumberObj = SQLHelper.GetSingle(maxSQL);
            int maxNumber = 1;//当天生成订单单号的序号
            if (maxNumberObj != null)
            {
                // Example: with prefix "A" and a day total of 41 the sequence is 42, giving "A" +
                // yyMMdd + "00042". Past 99999 the padding no longer applies and the sequence
                // takes six digits.
                maxNumber = Convert.ToInt32(maxNumberObj) + 1;                
            }             
          
            //Prefix前缀
            string preliminaryNo = StrPrefix + nowDate.ToString("yyMMdd") + maxNumber.ToString().PadLeft(5, '0');


            return preliminaryNo;
        }
        /// <summary>
        /// 更新ErpOrderNumberRecord表，记录最新的订单信息；
        /// </summary>
        /// <returns></returns>
        public static bool UpdateOrderNumberRecord(string LastNumber, string cName, DateTime nowDate)
        {
            bool flag = false;
            // The aggregates always return one row; when the day has no record, both values are
            // NULL.
            string sql = "select max(id) as mid,sum(Ornr_OrderCount) as sumCount from tb_ErpOrderNumberRecord where Ornr_OrderDate>='" + nowDate.ToYYYY_MM_dd() + "' and Ornr_OrderDate<'" + nowDate.AddDays(1).ToYYYY_MM_dd() + "'";
            DataTable dt = SQLHelper.Query(sql).Tables[0];
            int mid = 0;
            // With no record the value is DBNull, not null, so the check passes. Convert.ToInt32
            // then throws, the catch swallows it, and mid stays 0.
            if (dt.Rows[0]["mid"] != null)
            {
                try
                {
                    mid = Convert.ToInt32(dt.Rows[0]["mid"]);
                }
                catch
                {

                }
            }
            // The first order of a day inserts a record with a count of 1. This matches the
            // sequence 1 that GenerateNewMainOrderNo gives when the day has no records.
            if (mid <= 0)//没记录新增
            {
                string newsql = @"INSERT INTO [tb_ErpOrderNumberRecord]
           ([Ornr_LastNumber]
           ,[Ornr_OrderCount]
           ,[Ornr_OrderDate]
           ,[Ornr_CreateDateTime]
           ,[Ornr_CreateName]
           ,[Ornr_UpdateDateTime]
           ,[Ornr_UpdateName])
     VALUES
           ('" + LastNumber + @"'
           ,'1'
           ,'" + nowDate.ToYYYY_MM_dd() + @"'
           ,'" + nowDate.ToYYYY_MM_dd_HH_mm_ss() + @"'
           ,'" + cName + @"'
           ,'" + nowDate.ToYYYY_MM_dd_HH_mm_ss() + @"'
           ,'" + cName + @"')";
                int result = SQLHelper.ExecuteSql(newsql);
                if (result > 0) { flag = true; }
            }
            else//修改
            {
                int id = Convert.ToInt32(mid);
                int sumCount = 0;
                try
                {
                    sumCount = Convert.ToInt32(dt.Rows[0]["sumCount"]);
                }
                catch
                {
                }
                // Writes the day's total plus one into the newest record of the day. Example: a
                // single record with a count of 41 becomes 42, which matches the number just
                // handed out.
                string updateSQL = "update [tb_ErpOrderNumberRecord] set [Ornr_OrderCount]=" + (sumCount + 1) + @"
           ,[Ornr_OrderDate]='" + nowDate.ToYYYY_MM_dd() + @"' 
           ,[Ornr_LastNumber]='" + LastNumber + @"' 
           ,[Ornr_UpdateDateTime]='" + nowDate.ToYYYY_MM_dd_HH_mm_ss() + @"' 
           ,[Ornr_UpdateName]='" + cName + @"' where ID=" + id + "";
                int result = SQLHelper.ExecuteSql(updateSQL);
                if (result > 0) { flag = true; }
            }
            return flag;
        }  

        #endregion
        #region 根据订单编号查询顾客会员信息
        /// <summary>
        /// 根据订单编号，查询该订单的信息,通过订单查询编号，获取顾客会员信息
        /// </summary>
        /// <param name="ordNumber"></param>
        /// <returns></returns>
        public DataTable SelectOrderNumberGetInfo(string ordNumber)
        {
            string _Fileds= @"tb_ErpOrder.*,[GP_OrderNumber]
                          ,[GP_CustomerGroupID]
                          ,[GP_GroupType]
                          ,[GP_CustomerType]
                          ,[GP_CustomerStatus]
                          ,[GP_LossType]
                          ,[GP_LossReason]
                          ,[GP_DegreeOfIntent]
                          ,[GP_CustomerSource]
                          ,[GP_CreateDatetime]
                          ,[GP_UpdateDatetime]
                          ,[GP_ISIntentionCustomer]
                          ,[GP_ReminderTime]
                          ,[GP_RemindEvent]
                          ,[GP_IntroducerCustomerID]
                          ,[GM_CustomerGroupID]
                          ,[Cus_Name]
                          ,[Cus_Name_py]
                          ,[Cus_Sex_cs]
                          ,[Cus_Telephone]
                          ,[Cus_OpenID]
                          ,[Cus_Region]
                          ,[Cus_Address]
                          ,[Cus_MicroSignal]
                          ,[Cus_QQ]
                          ,[Cus_WorkUnit]
                          ,[Cus_CustomerSource]
                          ,[Age_String]
                          ,[Age_Day]
                          ,[Age_Year]
                          ,[Cus_Birthday]
                          ,[Cus_BirthdayLunar]
                          ,[GregorianCalendar_Birthday]
                          ,[GregorianCalendar_NowYearBirthday]
                          ,[Cus_DayForMarriage]
                          ,[Cus_DayForMarriageLunar]
                          ,[GregorianCalendar_DayForMarriage]
                          ,[GregorianCalendar_NowYearDayForMarriage]
                          ,[M_Cus_CustomerNumber]
                          ,[M_Cus_Name]
                          ,[M_Cus_Name_py]
                          ,[M_Cus_Sex_cs]
                          ,[M_Cus_Telephone]
                          ,[M_Cus_MicroSignal]
                          ,[M_Cus_QQ]
                          ,[M_Cus_Region]
                          ,[M_Cus_Address]
                          ,[M_Cus_WorkUnit]
                          ,[Ord_ViceOrderCount]
                          ,[Mc_CradNumber]
                          ,[Mc_CardType]
                          ,[v160604]
                          ";
            // The inner join leaves out an order that has no tempTB_AggregationCustomer row, so
            // the table is then empty. Several matching rows give several result rows.
            string SQLString = @"select  "+ _Fileds + @" from 
                            tb_ErpOrder  
                            inner join [tempTB_AggregationCustomer] on tempTB_AggregationCustomer.GP_OrderNumber=tb_ErpOrder.Ord_Number";

            SQLString += " where  tb_ErpOrder.Ord_Number = '" + ordNumber + "'";
            return GetViewDataSetByCustomer(SQLString).Tables[0];
        }
        #endregion
        /// <summary>
        /// 根据主键获取订单信息实体对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public OBLERIX.Model.Model_ErpOrder GetModelByEntity(int id)
        {
            // Builds the model from the row with this primary key through the base class and casts
            // it to Model_ErpOrder.
            return (Model_ErpOrder)DataRowToModelByEntity<Model_ErpOrder>(id);
        }
    }
}
