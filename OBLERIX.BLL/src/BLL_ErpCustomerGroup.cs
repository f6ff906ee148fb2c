/*
 * Assembles the CommandInfo objects that create, update or delete a customer group row tied to an
 * order, and returns them to the caller instead of running them here. A group insert or delete is
 * paired with the member-table commands from BLL_ErpCustomerGroupMembers. Each write method fills
 * a Model_ErpCustomerGroup, turns it into a command through the inherited dal or entity helpers,
 * and collects the commands in a list. OrderClientGroup returns the group model in Data, which is
 * the type that OrderCustomerGroupMember takes as modelClientGroup.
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
    /// ERP客户分组表  业务处理
    /// </summary>
    public class BLL_ErpCustomerGroup:BaseBLL.BaseBLL_ErpCustomerGroup
    {
        public BLL_ErpCustomerGroup()
        { }

        /// <summary>
        /// 其他消费订单创建新的客户对象
        /// </summary>
        public List<CommandInfo> OtherOrderAddClientGroup(Model.Model_ErpCustomer clientModel, string orderNumber)
        {
            List<CommandInfo> clist = new List<CommandInfo>();

            Model_ErpCustomerGroup model = new Model_ErpCustomerGroup();

            model.GP_OrderNumber = orderNumber;
            // The new group number is kept on the model so that the member row built at the end of
            // this method points at the same group.
            model.GP_CustomerGroupID = BLL_ErpCustomer.GetNewClientGroupNumber();
          
            model.GP_DividedShop = clientModel.Cus_DividedShop;
            model.GP_GroupType = 0;
            model.GP_CustomerType = -1;
            model.GP_CustomerStatus = "正常";
            model.GP_LossReason = "";
            model.GP_DegreeOfIntent = "";
            model.GP_CustomerSource = "其他消费";
            model.GP_IntroducerCustomerID = "";
            model.GP_Remark = "";
            model.GP_BelongsPersonID = "";
            model.GP_ISIntentionCustomer = 3;
            model.GP_RemindEvent = "";
            // The transaction time and the creation time both copy the customer's creation time,
            // so a group made this way counts as transacted when the customer was created.
            model.GP_TransactionTime = clientModel.Cus_CreateDateTime;

            model.GP_CreateDatetime = clientModel.Cus_CreateDateTime;
            model.GP_CreateName = clientModel.Cus_CreateName;
            model.GP_UpdateName = clientModel.Cus_CreateName;

            // The group insert goes into the list ahead of the member insert, so the returned list
            // holds exactly these two commands.
            clist.Add(dal.GetAddCommandInfo(model));


            clist.Add(new BLL_ErpCustomerGroupMembers().OtherOrderAddClientGroupMember(model, clientModel));
            return clist;
        }

        /// <summary>
        /// 删除客户对象
        /// </summary>
        /// <param name="orderNumber">订单号</param>
        public Result DeleteClientGroup(string orderNumber)
        {
            List<CommandInfo> clist = new List<CommandInfo>();

            // GetModel filters on the order number, and the ID check below treats a model without
            // a positive ID as meaning no group was found.
            Model_ErpCustomerGroup groupModel = GetModel("GP_OrderNumber", orderNumber);

            if (groupModel.ID > 0)
            {
                // The group row is deleted by its ID, but member rows are deleted by group number,
                // which is why GP_CustomerGroupID is read from the loaded model.
                clist.Add(dal.GetDeleteCommandInfo("ID", "=", groupModel.ID));
                //删除客户分组人员
                Result result = new BLL_ErpCustomerGroupMembers().DeleteClientPreson(groupModel.GP_CustomerGroupID);

                if (result.Status)
                {
                    // DeleteClientPreson returns a Result<object>, so this cast holds, and its
                    // single command removes every member row that carries this group number.
                    clist.AddRange(((Result<object>)result).clist);
                }
            }

            // Success is reported even when no group matched; in that case clist is empty and the
            // caller has nothing to run.
            return new Result<object> { clist = clist, Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 检查验证客户来源不能为空
        /// </summary>
        public Result CheckClientSource(string StrClientSource)
        {
            // Only the exact empty string fails here, so null or whitespace-only sources pass this
            // check.
            if (StrClientSource == "")
            {
                return new Result<EnumReturnMsg> { Status = false, StatusCode = -1, StatusMsg = "请选择客户来源", Data = EnumReturnMsg.ClientSourceInfoError };
            }
            return new Result { Status = true, StatusCode = 1, StatusMsg = "成功" };
        }

        /// <summary>
        /// 根据对姓名类查询
        /// </summary>
        /// <param name="filterFieldName">条件字段</param>
        /// <param name="filterValue">条件值</param>
        public Model_ErpCustomerGroup GetModelByEntity(string filterFieldName, object filterValue)
        {
            return (Model_ErpCustomerGroup)dal.GetModelObjectByEntity<Model_ErpCustomerGroup>(filterFieldName, filterValue);
        }


        /// <summary>
        /// 预约单保存   修改订单客户业务计划员
        /// </summary>
        public Result OrderClientGroup(Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder)
        {
 
            Result<Model_ErpCustomerGroup> result = new Result<Model_ErpCustomerGroup>();
            
            Model_ErpCustomerGroup model = null;
             
            // Any value other than the empty string, null included, takes the group-number lookup.
            // Only an empty group number falls back to looking up the group by order number.
            if (erpOrder.OrderGroupNumber != "") // 如果客户编号有值   修改
            {
                model = GetModelByEntity("GP_CustomerGroupID", erpOrder.OrderGroupNumber);
            }
            else//否则修改 
            {
                model = GetModelByEntity("GP_OrderNumber", modelOrder.Ord_Number);
            }

            //客户来源
            string StrCustomerSource = erpOrder.StrClientSource;//客户来源取值
            Result resultCus = CheckClientSource(StrCustomerSource);

            // Returning here builds no group command, and the caller receives the result from
            // CheckClientSource unchanged.
            if (resultCus.Status == false)
            {
                return resultCus;
            }

            //客户类型
            if (model.ID > 0)
            {
                // StrSaveClass "0" (appointment) gives group type 2 and any other value gives 0,
                // so "1" yields 0.
                model.GP_GroupType = erpOrder.StrSaveClass == "0" ? 2 : 0;

                model.GP_CustomerType = Convert.ToInt32(erpOrder.orderType);

                model.GP_OrderNumber = modelOrder.Ord_Number;

                model.GP_CustomerSource = StrCustomerSource;

                //StrSaveClass = "1"时代表消费订单修改  "0"预约单
                if (erpOrder.StrSaveClass == "1" && model.GP_CustomerStatus.Trim() != "正常") //如果消费已经保存了为了正常的值   修改只可能修正成意向跟常规客户
                {
                    // Saving a consumption order on a group whose trimmed status is not "正常" marks
                    // the group recovered at the save time, while a group that is already "正常"
                    // keeps its status.
                    model.GP_CustomerStatus = "追回";
                    model.GP_RecoverDateTime = erpOrder.strTime;
                    //客户为回头客客户 销售日期 = 当前保存日期
                    if (string.IsNullOrEmpty(Command_Validate.DateTimeToString(model.GP_TransactionTime,"yyyy-MM-dd",false)))
                    {
                        // The transaction time is filled only when it formats to an empty string,
                        // so an existing sale date is kept.
                        model.GP_TransactionTime = erpOrder.strTime;
                    }
                }
                else if (erpOrder.StrSaveClass == "0")// 修改成预约单 如果是预约单  
                {
                    // An appointment save sets the status to "意向" whatever it was before, and
                    // StrSaveClass values other than "0" and "1" leave the status untouched.
                    model.GP_CustomerStatus = "意向";
                }

                model.GP_UpdateDatetime = erpOrder.strTime;
                model.GP_UpdateName = erpOrder.strUserID;
                //客户介绍人
                if (!string.IsNullOrEmpty(erpOrder.friend_CustomerNumber))
                {
                    model.GP_IntroducerCustomerID = erpOrder.friend_CustomerNumber;
                }
                else
                {
                    // An empty friend number clears any introducer stored earlier instead of
                    // keeping it.
                    model.GP_IntroducerCustomerID = "";
                }
                result.clist.Add(GetUpdateCommandInfoByEntity(model, "ID"));

            }
            else
            {
                // When no group exists, a new one gets a fresh group number, and the saving user
                // becomes both its owner and its creator.
                model = new Model_ErpCustomerGroup();
                model.GP_DividedShop = erpOrder.dividedShop;

                model.GP_OrderNumber = modelOrder.Ord_Number;
                model.GP_CustomerGroupID = BLL_ErpCustomer.GetNewClientGroupNumber();

                model.GP_GroupType = erpOrder.StrSaveClass == "0" ? 2 : 0;

                model.GP_CustomerType = Convert.ToInt32(erpOrder.orderType);

                // A new group starts as "正常" only for a consumption save ("1"); any other
                // StrSaveClass starts it as "意向".
                model.GP_CustomerStatus = erpOrder.StrSaveClass == "1"? "正常" : "意向";
                model.GP_LossReason = "";
                model.GP_DegreeOfIntent = "";
                model.GP_CustomerSource = StrCustomerSource;
                //客户介绍人
                if (!string.IsNullOrEmpty(erpOrder.friend_CustomerNumber))
                {
                    model.GP_IntroducerCustomerID = erpOrder.friend_CustomerNumber;
                }
                else
                {
                    model.GP_IntroducerCustomerID = "";
                }
                model.GP_Remark = "";
                model.GP_BelongsPersonID = erpOrder.strUserID;

                model.GP_CreateDatetime = erpOrder.strTime;
                model.GP_CreateName = erpOrder.strUserID;
                if (erpOrder.StrSaveClass == "0")
                {
                    model.GP_ISIntentionCustomer = 2;
                }
                else
                {
                    model.GP_ISIntentionCustomer = 0;
                }
                result.clist.Add(GetAddCommandInfoByEntity(model, "ID"));

            }

            // Data carries the updated or new group so that later member commands can reuse its
            // GP_CustomerGroupID.
            result.Data = model;
            result.Status = true;
            result.StatusCode = 1;
            result.StatusMsg = "成功";

            return result;
        }
    }
}
