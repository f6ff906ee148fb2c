/*
 * Builds the category subtree for one non-core category. GetTable loads every system category row
 * ordered by ID and finds each row whose trimmed Sc_ClassName equals the enum member's name. It
 * copies that row when asked, then hands its ID to AddChildren. AddChildren walks Sc_ClassParentID
 * links recursively, copying each descendant into a schema-only clone of the table, and the filled
 * clone is returned as the only table of a new DataSet.
 */
using System.Data;
using OBLERIX.Model;

namespace OBLERIX.BLL.Common
{
    /// <summary>
    /// 公司非核心类别(系统类别表 tb_ErpSystemCategory 中以枚举名称命名的类别)
    /// </summary>
    public class BLL_ErpCompanyCategory
    {
        /// <summary>
        /// 获取某个类别下的全部子类别(含各级子类别)
        /// </summary>
        /// <param name="categoryType">类别,对应顶级类别的名称(Sc_ClassName)</param>
        /// <param name="companyID">公司编号,本程序只有一个公司的类别表</param>
        /// <param name="isContainRoot">是否包含顶级类别本身</param>
        public static DataSet GetTable(EnumPublic.CategoryNonCoreEnum categoryType, string companyID, bool isContainRoot)
        {
            DataTable all = new BLL_ErpSystemCategory().GetAllList("ID asc").Tables[0];
            // Clone copies columns but no rows, so ImportRow can add rows whose columns match the
            // source.
            DataTable result = all.Clone();
            foreach (DataRow root in all.Rows)
            {
                // The loop does not stop at the first match, so several roots with the same name
                // each contribute their own subtree.
                if (root["Sc_ClassName"].ToString().Trim() == categoryType.ToString())
                {
                    if (isContainRoot)
                    {
                        result.ImportRow(root);
                    }
                    // Descendants are gathered whether or not the root itself was imported.
                    AddChildren(all, result, root["ID"].ToString().Trim());
                }
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }

        /// <summary>
        /// Each child is imported and then its own children at once, so the rows come out
        /// depth-first, with siblings in ascending ID order.
        /// </summary>
        private static void AddChildren(DataTable all, DataTable result, string parentID)
        {
            foreach (DataRow dr in all.Rows)
            {
                if (dr["Sc_ClassParentID"].ToString().Trim() == parentID)
                {
                    result.ImportRow(dr);
                    AddChildren(all, result, dr["ID"].ToString().Trim());
                }
            }
        }
    }
}
