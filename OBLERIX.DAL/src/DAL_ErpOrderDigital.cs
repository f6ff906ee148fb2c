/*
 * Reads and updates rows of tb_ErpOrderDigital that are picked by the Ordv_ViceNumber column. Each
 * update builds a parameterised UPDATE, runs it through SQLHelper.ExecuteSql and turns the
 * affected-row count into a bool: true means at least one row had the given vice number, and false
 * means none did. The two UpadateCloudSelectFilmStatus overloads write the cloud status columns.
 * One takes all four values from a model, and the other picks one status column and its identifier
 * by a type flag. The two reads return the first table of their result. One filters by a
 * caller-built condition; the other filters by an order number and joins tb_ErpOrderDigitalStatus
 * through the inherited GetViewDataSetByCustomer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
     public class DAL_ErpOrderDigital : BaseDAL.BaseDAL_ErpOrderDigital
    {
         public DAL_ErpOrderDigital():base() { }
         /// <summary>
         /// 删除所有冲印照片密码
         /// </summary>
         /// <param name="_ViceNumber"></param>
         /// <returns></returns>
         public static bool DeletePhotoPwd(string _ViceNumber)
         {
             // Clears the photo password on every row that shares this vice number, not on just
             // one row. A null number is sent as an empty string, so it matches only rows whose
             // vice number is empty. The method is static, so it needs no instance, unlike the
             // other updates here.
             bool bl = false;
             List<SqlParameter> ls = new List<SqlParameter>();
             string strSql = "UPDATE  [tb_ErpOrderDigital] set [Ordv_PhotoPassword]='' where Ordv_ViceNumber=@Ordv_ViceNumber";
             ls.Add(new SqlParameter("@Ordv_ViceNumber", _ViceNumber ?? ""));
             int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
             if (n > 0)
             {
                 bl = true;
             }
             else
             {
                 bl = false;
             }

             return bl;

         }

         /// <summary>
         /// 设置看设计单的状态
         /// </summary>
         /// <param name="model"></param>
         /// <returns></returns>
         public bool SetLookDesignStatus(OBLERIX.Model.Model_ErpOrderDigital model)
         {
             // All seven look-design and cloud-look columns are written from the model in one
             // statement, so a caller changing only the status must still fill the other six
             // properties. The row is chosen by model.Ordv_ViceNumber.
             bool bl = false;
             List<SqlParameter> ls = new List<SqlParameter>();
             string strSql = "UPDATE  [tb_ErpOrderDigital] set Ordv_LookDesignStatus=@Ordv_LookDesignStatus,Ordv_LookDesignClaim=@Ordv_LookDesignClaim,Ordv_LookDesignTime=@Ordv_LookDesignTime,Ordv_LookDesignName=@Ordv_LookDesignName,Ordv_DesignValidation=@Ordv_DesignValidation,Ordv_LookDesignDispatchTime=@Ordv_LookDesignDispatchTime,Ordv_CloudLookStatus=@Ordv_CloudLookStatus  where Ordv_ViceNumber=@Ordv_ViceNumber";
             ls.Add(new SqlParameter("@Ordv_LookDesignStatus", model.Ordv_LookDesignStatus));
             ls.Add(new SqlParameter("@Ordv_LookDesignClaim", model.Ordv_LookDesignClaim));
             ls.Add(new SqlParameter("@Ordv_LookDesignTime", model.Ordv_LookDesignTime));
             ls.Add(new SqlParameter("@Ordv_LookDesignName", model.Ordv_LookDesignName));
             ls.Add(new SqlParameter("@Ordv_DesignValidation", model.Ordv_DesignValidation));
             ls.Add(new SqlParameter("@Ordv_LookDesignDispatchTime", model.Ordv_LookDesignDispatchTime));
             // The parameters are added in a different order from the placeholders in the SQL;
             // SqlClient binds them by name, so the list order does not matter.
             ls.Add(new SqlParameter("@Ordv_ViceNumber", model.Ordv_ViceNumber));
             ls.Add(new SqlParameter("@Ordv_CloudLookStatus", model.Ordv_CloudLookStatus));


             int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
             if (n > 0)
             {
                 bl = true;
             }
             else
             {
                 bl = false;
             }
             return bl;

         }
         /// <summary>
         /// 设置看设计单的状态
         /// </summary>
         /// <param name="ordv_ViceNumber"></param>
         /// <param name="status"></param>
         /// <returns></returns>
         public bool SetLookDesignStatus(String ordv_ViceNumber ,string status)
         {
             // Writes only Ordv_LookDesignStatus. The claim, times, name, validation and
             // cloud-look status keep their stored values, unlike the model overload above.
             bool bl = false;
             List<SqlParameter> ls = new List<SqlParameter>();
             string strSql = "UPDATE  [tb_ErpOrderDigital] set Ordv_LookDesignStatus=@Ordv_LookDesignStatus where Ordv_ViceNumber=@Ordv_ViceNumber";
             ls.Add(new SqlParameter("@Ordv_LookDesignStatus", status));
             ls.Add(new SqlParameter("@Ordv_ViceNumber", ordv_ViceNumber));

             int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
             if (n > 0)
             {
                 bl = true;
             }
             else
             {
                 bl = false;
             }
             return bl;

         }

         /// <summary>
         /// 更新照片选择类型
         /// </summary>
         /// <param name="ordv_ViceNumber"></param>
         /// <param name="_SelectedPhotoType"></param>
         /// <returns></returns>
         public bool UpadateSelectedPhotoType(String ordv_ViceNumber, string _SelectedPhotoType)
         {
             // Replaces Ordv_SelectedPhotoType on every row with this vice number. It returns
             // false when no such row exists.
             bool bl = false;
             List<SqlParameter> ls = new List<SqlParameter>();
             string strSql = "UPDATE  [tb_ErpOrderDigital] set Ordv_SelectedPhotoType=@Ordv_SelectedPhotoType where Ordv_ViceNumber=@Ordv_ViceNumber";
             ls.Add(new SqlParameter("@Ordv_SelectedPhotoType", _SelectedPhotoType));
             ls.Add(new SqlParameter("@Ordv_ViceNumber", ordv_ViceNumber));

             int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
             if (n > 0)
             {
                 bl = true;
             }
             else
             {
                 bl = false;
             }
             return bl;

         }
        /// <summary>
        /// 更新照片选择集合
        /// </summary>
        /// <param name="ordv_ViceNumber"></param>
        /// <param name="selectPhotoCollection"></param>
        /// <returns></returns>
         public bool UpdateSelectPhotoCollection(String ordv_ViceNumber, string selectPhotoCollection)
        {
            // The whole selection is stored as one string column. The new value replaces the old
            // one outright, with no merge, so the caller passes the complete collection already
            // turned into text.
            bool bl = false;
            List<SqlParameter> ls = new List<SqlParameter>();
            string strSql = "UPDATE  [tb_ErpOrderDigital] set Ordv_SelectPhotoCollection=@Ordv_SelectPhotoCollection where Ordv_ViceNumber=@Ordv_ViceNumber";
            ls.Add(new SqlParameter("@Ordv_SelectPhotoCollection", selectPhotoCollection));
            ls.Add(new SqlParameter("@Ordv_ViceNumber", ordv_ViceNumber));

            int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
            if (n > 0)
            {
                bl = true;
            }
            else
            {
                bl = false;
            }
            return bl;

        }
         /// <summary>
         /// 修改同版类型状态
         /// </summary>
         /// <param name="ordv_ViceNumber"></param>
         /// <param name="OrderDigital"></param>
         /// <returns></returns>
         public bool UpadateCloudSelectFilmStatus(String ordv_ViceNumber , OBLERIX.Model.Model_ErpOrderDigital OrderDigital)
         {
             // Writes both cloud statuses and both cloud identifiers in one statement. The row is
             // chosen by the separate ordv_ViceNumber argument, not by the model's own vice
             // number.
             bool bl = false;
             List<SqlParameter> ls = new List<SqlParameter>();
             string strSql = "UPDATE  [tb_ErpOrderDigital] set Ordv_CloudSelectFilmStatus=@Ordv_CloudSelectFilmStatus,Ordv_CloudLookStatus=@Ordv_CloudLookStatus,Ordv_CloudUniquelyIdentify=@Ordv_CloudUniquelyIdentify,Ordv_CloudDesignUniquelyIdentify=@Ordv_CloudDesignUniquelyIdentify where Ordv_ViceNumber=@Ordv_ViceNumber";
             ls.Add(new SqlParameter("@Ordv_CloudSelectFilmStatus", OrderDigital.Ordv_CloudSelectFilmStatus));
             ls.Add(new SqlParameter("@Ordv_CloudLookStatus", OrderDigital.Ordv_CloudLookStatus));
             ls.Add(new SqlParameter("@Ordv_CloudUniquelyIdentify", OrderDigital.Ordv_CloudUniquelyIdentify));
             ls.Add(new SqlParameter("@Ordv_CloudDesignUniquelyIdentify", OrderDigital.Ordv_CloudDesignUniquelyIdentify));
             ls.Add(new SqlParameter("@Ordv_ViceNumber", ordv_ViceNumber));

             int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
             if (n > 0)
             {
                 bl = true;
             }
             else
             {
                 bl = false;
             }
             return bl;

         }



         /// <summary>
         /// type 0 targets the select-film side (Ordv_CloudSelectFilmStatus and
         /// Ordv_CloudUniquelyIdentify); any other type targets the look side (Ordv_CloudLookStatus
         /// and Ordv_CloudDesignUniquelyIdentify). The identifier is written only when it has
         /// non-blank text, so the default empty string leaves the stored identifier alone. A null
         /// identifier throws at Trim. Example: type 1, status 2 and identifier "  " give only SET
         /// Ordv_CloudLookStatus=2.
         /// </summary>
         public bool UpadateCloudSelectFilmStatus(String ordv_ViceNumber,int status,int type,string CloudUniquelyIdentify="")
         {
             bool bl = false;
             List<SqlParameter> ls = new List<SqlParameter>();
             string strSql = "";
             string uniquelySql="";
             if (type == 0)
             {
              
                 if (CloudUniquelyIdentify.Trim().Length > 0)
                 {
                     // The fragment starts with a comma so it can follow the status assignment
                     // directly in the SET list.
                     uniquelySql=",Ordv_CloudUniquelyIdentify=@Ordv_CloudUniquelyIdentify";
                     ls.Add(new SqlParameter("@Ordv_CloudUniquelyIdentify",CloudUniquelyIdentify));
                 }
                  strSql = "UPDATE  [tb_ErpOrderDigital] set Ordv_CloudSelectFilmStatus=@Ordv_CloudSelectFilmStatus" + uniquelySql  + " where Ordv_ViceNumber=@Ordv_ViceNumber";
                 ls.Add(new SqlParameter("@Ordv_CloudSelectFilmStatus", status));
             }
             else
             {
                 if (CloudUniquelyIdentify.Trim().Length > 0)
                 {
                     uniquelySql = ",Ordv_CloudDesignUniquelyIdentify=@Ordv_CloudDesignUniquelyIdentify";
                     ls.Add(new SqlParameter("@Ordv_CloudDesignUniquelyIdentify", CloudUniquelyIdentify));
                 }
                  strSql = "UPDATE  [tb_ErpOrderDigital] set Ordv_CloudLookStatus=@Ordv_CloudLookStatus" + uniquelySql + " where Ordv_ViceNumber=@Ordv_ViceNumber";
                 ls.Add(new SqlParameter("@Ordv_CloudLookStatus", status));
             }
            

             // The key parameter is added after either branch, so both SQL shapes share it.
             ls.Add(new SqlParameter("@Ordv_ViceNumber", ordv_ViceNumber));
        



             int n = SQLHelper.ExecuteSql(strSql, ls.ToArray());
             if (n > 0)
             {
                 bl = true;
             }
             else
             {
                 bl = false;
             }
             return bl;

         }



         /// <summary>
         /// 根据数字显示获取同版数据
         /// </summary>
         /// <param name="whereString"></param>
         /// <returns></returns>
         public DataTable GetCloudSelectFilmDataTable(string whereString)
         {
             // whereString is appended verbatim after "where 1=1 ", so it must be empty or start
             // with a connective such as "and". A null value joins as empty text and returns every
             // row. Only the twelve listed columns come back.
             return SQLHelper.Query("select  [ID],[Ordv_Number],[Ordv_ViceNumber],[Ordv_DigitalNumber],[Ordv_SelectedPhotoType],[Ordv_FilmSelectionStatus] ,[Ordv_SelectionFilm],[Ordv_SelectionDesign],[Ordv_CloudSelectFilmStatus],[Ordv_CloudLookStatus],[Ordv_CloudUniquelyIdentify],[Ordv_CloudDesignUniquelyIdentify]FROM [dbo].[tb_ErpOrderDigital] where 1=1 " + whereString).Tables[0];
         }



         /// <summary>
         /// 根据单号加载冲印信息 
         /// </summary>
         /// <returns></returns>
         public DataTable GetErpOrderDigitalAndStatusData(string ordNumber)
         {
             // The left join keeps digital rows that have no status row and fills their status
             // columns with nulls. A digital row repeats once for each status row that shares its
             // vice number. select * returns the columns of both tables, so callers read them by
             // name.
             string strSql = " select * from  tb_ErpOrderDigital  Left join tb_ErpOrderDigitalStatus on Ords_ViceNumber = Ordv_ViceNumber ";
             // Single quotes are doubled so the value stays inside the literal; for example, O'1
             // becomes 'O''1'. Null becomes an empty string.
             strSql += " where Ordv_Number = '" + (ordNumber ?? "").Replace("'", "''") + "' ";
             return GetViewDataSetByCustomer(strSql).Tables[0];
         }
    }
}
