/*
 * Builds the full detail view of one ERP order from its order number, for a caller that renders
 * the order. LoadErpData loads the order, then runs a series of SQL queries through
 * GetView_Custom, each filtered by the quoted order number. It collects the order's persons,
 * customer group members, photography scenes, wedding services, products, introducer and
 * member-card data, and other detail into one ExpandoObject returned as the result Data.
 * EscapeSqlText and the inline Replace both double single quotes before a value is placed inside a
 * SQL string literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.BLL.BaseBLL;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;

namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrder : BaseBLL.BaseBLL_ErpOrder
    {
        /// <summary>
        /// 获取订单信息数据
        /// </summary>
        /// <param name="erpNumber">单号</param>
        /// <returns></returns>
        public OBLERIX.Command.Result LoadErpData(string erpNumber)
        {
            BLL_ErpProduct bllProduct = new BLL_ErpProduct();
            BLL_SMSTemplates bllTemplates = new BLL_SMSTemplates();
            BLL_SMSRecord bllRecord = new BLL_SMSRecord();
            BLL_ErpPayment bllPayment = new BLL_ErpPayment();
            BLL_ErpHospitalClient bllHospitalClient = new BLL_ErpHospitalClient();
            BLL_ErpCustomerGroup bllGroup = new BLL_ErpCustomerGroup();
            BLL_ErpOrdersPerson bllPerson = new BLL_ErpOrdersPerson();
            BLL_ErpOrderDigital bllDigital = new BLL_ErpOrderDigital();
            BLL_ErpCustomerGroupMembers bllMembers = new BLL_ErpCustomerGroupMembers();
            BLL_ErpOrderDigitalStatus bllDigitalStatus = new BLL_ErpOrderDigitalStatus();
            BLL_ErpOrdersPhotography bllPhotography = new BLL_ErpOrdersPhotography();
            BLL_ErpSystemConfigure bllConfigure = new BLL_ErpSystemConfigure();
            BLL_ErpWeddingService bllService = new BLL_ErpWeddingService();
            BLL_ErpOrderProductList bllProductList = new BLL_ErpOrderProductList();
            BLL_ErpPackagesGiftMerchandise bllGift = new BLL_ErpPackagesGiftMerchandise();
            BLL_ErpOrderProductLOG bllLog = new BLL_ErpOrderProductLOG();
            BLL_ErpMemberCardBackCash bllCash = new BLL_ErpMemberCardBackCash();
            BLL_ErpMemberCardViceCard bllViceCard = new BLL_ErpMemberCardViceCard();
            BLL_ErpMemberCardOperateLOG bllOperate = new BLL_ErpMemberCardOperateLOG();
            BLL_ErpMemberCardBackCashSet bllCashSet = new BLL_ErpMemberCardBackCashSet();
            BLL_ErpSystemLogs bllSysLogs = new BLL_ErpSystemLogs();
            BLL_ErpMemberCard bllCard = new BLL_ErpMemberCard();
            BLL_ErpMemberCardPoints bllCardPoints = new BLL_ErpMemberCardPoints();
            BLL_ErpMemberCardInterfaceManagement bllCardInterface = new BLL_ErpMemberCardInterfaceManagement();
            BLL_ErpMemberCardPointsLOG bllPointsLog = new BLL_ErpMemberCardPointsLOG();
            BLL_ErpCustomer bllCustomer = new BLL_ErpCustomer();

            // An order whose ID is above zero counts as found; any other ID skips every query and
            // returns the failure result with StatusCode -1.
            Model_ErpOrder order = GetModel(erpNumber);
            dynamic data = new ExpandoObject();
            
            if (order.ID > 0)
            {
                // Null becomes an empty string and each ' becomes '', so O'Neil is embedded as
                // 'O''Neil' in every WHERE clause below.
                string sqlNumber = (erpNumber ?? "").Replace("'", "''");
                data.erpOrder = order;
                // Enum.Parse accepts either a member name or a numeric string such as "1", and
                // throws ArgumentException when Ord_Type matches neither.
                EnumPublic.OrderType orderType = (EnumPublic.OrderType)Enum.Parse(typeof(EnumPublic.OrderType), order.Ord_Type);
                DataTable PhotographyData = new DataTable();
                
                //跟拍订单执行人
                DataTable PersonData = GetView_Custom("tb_ErpOrdersPerson", "OrdPe_OrderNumber = '" + sqlNumber + "'", "OrdPe_Type ASC", "dbo.fn_CheckUserIDGetUserName(OrdPe_OrdersPerson) AS OrdPe_OrdersPersonName,OrdPe_OrdersPerson,OrdPe_Type").Tables[0];

                //客户群编号
                DataTable CustomerGroupData = GetView_Custom("tb_ErpCustomerGroup", "GP_OrderNumber = '" + sqlNumber + "'", "", "GP_CustomerGroupID,GP_IntroducerCustomerID").Tables[0];

                //客户群客户
                List<Model_ErpCustomer> CustomerList = new List<Model_ErpCustomer>();
                // Relation is kept parallel to CustomerList: an entry is added only when a
                // customer is added, so index i in both lists refers to the same group member.
                List<string> Relation = new List<string>();

                // Both numbers stay empty when the order has no customer group or no flagged
                // member, so callers receive "" rather than a missing property.
                string StrMasterNumber = "";
                string StrChildNumber = "";

                // Only the first customer group row is used, even if several groups carry this
                // order number.
                if (CustomerGroupData.Rows.Count > 0)
                {
                    DataTable groupMembers = GetView_Custom("View_CustomerGroupMembersAndErpCustomer", "GM_CustomerGroupID = '" + EscapeSqlText(CustomerGroupData.Rows[0]["GP_CustomerGroupID"].ToString().Trim()) + "'", "", "Cus_CustomerNumber,GM_Master,GM_RelatedPersonID,GM_Relation,GM_ProtagonistCustomer").Tables[0];

                    for (int i = 0; i < groupMembers.Rows.Count; i++)
                    {
                        // If more than one member is flagged as master, the last one in row order
                        // wins.
                        if (groupMembers.Rows[i]["GM_Master"].ToString().Trim() == "1")
                        {
                            StrMasterNumber = groupMembers.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                        }

                        // The protagonist customer number is recorded only for orders whose raw
                        // Ord_Type is "1"; for every other type StrChildNumber stays empty.
                        if (order.Ord_Type == "1")
                        {
                            if (groupMembers.Rows[i]["GM_ProtagonistCustomer"].ToString().Trim() == "1")
                            {
                                StrChildNumber = groupMembers.Rows[i]["Cus_CustomerNumber"].ToString().Trim();
                            }
                        }

                        // Each member is looked up again by customer number, and members whose
                        // model comes back with ID 0 are dropped from both lists.
                        Model_ErpCustomer modelCustomer = bllCustomer.GetModel("Cus_CustomerNumber", groupMembers.Rows[i]["Cus_CustomerNumber"].ToString().Trim());
                        if (modelCustomer.ID > 0)
                        {
                            CustomerList.Add(modelCustomer);
                            Relation.Add(groupMembers.Rows[i]["GM_Relation"].ToString().Trim());
                        }
                    }
                }
                data.PersionData = PersonData;
                data.CustomerGroupData = CustomerGroupData;
                data.CustomerList = CustomerList;
                data.Relation = Relation;
                data.StrMasterNumber = StrMasterNumber;
                data.StrChildNumber = StrChildNumber;

                // Only the three follow-shoot and daily-scene types and the wedding simulation
                // type load scene rows; every other type leaves PhotographyData as an empty table
                // with no columns.
                switch (orderType)
                {
                    case EnumPublic.OrderType.跟拍订单:
                    case EnumPublic.OrderType.每日外景订单:
                    case EnumPublic.OrderType.每日内景订单:  //跟拍订单景点证件数据
                        // Cost price and scene remark fall back to the interior scenery catalogue
                        // (Tsc_Type '0') when the photography row's own value is null;
                        // Ordpg_SightsType '0' is shown as interior, any other value as exterior.
                        PhotographyData = GetView_Custom("(SELECT Ordpg_Number,Ordpg_ViceNumber,tb_ErpOrdersPhotography.ID,Ordpg_Sights,Ordpg_ApparelQuantity,Ordpg_SightsLevel,Sc_ClassName,Ordpg_SightsType,Ordpg_OpenOrderRemark,Ordpg_OpenOrderSource,case when Ordpg_SightsType = '0' then '内景' else '外景' end AS Ordpg_SightsTypeText,case when Ordpg_CostPrice is not null then Ordpg_CostPrice else Tsc_CostPrice end as Ordpg_CostPrice,Ordpg_SalesPrice,case when Ordpg_SightsRemark is not null then Ordpg_SightsRemark else Tsc_Remark end AS Ordpg_SightsRemark FROM tb_ErpOrdersPhotography Left Join tb_ErpTheScenery on Tsc_Name = Ordpg_Sights And Tsc_Type = '0' Left Join tb_ErpSystemCategory on Sc_ClassCode = Ordpg_SightsLevel) AS tb", "Ordpg_Number = '" + sqlNumber + "'", "", "*").Tables[0];
                        break;
                    case EnumPublic.OrderType.婚庆仿真订单:  //婚纱摄影
                        // Unlike the query above, this one also joins the digital record by vice
                        // number and keeps only rows whose parent order has Ord_Type '1', adds
                        // register and bottom quantities, and sorts by vice number.
                        PhotographyData = GetView_Custom("(SELECT Ordpg_Number,Ordpg_ViceNumber,tb_ErpOrdersPhotography.ID,Ordpg_Sights,Ordpg_ApparelQuantity,Ordpg_SightsLevel,Sc_ClassName,Ordpg_SightsType,Ordv_IntoRegisterQuantity,Ordv_IntoBottomQuantity,Ordpg_ReservationPhotographyTime,case when Ordpg_SightsType = '0' then '内景' else '外景' end AS Ordpg_SightsTypeText,case when Ordpg_CostPrice is not null then Ordpg_CostPrice else Tsc_CostPrice end as Ordpg_CostPrice,Ordpg_OpenOrderRemark,Ordpg_OpenOrderSource,case when Ordpg_SightsRemark is not null then Ordpg_SightsRemark else Tsc_Remark end AS Ordpg_SightsRemark FROM tb_ErpOrdersPhotography Left Join tb_ErpOrderDigital on Ordv_ViceNumber = Ordpg_ViceNumber Left Join tb_ErpOrder on Ord_Number = Ordv_Number Left Join tb_ErpTheScenery on Tsc_Name = Ordpg_Sights And Tsc_Type = '0' Left Join tb_ErpSystemCategory on Sc_ClassCode = Ordpg_SightsLevel where Ord_Type = '1') AS tb", "Ordpg_Number = '" + sqlNumber + "'", "Ordpg_ViceNumber ASC", "*").Tables[0];
                        break;
                    default:
                        break;
                }
                data.SightOrStage = PhotographyData;

                //婚庆服务列表
                DataTable ServiceData = GetView_Custom("(select tb_ErpWeddingService.ID,Ws_ProdNumber,Ws_OrderByNumber,Ws_ProdName,Ws_ProdSoldPrice,Ws_ProdQuantity,Ws_ProdCostPrice,Ws_Number,Ws_Unit,Prod_Unit,Prod_Thumbnail,Ws_OpenOrderRemark,Ws_OpenOrderSource,case when Ws_ViceNumber = '' or Ws_ViceNumber is null then '未分组' else (select top 1 Ordpg_Sights from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ws_ViceNumber) end AS Ordpg_Sights from tb_ErpWeddingService Left Join tb_ErpProduct on Prod_Number = Ws_ProdNumber) AS tb", "Ws_Number = '" + sqlNumber + "'", "Ws_OrderByNumber ASC", "*").Tables[0];

                // Each service row's Ordpg_Sights column holds the first scene with the same vice
                // number, or the ungrouped label when the vice number is empty or null.
                data.ServiceData = ServiceData;

                //订单产品列表
                string sql = GetView_CustomReturnExecuteSql("tb_ErpOrderProductList Left Join tb_ErpProduct on Prod_Number = OPlist_ProdNumber", "OPlist_Type = '1' And OPlist_OrderNumber = '" + sqlNumber + "'", "OPlist_OrderByNumber ASC", "tb_ErpOrderProductList.ID,OPlist_ProdNumber,OPlist_ProdName,OPlist_Batch,OPlist_ProdSoldPrice,OPlist_ProdQuantity,OPlist_IsExpedited,OPlist_ExpeditedTime,OPlist_CostPrice,OPlist_Class,OPlist_Unit,OPlist_UniquelyIdentity,Prod_Unit,OPlist_OpenOrderRemark,OPlist_OpenOrderSource,case when OPlist_ViceNumber = '' or OPlist_ViceNumber is null then '未分组' else (select top 1 Ordpg_Sights from tb_ErpOrdersPhotography where Ordpg_ViceNumber = OPlist_ViceNumber and OPlist_Type = '1') end AS Ordpg_Sights");
                // The SQL text is built first and then executed separately; only product rows of
                // OPlist_Type '1' are included, ordered by OPlist_OrderByNumber.
                DataSet ds = GetView_Custom(sql);

                // The result table is read by the name "ds"; DataTableCollection returns null for
                // an unknown name, so ProdcutData depends on the generated SQL producing a table
                // with that name.
                DataTable ProdcutData = ds.Tables["ds"];

                data.ProductData = ProdcutData;

                //介绍人信息
                if (order.Ord_CustomerSource.Trim() == "朋友介绍")
                {
                    // Introducer data needs both a group row and a non-blank introducer ID; when
                    // either is absent, FriendMod, StrCardType, StrCardTypeShow, modelCashSet and
                    // modelViceCard are never set, and reading them from the dynamic object throws
                    // a binder exception.
                    if (CustomerGroupData.Rows.Count > 0 && CustomerGroupData.Rows[0]["GP_IntroducerCustomerID"].ToString().Trim() != "")
                    {
                        data.FriendMod = bllCustomer.GetModel("Cus_CustomerNumber", CustomerGroupData.Rows[0]["GP_IntroducerCustomerID"]);

                        string StrCardType = "";
                        string strCardTypeShow = "";

                        // FriendMod is dynamic here, so Convert.ToString is resolved at run time
                        // before the customer number is escaped for the query.
                        string friendCustomerNumber = EscapeSqlText(Convert.ToString(data.FriendMod.Cus_CustomerNumber));
                        // Only cards with a non-empty card number count, and only the first
                        // matching row's card type is used.
                        DataTable dicCard = GetView_Custom("tb_ErpMemberCard", StrWhere: "Mc_CustomerNumber = '" + friendCustomerNumber + "' And Mc_CradNumber != ''", ShowColumnName: "Mc_CardType").Tables[0];
                        if (dicCard.Rows.Count > 0)
                        {
                            // For a card type of 金卡, StrCardType becomes "；主卡等级：金卡" and
                            // StrCardTypeShow becomes " - 金卡"; a type of 无 fills StrCardType but
                            // leaves the show text empty.
                            StrCardType = "；主卡等级：" + dicCard.Rows[0]["Mc_CardType"].ToString().Trim();

                            if (dicCard.Rows[0]["Mc_CardType"].ToString().Trim() != "无")
                            {
                                strCardTypeShow = " - " + dicCard.Rows[0]["Mc_CardType"].ToString().Trim();
                            }
                        }

                        //主卡折扣级别
                        data.StrCardType = StrCardType;
                        //主卡折扣显示字段
                        data.StrCardTypeShow = strCardTypeShow;

                        //会员卡主副卡信息
                        Model_ErpMemberCardBackCashSet modelCashSet = bllCashSet.GetModel("Mcb_OrderNumber", order.Ord_Number);
                        // The cash-back setting is stored even when not found (ID 0), while the
                        // vice card is looked up only when a setting exists.
                        data.modelCashSet = modelCashSet;

                        if (modelCashSet.ID > 0)
                        {
                            data.modelViceCard = bllViceCard.GetModel("Mvc_ViceNumber", modelCashSet.Mcb_ViceNumber);
                        }
                    }
                }

                //其他明细
                data.OtherDetail = GetOtherDetail(erpNumber);

                // Any exception in this block is discarded: a missing Digital entry, a null table
                // or a DBNull quantity leaves Ord_IntoRegister and Ord_IntoBottom as they were
                // loaded.
                try
                {
                    DataTable digitalTable = data.OtherDetail.OrderDetail["Digital"] as DataTable;
                    if (digitalTable.Rows.Count > 0)
                    {
                        // The first digital row's register and bottom quantities replace the
                        // values on the order model.
                        order.Ord_IntoRegister = Convert.ToInt32(digitalTable.Rows[0]["Ordv_IntoRegisterQuantity"]);
                        order.Ord_IntoBottom = Convert.ToInt32(digitalTable.Rows[0]["Ordv_IntoBottomQuantity"]);

                    }
                }
                catch { };
                // Success wraps the expando in the generic Result<object>; the not-found branch
                // uses the plain Result with no data.
                return new Command.Result<object>() { Status = true, StatusCode = 1, StatusMsg = "添加成功", Data = data };
            }
            else
            {
                return new OBLERIX.Command.Result { Status = false, StatusMsg = "当前单号没有查询到相应的订单信息，清核实数据!", StatusCode = -1 };
            }
        }

        /// <summary>
        /// Used for values read back from query results; null yields an empty string and each ' is
        /// doubled, matching the escaping of the order number above.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
    }
}
