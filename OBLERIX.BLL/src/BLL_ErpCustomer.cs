/*
 * Business-logic layer for customer records. It sits on an inherited base class whose dal,
 * GetList, GetModel, GetModelObject, Exists, Update and command builders do the database work.
 * Most methods build SQL WHERE fragments or whole statements as strings, run them through the data
 * layer, and return DataSets, DataTables, models or Result objects. Literal values go through
 * SqlEscape and caller-supplied column names through QuoteColumnName. The save path runs
 * SaveMainErpCustomer, then CheckMarriageData, then SetPersonByAudit or SetPersonByChildren, each
 * of which calls SetPersonData; it writes nothing itself and instead returns insert or update
 * commands in Result.clist for the caller to execute. The WeChat bind and unbind methods rebuild
 * the customer's Cus_OpenID text from the binding rows after each add or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.Model;
using System.Data;
using OBLERIX.Model.API;
using OBLERIX.WinAPI;
using OBLERIX.BLL.Common;
using Newtonsoft.Json;
using System.Data.SqlClient;
namespace OBLERIX.BLL
{
    /// <summary>   
    /// 客户资料表数据逻辑层-实现IDataLogical   
    ///时间：2014/4/14 16:08:26   
    ///描述：客户资料表数据逻辑层类。底层的操作都在它的父类里面   
    /// </summary>   
    public class BLL_ErpCustomer : BaseBLL.BaseBLL_ErpCustomer
    {
        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value">字符串值</param>
        /// <returns></returns>
        private static string SqlEscape(string value)
        {
            // Doubling every single quote lets the value sit inside a '...' T-SQL literal, for
            // example O'Neil becomes O''Neil. A null value comes back as null, so callers that
            // concatenate the result get an empty piece of text.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 将列名(可带表名前缀)以方括号括起
        /// </summary>
        /// <param name="name">列名</param>
        /// <returns></returns>
        private static string QuoteColumnName(string name)
        {
            // The name is split on dots, and each part is trimmed and stripped of any brackets it
            // already had. Any remaining closing bracket is doubled, the part is wrapped in
            // brackets, and the parts are joined again. For example "tb_ErpCustomer.Cus_Name"
            // becomes "[tb_ErpCustomer].[Cus_Name]" and " [Cus_Name] " becomes "[Cus_Name]". A
            // null name throws at Split.
            return string.Join(".", name.Split('.').Select(p => "[" + p.Trim().Trim('[', ']').Replace("]", "]]") + "]").ToArray());
        }

        /// <summary>   
        /// 自定义视图查询   
        /// </summary>   
        /// <param name="StrWhere">条件</param>   
        /// <returns></returns>   
        public DataSet View_tb_ErpCustomer(string StrWhere)
        {
            // StrWhere reaches the data layer unchanged, so any literal values in it must already
            // be escaped by the caller.
            return dal.View_tb_ErpCustomer(StrWhere);
        }
        /// <summary>   
        /// 更新客户地区资料
        /// </summary>   
        /// <returns></returns>   
        public int UpdateCus_Relations(string Cus_Relations, string Cus_CustomerNumber)
        {
            // Pure pass-through to the data layer; its return value is forwarded as is.
            return dal.UpdateCus_Relations(Cus_Relations, Cus_CustomerNumber);
        }
        /// <summary>
        /// 生成一个客户编号
        /// </summary>
        /// <returns></returns>
        public static string GetClientNumber()
        {
            // The single source of generated customer numbers. GetNewClientGroupNumber,
            // GetLateStagePlusPickNumber, OtherOrderAddClient and SetPersonData all build on this
            // string.
            return CustomPublicMethod.GenerateId().ToString();
        }
        /// <summary>
        /// 通客户编号返回 客户客户姓名及客户类型
        /// </summary>
        /// <param name="customerNumber">客户编号</param>
        /// <returns></returns>
        public Model_ErpCustomer GetCustomerNumberToCustomerName(string customerNumber)
        {
            // Delegates to the data layer; what comes back when no customer matches depends on
            // that layer.
            return dal.GetCustomerNumberToCustomerName(customerNumber);
        }

        /// <summary>
        /// 生成一个集团客户编号
        /// </summary>
        /// <returns></returns>
        public static string GetNewClientGroupNumber()
        {
            // Same generated number as GetClientNumber with "GP_" in front, so group numbers and
            // customer numbers come from one generator.
            return "GP_" + GetClientNumber();
        }
        /// <summary>
        /// 生成一个加选客户编
        /// </summary>
        /// <returns></returns>
        public static string GetLateStagePlusPickNumber()
        {
            // Same generated number with "PPI" in front.
            return "PPI" + GetClientNumber();
        }
        /// <summary>
        /// 按指定列和条件查询客户资料
        /// </summary>
        /// <param name="ShowColumnName">显示的列</param>
        /// <param name="StrWhere">条件</param>
        /// <returns></returns>
        public DataSet GetListCustomer(string ShowColumnName, string StrWhere)
        {
            // Both the column list and the condition are passed on unescaped, so callers must
            // build them from known values.
            return dal.GetListCustomer(ShowColumnName, StrWhere);
        }

        /// <summary>
        /// 根据类型生成客户编号
        /// </summary>
        /// <param name="Types">类型</param>
        /// <returns></returns>
        public string GetNewCustomerNumber(string Types)
        {
            // Selects every customer number that begins with Types, newest ID first; only the
            // first row is used below. Types is quote-escaped, but any % or _ it contains still
            // acts as a LIKE wildcard.
            DataTable dts = GetList(" Cus_CustomerNumber like '" + SqlEscape(Types) + "%'", "ID desc").Tables[0];
            string NewNumber = "";

            // With no matching row the else branch starts a fresh sequence.
            if (dts.Rows.Count > 0)
            {
                // The newest number is split into its first character and the rest. Only one
                // leading character is kept as the prefix, whatever the length of Types.
                string Number_MX = dts.Rows[0]["Cus_CustomerNumber"].ToString(); //得到最新一条记录
                string Number_DD_Left = Number_MX.Substring(0, 1); //得到最新一条记录的编号左边开头的字母
                string Number_DD_Right = Number_MX.Substring(1, Number_MX.Length - 1); //得到最新一条记录的编号右边的字母+1 后的字母   
                // The remainder must be all digits, or Convert.ToInt32 throws a FormatException; a
                // remainder above int.MaxValue throws an OverflowException.
                string Number_DD_Right1 = (Convert.ToInt32(Number_DD_Right) + 1).ToString();
                string Zero_0 = "";
                // Zeros are padded back to the original width of the numeric part. For example
                // "A0000041" splits into "A" and "0000041"; adding 1 gives "42", five zeros are
                // added, and the result is "A0000042". When the increment gains a digit ("A999"
                // gives "1000"), the loop runs zero times and the number grows to "A1000".
                for (int i = 0; i < Number_DD_Right.Length - Number_DD_Right1.Length; i++)
                {
                    Zero_0 = Zero_0 + "0";
                }
                NewNumber = Number_DD_Left + Zero_0 + Number_DD_Right1;
            }
            else
            {
                // The first number for a prefix is Types followed by seven digits, for example "A"
                // gives "A0000001".
                NewNumber = Types + "0000001";
            }
            return NewNumber;
        }

        /// <summary>
        /// 根据姓名电话、类型返回 客户表中的数据
        /// </summary>
        /// <param name="Name">姓名</param>
        /// <param name="Telephone">电话</param>
        /// <param name="StrType">如果需要搜出非当前类型的传入类型数值</param>
        /// <param name="IsType">默认为false，如果需要搜出非当前类型的true</param>
        /// <returns></returns>
        public DataTable GetCustomersLike(string Name = "", string Telephone = "", string StrType = "", bool IsType = false)
        {
            // All three inputs are escaped before concatenation. A null argument is not equal to
            // "", so it still adds its clause; null concatenates as empty, giving like '%%'.
            Name = SqlEscape(Name);
            Telephone = SqlEscape(Telephone);
            StrType = SqlEscape(StrType);
            string StrWhere = "";
            if (Name != "")
            {
                // Name matching is a substring LIKE on Cus_Name.
                StrWhere = " (Cus_Name like '%" + Name + "%') ";
            }
            if (Telephone != "")
            {
                if (StrWhere.Trim() != "")
                {
                    // When both name and phone are given they are ORed inside parentheses, so a
                    // following AND on the type applies to both. For example Name "Li" and
                    // Telephone "138" give " ( (Cus_Name like '%Li%')  or Cus_Telephone like
                    // '%138%') ".
                    StrWhere = " (" + StrWhere + " or Cus_Telephone like '%" + Telephone + "%') ";
                }
                else
                {
                    StrWhere = StrWhere + " Cus_Telephone like '%" + Telephone + "%'";
                }
            }
            if (StrType != "")
            {
                // IsType true excludes customers of StrType; false keeps only customers of
                // StrType.
                if (IsType)
                {
                    if (StrWhere != "")
                    {
                        // The type test is ANDed onto the name and phone condition built above.
                        StrWhere = StrWhere + " and Cus_Type != '" + StrType + "' ";
                    }
                    else
                    {
                        StrWhere = StrWhere + " Cus_Type != '" + StrType + "' ";
                    }
                }
                else
                {
                    if (StrWhere != "")
                    {
                        StrWhere = StrWhere + " and Cus_Type = '" + StrType + "' ";
                    }
                    else
                    {
                        StrWhere = StrWhere + " Cus_Type = '" + StrType + "' ";
                    }
                }
            }
            // Results come back newest ID first. When every argument is empty, GetList receives an
            // empty condition.
            return GetList(StrWhere, "ID desc").Tables[0];
        }


        /// <summary>
        /// 获取拼音或者姓名的数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetLikeName(string StrText)
        {
            StrText = SqlEscape(StrText);
            // The fragment begins with " and ", so it is meant to follow a condition that the view
            // query already has. The three LIKE tests are joined by OR without parentheses here,
            // so how they combine with that condition depends on how View_ErpLikeName embeds the
            // fragment. The third test matches StrText against dbo.f_GetPy(Cus_Name).
            string StrWhere = " and Cus_Name like '%" + StrText + "%' or Cus_Telephone like '%" + StrText + "%' Or dbo.f_GetPy(Cus_Name) like '%" + StrText + "%' ";
            return dal.View_ErpLikeName(StrWhere).Tables[0];
        }

        /// <summary>
        /// 其他订单添加客户
        /// </summary>
        /// <param name="otherDynamic">客户数据(clientPhone/clientName/clientSex)</param>
        /// <param name="orderModel">二销订单</param>
        /// <returns></returns>
        public Result OtherOrderAddClient(dynamic otherDynamic, Model_ErpTwoSalesOrder orderModel)
        {
            // Collects commands instead of executing them; the caller runs the clist returned in
            // the Result.
            List<Helper.CommandInfo> clist = new List<Helper.CommandInfo>();
            Model_ErpCustomer clientModel = null;
            // Members of the dynamic argument are resolved at run time; clientPhone must be a
            // string or null here, or the binder throws.
            if (!string.IsNullOrEmpty(otherDynamic.clientPhone))
            {
                // Without a phone number no lookup happens, so a new customer is always created.
                clientModel = GetModel("Cus_Telephone", (string)otherDynamic.clientPhone);
            }
            // An existing customer is identified by ID > 0, so a returned model with a zero ID
            // counts as not found, the same as null.
            if (clientModel == null || !(clientModel.ID > 0))
            {
                // New customers take their shop, creator and creation time from the order rather
                // than from the current user or clock.
                clientModel = new Model_ErpCustomer();
                clientModel.Cus_CustomerNumber = GetClientNumber();
                clientModel.Cus_DividedShop = orderModel.Tsorder_DividedShop;
                // An empty Cus_Type is the value SetPersonByAudit also assigns for non-child
                // customers.
                clientModel.Cus_Type = "";
                // The name is cleaned first so that the pinyin on the next line is derived from
                // the stored name.
                clientModel.Cus_Name = OtherCommonModel.ClearSpecialCharacter((string)otherDynamic.clientName);
                clientModel.Cus_NamePinyin = Command_ChineseToPinyin.GetChineseSpellPinyin(clientModel.Cus_Name).ToLower();
                clientModel.Cus_Telephone = (string)otherDynamic.clientPhone;
                // Convert.ToBoolean accepts a bool, a number (non-zero gives true) or the text
                // "True"/"False"; other text throws a FormatException.
                clientModel.Cus_Sex = Convert.ToBoolean(otherDynamic.clientSex);
                clientModel.Cus_CreateDateTime = orderModel.Tsorder_CreateDatetime;
                clientModel.Cus_CreateName = orderModel.Tsorder_CreateName;
                // The insert command is queued with the customer-group commands from
                // BLL_ErpCustomerGroup, so the caller can execute both in one batch.
                clist.Add(dal.GetAddCommandInfo(clientModel, "ID", EffentNextType.None));
                clist.AddRange(new BLL_ErpCustomerGroup().OtherOrderAddClientGroup(clientModel, orderModel.Tsorder_Number));
                // On success Data carries the new customer number, which the group commands
                // already reference.
                return new Result<object> { clist = clist, Data = clientModel.Cus_CustomerNumber, Status = true, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                // An existing customer returns Status false, but Data still holds that customer's
                // number, so a caller can link the order to it; no commands are produced.
                return new Result<object> { Data = clientModel.Cus_CustomerNumber, Status = false, StatusCode = -1, StatusMsg = "客户已存在" };
            }
        }

        /// <summary>
        /// 根据订单号返回客户姓名列表
        /// </summary>
        /// <param name="Ord_OrderNumber">订单号</param>
        /// <param name="separator">分隔符</param>
        /// <returns></returns>
        public string GetCustomerNameList(string Ord_OrderNumber, string separator = "_")
        {
            string customerNames = dal.GetCustomerName(Ord_OrderNumber);
            // The data layer's result is treated as names separated by "/". For example "Zhang/Li"
            // with the default separator becomes "Zhang_Li". A null result would throw at Replace.
            return customerNames.Replace("/", separator);
        }

        /// <summary>
        /// 电话号码存在不
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <returns></returns>
        public bool TelephoneExists(string phoneNumber)
        {
            bool isOk = false;
            // Only numbers that are exactly 11 characters after trimming are looked up; anything
            // else returns false without a query. The lookup itself uses the untrimmed string.
            if (phoneNumber.Trim().Length == 11)
            {
                isOk = Exists("Cus_Telephone", phoneNumber);
            }
            return isOk;
        }
        /// <summary>
        /// 电话转客户资料model
        /// </summary>
        ///<param name="phoneNumber">电话号码</param>
        /// <returns></returns>
        public Model_ErpCustomer TelephoneToCustomer(string phoneNumber)
        {
            Model_ErpCustomer clientModel = null;
            // Same 11-character rule as TelephoneExists. Other lengths return null without
            // querying; otherwise the base lookup's result is cast to the model type.
            if (phoneNumber.Trim().Length == 11)
            {
                 clientModel = (Model_ErpCustomer)GetModelObject("Cus_Telephone", phoneNumber);
            }
            return clientModel;
        }

        /// <summary>
        /// 性别转文字
        /// </summary>
        /// <param name="sex"></param>
        /// <returns></returns>
        public static string GetSexString(bool sex)
        {
            // Cus_Sex false maps to 男 and true to 女, the same bool mapping used when Cus_Sex is
            // written.
            string str = "男";
            if (sex)
            {
                str = "女";
            }
            return str;
        }






        /// <summary>
        /// 客户和客户组视图
        /// </summary>
        /// <returns></returns>
        public DataSet View_CustomerGroupAndCustomerGroupMembersAndErpCustomer(string StrWhere)
        {
            // Pass-through; StrWhere is used unescaped.
            return dal.View_CustomerGroupAndCustomerGroupMembersAndErpCustomer(StrWhere);
        }



 
        /// <summary>
        /// 保存客戶資料
        /// </summary>
        /// <param name="erpModel"></param>
        /// <param name="orderType"></param>
        /// <param name="strTime"></param>
        /// <param name="strUserID"></param>
        /// <param name="dividedShop"></param>
        /// <param name="customerData"></param>
        /// <param name="Marriage"></param>
        /// <param name="MarriageLunar"></param>
        /// <returns></returns>
        public Result SaveMainErpCustomer(Api_ErpOrderModel erpModel, EnumPublic.OrderType orderType, DateTime strTime, string strUserID, string dividedShop, Api_CustomerModel customerData, ref  string Marriage, ref string MarriageLunar)
        {

            // Marriage-date validation runs first, so an invalid date returns before any customer
            // model or command is built. Marriage and MarriageLunar change only for the
            // wedding-related order types with a non-empty date; otherwise they keep the caller's
            // values.
            Result result = CheckMarriageData(orderType, erpModel.strMskMarriage, erpModel.bChkCheckBox, ref  Marriage, ref MarriageLunar);
            if (!result.Status)
            {
                return result;
            }
            else if(!customerData.cus_Type.Equals("儿童"))
            {
              return SetPersonByAudit(this, orderType, customerData.ClientModel, strTime, strUserID,dividedShop, Marriage, MarriageLunar);
            }
            else
            {
                // The child path ignores the marriage values even though they were validated.
                return SetPersonByChildren(this, customerData.ClientModel, strTime, strUserID, dividedShop);
            }

        }

        /// <summary> SetPersonData
        /// SetPersonData.
        /// </summary>
        /// <param name="ctbll">BLL_ErpCustomer.</param>
        /// <param name="ClientModel">API_ClientDataModel.</param>
        /// <param name="strTime">DateTime.</param>
        /// <param name="strUserID">string.</param>
        /// <param name="dividedShop">string.</param>
        /// <returns>Model_ErpCustomer.</returns>
        private Model_ErpCustomer SetPersonData(BLL_ErpCustomer ctbll, API_ClientDataModel ClientModel, DateTime strTime, string strUserID, string dividedShop)
        {
            Model_ErpCustomer ctModel = null;
            // A positive ID means an update: the stored row is loaded and stamped with the update
            // time and user. If GetModelByEntity returns null, the next line throws.
            int customerId = ClientModel.ID;
            if (customerId > 0)
            {
                ctModel = ctbll.GetModelByEntity(customerId);
                ctModel.Cus_UpdateDateTime = strTime;
                ctModel.Cus_UpdateName = strUserID;
            }
            else
            {
                // A new customer gets a generated number, the given shop and creation stamps; its
                // ID stays 0, which the callers use to choose insert over update.
                ctModel = new Model_ErpCustomer();
                ctModel.Cus_CustomerNumber = BLL_ErpCustomer.GetClientNumber();
                ctModel.Cus_DividedShop = dividedShop;
                ctModel.Cus_CreateDateTime = strTime;
                ctModel.Cus_CreateName = strUserID;
            }
            // An empty birthday is stored as the GetNullDateTime placeholder. Otherwise
            // Convert.ToDateTime parses the text with the current culture and throws
            // FormatException on bad input.
            ctModel.Cus_Birthday = string.IsNullOrEmpty(ClientModel.Cus_Birthday) ? CustomPublicMethod.GetNullDateTime() : Convert.ToDateTime(ClientModel.Cus_Birthday);
            ctModel.Cus_BirthdayLunar = ClientModel.Cus_BirthdayLunar;
            ctModel.Cus_Name = ClientModel.Cus_Name;
            ctModel.Cus_NamePinyin = ClientModel.Cus_NamePinyin;
            // Cus_Sex goes through Convert.ToBoolean, so it must be a bool, a number or
            // "True"/"False".
            ctModel.Cus_Sex = Convert.ToBoolean(ClientModel.Cus_Sex);
            ctModel.Cus_Zodiac = ClientModel.Cus_Zodiac;
            // Only the identity fields shared by adult and child records are set here; callers add
            // the type and the remaining fields.
            return ctModel;
        }

        /// <summary>
        /// 儿童數據保存
        /// </summary>
        /// <param name="ctbll"></param>
        /// <param name="ClientModel"></param>
        /// <param name="strTime"></param>
        /// <param name="strUserID"></param>
        /// <param name="dividedShop"></param>
        /// <returns></returns>
        private Result SetPersonByChildren(BLL_ErpCustomer ctbll, API_ClientDataModel ClientModel, DateTime strTime, string strUserID, string dividedShop)
        {
            // The null guard must come before SetPersonData, which reads ClientModel.ID directly.
            if (ClientModel == null)
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "对象为null" };
            }
            Model_ErpCustomer ctModel = SetPersonData(ctbll, ClientModel, strTime, strUserID, dividedShop);
            // This Cus_Type value is what SaveMainErpCustomer and
            // CommunicationAssistantClientBirthday test to tell child records apart.
            ctModel.Cus_Type = "儿童";
            // Result carries the model in Data and an empty command list that the branch below
            // fills with exactly one command.
            Result<Model_ErpCustomer> rs = new Result<Model_ErpCustomer>() { clist = new List<Helper.CommandInfo>(), Data = ctModel, Status = true, StatusCode = 1, StatusMsg = "成功" };

            // ID 0 means a new row and gets an insert command; any other ID gets an update matched
            // on ID = ID. Nothing is executed here.
            if (ctModel.ID == 0)
            {
                rs.clist.Add(ctbll.GetAddCommandInfoByEntity<Model.Model_ErpCustomer>(ctModel, "ID"));
            }
            else
            {
                rs.clist.Add(ctbll.GetUpdateCommandInfoByEntity<Model.Model_ErpCustomer>(ctModel, "ID", "=", "ID", null));
            }
            return rs;
        }
        /// <summary>
        /// Builds the non-child customer model and its single insert or update command without
        /// executing it. SaveMainErpCustomer passes itself as ctbll. Marriage and MarriageLunar
        /// default to "", which stores no marriage date.
        /// </summary>
        public Result SetPersonByAudit(BLL_ErpCustomer ctbll, EnumPublic.OrderType orderType, API_ClientDataModel ClientModel, DateTime strTime, string strUserID, string dividedShop, string Marriage = "", string MarriageLunar = "")
        {
            if (ClientModel == null)
            {
                // Same null guard as the child path, needed before SetPersonData dereferences
                // ClientModel.
                return new Result { Status = false, StatusCode = -1, StatusMsg = "对象为null" };
            }
            Model_ErpCustomer ctModel = SetPersonData(ctbll, ClientModel, strTime, strUserID, dividedShop);
            ctModel.Cus_Type = "";
            ctModel.Cus_Address = ClientModel.CusAddress;
            // The marriage fields are reset first, so on an update any order type outside the
            // three below clears a previously stored marriage date.
            ctModel.Cus_DayForMarriage = CustomPublicMethod.GetNullDateTime();
            ctModel.Cus_DayForMarriageLunar = "";
            switch (orderType)
            {
                // These are the same three order types that CheckMarriageData validates.
                case EnumPublic.OrderType.婚纱订单:
                case EnumPublic.OrderType.摄影婚礼策划订单:
                case EnumPublic.OrderType.后期制作修图订单:
                    {
                        // An empty Marriage keeps the placeholder; otherwise the text is parsed
                        // with Convert.ToDateTime, which throws on text it cannot read.
                        ctModel.Cus_DayForMarriage = string.IsNullOrEmpty(Marriage) ? CustomPublicMethod.GetNullDateTime() : Convert.ToDateTime(Marriage);
                        ctModel.Cus_DayForMarriageLunar = MarriageLunar;
                    } break;
            }

            // The ID number is copied only when the global setting enables it; otherwise a loaded
            // customer keeps its stored value and a new one keeps the model default.
            if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.EnabledIDNumber) ctModel.Cus_IDNumber = ClientModel.CusIDNumber;
            ctModel.Cus_FixedPhone = ClientModel.CusFixedPhone;
            ctModel.Cus_MicroSignal = ClientModel.CusMicroSignal;
            ctModel.Cus_QQ = ClientModel.CusQQ;
            ctModel.Cus_Region = ClientModel.CusRegion;
            ctModel.Cus_Relations = ClientModel.CusRelations;
            // Telephone and the other contact fields are overwritten from the submitted data,
            // including with empty values.
            ctModel.Cus_Telephone = ClientModel.CusTelephone;
            ctModel.Cus_WorkUnit = ClientModel.CusWorkUnit;

            Result<Model_ErpCustomer> rs = new Result<Model_ErpCustomer>() { clist = new List<Helper.CommandInfo>(), Data = ctModel, Status = true, StatusCode = 1, StatusMsg = "成功" };

            // Same insert-or-update choice as the child path: ID 0 queues an insert, any other ID
            // an update keyed on ID.
            if (ctModel.ID == 0)
            {
                rs.clist.Add(ctbll.GetAddCommandInfoByEntity<Model.Model_ErpCustomer>(ctModel, "ID"));
            }
            else
            {
                rs.clist.Add(ctbll.GetUpdateCommandInfoByEntity<Model.Model_ErpCustomer>(ctModel, "ID", "=", "ID", null));
            }
            return rs;
        }
        /// <summary>
        /// Validates the marriage date for the three wedding-related order types and, when one is
        /// given, writes it and its lunar flag back through the ref parameters. Every other order
        /// type skips validation and succeeds.
        /// </summary>
        public Result CheckMarriageData(EnumPublic.OrderType orderType, string strMskMarriage, bool bChkCheckBox, ref string Marriage, ref string MarriageLunar)
        {
            // The three cases below are identical: validate, return on error codes 1 or 2, then
            // copy the date when it is non-empty.
            switch (orderType)
            {
                case EnumPublic.OrderType.婚纱订单:
                    {
                        // The lunar checkbox is passed as text, "True" or "False" from
                        // bool.ToString.
                        int rsCode = BLL_Com_Data.CheckDateValue(strMskMarriage, bChkCheckBox.ToString(), "");    //效验

                        // Code 1 is a format error and code 2 means the date was rejected as
                        // Gregorian without the lunar box ticked; any other code is treated as
                        // valid.
                        if (rsCode == 1)
                        {
                            return new Result<EnumReturnMsg> { Status = false, StatusCode = -1, StatusMsg = "婚期日期日期格式输入错误", Data = EnumReturnMsg.日期输入错误 };
                        }
                        else if (rsCode == 2)
                        {
                            return new Result<EnumReturnMsg> { Status = false, StatusCode = -1, StatusMsg = "不是公历日期，若要保存请勾上农历", Data = EnumReturnMsg.日期输入错误 };
                        }

                        // An empty or blank date leaves Marriage and MarriageLunar unchanged, so
                        // the caller's values carry through. A null strMskMarriage throws at Trim.
                        if (strMskMarriage.Trim() != "")
                        {
                            Marriage = strMskMarriage;
                            if (bChkCheckBox == true)
                            {
                                // "1" marks a lunar date and "0" a Gregorian one. This text is
                                // later stored in Cus_DayForMarriageLunar.
                                MarriageLunar = "1";
                            }
                            else
                            {
                                MarriageLunar = "0";
                            }
                        }
                    } break;
                case EnumPublic.OrderType.摄影婚礼策划订单:
                    {
                        // Identical validation and copy as the wedding order case above.
                        int rsCode = BLL_Com_Data.CheckDateValue(strMskMarriage, bChkCheckBox.ToString(), "");    //效验

                        if (rsCode == 1)
                        {
                            return new Result<EnumReturnMsg> { Status = false, StatusCode = -1, StatusMsg = "婚期日期日期格式输入错误", Data = EnumReturnMsg.日期输入错误 };
                        }
                        else if (rsCode == 2)
                        {
                            return new Result<EnumReturnMsg> { Status = false, StatusCode = -1, StatusMsg = "不是公历日期，若要保存请勾上农历", Data = EnumReturnMsg.日期输入错误 };
                        }

                        if (strMskMarriage.Trim() != "")
                        {
                            Marriage = strMskMarriage;
                            if (bChkCheckBox == true)
                            {
                                MarriageLunar = "1";
                            }
                            else
                            {
                                MarriageLunar = "0";
                            }
                        }
                    } break;
                case EnumPublic.OrderType.后期制作修图订单:
                    {
                        #region 客户资料中婚期
                        // Identical validation and copy again, for this order type.
                        int rsCode = BLL_Com_Data.CheckDateValue(strMskMarriage, bChkCheckBox.ToString(), "");    //效验

                        if (rsCode == 1)
                        {
                            return new Result<EnumReturnMsg> { Status = false, StatusCode = -1, StatusMsg = "婚期日期日期格式输入错误", Data = EnumReturnMsg.日期输入错误 };
                        }
                        else if (rsCode == 2)
                        {
                            return new Result<EnumReturnMsg> { Status = false, StatusCode = -1, StatusMsg = "不是公历日期，若要保存请勾上农历", Data = EnumReturnMsg.日期输入错误 };
                        }

                        if (strMskMarriage.Trim() != "")
                        {
                            Marriage = strMskMarriage;
                            if (bChkCheckBox == true)
                            {
                                MarriageLunar = "1";
                            }
                            else
                            {
                                MarriageLunar = "0";
                            }
                        }
                        #endregion
                    } break;

                // Other order types do no validation and leave the ref values untouched.
                default:
                    {
                    } break;
            }

            // Success carries no data; callers read the outcome only from Status.
            return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
        }
        /// <summary>
        /// 客户档案查询
        /// </summary>
        /// <param name="aggregationFieldsStr"></param>
        /// <param name="gmFieldsStr"></param>
        /// <param name="PageCount"></param>
        /// <param name="_TotalCount"></param>
        /// <param name="PageSize"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public object QueryCustomerRecord(int PageIndex, string aggregationFieldsStr, string gmFieldsStr, int PageCount, ref int _TotalCount, int PageSize = 10, string where = "")
        {
            // Parameters of PROCE_GetCustomerRecord, in the order the values are assigned below.
            // The text parameters are limited to 2000 characters each.
            SqlParameter[] parameters = {
					new SqlParameter("@AggregationCustomerFieldsStr", SqlDbType.VarChar,2000),
					new SqlParameter("@GroupMembersAndCustomerFieldsStr",SqlDbType.VarChar,2000),new SqlParameter("@OrderString",SqlDbType.VarChar,2000),
                    new SqlParameter("@WhereString",SqlDbType.VarChar,2000),new SqlParameter("@PageSize",SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@TotalRecord",SqlDbType.Int)};
            parameters[0].Value = aggregationFieldsStr;
            parameters[1].Value = gmFieldsStr;
            // Sort order is fixed to ID; callers cannot change it.
            parameters[2].Value = "ID";
            // The where text is sent as a parameter value, but what the procedure does with it is
            // decided inside the procedure.
            parameters[3].Value = where;
            parameters[4].Value = PageSize;
            parameters[5].Value = PageIndex;
            // TotalRecord is output-only and is read after the call.
            parameters[6].Direction = ParameterDirection.Output;
            DataSet ds = SQLHelper.RunProcedure("PROCE_GetCustomerRecord", parameters, "CustomerRecord_ds");
            // The output value is available only after RunProcedure has executed the command.
            int count = Convert.ToInt32(parameters[6].Value);
            _TotalCount = count;
            // PageIndex and PageCount are value parameters, so these assignments only steer the
            // rest of this call; the caller sees the count through _TotalCount alone.
            if (_TotalCount == 0)
            {
                PageIndex = 0;
                PageCount = 0;
            }
            else
            {
                // Ceiling division gives the page count. For example 23 rows with PageSize 10
                // gives 2 + 1 = 3 pages, and 20 rows gives 2 pages. A PageSize of 0 throws
                // DivideByZeroException once there are rows.
                PageCount = ((_TotalCount % PageSize) == 0) ? (_TotalCount / PageSize) : (_TotalCount / PageSize + 1);
                // A requested page past the end is clamped to the last page and queried again. For
                // example PageIndex 5 with 3 pages re-runs with PageIndex 3.
                if (PageIndex > PageCount)
                {
                    PageIndex = PageCount;
                    //重新获取分页
                    parameters[4].Value = PageSize;

                    // The recursive call builds fresh parameters and, with PageIndex now equal to
                    // PageCount, does not recurse again unless the total changes between the two
                    // calls.
                    ds = (DataSet)QueryCustomerRecord(PageIndex, aggregationFieldsStr, gmFieldsStr, PageCount, ref _TotalCount, PageSize, where);
                }
            }
            // Returned as object; callers cast it back to DataSet, as
            // GetQueryCustomerRecordByDynamic expects.
            return ds;
        }



        /// <summary>
        /// 摇摇主题-客户朋友圈-选择朋友数据返回
        /// </summary>
        /// <param name="customerNumber">客户编号</param>
        /// <returns></returns>
        public Result SelectFriendsData(string customerNumber)
        {
            string CardType = "";            //会员卡类型字符串
            string CardTypeShow = "";        //会员卡类型字符串，“无卡”不显示
            Model_ErpCustomer CusModel = null;//朋友信息
            BLL_ErpMemberCard mcbll = new BLL_ErpMemberCard();
            // A null customerNumber throws at Trim. The model's ID is read directly, so the lookup
            // is expected to return a model rather than null.
            CusModel = GetModel("Cus_CustomerNumber", customerNumber.Trim());//修改
            // ID > 0 is the found test; a model with a zero ID falls through to the failure
            // result.
            if (CusModel.ID > 0)
            {
                //获取卡类型数据
                DataTable dt = mcbll.GetList("Mc_CustomerNumber = '" + SqlEscape(customerNumber) + "' And Mc_CradNumber != ''", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // CardType carries the level label whenever a card row exists.
                    CardType = "；主卡等级：" + dt.Rows[0]["Mc_CardType"].ToString().Trim();
                    // CardTypeShow stays empty when the level is 无, so that case is not shown in
                    // the display text.
                    if (dt.Rows[0]["Mc_CardType"].ToString().Trim() != "无")
                    {
                        CardTypeShow = " - " + dt.Rows[0]["Mc_CardType"].ToString().Trim();
                    }
                }
                // Packs both card strings and the customer model into one dynamic object for the
                // caller.
                dynamic d = new System.Dynamic.ExpandoObject();
                d.CardType = CardType;
                d.CardTypeShow = CardTypeShow;
                d.FriendMod = CusModel;
                return new Result<object> { Status = true, Data = d, StatusCode = 1, StatusMsg = "成功" };
            }
            else
            {
                // A not-found customer returns no data, only the failure status.
                return new Result { Status = false, StatusCode = -1, StatusMsg = "失败" };
            }
        }

        /// <summary>
        /// 根据特定条件查询客户信息-朋友圈等
        /// </summary>
        /// <param name="wherKeyList"></param>
        /// <returns></returns>
        public Result GetErpCustomerByWhereKey(Dictionary<string, string> wherKeyList)
        {
            DataTable data = new DataTable();
            string whereStr = "";
            // Each entry with a non-empty value becomes "[column] like '%value%'", joined with
            // and; empty values are skipped. For example {"Cus_Name":"Li","Cus_Telephone":""}
            // gives "[Cus_Name] like '%Li%' ".
            foreach (var item in wherKeyList.Keys)
            {
                if (string.IsNullOrEmpty(wherKeyList[item])) continue;
                if (!string.IsNullOrEmpty(whereStr)) whereStr += "  and ";
                whereStr += QuoteColumnName(item) + " like '%" + SqlEscape(wherKeyList[item]) + "%' ";
                
            }
            // When every value is empty no query runs, and an empty DataTable is returned with
            // Status true.
            if (!string.IsNullOrEmpty(whereStr))
            {
                // Customers are reached through group membership, so a customer in no group is
                // never returned. Distinct removes duplicates from customers in several groups.
                // Top 50 has no ORDER BY, so which 50 rows are returned is up to the server.
                string sql = " select top 50 * from  (select distinct tb_ErpCustomer.* from [tb_ErpCustomerGroup] inner join  tb_ErpCustomerGroupMembers "
                                   + "on [tb_ErpCustomerGroup].GP_CustomerGroupID=tb_ErpCustomerGroupMembers.GM_CustomerGroupID"
                                   + " inner join tb_ErpCustomer on tb_ErpCustomer.Cus_CustomerNumber=tb_ErpCustomerGroupMembers.GM_CustomerID where " + whereStr + ") as t";
                data = dal.GetViewDataSetByCustomer(sql).Tables[0];
            }
            return new Result<DataTable> { Data = data, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 客户档案转动态
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public List<dynamic> GetQueryCustomerRecordByDynamic(DataSet ds)
        {
            var list = new List<string>();
            // Table 0 must have a string column 组编号; group numbers keep their first-seen order
            // after Distinct. Field<string> throws if the column is another type.
            list = ds.Tables[0].AsEnumerable().Select(d => d.Field<string>("组编号")).Distinct().ToList();
            // Table 1 holds one or more rows per group, keyed by gp_customergroupid, carrying
            // m_cus_customerNumber.
            DataTable dt = ds.Tables[1];
            List<dynamic> modelList = new List<dynamic>();
            foreach (var item in list)
            {
                dynamic model = new System.Dynamic.ExpandoObject();

                // Group rows and member rows are matched by the group number through
                // DataTable.Select filter expressions.
                DataRow[] drs = dt.Select(" gp_customergroupid='" + item + "' ");
                DataRow[] memberRows = ds.Tables[0].Select(" 组编号='" + item + "' ");
                model.组编号 = item;
                string nameVal = "";
                string phoneVal = "";
                string sexVal = "";
                string numberVal = "";
                
                // Member names, phones and sexes are joined with "/" and member numbers with ",".
                // For example two members give 客户姓名 "Zhang/Li" and 客户编号 "C1,C2".
                foreach (var i in memberRows)
                {
                    if (!string.IsNullOrEmpty(nameVal)) nameVal += "/";
                    nameVal += i["姓名"].ToString();
                    if (!string.IsNullOrEmpty(phoneVal)) phoneVal += "/";
                    phoneVal += i["电话"].ToString();
                    if (!string.IsNullOrEmpty(sexVal)) sexVal += "/";
                    sexVal += i["性别"].ToString();
                    if (!string.IsNullOrEmpty(numberVal)) numberVal += ",";
                    numberVal += i["主客户编号"].ToString();
                }
                model.客户姓名 = nameVal;
                model.客户电话 =phoneVal;
                model.客户性别 = sexVal;
                // 客户编号 holds every member's number from the 主客户编号 column, while 主客户编号 below comes
                // from the group table.
                model.客户编号 = numberVal;//主客户编号
                // The first matching group row supplies the value as an object, which may be
                // DBNull; "" is used when no group row matches.
                model.主客户编号 = drs.Length > 0 ?  drs[0]["m_cus_customerNumber"] : "";
                modelList.Add(model);
            }

            return modelList;
        }

        /// <summary>
        /// 根据客户组编号返回客户数据
        /// </summary>
        /// <param name="GroupId"></param>
        /// <returns></returns>
        public DataTable GetCustomerByGroupID(string GroupId)
        {
            // A left join from members keeps group members whose customer row is missing, with
            // null customer columns. The GM_ flag columns are selected for the type 1 filter in
            // BindCustomerData.
            string sql = "  select  Cus_Name,Cus_CustomerNumber,Cus_Telephone,GM_Master,GM_ProtagonistCustomer,GM_Relation";
            sql += " from  tb_ErpCustomerGroupMembers  left join tb_ErpCustomer  on Cus_CustomerNumber=GM_CustomerID ";
            // The group ID is escaped and matched exactly.
            sql += " where GM_CustomerGroupID='" + SqlEscape(GroupId) + "'";
            return dal.GetViewDataSetByCustomer(sql).Tables[0];
        }
        /// <summary>
        /// 根据客户编号返回客户数据
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public DataTable GetCustomerByNumber(string number)
        {
            // An exact match on customer number; normally zero or one row.
            string sql = " select * from tb_ErpCustomer where " + " Cus_CustomerNumber = '" + SqlEscape(number) + "'";
            return dal.GetViewDataSetByCustomer(sql).Tables[0];
        }


        /// <summary>
        /// 摇摇旺财档期设置-客户朋友圈-数据绑定
        /// </summary>
        /// <param name="type">绑定数据类型1.属主2.客户3.专业方执行人</param>
        /// <param name="Number">type=1 客户组编号 type=2 客户编号 type=3 客户编号</param>
        /// <returns></returns>
        public Result BindCustomerData(int type, string Number)
        {
            // Stays null only when type is not 1, 2 or 3, which the check below turns into a
            // failure.
            DataTable data = null;
            BLL_ErpCustomer cBll = new BLL_ErpCustomer();
            BLL_ErpHospitalClient hosBll = new BLL_ErpHospitalClient();
            List<DataRow> relist = new List<DataRow>();
            if (type == 1)
            {
                data = cBll.GetCustomerByGroupID(Number);
                // Type 1 keeps only the group's main member: master, protagonist and relation 本人.
                relist.AddRange(data.Select("GM_Master='1' and GM_ProtagonistCustomer='1' and GM_Relation='本人' "));
            }
            else if (type == 2)
            {
                data = cBll.GetCustomerByNumber(Number);
                // Types 2 and 3 keep every row returned.
                relist.AddRange(data.Rows.Cast<DataRow>().ToArray());
            }
            else if(type == 3)
            {
                data = hosBll.GetErpHospitalByCustomer(Number);
                relist.AddRange(data.Rows.Cast<DataRow>().ToArray());
            }
            // An empty table does not stop here; it yields an empty list and the failure result at
            // the end.
            if (data == null) return new Result { Status = false, StatusCode = -1, StatusMsg = "未查询到数据，请核实数据是否正确" };
            List<dynamic> arryData = new List<dynamic>();

            string name = "", num = "", mobile = "";
            foreach (var row in relist.ToList())
            {
                // Column names depend only on type, so they are the same for every row; type 3
                // reads the hospital-client columns.
                if(type == 1||type == 2){
                    name = "Cus_Name";num = "Cus_CustomerNumber";mobile = "Cus_Telephone";
                }
                else if (type == 3)
                {
                    name = "Hct_CustomerName"; num = "Hct_Oddnumber"; mobile = "Hct_MyselfMobile";
                }
                dynamic d = new System.Dynamic.ExpandoObject();
                // DBNull values become "" through ToString.
                d.CusName = row[name].ToString();
                d.CusNumber = row[num].ToString();
                d.CusTelephone = row[mobile].ToString();
                arryData.Add(d);
            }
           
            // An empty list still returns Status false, but with the empty list in Data.
            return arryData.Count > 0 ? new Result<List<dynamic>> { Status = true, StatusCode = 1, StatusMsg = "成功", Data = arryData } : new Result<List<dynamic>> { Status = false, StatusCode = -1, StatusMsg = "未查询到数据，请核实数据是否正确", Data = arryData };
        }

        /// <summary>
        /// 接口-搜索订单(客户编号/客户姓名/客户手机/客户姓名拼音)
        /// </summary>
        /// <param name="searchText">搜索关键字</param>
        /// <returns>订单编号、客户姓名、客户类型</returns>
        public Result SearchOrderDataByCustomer(string searchText)
        {
            // An empty or null search text is rejected before any query runs.
            if (!string.IsNullOrEmpty(searchText))
            {
                searchText = SqlEscape(searchText);
                // One escaped keyword is tested as a substring against order number, since-order
                // number, customer name, phone and Cus_Name_py.
                string strWhere = "  (GP_OrderNumber like '%" + searchText + "%' OR Ord_SinceOrderNumber like '%" + searchText + "%' OR Cus_Name like '%" + searchText + "%' OR Cus_Telephone like '%" + searchText + "%' OR Cus_Name_py like '%" + searchText + "%')";
                string sql = " select GP_OrderNumber,cus_Name,ord_type from tempTB_AggregationCustomer ";


                sql += " where " + strWhere;
                DataTable data = dal.GetViewDataSetByCustomer(sql).Tables[0];
                // ord_type must be a string column holding an integer. It is converted and mapped
                // to its EnumPublic.OrderType name, and Enum.GetName gives null for a value with
                // no member.
                var arr = data.AsEnumerable().Select(d => new { OrderNumber = d.Field<string>("GP_OrderNumber"), CustomerName = d.Field<string>("cus_Name"), OrderType = Enum.GetName(typeof(EnumPublic.OrderType), Convert.ToInt32(d.Field<string>("ord_type"))) }).ToList();
                Result<object> r = new Result<object>
                {
                    Data = arr,
                    Status = true,
                    StatusCode = 1,
                    StatusMsg = "完成",
                };
                return r;
            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "搜索内容不能为空！" };
            }
        }

        /// <summary>
        /// 客户沟通AssitantClientBirthday客户数据查询时间条件处理
        /// </summary>
        /// <param name="sTime">开始时间</param>
        /// <param name="eTime">结束时间</param>
        /// <returns></returns>
        public string CommunicationGetDataTime(string type, string sTime, string eTime)
        {

            // Both bounds are required; a missing one yields no date condition at all.
            if (string.IsNullOrEmpty(sTime)) return "";
            if (string.IsNullOrEmpty(eTime)) return "";
            // The two marriage types share the marriage-date expression; an unlisted type yields
            // "".
            switch (type)
            {
                case "结婚客人":
                case "结婚客人纪念日":
                    return OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("dbo.fn_ConvertDate(GregorianCalendar_DayForMarriage)", sTime, eTime, 1, "And");
                case "客户生日":
                    // The birthday case uses the same this-year birthday expression as the
                    // birthday query's select list.
                    return OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_Birthday,Cus_BirthdayLunar)", sTime, eTime, 1, "And");
                case "客户宝贝生日":
                    return OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("dbo.fn_ConvertDate(GregorianCalendar_NowYearBirthday)", sTime, eTime, 1, "And");
                case "转介绍人":
                    // The referral case filters on the order creation time.
                    return OBLERIX.BLL.Common.BLL_Com_Data.GetDateTime("Ord_CreateDateTime", sTime, eTime, 1, "And");
            }
            return "";
        }

        /// <summary>
        /// 客户沟通——客户数据(结婚客人)
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public DataTable CommunicationAssistantClientMarriage(string StrQueryCondition, string StrOrderBy)
        {
            // An empty order text defaults to newest ID first; only this method supplies a
            // default, and a null StrOrderBy throws at Trim.
            if (StrOrderBy.Trim().Length <= 0) StrOrderBy = " Order By ID DESC";
            // The prefix from GetData_ClientTrackRecord must end inside a WITH list that defines
            // tbB, because this text continues it with ",t AS (...)" and joins tbB. t sums add-on
            // amounts per order so that 消费总额 equals series price plus add-ons; for example 3000
            // plus add-ons 500 and 200 gives 3700, and no add-ons gives 3000 through isnull.
            string strSQL = BLL_ErpOrderView.GetData_ClientTrackRecord("") + ",t AS (SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber )"
                //客户 
                + "select M_Cus_CustomerNumber AS 客户编号,"
                + "GP_CustomerGroupID AS 客户组编号," //订单组编号
                + "Ord_Number as 订单号,"
                + "Cus_Name AS 客户姓名,"
                + "Ord_Type as 客户类型,"
                + "M_Cus_Telephone AS 手机号码,"
                + "M_Cus_Sex_cs AS 性别,"
                + "dbo.fn_ConvertDate(GregorianCalendar_DayForMarriage) AS 结婚日期,"
                + "M_Cus_Region AS 地区,"
                + "Ord_PhotographyCategory as 套系类别,"
                + "Ord_SeriesName as 套系名称,"
                + "Ord_SeriesPrice as 套系价格,"
                + "(isnull(Plu_Amount,	0) + isnull(Ord_SeriesPrice,	0))as 消费总额,"
                + "Ord_OrderClass as 订单类别,"
                + "Ord_CustomerSource as 客户来源,"
                //客户
                + "TR_Communicationstatus AS 沟通状态,"
                + "TR_TracePersonID AS 客服人员,"
                + "TR_TraceDateTime AS 沟通日期,"
                + "TR_TraceTimeLength AS 沟通时长,"
                + "TR_Remark AS 沟通备注 "
                + "from tempTB_AggregationCustomer  "
                + "Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
                + "Left Join t on Plu_OrdNumber = Ord_Number "
                + "Left Join tbB on M_Cus_CustomerNumber = TR_CustomerID "
                + "Where dbo.fn_ConvertDate(GregorianCalendar_DayForMarriage) is not null "
                + StrQueryCondition + " "
                + StrOrderBy;
            // StrQueryCondition is placed straight after an existing WHERE test, so it must start
            // with a connector such as And, or be empty.
            return dal.GetViewDataSetByCustomer(strSQL).Tables[0];
        }

        /// <summary>
        /// 客户沟通——客户数据(结婚客人纪念日)
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public DataTable CommunicationAssistantClientMarriageMemorial(string StrQueryCondition, string StrOrderBy)
        {
            // Same structure as the marriage query, but rows are filtered on the this-year
            // anniversary column. An empty StrOrderBy leaves the result unordered because no
            // default is applied here.
            string strSQL = BLL_ErpOrderView.GetData_ClientTrackRecord("") + ",t AS (SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber )"
               //客户 
               + "select M_Cus_CustomerNumber AS 客户编号,"
               + "GP_CustomerGroupID AS 客户组编号,"
               + "Ord_Number as 订单号,"
               + "Cus_Name AS 客户姓名,"
               + "Ord_Type as 客户类型,"
               + "M_Cus_Telephone AS 手机号码,"
               + "M_Cus_Sex_cs AS 性别,"
               + "Cus_DayForMarriage AS 结婚日期,"
               + "Cus_DayForMarriageLunar,"
               + "dbo.fn_ConvertDate(GregorianCalendar_NowYearDayForMarriage) AS 结婚纪念日,"
               + "M_Cus_Region AS 地区,"
               + "Ord_PhotographyCategory as 套系类别,"
               + "Ord_SeriesName as 套系名称,"
               + "Ord_SeriesPrice as 套系价格,"
               + "(isnull(Plu_Amount,	0) + isnull(Ord_SeriesPrice,	0))as 消费总额,"
               + "Ord_OrderClass as 订单类别,"
               + "Ord_CustomerSource as 客户来源,"
                //客户
               + "TR_Communicationstatus AS 沟通状态,"
               + "TR_TracePersonID AS 客服人员,"
               + "TR_TraceDateTime AS 沟通日期,"
               + "TR_TraceTimeLength AS 沟通时长,"
               + "TR_Remark AS 沟通备注 "
               + "from tempTB_AggregationCustomer "
               + "Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
               + "Left Join t on Plu_OrdNumber = Ord_Number "
               + "Left Join tbB on M_Cus_CustomerNumber = TR_CustomerID "
               + "Where dbo.fn_ConvertDate(GregorianCalendar_NowYearDayForMarriage) is not null "
               + StrQueryCondition + " "
               + StrOrderBy;
            // Runs the statement as built; StrQueryCondition must start with a connector such as
            // And.
            return dal.GetViewDataSetByCustomer(strSQL).Tables[0];
        }

        /// <summary>
        /// 客户沟通——客户数据(客户生日查询)
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public DataTable CommunicationAssistantClientBirthday(string StrQueryCondition, string StrOrderBy)
        {
            // Starts from group members rather than the aggregation table and excludes 儿童
            // customers. The customer's birthday for this year comes from Cus_Birthday and its
            // lunar flag, and the customer source is taken from the group, not the order.
            string strSQL = BLL_ErpOrderView.GetData_ClientTrackRecord("") + ",t AS (SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber)"
               //客户 
               + "select Cus_CustomerNumber AS 客户编号,"
               + "GP_CustomerGroupID AS 客户组编号,"
               + "Ord_Number AS 订单号,"
               + "Ord_Type AS 客户类型,"
               + "Cus_Name AS 客户姓名,"
               + "Cus_Telephone AS 手机号码,"
               + "dbo.fn_CheckSex(Cus_Sex) AS 性别,"
               + "Cus_Birthday AS 客户出生日期,"
               + "Cus_BirthdayLunar,"
               + "dbo.Fun_GetGregorianCalendarNowYearBirthday(Cus_Birthday,Cus_BirthdayLunar) AS 客户今年生日,"
               + "Cus_Region AS 地区,"
               + "Ord_PhotographyCategory AS 套系类别,"
               + "Ord_OrderClass AS 订单类别,"
               + "Ord_SeriesName AS 套系名称,"
               + "Ord_SeriesPrice AS 套系价格,"
               + "(isnull(Plu_Amount,0) + isnull(Ord_SeriesPrice,0)) AS 消费总额,"
               + "GP_CustomerSource AS 客户来源,"
                //客户
               + "TR_Communicationstatus AS 沟通状态,"
               + "TR_TracePersonID AS 客服人员,"
               + "TR_TraceDateTime AS 沟通日期,"
               + "TR_TraceTimeLength AS 沟通时长,"
               + "TR_Remark AS 沟通备注 "
               + "from tb_ErpCustomerGroupMembers "
               + "Left Join tb_ErpCustomer on  Cus_CustomerNumber=GM_CustomerID "
               + "Left Join tb_ErpCustomerGroup on GP_CustomerGroupID = GM_CustomerGroupID "
               + "Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
               + "Left Join t on Plu_OrdNumber = Ord_Number "
               + "Left Join tbB on TR_CustomerID = Cus_CustomerNumber "
               + "Where Cus_Birthday <> '' and Cus_Birthday is not null And Cus_Type != '儿童' "
               + StrQueryCondition + " "
               + StrOrderBy;
            // Runs the statement as built; StrQueryCondition must start with a connector such as
            // And.
            return dal.GetViewDataSetByCustomer(strSQL).Tables[0];
        }

        /// <summary>
        /// 客户沟通——客户数据(宝贝生日)
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public DataTable CommunicationAssistantClientBabyBirthday(string StrQueryCondition, string StrOrderBy)
        {
            // Filters on the this-year birthday column and on Ord_Type = '1', and adds an age
            // string and the order taker.
            string strSQL = BLL_ErpOrderView.GetData_ClientTrackRecord("") + ",t as(SELECT Plu_OrdNumber,sum(Plu_Amount)as Plu_Amount FROM dbo.tb_ErpPlusPickItems group by Plu_OrdNumber)"
               //客户 
               + "select M_Cus_CustomerNumber AS 客户编号,"
               + "GP_CustomerGroupID AS 客户组编号,"
               + "Ord_Number as 订单号,"
               + "Cus_Name AS 客户姓名,"
               + "Ord_Type as 客户类型,"
               + "M_Cus_Telephone AS 手机号码,"
               + "M_Cus_Sex_cs AS 性别,"
               + "Cus_Birthday AS 宝宝出生日期,"
               + "Cus_BirthdayLunar,"
               + "dbo.fn_ConvertDate(GregorianCalendar_NowYearBirthday) AS 宝宝今年生日,"
               + "Age_String AS 年龄,"
               + "M_Cus_Region AS 地区,"
               + "Ord_OrderPersonName AS 接单人,"
               + "Ord_PhotographyCategory as 套系类别,"
               + "Ord_SeriesName as 套系名称,"
               + "Ord_SeriesPrice as 套系价格,"
               + "(isnull(Plu_Amount,0)+isnull(Ord_SeriesPrice,0)) as 消费总额,"
               + "Ord_OrderClass as 订单类别,"
               + "Ord_CustomerSource as 客户来源,"
               //客户
               + "TR_Communicationstatus AS 沟通状态,"
               + "TR_TracePersonID AS 客服人员,"
               + "TR_TraceDateTime AS 沟通日期,"
               + "TR_TraceTimeLength AS 沟通时长,"
               + "TR_Remark AS 沟通备注 "
               + "from tempTB_AggregationCustomer "
               + "Left Join tb_ErpOrder on Ord_Number = GP_OrderNumber "
               + "Left Join t on Plu_OrdNumber = Ord_Number "
               + "Left Join tbB on M_Cus_CustomerNumber = TR_CustomerID "
               + "Where dbo.fn_ConvertDate(GregorianCalendar_NowYearBirthday) is not null "
               + "And Ord_Type = '1' "
               + StrQueryCondition + " "
               + StrOrderBy;
            // Runs the statement as built; StrQueryCondition must start with a connector such as
            // And.
            return dal.GetViewDataSetByCustomer(strSQL).Tables[0];
        }

        /// <summary>
        /// 客户沟通——客户数据(转介绍人)
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public DataTable CommunicationAssistantClientReferral(string StrQueryCondition, string StrOrderBy)
        {

            // No t CTE is appended, so the prefix is followed directly by the select. Tracking
            // records are joined on the introducer, not the order customer. The <> '' test drops
            // orders whose introducer does not match a customer, because null fails it too. 成交状态
            // is derived from Ord_Class = '1'.
            string strSQL = BLL_ErpOrderView.GetData_ClientTrackRecord("")

             + "select Ord_Number,GP_IntroducerCustomerID as 客户编号,"
               + "Ord_CreateDateTime AS 订单日期,"
               + "Ord_Type AS 介绍类型,"
               + "Ord_SinceOrderNumber AS 订单号,"
               + "Ord_SeriesName as 套系名称,"
               + "tempTB_AggregationCustomer.Cus_Name as 订单客户姓名,"
               + "tb_ErpCustomer.Cus_Name as 介绍人姓名,"
               + "dbo.fn_CheckSex(Cus_Sex) as 性别,"
               + "tb_ErpCustomer.Cus_Telephone as 介绍人电话,"
               + "(case When Ord_Class = '1' then '成交' else '未成交' end) AS 成交状态,"
               //客户
               + "TR_Communicationstatus AS 沟通状态,"
               + "TR_TracePersonID AS 客服人员,"
               + "TR_TraceDateTime AS 沟通日期,"
               + "TR_TraceTimeLength AS 沟通时长,"
               + "TR_Remark AS 沟通备注 "
               + "from tb_ErpOrder "
               + "Left Join tempTB_AggregationCustomer on Ord_Number = GP_OrderNumber "
               + "Left Join tb_ErpCustomer on GP_IntroducerCustomerID = Cus_CustomerNumber "
               + "Left Join tbB on TR_CustomerID = GP_IntroducerCustomerID "
               + "where tb_ErpCustomer.Cus_CustomerNumber <> '' "
               + StrQueryCondition + " "
               + StrOrderBy;
            // Runs the statement as built; StrQueryCondition must start with a connector such as
            // And.
            return dal.GetViewDataSetByCustomer(strSQL).Tables[0];
        }

        /// <summary>
        /// 客户沟通——客户数据(会员积分)
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public DataTable CommunicationAssistantClientMemberPoints(string StrQueryCondition, string StrOrderBy)
        {
            // Tracking records are joined by card number and only where TR_SpecificMatters is
            // 会员积分, so other tracking entries do not appear. Only active cards with a card number
            // and a customer name are listed.
            string strSQL = BLL_ErpOrderView.GetData_ClientTrackRecord("")
                + "select Mc_Number,Cus_CustomerNumber as 客户编号,"
                + "Mc_CradNumber as 会员卡号,"
                + "Mcps_TotalPoints AS 总积分,"
                + "Mcps_AvailablePoints as 可用积分,"
                + "Cus_Name as 客户姓名,"
                + "Cus_Telephone as 客户电话,"
                + "TR_Communicationstatus AS 沟通状态,"
                + "TR_TracePersonID AS 客服人员,"
                + "TR_TraceDateTime AS 沟通日期,"
                + "TR_TraceTimeLength AS 沟通时长,"
                + "TR_Remark AS 沟通备注 "
                + "from tb_ErpMemberCard left join tb_ErpMemberCardPoints on Mc_Number=Mcps_Number "
                + "left join tb_ErpCustomer on Mc_CustomerNumber=Cus_CustomerNumber "
                + "Left join tbB on TR_CustomerGroupID = Mc_Number and TR_SpecificMatters = '会员积分' "
                + "where Mc_Status = '1' And Mc_CradNumber<>'' And Cus_Name<>'' "
                + StrQueryCondition + " "
                + StrOrderBy;
            // Runs the statement as built; StrQueryCondition must start with a connector such as
            // And.
            return dal.GetViewDataSetByCustomer(strSQL).Tables[0];
        }

        /// <summary>
        /// 客户沟通——客户数据(待产周期)
        /// </summary>
        /// <param name="StrQueryCondition">查询条件</param>
        /// <param name="StrOrderBy">排序条件</param>
        /// <returns></returns>
        public DataTable CommunicationAssistantClientPregnancyCycle(string StrQueryCondition, string StrOrderBy)
        {
            // The pregnancy start is the registration time (Hct_SingleDatetime, falling back to
            // Hct_CreateDatetime) minus Hct_PregnantDay days. For example, registered 10 days ago
            // at 70 days pregnant gives a start 80 days ago, so 怀孕天数 is 80. DATEDIFF(week) counts
            // week boundaries crossed, which can differ from 80 / 7. Only rows with
            // Hct_BirthdayType 1 and a due date not yet past are kept.
            string strSQL = BLL_ErpOrderView.GetData_ClientTrackRecord("")
                + "select Hct_Oddnumber AS 来单批号,"
                + "Hct_CustomerName AS 客户姓名,"
                + "Hct_BabyBirthday AS 预产期,"
                + "DATEDIFF(day,dateadd(day,-Hct_PregnantDay,isnull(Hct_SingleDatetime,Hct_CreateDatetime)) , GETDATE()) AS 怀孕天数,"
                + "DATEDIFF(week,dateadd(day,-Hct_PregnantDay,isnull(Hct_SingleDatetime,Hct_CreateDatetime)) , GETDATE()) AS 怀孕周期,"
                //客户
                + "TR_Communicationstatus AS 沟通状态,"
                + "TR_TracePersonID AS 客服人员,"
                + "TR_TraceDateTime AS 沟通日期,"
                + "TR_TraceTimeLength AS 沟通时长,"
                + "TR_Remark AS 沟通备注 "
                + "from tb_ErpHospitalClient Left Join tbB on TR_CustomerGroupID = Hct_Oddnumber "
                + "where Hct_BirthdayType = 1 and Hct_BabyBirthday >= GETDATE() "
                + StrQueryCondition + " "
                + StrOrderBy;
            // Runs the statement as built; StrQueryCondition must start with a connector such as
            // And.
            return dal.GetViewDataSetByCustomer(strSQL).Tables[0];
        }

        /// <summary>
        /// 微信绑定接口-绑定
        /// </summary>
        /// <param name="openid">用户微信openid</param>
        /// <param name="mobile">电话号码</param>
        /// <param name="number">订单号4位数或以上</param>
        /// <returns></returns>
        public Result BindCustomerDataByWXOpenId(string openid, string mobile, string number, string appid)
        {
            // Without an openid the request is refused as illegal.
            if (!string.IsNullOrEmpty(openid))
            {
                string openid1 = openid.ToString();
                // A null mobile throws here.
                string tel = mobile.ToString();
                string num = string.IsNullOrEmpty(number) ? "" : number;
                // The order number is optional, but if given it must be at least 4 characters
                // after trimming. For example "12" is rejected and "" is accepted.
                if (num.Trim().Length >= 4 || string.IsNullOrEmpty(num))
                {
                    BLL_ErpCustomer customerBll = new BLL_ErpCustomer();
                    Model_ErpCustomer customerModel = new Model_ErpCustomer();
                    // The customer is found by exact phone number; a null or zero-ID result means
                    // the phone has never been used.
                    customerModel = (Model_ErpCustomer)customerBll.GetModelObject("Cus_Telephone", tel);


                    if (customerModel != null && customerModel.ID > 0)
                    {
                        int noData;
                        if (!string.IsNullOrEmpty(num))  //判断输入框是否为空
                        {
                            // With an order number, at least one order must match both the number
                            // and the phone.
                            noData = dal.GetCustomerOrderData(num, tel).Rows.Count;
                        }
                        else {
                            // An empty order number skips the order check by pretending one row
                            // matched.
                            noData = 1;//如果输入框为空则默认一个值1
                        }
                        if (noData > 0)
                        {
                            BLL_CustomerAndWxOpen bll = new BLL_CustomerAndWxOpen();
                            // An existing binding for this openid and appid blocks a second one.
                            DataTable dt = bll.GetCustomerBindWXOpenId(openid, appid);
                            if (dt.Rows.Count > 0)
                            {
                                return new Result { Status = false, StatusCode = -1, StatusMsg = "您已经邦绑定过了，不能重复绑定。" };
                            }
                            else
                            {
                                // The binding row links the customer number, not the ID, to the
                                // openid and appid with Type 0.
                                bool isOk = bll.Add(new Model_CustomerAndWxOpen { CreateTime = DateTime.Now, CustomerId = customerModel.Cus_CustomerNumber, WxOpenId = openid, APPID = appid, Type = 0 });
                                if (isOk)
                                {
                                    // Cus_OpenID is rebuilt from every binding of this customer as
                                    // "APPID:WxOpenId" pairs joined with "/". For example two
                                    // bindings give "a1:o1/a2:o2".
                                    DataTable wxBindings = bll.GetCustomerDataByCustomerID(customerModel.Cus_CustomerNumber);
                                    string Comment_Record = "";
                                    for (int i = 0; i < wxBindings.Rows.Count; i++)
                                    {
                                        if (!string.IsNullOrEmpty(Comment_Record)) Comment_Record += "/";
                                        Comment_Record += wxBindings.Rows[i]["APPID"] + ":" + wxBindings.Rows[i]["WxOpenId"];
                                    }
                                    customerModel.Cus_OpenID = Comment_Record;
                                    // The whole customer row is written back, keyed on ID, with
                                    // the new Cus_OpenID.
                                    customerBll.Update(customerModel, "ID", "=", "ID");
                                    return new Result { Status = true, StatusCode = 1, StatusMsg = "绑定成功" };
                                }
                                else
                                {
                                    return new Result { Status = false, StatusCode = -1, StatusMsg = "绑定失败，请稍后重试。" };
                                }
                            }

                        }
                        else { return new Result { Status = false, StatusCode = -1, StatusMsg = "您输入的订单号有误或该手机号还没在本店订单，请重新输入。" }; }
                    }
                    else
                    {
                        return new Result { Status = false, StatusCode = -1, StatusMsg = "对不起，该手机号还没在本让消费过。" };
                    }
                }
                else
                {
                    return new Result { Status = false, StatusCode = -1, StatusMsg = "请输入订单号后4位或以上订单编号。" };
                }
            }
            return new Result { Status = false, StatusCode = -1, StatusMsg = "非法请求..." };

        }
        /// <summary>
        /// 解除微信客户账户绑定
        /// </summary>
        /// <param name="openId">openId</param>
        /// <param name="type">客户账户类型user/customer</param>
        /// <param name="mobile">绑定帐号</param>
        /// <param name="appid"></param>
        /// <returns></returns>
        public Result UnBindWXCustomerAccount(string openId, string type, string mobile, string appid)
        {
            // Without an openId the request is refused as illegal.
            if (!string.IsNullOrEmpty(openId))
            {
                // "user" means a staff account; any other type value takes the customer branch.
                if (type == "user")
                {
                    DAL_ErpUser userDal = new DAL_ErpUser(); //员工账户信息
                    Model_ErpUser userModel = userDal.GetAccountToOpenId(openId);
                    // The openId must equal the account's stored User_OpenID, ignoring case and
                    // surrounding spaces. A null User_OpenID throws at ToLower.
                    if (userModel != null && userModel.ID > 0 && openId.ToLower() == userModel.User_OpenID.ToLower().Trim())
                    {
                        // The staff account's openid is cleared first, and binding rows are
                        // removed only when that succeeds.
                        if (userDal.UpdateUser_OpenID("", userModel.User_Account))
                        {
                            BLL_CustomerAndWxOpen bllWx = new BLL_CustomerAndWxOpen();
                            bllWx.UnBindUserAccount(openId, appid);
                            return new Result { Status = true, StatusCode = 1, StatusMsg = "解除绑定成功。" };
                        }
                        else
                        {
                            return new Result { Status = false, StatusCode = -1, StatusMsg = "解除绑定失败，请稍后重试。" };
                        }
                    }
                    else
                    {
                        return new Result { Status = false, StatusCode = -1, StatusMsg = "对不起，你输入的帐号不是当前微信号绑定的帐号。" };
                    }
                }
                else
                {
                    BLL_CustomerAndWxOpen bllWx = new BLL_CustomerAndWxOpen();
                    // Returns the binding rows that match openid, type, mobile and appid; any row
                    // proves the mobile belongs to this openid.
                    DataTable dt = bllWx.UnBindWXCustomerAccount(openId, type, mobile, appid);
                    if (dt.Rows.Count > 0)
                    {

                        // The binding is deleted before Cus_OpenID is rebuilt, so the rebuilt text
                        // lists only the remaining bindings. If none remain, the field becomes "".
                        if (bllWx.DeleteByOpenId(openId, appid))
                        {
                            // The customer comes from the first matching binding row.
                            DataTable wxBindings = bllWx.GetCustomerDataByCustomerID(dt.Rows[0]["CustomerId"].ToString());
                            string Comment_Record = "";
                            for (int i = 0; i < wxBindings.Rows.Count; i++)
                            {
                                if (!string.IsNullOrEmpty(Comment_Record)) Comment_Record += "/";
                                Comment_Record += wxBindings.Rows[i]["APPID"] + ":" + wxBindings.Rows[i]["WxOpenId"];
                            }
                            BLL_ErpCustomer erpbll = new BLL_ErpCustomer();
                            Model_ErpCustomer customerModel = new Model_ErpCustomer();
                            // The cast model is used directly, so the customer row is expected to
                            // exist.
                            customerModel = (Model_ErpCustomer)erpbll.GetModelObject("Cus_CustomerNumber", dt.Rows[0]["CustomerId"].ToString());
                            customerModel.Cus_OpenID = Comment_Record;
                            erpbll.Update(customerModel, "ID", "=", "ID");

                            // Success is reported once the binding is deleted and the customer row
                            // has been updated.
                            return new Result { Status = true, StatusCode = 1, StatusMsg = "解除绑定成功。" };
                        }
                        else
                        {
                            return new Result { Status = false, StatusCode = -1, StatusMsg = "解除绑定失败，请稍后重试。" };
                        }
                    }
                    else
                    {
                        return new Result { Status = false, StatusCode = -1, StatusMsg = "对不起，你输入的手机号不是当前微信号绑定的手机号。" };
                    }
                }

            }
            else
            {
                return new Result { Status = false, StatusCode = -1, StatusMsg = "非法请求..." };
            }
        }
        /// <summary>
        /// 根据客户groupId查询订单其他信息
        /// </summary>
        /// <param name="customerIdList"></param>
        /// <returns></returns>
        public DataTable GetCustomerOrderByCustomer(List<string> customerIdList)
        {
            BLL_CustomerAndWxOpen bllWx = new BLL_CustomerAndWxOpen();
            string sql =
                " select tempTB_AggregationCustomer.GP_OrderNumber,tempTB_AggregationCustomer.Cus_Name,tempTB_AggregationCustomer.Cus_Telephone, Vw_AllOrderCustomer.* from  Vw_AllOrderCustomer  Left Join tempTB_AggregationCustomer on Vw_AllOrderCustomer.Ord_Number = GP_OrderNumber Left Join tb_ErpCustomerGroupMembers on tb_ErpCustomerGroupMembers.GM_CustomerGroupID = GP_CustomerGroupID ";

            // Escaped IDs form an IN list, for example ["C1","C2"] gives ('C1','C2'); an empty
            // list gives ('') and matches only an empty ID. Orders are reached through group
            // membership, so every order of any group containing the customer is returned, newest
            // order number first.
            sql += " where GM_CustomerID  in ('" + string.Join("','", customerIdList.Select(id => SqlEscape(id)).ToArray()) + "')  order by tempTB_AggregationCustomer.GP_OrderNumber Desc ";
            DataTable data = dal.GetViewDataSetByCustomer(sql).Tables[0];

            return data;
        }

        /// <summary>
        /// Returns one row per active member card owned by any of the given customer numbers, with
        /// balances, points, discount, cash-back, vice-card counts, service count and debt, newest
        /// card first.
        /// </summary>
        public DataTable GetCustomerDataByCustomerNumber(List<string> customerIdList)
        {
            // t1 sums service counts per card. t2 and t3 count active vice cards of the two types.
            // tA sums payments plus discounts, tA2 sums order amounts, and t4/t5 give debt as
            // orders minus payments; for example orders of 5000 against payments of 3000 plus a
            // 500 discount give 欠款 1500. The holder name appends Mc_SecondQueryName after "/" when
            // that column is non-empty. Missing joins default to 0 through isnull.
            string sql =
                "with t1 AS (select Mcse_Number,Sum(Mcse_ServiceCount) AS Mcse_ServiceCount from tb_ErpMemberCardServiceContent Group By Mcse_Number),t2 AS (select Mvc_Number,Count(ID) AS Mvc_ViceBCount from tb_ErpMemberCardViceCard Where Mvc_Status = '1' AND Mvc_ViceCardType = '返现副卡' Group By Mvc_Number),t3 AS (select Mvc_Number,Count(ID) AS Mvc_VicePCount from tb_ErpMemberCardViceCard Where Mvc_Status = '1' AND Mvc_ViceCardType = '积分副卡' Group By Mvc_Number),tA AS (select Mcpt_Number,Sum(Mcpt_PaymentAmount) AS Mcpt_PaymentAmount from (select Mcpt_Number,(Mcpt_PaymentAmount + Mcpt_DiscountAmount) AS Mcpt_PaymentAmount from tb_ErpMemberCardPayment) as tb Group By Mcpt_Number),tA2 AS (select Mcpo_Number,sum(Mcpo_OrderAmount) AS Mcpo_OrderAmount from tb_ErpMemberCardPaymentOrder Group By Mcpo_Number ),t4 AS (select Mcpo_Number,Mcpo_OrderAmount - isnull(Mcpt_PaymentAmount,0) AS 欠款 from tA2 Left Join tA on Mcpt_Number = Mcpo_Number),t5 AS (select Mcpo_Number,sum(欠款) AS 欠款 from t4 Group By Mcpo_Number)select  Mc_Number,cus_customernumber,Mc_CradNumber AS 会员卡号,(Cus_Name + case when isnull(Mc_SecondQueryName,'') = '' then '' else '/' + Mc_SecondQueryName end) AS 持卡人,Cus_Sex AS 性别,Cus_Telephone AS 电话,'积分卡' AS 类型,Mc_CardType AS 等级,isnull(Mcps_TotalPoints,0) AS 总积分,isnull(Mcps_AvailablePoints,0) AS 积分,isnull(欠款,0) AS 欠款,Mc_TotalMoney AS 总充值金额,Mc_Money AS 金额,isnull(Mcdt_Discount,0) AS 折扣,isnull(Mcbc_PackagesMoney,0) AS 套系金额,isnull(Mcbc_AlreadyCashBack,0) AS 已返金额,isnull(Mcbc_AlreadyWithdrawCash,0) AS 已取出金额,isnull(Mvc_ViceBCount,0) AS 返现副卡,isnull(Mvc_VicePCount,0) AS 积分副卡,isnull(Mcse_ServiceCount,0) AS 服务次数,Mc_Remark AS 备注,Cus_BirthdayLunar,Cus_Birthday AS 客户生日,Mc_CreateDatetime AS 办卡日期 FROM dbo.tb_ErpMemberCard Left Join dbo.tb_ErpCustomer on Cus_CustomerNumber = Mc_CustomerNumber Left Join tb_ErpMemberCardPoints on Mcps_Number = Mc_Number Left Join tb_ErpMemberCardDiscount on Mcdt_Number = Mc_Number Left Join tb_ErpMemberCardBackCash on Mcbc_Number = Mc_Number Left Join t1 on Mcse_Number = Mc_Number Left Join t2 on t2.Mvc_Number = Mc_Number Left Join t3 on t3.Mvc_Number = Mc_Number Left Join t5 on Mcpo_Number = Mc_Number where   cus_customernumber in ('" + string.Join("','", customerIdList.Select(id => SqlEscape(id)).ToArray()) + "')  and Mc_Status = '1' Order by Mc_CreateDatetime DESC;";
            return dal.GetViewDataSetByCustomer(sql).Tables[0];
        }

        /// <summary>
        /// 检查当前微信号是否绑定账户
        /// </summary>
        /// <param name="openid"></param>
        /// <param name="appid"></param>
        /// <returns></returns>
        public Result CheckCustomerDataByWXOpenId(string openid, string appid)
        {
            BLL_CustomerAndWxOpen bllWx = new BLL_CustomerAndWxOpen();

            // Any binding row for this openid and appid counts as bound; StatusCode is left at its
            // default in both results.
            DataTable dt = bllWx.GetCustomerBindWXOpenId(openid, appid);
            if (dt.Rows.Count > 0)
            {
                return new Result { Status = true, StatusMsg = "用户已绑定账号" };
            }
            else
            {
                return new Result { Status = false, StatusMsg = "用户未绑定账号" };
            }
        }
    }
}
