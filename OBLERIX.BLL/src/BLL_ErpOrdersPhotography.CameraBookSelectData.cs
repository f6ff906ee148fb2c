/*
 * Supplies a console's reservation views for photography orders. GetCameraBookSelectData maps a
 * type string to a column list and a reservation-time column, runs the matching order-view query
 * and wraps the table in a Result. GetBindDicKey turns each comma-separated column list into a
 * dictionary of names with empty values before that query call. GetPhotographyData reduces an
 * already-loaded table to distinct order counts per order type and packs them, with display
 * labels, into a dynamic object. LoadTraceData gathers a customer list and two system category
 * lists into one dynamic result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using OBLERIX.Command;
using System.Data;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL.Common;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrdersPhotography : BaseBLL.BaseBLL_ErpOrdersPhotography
    {       
        /// <summary>
        /// 获取查询需要的数据
        /// </summary>
        /// <param name="tbl_Photogr"></param>
        /// <param name="datatime"></param>
        /// <param name="keyTime">订单状态key</param>
        /// <param name="valueKey">订单状态Value</param>
        /// <param name="valueKeyType">订单状态类型 默认0 查询订单状态 键 1 默认查询状态 等于 </param>
        /// <returns></returns>
        private dynamic GetPhotographyData(DataTable tbl_Photogr, DateTime datatime, string keyTime, string valueKey, string valueKeyType, string Name, bool bService = false, string orderName = "")
        {
            // All counts stay 0 when the table has no rows, and AllCount stays 0 then even if
            // valueKey is empty.
            int weddingNumber = 0, childNumber = 0, personNumber = 0, serviceNumber = 0, AllCount = 0;
            if (tbl_Photogr.Rows.Count > 0)
            {
                #region
                if (!string.IsNullOrEmpty(valueKey))
                {
                    // Because the conditional operator binds looser than ||, the where clause
                    // works out as follows: type "0" keeps rows whose keyTime column parses as
                    // true (bool.Parse throws on text other than true or false), type "1" keeps
                    // rows whose keyTime column equals valueKey, and any other type keeps no rows.
                    var query = from t in tbl_Photogr.AsEnumerable()
                                where valueKeyType == "0" ? bool.Parse(t[keyTime].ToString()) == true : false //查询订单状态
                                || valueKeyType == "1" ? t.Field<string>(keyTime) == valueKey : false
                                select new
                                {
                                    // Ord_Number is read with Field<string>, so that column must
                                    // hold strings, while ord_Type goes through ToString and also
                                    // works for numeric columns.
                                    Ord_Number = t.Field<string>("Ord_Number"),
                                    ord_Type = t["ord_Type"].ToString()
                                };

                    // Distinct compares the anonymous objects by value, so several rows of one
                    // order with one type count once; e.g. rows (A,1), (A,1), (B,2) give AllCount
                    // 2, WeddingCount 1 and ChildCount 1.
                    var listPat = query.Distinct().ToList(); //总数

                    // AllCount includes orders of every type, so it can exceed the sum of the
                    // per-type counts, e.g. type "4" rows when bService is false.
                    AllCount = listPat.Count;
                    weddingNumber = listPat.FindAll(e => e.ord_Type == "1").Count; //1是婚纱
                    childNumber = listPat.FindAll(e => e.ord_Type == "2").Count; //2 儿童
                    personNumber = listPat.FindAll(e => e.ord_Type == "3").Count; //3 写真
                    if (bService)
                        serviceNumber = listPat.FindAll(e => e.ord_Type == "4").Count; //4 服务
                }
                else
                {
                    // Without a valueKey no filtering or de-duplication happens, so every row
                    // counts, including repeated order numbers.
                    AllCount = tbl_Photogr.Rows.Count;
                }
                #endregion
            }
            //实例化对象
            dynamic getData = new ExpandoObject();
            #region
            // The labelled per-type properties exist only when valueKey is set; reading
            // WeddingCount from a result built with an empty key raises a runtime binder error on
            // the ExpandoObject.
            if (!string.IsNullOrEmpty(valueKey))
            {
                //指定属性赋值
                getData.Name = Name;//婚纱摄影
                getData.Wedding = "婚纱订单";//婚纱拍摄
                getData.WeddingCount = weddingNumber;
                getData.Child = "儿童订单"; //儿童摄影
                getData.ChildCount = childNumber;
                getData.Person = "写真订单：";
                getData.PersonCount = personNumber;

                // Service and ServiceCount are added only when bService is true, so consumers must
                // not expect them otherwise.
                if (bService)
                {
                    getData.Service = "服务订单：";
                    getData.ServiceCount = serviceNumber;
                }
            }
            // Prder and PrderCount are set in every case, with the label built as orderName
            // followed by the suffix; an empty orderName leaves only the suffix.
            getData.Prder = orderName + "订单";
            getData.PrderCount = AllCount;
            #endregion  
            //返回
            return getData;
        }

        /// <summary>
        /// 获取控制台预约数据
        /// </summary>
        /// <param name="type">类型 摄影拍摄  摄影选片 摄影看版 摄影取件 服务 礼服</param>
        /// <param name="busiType">类型 1影楼 2儿童</param>
        /// <param name="ordType">订单类型</param>
        /// <param name="strStartTime">获取数据开始时间</param>
        /// <param name="strEndTime">获取数据结束时间</param>
        /// <returns></returns>
        public Result GetCameraBookSelectData(string type, OBLERIX.Software.MainBusiness.EnumPermissions.BusinessType busiType, int ordType, string strStartTime, string strEndTime, string divishopCode)
        {
            #region
            DataTable dt = new DataTable();
            // isData records whether type matched one of the six known keys; if none matched, dt
            // stays an empty table that is never returned.
            bool isData = false;
            #endregion
            #region 摄影拍摄预约
            // string.Equals here is ordinal and case-sensitive, so type must match a literal key
            // exactly, and a null type throws NullReferenceException.
            if (type.Equals("拍照"))
            {
                isData = true;
                Dictionary<string, string> dictColumnsPhotographed = new Dictionary<string, string>();
                // The list mixes source field names with display headings, and GetBindDicKey turns
                // it into dictionary keys in this order.
                string str = "Ord_Class,Ord_Type,VID,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,年龄,订单类型,接单人,套系名称,套系价格,婚期,欠款,拍摄名称,服装套数,拍摄状态,摄影时间,摄影师,摄影助理,化妆师,化妆助理,引导师,引导助理,录入备注,安排人,安排时间,客服人员,沟通时间,沟通状态,沟通备注";
                string[] arrColumPat = str.Split(',');
                GetBindDicKey(arrColumPat, ref dictColumnsPhotographed);

                // StrWhere receives the reservation-time column, the start and end strings and
                // busiType to build the filter, and the last argument lists that time column,
                // Ord_Number and Ordv_DigitalNumber.
                dt = BLL_ErpOrderView.GetData_CameraControlBookPhotographed(dictColumnsPhotographed, BLL_Com_Data.StrWhere("Ordpg_ReservationPhotographyTime", strStartTime, strEndTime, busiType), "Ordpg_ReservationPhotographyTime,Ord_Number,Ordv_DigitalNumber");
            }
            #endregion
            #region 摄影选片预约
            else if (type.Equals("取选"))
            {
                isData = true;
                Dictionary<string, string> dictColumnsSelectedPat = new Dictionary<string, string>();
                string str = "Ord_Type,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,婚期,欠款,拍摄名称,拍照状态,摄影师,初修状态,选片状态,选片师,选片时间,安排人,安排时间,客服人员,沟通时间,沟通状态,沟通备注";
                string[] arrColumSelectPat = str.Split(',');
                GetBindDicKey(arrColumSelectPat, ref dictColumnsSelectedPat);

                dt = BLL_ErpOrderView.GetData_CameraControlBookFilmSelection(dictColumnsSelectedPat, BLL_Com_Data.StrWhere("Ordv_ReservationFilmSelectionTime", strStartTime, strEndTime, busiType), "Ordv_ReservationFilmSelectionTime,Ord_Number,Ordv_DigitalNumber");
            }
            #endregion
            #region 摄影看版预约
            else if (type.Equals("看版"))
            {
                isData = true;
                Dictionary<string, string> dictColumnsRandomPat = new Dictionary<string, string>();
                string str = "Ord_Type,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,婚期,欠款,拍摄名称,设计状态,看版状态,看版师,看版时间,安排人,安排时间,客服人员,沟通时间,沟通状态,沟通备注";
                string[] arrColumRandPat = str.Split(',');
                GetBindDicKey(arrColumRandPat, ref dictColumnsRandomPat);

                dt = BLL_ErpOrderView.GetData_CameraControlBookLookDesign(dictColumnsRandomPat, BLL_Com_Data.StrWhere("Ordv_ReservationLookDesignTime", strStartTime, strEndTime, busiType), "Ordv_ReservationLookDesignTime,Ord_Number,Ordv_DigitalNumber");
            }
            #endregion
            #region 摄影取件预约
            else if (type.Equals("取件"))
            {
                isData = true;
                Dictionary<string, string> dictColumnsSelectedPat2 = new Dictionary<string, string>();
                string str = "Ord_Type,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,婚期,欠款,拍摄名称,商品名称,取件时间,取件人,取件状态,完成状态,安排人,安排时间,客服人员,沟通时间,沟通状态,沟通备注";
                string[] arrColumSelectPat2 = str.Split(',');
                GetBindDicKey(arrColumSelectPat2, ref dictColumnsSelectedPat2);

                dt = BLL_ErpOrderView.GetData_CameraControlBookTotakePiece(dictColumnsSelectedPat2, BLL_Com_Data.StrWhere("OPlist_ReservationTakeTime", strStartTime, strEndTime, busiType), "OPlist_ReservationTakeTime,Ord_Number,Ordv_DigitalNumber");
            }
            #endregion
            #region 摄影服务预约
            else if (type.Equals("服务"))
            {
                isData = true;
                Dictionary<string, string> dictColumnsWed = new Dictionary<string, string>();
                string str = "Ord_Type,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,婚期,欠款,拍摄名称,服务内容,服务状态,服务日期,服务人员1,服务人员2,服务备注,客服人员,沟通时间,沟通状态,沟通备注";
                string[] arrColumSelectPat3 = str.Split(',');
                GetBindDicKey(arrColumSelectPat3, ref dictColumnsWed);

                // This branch filters on Ws_WeddingDate, and its last argument uses
                // Ords_DigitalNumber instead of Ordv_DigitalNumber, as the dress branch also does.
                dt = BLL_ErpOrderView.GetData_CameraControlBookService(dictColumnsWed, BLL_Com_Data.StrWhere("Ws_WeddingDate", strStartTime, strEndTime, busiType), "Ws_WeddingDate,Ord_Number,Ords_DigitalNumber");
            }
            #endregion
            #region 摄影礼服预约
            else if (type.Equals("礼服"))
            {
                isData = true;
                Dictionary<string, string> dictColumnsWed = new Dictionary<string, string>();
                string str = "Ord_Type,Ord_Number,Ordv_ViceNumber,订单号,客户姓名,客户性别,客户电话,订单类型,接单人,套系名称,套系价格,婚期,拍摄名称,服装套数,选礼服状态,选礼服师,选礼服时间,安排人,安排时间,客服人员,沟通时间,沟通状态,沟通备注";
                string[] arrColumSelectPat4 = str.Split(',');
                GetBindDicKey(arrColumSelectPat4, ref dictColumnsWed);

                dt = BLL_ErpOrderView.GetData_CameraControlBookSelectDress(dictColumnsWed, BLL_Com_Data.StrWhere("Ordv_ReservationClothingTime", strStartTime, strEndTime, busiType), "Ordv_ReservationClothingTime,Ord_Number,Ords_DigitalNumber");
            }
            #endregion
            // Success is reported whenever the type matched, even if the query returned no rows;
            // only an unknown type yields the failure Result, which carries no Data.
            if (isData)
            {
                Result<DataTable> res = new Result<DataTable>
                {
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "成功",
                    Data = dt
                };
                return res;
            }
            else
            {
                Result res = new Result
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "没有相应的类型"
                };
                return res;
            }
        }

        public void GetBindDicKey(string[] columData, ref Dictionary<string, string> dictColumnsPat)
        {
            foreach (var item in columData)
            {
                // Dictionary.Add throws ArgumentException on a repeated name, so each column list
                // must contain unique entries; every value starts as an empty string.
                dictColumnsPat.Add(item, "");
            }
        }

        public Result LoadTraceData(int type, string Number)
        {
            var busCustom = new BLL_ErpCustomer();
            var busSysCategory = new BLL_ErpSystemCategory();
            var data = busCustom.BindCustomerData(type, Number);
            // A failed customer Result is returned unchanged, so the caller sees that error and no
            // category lookups are made.
            if (!data.Status)
            {
                return data;
            }
            // The cast assumes a successful result is a Result<List<object>>; any other Result
            // type throws InvalidCastException here.
            var customerList = ((Result<List<object>>)data).Data; //客户列表

            // Each category list is fetched by its class code, and the same code is passed again
            // to GetCategoryListByJsonList for conversion.
            var gtfsList = busSysCategory.GetErpSystemCategoryListByClassCode("AAAAAAE", false);
            var gtfsData = GetCategoryListByJsonList(gtfsList, "AAAAAAE"); //沟通方式

            var gtlxList = busSysCategory.GetErpSystemCategoryListByClassCode("AAAAAAV", false);
            var gtlxData = GetCategoryListByJsonList(gtlxList, "AAAAAAV"); //沟通类型            

            // The property names CustomerList, GTFSList and GTLXList form the returned shape that
            // consumers read, so renaming them changes the result.
            dynamic returnObj = new ExpandoObject();
            returnObj.CustomerList = customerList;
            returnObj.GTFSList = gtfsData;
            returnObj.GTLXList = gtlxData;

            return new Result<object>() { Data = returnObj, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
    }
}
