/*
 * Produces the member-table commands for a customer group: a single self-member row for a group
 * created from another kind of order, one delete covering a whole group, and, for order saves, a
 * reconciliation of stored members against the order's main client, child client and extra
 * customers. OrderCustomerGroupMember updates members that match by customer number, deletes
 * stored members that no longer match, and inserts the rest. The order type decides who is the
 * related person and who carries the protagonist flag. Commands are collected in Result.clist for
 * the caller to run alongside the group commands built in BLL_ErpCustomerGroup.
 */
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Model.API;

using System;
using System.Collections.Generic;

namespace OBLERIX.BLL
{
    /// <summary>
    /// ERP客户分组人员表  业务处理
    /// </summary>
    public class BLL_ErpCustomerGroupMembers:BaseBLL.BaseBLL_ErpCustomerGroupMembers
    {
          public BLL_ErpCustomerGroupMembers()
        { }

        /// <summary>
        /// The customer joins as master and protagonist with relation "本人" and points at itself
        /// through GM_RelatedPersonID; only the insert command is returned.
        /// </summary>
        public CommandInfo OtherOrderAddClientGroupMember(Model.Model_ErpCustomerGroup groupModel, Model.Model_ErpCustomer clientModel)
        {
            Model.Model_ErpCustomerGroupMembers model = new Model_ErpCustomerGroupMembers();
            model.GM_DividedShop = clientModel.Cus_DividedShop;
            model.GM_CustomerGroupID = groupModel.GP_CustomerGroupID;
            model.GM_CustomerID = clientModel.Cus_CustomerNumber;
            model.GM_Master = 1;
            model.GM_ProtagonistCustomer = 1;
            model.GM_RelatedPersonID = clientModel.Cus_CustomerNumber;
            model.GM_Relation = "本人";
            model.GM_IsOrder = 1;
            model.GM_IsOrderNumber = "";
            return dal.GetAddCommandInfo(model);
        }

