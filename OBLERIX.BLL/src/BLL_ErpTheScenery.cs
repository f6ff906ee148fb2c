/*
 * Business rules for scenery records: a restricted update, a view query, and two name-filtered
 * lists. UpdateTheScenery matches on ID with "=" and passes the base Update a comma-separated list
 * of field names. The two list methods build a WHERE fragment from a fixed type condition plus an
 * optional name match, sort newest ID first, and return only the first table of the result.
 */
using System;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL.BaseBLL;
namespace OBLERIX.BLL
{
    /// <summary>
    /// ErpTheScenery
    /// </summary>
    public class BLL_ErpTheScenery : BaseBLL_ErpTheScenery
    {
        public BLL_ErpTheScenery()
        { }
        /// <summary>
        /// 修改景点信息(查询指定字符)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateTheScenery(Model_ErpTheScenery model)
        {
            return this.Update(model, "ID","=", "id,Tsc_CreateDatetime,Tsc_Introduction,Tsc_DetailsOf,Tsc_Thumbnail,Tsc_PhotoAlbum,Tsc_IsDisable");
        }
        /// <summary>
        /// 景点档案数据
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_ErpTheScenery(string StrWhere)
        {
            // A new data-layer instance is created here for the view query, instead of using the
            // inherited one.
            var dal = new DAL_ErpTheScenery();
            return dal.View_ErpTheScenery(StrWhere);
        }
       

        /// <summary>
        /// 获取非套票列表
        /// </summary>
        /// <param name="sign_Name"></param>
        public DataTable GetStageDataList(string sign_Name)
        {
            string strWhere = "";
            if (!string.IsNullOrEmpty(sign_Name))
            {
                // Single quotes in the name are doubled because it is placed inside an SQL string
                // literal; O'Hara becomes '%O''Hara%'. A null or empty name adds no filter.
                strWhere += " and Tsc_Name like '%" + sign_Name.Replace("'", "''") + "%' ";
            }
            // Non-package items are those with Tsc_Type '1' and Tsc_PackagesMainClass '0'.
            return GetList("Tsc_Type = '1' and Tsc_PackagesMainClass='0'" + strWhere, "ID desc").Tables[0];
        }
        /// <summary>
        /// 获取观光项目
        /// </summary>
        /// <param name="sign_Name"></param>
        /// <returns></returns>
        public DataTable GetSightDataList(string sign_Name)
        {
            string strWhere = "";
            if (!string.IsNullOrEmpty(sign_Name))
            {
                strWhere += " and Tsc_Name like '%" + sign_Name.Replace("'", "''") + "%' ";
            }
            // Sightseeing items are selected by Tsc_Type '0', with no package condition.
            return GetList("Tsc_Type = '0'" + strWhere, "ID desc").Tables[0];
        }
    }
}
