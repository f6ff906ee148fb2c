/*
 * Reads and writes tb_FTPServiceUserAccount rows through BaseDataOperate. The class lists the
 * table's 18 columns in TableFieldNameString. Add, Update and Delete pass ID-based arguments to
 * inherited overloads. GetList2 runs its own join query.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using OBLERIX.Helper;
using OBLERIX.Model;
namespace OBLERIX.DAL.BaseDAL
{
	public class BaseDAL_FTPServiceUserAccount:BaseDataOperate
	{
		public override object ObjModel
		{
			get
			{
				return new OBLERIX.Model.Model_FTPServiceUserAccount();
			}
		}
		public string _TableName = "tb_FTPServiceUserAccount";
		public override string TableName
		{
			get { return _TableName; }
			set { _TableName = value; }
		}
		public string _TableFieldNameString = "ID,FTP_DividedShop,FTP_Name,FTP_Pass,FTP_Dir,FTP_FileRead,FTP_FileWrite,FTP_FileDelete,FTP_FileAppend,FTP_DirCreate,FTP_DirDelete,FTP_DirList,FTP_DirSubdirs,FTP_IsHome,FTP_AutoCreate,FTP_IsOpen,FTP_ServicePath,FTP_Port";
		public override string TableFieldNameString
		{
			get { return _TableFieldNameString; }
			set { _TableFieldNameString = value; }
		}

		public bool Add(OBLERIX.Model.Model_FTPServiceUserAccount mod)
		{
			return this.Add(mod, "ID");
		}

		public bool Update(OBLERIX.Model.Model_FTPServiceUserAccount mod)
		{
			// Builds the condition as text; for ID 5 this passes "ID='5'", with "ID" as the field
			// list.
			return this.Update(mod, "ID='" + mod.ID + "'", "ID");
		}

		public bool Delete(OBLERIX.Model.Model_FTPServiceUserAccount mod)
		{
			return this.Delete(mod.ID);
		}

		public DataSet GetList(string where)
		{
			// Orders rows by ID ascending.
			return this.GetList( where, "ID asc");
		}

		// 定制
		public DataSet GetList2(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" tb_FTPServiceUserAccount.*,tb_ErpCompanyInfo.Company_Name from tb_FTPServiceUserAccount inner join \r\n                            tb_ErpCompanyInfo on \r\n                            tb_FTPServiceUserAccount.FTP_DividedShop=Company_DividedShop ");

			// A null strWhere throws NullReferenceException. A blank one returns every joined row.
			if (strWhere.Trim() != "")
			{
				// The parentheses keep an OR inside strWhere from escaping the clause; for
				// example, "FTP_IsOpen=1" gives " where 1=1 and  (FTP_IsOpen=1)".
				strSql.Append(" where 1=1 and  (" + strWhere + ")");
			}
			DataSet ds = SQLHelper.Query(strSql.ToString());
			// Renames the result table to TableName so callers find it by that name.
			ds.Tables[0].TableName = this.TableName;
			return ds;
		}

		public OBLERIX.Model.Model_FTPServiceUserAccount GetMod(int id)
		{
			DataRow dr = GetDataRow(id);
			return (new Model_FTPServiceUserAccount()).DataRowToModel(dr);
		}
	}
}