        /// <summary>
        /// 删除客户分组人员
        /// </summary>
        /// <param name="clientGroupNumber">客户分组编号</param>
        public Result DeleteClientPreson(string clientGroupNumber)
        {
            List<CommandInfo> clist = new List<CommandInfo>();

            // One command deletes all member rows with this group number. Wrapping it in
            // Result<object> lets DeleteClientGroup cast the result and copy its clist.
            clist.Add(dal.GetDeleteCommandInfo("GM_CustomerGroupID", clientGroupNumber));

            return new Result<object> { clist = clist, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }


        /// <summary>
        /// 根据对姓名类查询
        /// </summary>
        /// <param name="filterFieldName">条件字段</param>
        /// <param name="filterValue">条件值</param>
        public Model_ErpCustomerGroupMembers GetModelByEntity(string filterFieldName, object filterValue)
        {
            return (Model_ErpCustomerGroupMembers)dal.GetModelObjectByEntity<Model_ErpCustomerGroupMembers>(filterFieldName, filterValue);
        }

        /// <summary>
        /// 预约消费  创建客户人员信息
        /// </summary>
        public Result OrderCustomerGroupMember(Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder, Model_ErpCustomerGroup modelClientGroup, List<Model_ErpCustomer> ctmlist, Model_ErpCustomer modelCilentMain, Model_ErpCustomer modelChildCilent, string CilentMainRelation, string ChildCilentRelation, List<string> ClientRelation)
        {
            Result<Model_ErpCustomerGroupMembers> result = new Result<Model_ErpCustomerGroupMembers>();

            Model_ErpCustomerGroupMembers model = null;

            // The group number is quoted, with its single quotes doubled, before it goes into the
            // filter string, and a null group number becomes an empty string.
            List<Model_ErpCustomerGroupMembers> existCtmList = GetModelList("GM_CustomerGroupID='" + (modelClientGroup.GP_CustomerGroupID ?? "").Replace("'", "''") + "'");

            // newCtmList and strRelation are the caller's own ctmlist and ClientRelation, not
            // copies, so the RemoveAt calls below shrink the caller's lists. The two lists must
            // stay index-aligned, with relation i belonging to customer i.
            List<Model_ErpCustomer> newCtmList = ctmlist;
            List<string> strRelation = ClientRelation;
            //如果客户分组成员有值  需要对比客户分组编号里的客户跟当前新客户姓名 如果客户姓名不一样修改该条客户成员信息的客户编号为当前姓名对应的编号，否则原值保存
            if (existCtmList.Count > 0)
            {
                // Stored members are matched by their trimmed GM_CustomerID against the customer
                // number as given, and the child client is handled before the main client.
                if (modelChildCilent != null)
                {
                    bool isInsert = true;
                    for (int i = 0; i < existCtmList.Count; i++)
                    {
                        if (existCtmList[i].GM_CustomerID.Trim() == modelChildCilent.Cus_CustomerNumber)
                        {
                            // A matched child becomes a non-master with the child relation. It is
                            // removed from existCtmList so the cleanup loop below does not delete
                            // it.
                            model = existCtmList[i];
                            model.GM_Master = 0;
                            model.GM_Relation = ChildCilentRelation;
                            result.clist.Add(GetUpdateCommandInfoByEntity(model, "ID"));
                            isInsert = false;
                            existCtmList.RemoveAt(i);
                            break;
                        }
                    }
                    if (isInsert)
                    {
                        // When the child has no stored row, one is inserted as a non-master
                        // protagonist related to itself.
                        model = new Model_ErpCustomerGroupMembers();
                        model.GM_DividedShop = erpOrder.dividedShop;
                        model.GM_CustomerGroupID = modelClientGroup.GP_CustomerGroupID;
                        model.GM_CustomerID = modelChildCilent.Cus_CustomerNumber;
                        model.GM_Master = 0;
                        model.GM_ProtagonistCustomer = 1; //客户是受用人
                        model.GM_RelatedPersonID = modelChildCilent.Cus_CustomerNumber;
                        model.GM_Relation = ChildCilentRelation;
                        result.clist.Add(GetAddCommandInfoByEntity(model, "ID"));
                    }
                }

                if (modelCilentMain != null)
                {
                    bool isInsert = true;
                    for (int i = 0; i < existCtmList.Count; i++)
                    {
                        if (existCtmList[i].GM_CustomerID.Trim() == modelCilentMain.Cus_CustomerNumber)
                        {
                            model = existCtmList[i];
                            // The main client is always master. For a 購买 order it relates to the
                            // child client and loses the protagonist flag; for other order types
                            // it relates to itself as protagonist.
                            model.GM_Master = 1;

                            switch(erpOrder.orderType)
                            {
                                case EnumPublic.OrderType.购买:
                                    // This branch reads modelChildCilent, so a 购买 order needs a
                                    // child client even though the child block above is skipped
                                    // when the child is null.
                                    model.GM_RelatedPersonID = modelChildCilent.Cus_CustomerNumber;
                                    model.GM_ProtagonistCustomer = 0;
                                    break;
                                default:
                                    model.GM_RelatedPersonID = modelCilentMain.Cus_CustomerNumber;
                                    model.GM_ProtagonistCustomer = 1;
                                    break;
                            }
                            
                            
                            model.GM_Relation = CilentMainRelation;
                            result.clist.Add(GetUpdateCommandInfoByEntity(model, "ID"));
                            isInsert = false;
                            existCtmList.RemoveAt(i);
                            break;
                        }
                    }
                    if (isInsert)
                    {
                        model = new Model_ErpCustomerGroupMembers();
                        model.GM_DividedShop = erpOrder.dividedShop;
                        model.GM_CustomerGroupID = modelClientGroup.GP_CustomerGroupID;
                        model.GM_CustomerID = modelCilentMain.Cus_CustomerNumber;
                        model.GM_Master = 1;
                        switch (erpOrder.orderType)
                        {
                            case EnumPublic.OrderType.购买:
                                model.GM_RelatedPersonID = modelChildCilent.Cus_CustomerNumber;
                                model.GM_ProtagonistCustomer = 0;
                                break;
                            default:
                                model.GM_RelatedPersonID = modelCilentMain.Cus_CustomerNumber;
                                model.GM_ProtagonistCustomer = 1;
                                break;
                        }
                        model.GM_Relation = CilentMainRelation;
                        result.clist.Add(GetAddCommandInfoByEntity(model, "ID"));
                    }
                }

                // Stored members left after the child and main matches are compared with the extra
                // customers. A match is updated and removed from newCtmList and strRelation so the
                // final loop does not insert it again, and an unmatched stored member is deleted
                // by ID.
                for (int i = 0; i < existCtmList.Count; i++)
                {
                    bool isInsert = true;
                    // Example: stored members are A, B and C, the main client is A, and the extra
                    // customers are [B, D]. A is updated above, B is updated here and dropped from
                    // the lists, which leaves [D], C is deleted, and the final loop inserts D.
                    for (int j = 0; j < newCtmList.Count; j++)
                    {
                        // This comparison is trimmed, like the child and main matches above.
                        if (existCtmList[i].GM_CustomerID.Trim() == newCtmList[j].Cus_CustomerNumber)
                        {
                            model = existCtmList[i];

                            switch (erpOrder.orderType)
                            {
                                case EnumPublic.OrderType.购买:
                                    model.GM_RelatedPersonID = modelChildCilent.Cus_CustomerNumber;
                                    model.GM_ProtagonistCustomer = 0;
                                    break;
                                default:
                                    model.GM_RelatedPersonID = modelCilentMain.Cus_CustomerNumber;
                                    model.GM_ProtagonistCustomer = 1;
                                    break;
                            }
                            
                            model.GM_Master = 0;
                            // The relation comes from the same index j as the matched customer,
                            // which is why both lists are removed from together.
                            model.GM_Relation = strRelation[j].Trim();
                            result.clist.Add(GetUpdateCommandInfoByEntity(model, "ID"));
                            newCtmList.RemoveAt(j);
                            strRelation.RemoveAt(j);
                            isInsert = false;
                        }
                    }
                    if (isInsert)
                    {
                        result.clist.Add(GetDeleteCommandInfo("ID", existCtmList[i].ID));
                    }
                }
            }
            else
            {
                // A group with no stored members gets fresh rows. For 购买 these are the child as
                // protagonist related to itself, plus the main client as master related to the
                // child; for other types, the main client alone as master and protagonist.
                switch (erpOrder.orderType)
                {
                    case EnumPublic.OrderType.购买:

                        model = new Model_ErpCustomerGroupMembers();
                        model.GM_DividedShop = erpOrder.dividedShop;
                        model.GM_CustomerGroupID = modelClientGroup.GP_CustomerGroupID;
                        model.GM_CustomerID = modelChildCilent.Cus_CustomerNumber;
                        model.GM_Master = 0;
                        model.GM_ProtagonistCustomer = 1;
                        model.GM_RelatedPersonID = modelChildCilent.Cus_CustomerNumber;
                        model.GM_Relation = ChildCilentRelation;
                        result.clist.Add(GetAddCommandInfo(model, "ID"));

                        model = new Model_ErpCustomerGroupMembers();
                        model.GM_DividedShop = erpOrder.dividedShop;
                        model.GM_CustomerGroupID = modelClientGroup.GP_CustomerGroupID;
                        model.GM_CustomerID = modelCilentMain.Cus_CustomerNumber;
                        model.GM_Master = 1;
                        model.GM_ProtagonistCustomer = 0;
                        model.GM_RelatedPersonID = modelChildCilent.Cus_CustomerNumber;
                        model.GM_Relation = CilentMainRelation;
                        result.clist.Add(GetAddCommandInfoByEntity(model, "ID"));
                        break;
                    default:

                        model = new Model_ErpCustomerGroupMembers();
                        model.GM_DividedShop = erpOrder.dividedShop;
                        model.GM_CustomerGroupID = modelClientGroup.GP_CustomerGroupID;
                        model.GM_CustomerID = modelCilentMain.Cus_CustomerNumber;
                        model.GM_Master = 1;
                        model.GM_ProtagonistCustomer = 1;
                        model.GM_RelatedPersonID = modelCilentMain.Cus_CustomerNumber;
                        model.GM_Relation = CilentMainRelation;
                        result.clist.Add(GetAddCommandInfoByEntity(model, "ID"));
                        break;
                }

            }

            // Each customer still in newCtmList is inserted as a non-master with the relation at
            // the same index, and customers matched above have already been removed from the list.
            for (int i = 0; i < newCtmList.Count; i++)
            {
                model = new Model_ErpCustomerGroupMembers();
                model.GM_DividedShop = erpOrder.dividedShop;
                model.GM_CustomerGroupID = modelClientGroup.GP_CustomerGroupID;
                model.GM_CustomerID = newCtmList[i].Cus_CustomerNumber;
                model.GM_Master = 0;

                model.GM_Relation = strRelation[i].Trim();

                // The same order-type rule as above applies: 购买 ties each member to the child
                // client without the protagonist flag, and other types tie it to the main client
                // with the flag set.
                switch (erpOrder.orderType)
                {
                    case EnumPublic.OrderType.购买:
                        model.GM_RelatedPersonID = modelChildCilent.Cus_CustomerNumber;
                        model.GM_ProtagonistCustomer = 0;
                        break;
                    default:
                        model.GM_RelatedPersonID = modelCilentMain.Cus_CustomerNumber;
                        model.GM_ProtagonistCustomer = 1;
                        break;
                }
                
                result.clist.Add(GetAddCommandInfoByEntity(model, "ID"));
            }
            result.Status = true;
            result.StatusCode = 1;
            result.StatusMsg = "成功";
            // Data holds whichever member model was built or updated last, and it stays null when
            // nothing was matched or inserted.
            result.Data = model;
            return result;
        }
    }
}
