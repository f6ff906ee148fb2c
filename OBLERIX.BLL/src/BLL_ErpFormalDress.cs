/*
 * Adds formal-dress queries over the data layer; GetLikeFind turns free search text into a LIKE
 * condition before querying, while the other two methods only forward their arguments.
 */
using System.Data;

namespace OBLERIX.BLL
{
	public class BLL_ErpFormalDress : BaseBLL.BaseBLL_ErpFormalDress
	{
        #region  新增函数
        public System.Data.DataSet View_tb_ErpFormalDress(string StrWhere)
        {
            OBLERIX.DAL.DAL_ErpFormalDress dal = new OBLERIX.DAL.DAL_ErpFormalDress();
            return dal.View_tb_ErpFormalDress(StrWhere);
        }
        public bool updateFd_PhotoAlbum(int ID)
        {
            OBLERIX.DAL.DAL_ErpFormalDress dal = new OBLERIX.DAL.DAL_ErpFormalDress();
            return dal.updateFd_PhotoAlbum(ID);
        }

        /// <summary>
        /// 取服装列表
        /// </summary>
        public System.Data.DataSet GetLikeFind(string FindText) 
        {
            // Null becomes empty text, which gives '%%' patterns; each single quote is doubled, so
            // input such as O'Neil stays inside the SQL literal as O''Neil.
            string t_FindText = (FindText ?? "").Replace("'", "''");
            // The same text is tested against the number, the name and dbo.f_GetPy(Fd_Name), and
            // the condition string begins with " and".
            string t_StrWhere = " and Fd_Number like '%" + t_FindText + "%' or Fd_Name like '%" + t_FindText + "%' or dbo.f_GetPy(Fd_Name) like '%" + t_FindText + "%'";
            return new OBLERIX.DAL.DAL_ErpFormalDress().GetLikeFind(t_StrWhere);
        }

        #endregion
	}
}
