/*
 * Business logic for "other consumption" sales orders. It covers view queries, a paged customer
 * search that adds paid and outstanding amounts from payments, creating an order (with an optional
 * new customer and product list), and deleting an order with its child rows. The write methods do
 * not touch the database step by step. They collect CommandInfo objects from this class and from
 * the customer, product-list, group and log helpers, then run them all in one ExecuteSqlTran call.
 * Validation and command building therefore finish before anything is written.
 */
using OBLERIX.BLL.BaseBLL;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBLERIX.BLL
{
    /// <summary>
    /// Several methods use the dal member from the base class instead of creating a new
    /// DAL_ErpTwoSalesOrder.
    /// </summary>
    public class BLL_ErpTwoSalesOrder : BaseBLL_ErpTwoSalesOrder
    {
        public BLL_ErpTwoSalesOrder()
        {

        }

        public DataSet GetView_TwoSalesOrder(string StrWhere)
        {
            DAL_ErpTwoSalesOrder dal = new DAL_ErpTwoSalesOrder();
            // StrWhere is passed to the view query unchanged, so the caller writes the whole
            // condition.
            return dal.Vw_TwoSalesOrder(StrWhere);
        }

        /// <summary>
        /// 高级查询:StrSqlData 为以 and 开头的条件(可为空)
        /// </summary>
        public DataSet GetHigtSelect(string StrSqlData)
        {
            // The "1=1" prefix lets StrSqlData be empty or start with " and ". For example, " and
            // Tsorder_Name like '%x%'" becomes "1=1 and Tsorder_Name like '%x%'", and an empty
            // string becomes "1=1", which matches every row.
            return new DAL_ErpTwoSalesOrder().Vw_TwoSalesOrder("1=1" + StrSqlData);
        }

        public bool DeleteTwo(string Tsorder_Number)
        {
            DAL_ErpTwoSalesOrder dal = new DAL_ErpTwoSalesOrder();
            // This deletes by order number through the DAL only, with no payment check and no log
            // entry, unlike DeleteOtherOrder.
            return dal.DeleteTwo(Tsorder_Number);
        }


        public int UpdateConnet(string Connet, string StrWhere)
        {
            // Connet and StrWhere go to the shared dal member unchanged.
            return dal.UpdateConnet(Connet, StrWhere);
        }

        /// <summary>
        /// 获取仓库其它消费订单数据
        /// </summary>
        /// <param name="SearchTextDictionary"></param>
        /// <param name="userId"></param>
        /// <param name="orderByField"></param>
        /// <param name="sortBy"></param>
        /// <returns></returns>
        public Result SearchOtherPaymentData(Dictionary<string, string> SearchTextDictionary, string userId, int pageIndex, int pageSize, string orderByField = "ID", int sortBy = 1)
        {
            // The flags choose which id query runs. The order table starts enabled, and the
            // customer table is switched on only by a "name" or "phone" key.
            var tables = new Dictionary<string, bool>();
            tables.Add("tb_ErpTwoSalesOrder", true);
            tables.Add("tb_ErpCustomer", false);

            //一般条件
            var conditions = new List<string>();

            //特殊条件
            var specialConditions = new List<string>();
            foreach (var k in SearchTextDictionary.Keys)
            {
                // Single quotes are doubled so a value such as O'Neil stays inside the SQL literal
                // as 'O''Neil'. A null value becomes "", which gives the pattern '%%'.
                var value = (SearchTextDictionary[k] ?? "").Replace("'", "''");
                // Keys are matched case-insensitively, and any key other than name or phone is
                // ignored.
                switch (k.ToLower())
                {
                    case "name":
                        {
                            tables["tb_ErpCustomer"] = true;
                            // A name search also matches the pinyin and telephone columns, so
                            // typing part of a phone number here finds the customer too.
                            specialConditions.Add("(Cus_Name like '%" + value + "%' or Cus_NamePinyin like '%" + value + "%' or Cus_Telephone like '%" + value + "%')");
                            break;
                        }
                    case "phone":
                        {
                            tables["tb_ErpCustomer"] = true;
                            specialConditions.Add("(Cus_Telephone like '%" + value + "%')");
                            break;
                        }
                }
            }

            string tbJoinonTableWhere = "";
            foreach (string t in conditions)
            {
                string val = t;
                if (!string.IsNullOrEmpty(tbJoinonTableWhere))
                {
                    tbJoinonTableWhere += " And ";
                }
                tbJoinonTableWhere += val;
            }

            // Special conditions are joined with " And ". Supplying both name and phone gives
            // "(Cus_Name like ...) And (Cus_Telephone like ...)".
            string specialCondition = "";
            foreach (string t in specialConditions)
            {
                string val = t;
                if (!string.IsNullOrEmpty(specialCondition))
                {
                    specialCondition += " And ";
                }
                specialCondition += val;
            }

            DataTable dt = new DataTable();
            if (Convert.ToBoolean(tables["tb_ErpTwoSalesOrder"]))
            {
                // With tbJoinonTableWhere empty, the pattern is like '%', which matches every
                // non-null order number.
                dt = dal.GetViewDataSetByCustomer(string.Format("select * from tb_ErpTwoSalesOrder where Tsorder_Number like '{0}%'", tbJoinonTableWhere)).Tables[0];
            }

            if (Convert.ToBoolean(tables["tb_ErpCustomer"]))
            {
                // When a customer filter is active, this result replaces dt, so only orders of
                // matching customers remain. "Tsorder_Number is not null" drops customers that the
                // left join pairs with no order.
                dt = dal.GetViewDataSetByCustomer(string.Format("select Tsorder_Number from tb_ErpCustomer Left Join tb_ErpTwoSalesOrder on Tsorder_CustomerNumber = Cus_CustomerNumber where {0} And Tsorder_Number is not null", specialCondition)).Tables[0];
            }

            var _ids = new List<string>();
            // Only order numbers are kept here. Full details are fetched later, and only for the
            // current page.
            _ids.AddRange(dt.AsEnumerable().Select(d => d.Field<string>("Tsorder_Number")));

            int dataCount = _ids.Count;
            int pageCount = dataCount > 0 ? (dataCount / pageSize + 1) : 0;

            List<string> ids = new List<string>();
            // pageIndex is 1-based. With 23 ids and pageSize 10: page 1 takes GetRange(0,10); page
            // 2 takes GetRange(10,10) because 23 > 20; page 3 fails that test, but 23-20=3 > 0, so
            // it takes GetRange(20,3); page 4 gets an empty list.
            if (_ids.Count > pageIndex * pageSize)
            {
                ids = _ids.GetRange((pageIndex - 1) * pageSize, pageSize);
            }
            else if (_ids.Count - (pageIndex - 1) * pageSize > 0)
            {
                ids = _ids.GetRange((pageIndex - 1) * pageSize, _ids.Count - (pageIndex - 1) * pageSize);
            }

            var result = new List<object>();
            if (ids.Count > 0)
            {
                // Joining with "','" and wrapping the result in ('...') produces ('A','B','C') for
                // the IN list.
                var idStr = string.Join("','", ids);
                // Sc_ClassName comes from the category join and is returned as Tsorder_Category.
                var select = "tb_ErpTwoSalesOrder.ID,Tsorder_Number,Tsorder_Name,Tsorder_Quantity,Tsorder_Money,Sc_ClassName,Cus_Name,Cus_Telephone,Tsorder_OpenSingle";
                var from = "tb_ErpCustomer Left Join tb_ErpTwoSalesOrder on Tsorder_CustomerNumber = Cus_CustomerNumber Left Join tb_ErpSystemCategory on Sc_ClassCode = Tsorder_Category";
                dt = dal.GetViewDataSetByCustomer(string.Format("select {0} from {1} where Tsorder_Number in ('{2}')", select, from, idStr)).Tables[0];

                //已收款
                var paidAmount = dal.GetViewDataSetByCustomer(string.Format("select Pay_OrdNumber,Sum(Pay_AmountOf) AS Pay_AmountOf from tb_ErpPayment where Pay_OrdNumber in ('{0}') Group By Pay_OrdNumber", idStr)).Tables[0];
                // GROUP BY gives one row per Pay_OrdNumber, so that column can serve as the
                // primary key Rows.Find needs for each order's payment total.
                paidAmount.PrimaryKey = new DataColumn[] { paidAmount.Columns["Pay_OrdNumber"] };

                foreach (DataRow dr in dt.Rows)
                {
                    // An order with no payment row keeps 0, so its arrears equal the full
                    // Tsorder_Money.
                    var _paidAmount = Convert.ToDecimal(0);

                    var row = paidAmount.Rows.Find(dr["Tsorder_Number"]);

                    if (row != null)
                    {
                        _paidAmount = Convert.ToDecimal(row["Pay_AmountOf"]);
                    }

                    dynamic model = new System.Dynamic.ExpandoObject();
                    model.ID = dr["ID"].ToString();
                    model.Tsorder_Number = dr["Tsorder_Number"].ToString();
                    model.Tsorder_Name = dr["Tsorder_Name"].ToString();
                    model.Tsorder_Quantity = dr["Tsorder_Quantity"].ToString();
                    model.Tsorder_Money = dr["Tsorder_Money"].ToString();
                    model.PaidAmount = _paidAmount;
                    // Example: Tsorder_Money 500 with payments of 200 and 100 gives PaidAmount 300
                    // and ArrearAmount 200.
                    model.ArrearAmount = Convert.ToDecimal(dr["Tsorder_Money"]) - _paidAmount;
                    model.Tsorder_Category = dr["Sc_ClassName"].ToString();
                    model.Cus_Name = dr["Cus_Name"].ToString();
                    model.Cus_Telephone = dr["Cus_Telephone"].ToString();
                    // The trimmed value is returned, while GetUserName receives the raw field
                    // value.
                    model.Tsorder_OpenSingle = dr["Tsorder_OpenSingle"].ToString().Trim();
                    model.OpenSingleName = BLL_ErpOrderView.GetUserName(dr["Tsorder_OpenSingle"]);
                    model.userId = userId;
                    model.userName = BLL_ErpOrderView.GetUserName(userId);

                    result.Add(model);
                }
            }

            // Status is true even when nothing matched; Data is then an empty list.
            Result cmdResult = new Result<object>
            {
                Data = result,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };

            return cmdResult;
        }

        /// <summary>
        /// 添加仓库其它消费订单
        /// </summary>
        /// <param name="otherDynamic"></param>
        /// <param name="userId"></param>
        /// <param name="storeNumber"></param>
        /// <returns></returns>
        public Result AddOtherOrder(dynamic otherDynamic, string userId, string storeNumber)
        {
            // Missing field names accumulate into one message, while format errors in money or
            // quantity return at once.
            string isvalidate = "";
            // The customer comes either from an existing Tsorder_CustomerNumber or from a
            // clientName plus clientSex used to create one. When a number is given, name and sex
            // are not checked.
            if (string.IsNullOrEmpty(otherDynamic.Tsorder_CustomerNumber))
            {
                if (string.IsNullOrEmpty(otherDynamic.clientName))
                {
                    isvalidate += "([clientName]或[Tsorder_CustomerNumber])";
                }
                else
                {
                    if (string.IsNullOrEmpty(otherDynamic.clientSex))
                    {
                        isvalidate += "([clientSex]或[Tsorder_CustomerNumber])";
                    }
                }
            }

            if (string.IsNullOrEmpty(otherDynamic.Tsorder_Name))
            {
                isvalidate += "[Tsorder_Name]";
            }
            if (string.IsNullOrEmpty(otherDynamic.Tsorder_Money))
            {
                isvalidate += "[Tsorder_Money]";
            }
            else
            {
                // Money must pass IsNumeric here before Convert.ToDecimal runs below. Quantity
                // likewise must pass IsNumber before Convert.ToInt32.
                if (!Command_Validate.IsNumeric((string)otherDynamic.Tsorder_Money))
                {
                    return new Result { Status = false, StatusCode = -1, StatusMsg = "金额格式错，金额只能输入小数或整数" };
                }
            }
            if (string.IsNullOrEmpty(otherDynamic.Tsorder_Quantity))
            {
                isvalidate += "[Tsorder_Quantity]";
            }
            else
            {
                if (!Command_Validate.IsNumber((string)otherDynamic.Tsorder_Quantity))
                {
                    return new Result { Status = false, StatusCode = -1, StatusMsg = "数量格式错，数量只能输入整数" };
                }
            }
            if (string.IsNullOrEmpty(otherDynamic.Tsorder_OpenSingle))
            {
                isvalidate += "[Tsorder_OpenSingle]";
            }
            if (string.IsNullOrEmpty(otherDynamic.Tsorder_Category))
            {
                isvalidate += "[Tsorder_Category]";
            }
            if (string.IsNullOrEmpty(userId))
            {
                isvalidate += "[userId]";
            }
            if (string.IsNullOrEmpty(storeNumber))
            {
                isvalidate += "[storeNumber]";
            }

            // Example: missing Tsorder_Name and userId gives "参数[Tsorder_Name][userId]不能为空".
            if (!string.IsNullOrEmpty(isvalidate))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "参数" + isvalidate + "不能为空" };
            }

            List<CommandInfo> clist = new List<CommandInfo>();

            DateTime date = DateTime.Now;

            var model = new Model_ErpTwoSalesOrder();

            model = new Model_ErpTwoSalesOrder();
            // A new order number is generated on every call. Customer name and telephone stay
            // empty on the order because the customer is linked by number.
            model.Tsorder_Number = BLL_ErpOrder.GenerateNewOtherConsumeNumber();
            model.Tsorder_DividedShop = storeNumber;
            model.Tsorder_CustomerName = "";  //客户名字
            model.Tsorder_Telephone = "";  //客户电话
            model.Tsorder_Name = (string)otherDynamic.Tsorder_Name;
            model.Tsorder_Money = Convert.ToDecimal(otherDynamic.Tsorder_Money);
            model.Tsorder_Quantity = Convert.ToInt32(otherDynamic.Tsorder_Quantity);
            model.Tsorder_OpenSingle = (string)otherDynamic.Tsorder_OpenSingle;
            model.Tsorder_Category = (string)otherDynamic.Tsorder_Category;
            model.Tsorder_PersonHandling = userId;//经手人
            model.Tsorder_PhotoNames = "";
            model.Tsorder_Photography = "";
            model.Tsorder_PhotoPickupName = "";
            model.Tsorder_PhotoPickup = 0;
            model.Tsorder_Remark = "";
            model.Tsorder_CreateDatetime = date;
            model.Tsorder_CreateName = userId;
            model.Tsorder_UpdateName = "";

            if (!string.IsNullOrEmpty(otherDynamic.Tsorder_Remark))
            {
                model.Tsorder_Remark = (string)otherDynamic.Tsorder_Remark;
            }

            var outMsg = "";

            // Without a customer number, OtherOrderAddClient returns the new customer number in
            // Data and its insert commands in clist. Those commands join this order's transaction,
            // so the customer and the order are committed together.
            if (string.IsNullOrEmpty(otherDynamic.Tsorder_CustomerNumber))
            {
                Result addClientResult = new BLL_ErpCustomer().OtherOrderAddClient(otherDynamic, model);
                if (addClientResult.Status)
                {
                    dynamic clientResult = (Result<dynamic>)addClientResult;
                    outMsg = (string)clientResult.Data;
                    clist.AddRange(clientResult.clist);
                }
                else
                {
                    // If client creation reports failure, no commands are added, but Data is still
                    // used as the customer number and the order continues.
                    outMsg = ((Result<dynamic>)addClientResult).Data;
                }
            }
            else
            {
                outMsg = (string)otherDynamic.Tsorder_CustomerNumber;
            }

            model.Tsorder_CustomerNumber = outMsg;

            JArray joList = new JArray();
            // ProductList is a JSON array string. If it is absent, joList stays empty and no
            // product commands are built.
            if (!string.IsNullOrEmpty(otherDynamic.ProductList))//订单使用了2.0开单接口
            {
                joList = JsonConvert.DeserializeObject<dynamic>((string)otherDynamic.ProductList);
            }

            // Every entry is checked before any product command is built, so one missing or empty
            // Prod_Number rejects the whole order.
            foreach (JObject jo in joList)
            {
                List<string> keys = jo.Properties().Select(d => d.Name).ToList();

                if (!keys.Contains("Prod_Number") || string.IsNullOrEmpty(jo["Prod_Number"].ToString()))
                {
                    return new Result { Status = false, StatusCode = -1, StatusMsg = "产品列表中的产品编号不能为空" };
                }
            }

            if (joList.Count > 0)
            {
                // Product commands are built from model, so they carry the order number generated
                // above.
                Result orderProductListResult = new BLL_ErpOrderProductList().OtherOrderAddOrderProduct(model, joList);

                if (orderProductListResult.Status)
                {
                    clist.AddRange(((Result<dynamic>)orderProductListResult).clist);
                }
                else
                {
                    return orderProductListResult;
                }
            }

            //如果订单编号不存在则添加订单编号
            if (!(model.ID > 0))
            {
                // A non-positive ID means insert; otherwise the row is updated by ID.
                clist.Add(GetAddCommandInfo(model, "ID"));
            }
            else
            {
                clist.Add(GetUpdateCommandInfo(model, "ID", "=", "ID", null));
            }

            // A single transaction covers the client, product and order commands, and a positive
            // count is treated as success.
            int count = BaseBllOperate.ExecuteSqlTran(clist);

            if (count > 0)
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
                return new Result { Status = false, StatusCode = -1, StatusMsg = "失败" };
        }

        public Result DeleteOtherOrder(int Id, string userId, string storeNumber)
        {
            // A non-positive ID on the loaded model means the order does not exist.
            var model = dal.GetModel(Id);

            if (!(model.ID > 0))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "订单不存在或已被删除" };
            }

            List<CommandInfo> list = new List<CommandInfo>();

            // The payment check runs before any command is executed, so a paid order is left
            // untouched.
            if (new BLL_ErpPayment().IsOrderPayment(model.Tsorder_Number))
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "订单已收款，请先删除收款" };
            }

            list.Add(dal.GetDeleteCommandInfo("ID", "=", Id));

            // Product-list and customer-group rows are removed by order number, not by ID. If
            // either helper reports failure, its commands are left out and deletion continues.
            Result delOrderListChildResult = new BLL_ErpOrderProductList().DeleteOrderProdcut(model.Tsorder_Number);

            if (delOrderListChildResult.Status)
            {
                list.AddRange(((Result<dynamic>)delOrderListChildResult).clist);
            }

            Result delGroupResult = new BLL_ErpCustomerGroup().DeleteClientGroup(model.Tsorder_Number);
            if (delGroupResult.Status)
            {
                list.AddRange(((Result<dynamic>)delGroupResult).clist);
            }

            var content = "删除其他消费订单号为：" + model.Tsorder_Number;

            // The log insert is part of the same transaction, so the log entry is written only
            // when the deletion commits.
            list.Add(new BLL_ErpSystemLogs().GetAddCommandInfo(BLL_ErpSystemLogs.GetWriteLogModel(EnumPublic.SystemLogsType.DeleteOtherConsumeOrder, content, userId, BLL_ErpOrderView.GetUserName(userId), storeNumber), "ID"));

            // A positive affected-row count from the combined transaction is reported as success.
            int count = BaseBllOperate.ExecuteSqlTran(list);

            if (count > 0)
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
                return new Result { Status = false, StatusCode = -1, StatusMsg = "失败" };
        }
    }
}
