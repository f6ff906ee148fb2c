/*
 * Reads and updates an employee's announcement read state. Each read method gets a query from the
 * dal member, runs it through orbll's GetView_Custom and returns the first table or its first
 * cell. UpdateBulletinRead loads one record by IdCode, appends the user to readID, saves it and
 * reports the outcome as a Result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Command;

namespace OBLERIX.BLL
{
    ///<summary>
    ///未已读公告列表
    ///</summary>
    public class BLL_ErpShopDesignatedAnnounced : BaseBLL.BaseBLL_ErpShopDesignatedAnnounced
    {
        /// <summary>
        /// 已读信息
        /// </summary>
        BLL_ErpOrder orbll = new BLL_ErpOrder();

        public BLL_ErpShopDesignatedAnnounced()
        { }

        /// <summary>
        /// 获取未已读的公告条数
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public int IsRowscount(string EmployeeID)
        {
            // Rows[0][0] must hold integer text; an empty result or a non-numeric cell throws
            // rather than yielding 0.
            return Convert.ToInt32(orbll.GetView_Custom(dal.IsRowscount(EmployeeID)).Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// 获取未已读的公告列表
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public DataTable GetDatatable(string EmployeeID)
        {
            return orbll.GetView_Custom(dal.GetDatatablesql(EmployeeID)).Tables[0];
        }
        /// <summary>
        /// 开始获取所有已读的公告列表
        /// </summary>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        public DataTable GetAllDatatableByTop(string EmployeeID,int size=5)
        {
            // size goes first in the dal call, the reverse of this method's parameter order;
            // callers that omit it get 5.
            return orbll.GetView_Custom(dal.GetAllDatatableByTop(size,EmployeeID)).Tables[0];
        }
        /// <summary>
        /// 公告信息 已读 已被人员读过的人
        /// </summary>
        /// <param name="IdCode"></param>
        /// <param name="strUserId"></param>
        /// <returns></returns>
        public Result UpdateBulletinRead(string IdCode, string strUserId)
        {
            Model_ErpShopDesignatedAnnounced erpdesignated = dal.GetModelByIDCode(IdCode);
            // readID is a comma-terminated list: "a," plus user "b" gives "a,b,". A null readID
            // concatenates as empty, and nothing stops the same id being appended twice.
            erpdesignated.readID = erpdesignated.readID + strUserId + ",";
            if (dal.Update(erpdesignated))
            {
                return new Result { Status = true, StatusCode = 1, StatusMsg = "修改成功" };
            }
            else
            {
                return new Result { Status = false, StatusCode = 0, StatusMsg = "修改失败" };
            }
        }
    }
}
