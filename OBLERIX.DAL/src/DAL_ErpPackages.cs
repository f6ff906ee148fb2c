/*
 * Lists packages with their system category and renames a package class across every package that
 * uses it.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Helper;
using System.Data;
using System.Data.SqlClient;

namespace OBLERIX.DAL
{
    public class DAL_ErpPackages : BaseDAL.BaseDAL_ErpPackages
    {
        public DAL_ErpPackages() : base() { }

        public DataSet View_tb_ErpPackages(String StrWhere)
        {
            // The left join keeps packages that have no category row. Pak_IsEnabledName maps
            // Pak_IsDisable 1 to 隐藏 (hidden) and any other value, NULL included, to 显示 (shown).
            // Prod_ClassName2 comes from dbo.fn_GetClassCodeToName.
            string strSql ="select tb_ErpPackages.ID,Pak_DividedShop,Pak_PackagesID,Pak_PackagesClass,Pak_Name,Pak_UnitPrice,Pak_IsDisable,Pak_Remark,Pak_IntoTheArchive,Pak_IntoTheBook,Pak_CreateDatetime,Pak_UpdateDatetime,Pak_PackagesClassName,tb_ErpSystemCategory.*, Pak_IsEnabledName=CASE   tb_ErpPackages.Pak_IsDisable  WHEN 1 THEN '隐藏' ELSE '显示' END ,dbo.fn_GetClassCodeToName(Pak_PackagesClass,Pak_Name) as Prod_ClassName2 from  tb_ErpPackages left join tb_ErpSystemCategory on tb_ErpPackages.Pak_PackagesClass=tb_ErpSystemCategory.Sc_ClassCode  where 1=1  ";

                if (!string.IsNullOrEmpty(StrWhere))
                {
                    strSql = strSql + "and " + StrWhere;
                }
                strSql += "order by tb_ErpPackages.id desc ";
              
                return SQLHelper.Query(strSql);
        }
        /// <summary>
        /// 自动更新摄影类名称
        /// </summary>
        /// <returns></returns>
        public int UpdatePak_PackagesClassName(string Pak_PackagesClass, string Pak_PackagesClassName)
        {
            List<SqlParameter> ls = new List<SqlParameter>();
            // Every package with this class code takes the new name, and null arguments become
            // empty strings. The method returns the number of packages updated, 0 when none match,
            // rather than a bool.
            string strSql = " update tb_ErpPackages set Pak_PackagesClassName=@Pak_PackagesClassName where Pak_PackagesClass=@Pak_PackagesClass";
            ls.Add(new SqlParameter("@Pak_PackagesClassName", Pak_PackagesClassName ?? ""));
            ls.Add(new SqlParameter("@Pak_PackagesClass", Pak_PackagesClass ?? ""));

            return SQLHelper.ExecuteSql(strSql, ls.ToArray());
        }
    
    }
}
