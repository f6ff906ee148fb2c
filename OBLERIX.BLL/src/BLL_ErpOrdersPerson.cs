/*
 * Validates the receiving-staff string sent with an order and turns it into commands that make the
 * order's person rows match it. CheckAndBindOrderPerson first runs CheckOrderPerson and then
 * parses "ids|types". It loads the order's existing rows and queues an update for each listed ID
 * already present, an insert for each new one, and a delete for every row left unmatched. The
 * commands are collected in clist and returned, not run, so the caller executes them. It also sets
 * the ID list and names on the passed order model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    /// <summary>
    /// BLL业务逻辑对象：BLL_ErpOrdersPerson
    /// </summary>
    public class BLL_ErpOrdersPerson : OBLERIX.BLL.BaseBLL.BaseBLL_ErpOrdersPerson
    {
        /// <summary>
        /// BLL业务逻辑对象构造函数
        /// </summary>
        public BLL_ErpOrdersPerson()
        {
            TableName = "tb_ErpOrdersPerson";
        }


        /// <summary>
        /// 校验接单人员
        /// </summary>
        /// <returns></returns>
        public Result CheckOrderPerson(string strOrderPerson)
        {
            //校验数据
            if (string.IsNullOrEmpty(strOrderPerson.Trim()))
            {
                // Whitespace-only input counts as empty because it is trimmed first; a null
                // argument throws at Trim before this check is reached.
                return new Result<Command.EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "接单人员不能为空",
                    Data = Command.EnumReturnMsg.invalid_field
                };
            }
            //输出处理后的数据

            return new Result()
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
            };
        }
        /// <summary>
        /// 绑定订单人员
        /// </summary>
        /// <param name="erpOrder"></param>
        /// <param name="modelOrder"></param>
        /// <returns></returns>
        public Result CheckAndBindOrderPerson(Model.API.Api_ErpOrderModel erpOrder, Model_ErpOrder modelOrder)
        {
            Result result_isCheck = CheckOrderPerson(erpOrder.strOrderPerson);
            if (result_isCheck.Status == false)
                return result_isCheck;
            // The input must hold IDs and types as "id1,id2|type1,type2"; without a '|' a
            // validation result is returned.
            if (erpOrder.strOrderPerson.Trim().Split('|').Length < 2)
            {
                return new Result<Command.EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "接单人员格式不正确",
                    Data = Command.EnumReturnMsg.invalid_field
                };
            }
            // Example: "7,9|1,2" gives IDs [7,9] and types [1,2], and type i is paired with ID i;
            // any segments after a second '|' are ignored.
            string[] _strPartners = erpOrder.strOrderPerson.Trim().Split('|')[0].Trim().Split(',');//接单人清单，Id格式
            string[] _strPartnersType = erpOrder.strOrderPerson.Trim().Split('|')[1].Trim().Split(',');//接单人员类型清单
            // Extra types are ignored, but fewer types than IDs is rejected, because the loop
            // reads a type at each ID's index.
            if (_strPartnersType.Length < _strPartners.Length)
            {
                return new Result<Command.EnumReturnMsg>()
                {
                    Status = false,
                    StatusCode = -1,
                    StatusMsg = "接单人员类型数量不足",
                    Data = Command.EnumReturnMsg.invalid_field
                };
            }

            // These are the order's current person rows, with quotes in the order number doubled.
            // Rows are removed from this table as they are matched, so whatever remains afterward
            // is exactly the set to delete.
            DataTable _dt_Partners = GetList("OrdPe_OrderNumber='" + (modelOrder.Ord_Number ?? "").Replace("'", "''") + "'", "OrdPe_Type ASC").Tables[0];
            Model_ErpOrdersPerson model_ErpPater = null;

            Result<Model_ErpOrdersPerson> result_Partners = new Result<Model_ErpOrdersPerson>();

            for (int i = 0; i < _strPartners.Length; i++)
            {
                bool isFind = false;
                for (int j = 0; j < _dt_Partners.Rows.Count; j++)
                {
                    if (_dt_Partners.Rows[j]["OrdPe_OrdersPerson"].ToString().Trim() == _strPartners[i].Trim())
                    {
                        isFind = true;
                        // A matched row is rebuilt from its stored data, and only its type and
                        // update stamp are changed.
                        model_ErpPater = this.DataRowToModelEntity(_dt_Partners.Rows[j]);
                        model_ErpPater.OrdPe_Type = _strPartnersType[i].Trim();

                        model_ErpPater.OrdPe_UpdateDateTime = erpOrder.strTime;
                        model_ErpPater.OrdPe_UpdateName = erpOrder.strUserID;

                        result_Partners.clist.Add(GetUpdateCommandInfoByEntity<Model_ErpOrdersPerson>(model_ErpPater));
                        // Removing the row inside the loop is followed at once by break, so
                        // indexing is not disturbed. It also stops a repeated ID in the input from
                        // matching the same row twice, so the repeat gets an insert instead.
                        _dt_Partners.Rows.Remove(_dt_Partners.Rows[j]);

                        break;
                    }
                }
                if (isFind != true)
                {
                    // An ID with no stored row becomes a new row, stamped with the request's time
                    // and user as creator.
                    model_ErpPater = new Model_ErpOrdersPerson();

                    model_ErpPater.OrdPe_OrderNumber = modelOrder.Ord_Number;
                    model_ErpPater.OrdPe_OrdersPerson = _strPartners[i].Trim();
                    model_ErpPater.OrdPe_Type = _strPartnersType[i].Trim();

                    model_ErpPater.OrdPe_CreateDateTime = erpOrder.strTime;
                    model_ErpPater.OrdPe_CreateName = erpOrder.strUserID;

                    result_Partners.clist.Add(GetAddCommandInfoByEntity<Model_ErpOrdersPerson>(model_ErpPater));
                }

            }

            // Rows not claimed by any listed ID are deleted by their ID column.
            for (int i = 0; i < _dt_Partners.Rows.Count; i++)
            {
                result_Partners.clist.Add(GetDeleteCommandInfo("ID", "=", _dt_Partners.Rows[i]["ID"].ToString().Trim()));
            }
            // The stored ID list is the trimmed text before the '|', e.g. "7,9";
            // strOrderPersonName is trimmed as well, so a null name throws here.
            modelOrder.Ord_OrderPersonNumber = erpOrder.strOrderPerson.ToString().Trim().Split('|')[0].Trim();
            modelOrder.Ord_OrderPersonName = erpOrder.strOrderPersonName.Trim();
            result_Partners.Status = true;
            result_Partners.StatusCode = 1;
            result_Partners.StatusMsg = "成功";
            return result_Partners;

        }
    }
}
