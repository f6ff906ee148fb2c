/*
 * Business logic for package and gift-bundle records. Two methods pass straight through to a new
 * DAL_ErpPackages. Two list methods filter enabled rows by a fixed main-class code and an optional
 * name, then wrap the table in a successful Result. The detail method loads one package by id and
 * runs two selects over its gift merchandise in one batch. It then splits the rows by Pgm_GiveType
 * into four lists of column-to-string dictionaries and returns them in one object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Data.SqlClient;
using System.Dynamic;
using OBLERIX.Command;
using OBLERIX.StandardInterface;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 套系礼包表
    /// </summary>
    public class BLL_ErpPackages : BaseBLL.BaseBLL_ErpPackages
    {

        #region 构造
        public BLL_ErpPackages()
        {
        }
        #endregion

        #region 用于SELECT2的查
        public DataSet View_tb_ErpPackages(string StrWhere)
        {
            // A fresh DAL is made on each call and nothing is kept between calls; StrWhere reaches
            // the query unchanged, so callers must pass a ready SQL fragment.
            DAL_ErpPackages dal = new DAL_ErpPackages();
            return dal.View_tb_ErpPackages(StrWhere);
        }
        #endregion

        #region 修改所有当前类型的名称
        /// <summary>
        /// 修改当前同一类型的名称
        /// </summary>
        /// <param name="Pak_PackagesClass">类型编号</param>
        /// <param name="Pak_PackagesClassName">类型名称</param>
        /// <returns></returns>
        public int UpdatePak_PackagesClassName(string Pak_PackagesClass, string Pak_PackagesClassName)
        {
            DAL_ErpPackages dal = new DAL_ErpPackages();
            // Both values go through untouched and the DAL's int result is returned as is.
            return dal.UpdatePak_PackagesClassName(Pak_PackagesClass, Pak_PackagesClassName);
        }
        #endregion

        #region 获取所有套系列表类型
        /// <summary>
        /// 获取所有套系列表类型
        /// </summary>
        /// <param name="pak_Name"></param>
        /// <returns></returns>
        public Result GetTaoXiLeiXing(string pak_Name)
        {
            string str_Where = "";
            // With a null or empty name no name filter is added, so every enabled row of this main
            // class is listed.
            if (!string.IsNullOrEmpty(pak_Name))
            {
                // Doubling single quotes keeps the name inside the SQL literal, so a'b becomes
                // a''b; % and _ typed by the user still act as LIKE wildcards.
                str_Where += " and Pak_Name like '%" + pak_Name.Replace("'", "''") + "%' ";
            }

            // The fixed filters come first and str_Where begins with " and", so the two join into
            // one valid condition; ID desc puts the highest IDs first.
            DataTable dt = GetList("Pak_IsDisable = '0' and pak_PackagesMainClass = 'AAAAAAB' " + str_Where + "", "ID desc").Tables[0];
            dynamic TaoXiData = new ExpandoObject();
            // The table is set on a property named after the payload, so Data holds one member,
            // TaoXiData, instead of the bare table.
            TaoXiData.TaoXiData = dt;

            return new Result<object>
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
                Data = TaoXiData
            };
        }
        #endregion

        #region 获取所有礼包列表类型
        /// <summary>
        /// 获取所有礼包列表类型
        /// </summary>
        /// <param name="pak_Name"></param>
        /// <returns></returns>
        public Result GetLiBaoLeiXing(string pak_Name)
        {
            string str_Where = "";
            if (!string.IsNullOrEmpty(pak_Name))
            {
                // Same quote doubling as the package list; only the main-class code in the next
                // line differs between the two methods.
                str_Where += " and Pak_Name like '%" + pak_Name.Replace("'", "''") + "%' ";
            }

            DataTable dt = GetList("Pak_IsDisable = '0' and pak_PackagesMainClass = 'AAAAACA' " + str_Where + "", "ID desc").Tables[0];
            dynamic LiBaoData = new ExpandoObject();
            LiBaoData.LiBaoData = dt;

            return new Result<object>
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
                Data = LiBaoData
            };
        }
        #endregion

        #region 根据礼包或者套系Id获取所有礼包/套系详细信息
        /// <summary>
        /// 根据礼包或者套系Id获取所有礼包/套系详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Result GetSelectTaoXiLeiXing(int id)
        {
            Model_ErpPackages model = GetModel(id);

            // Concatenating with "" turns a null package ID into an empty string before the quotes
            // are doubled, so the filter then matches an empty Pgm_PackagesCode.
            string str_Where = " And Pgm_PackagesCode = '" + (model.Pak_PackagesID + "").Replace("'", "''") + "'";

            string str_Select = "";
            // Every row gets a constant TaoXiNameSource column; it is an empty string unless the
            // loaded record's main class equals the TaoXi enum name.
            string str_Select_By_CategoryName = "'' AS TaoXiNameSource,";
            if (model.Pak_PackagesMainClass == EnumPublic.EnumPackagesType.TaoXi.ToString())
            {
                //套系
                str_Select_By_CategoryName = "'礼包' AS TaoXiNameSource,";
            }

            // First select: give types 2 and 3, joined to scenery by casting its numeric ID to
            // text to match Pgm_ProductNumber, and to the system category by rating code.
            // Tcs_Category 0 becomes 内景 and any other value 外景. Second select: give types 0 and 1,
            // joined to products by number.
            string Sql_LiBao = "select tb_ErpTheScenery.ID," + str_Select_By_CategoryName + @"tb_ErpPackagesGiftMerchandise.ID AS PgmID,
            Tsc_Rating,Sc_ClassName,Tcs_Category,case when Tcs_Category = 0 then '内景' else '外景' end AS Tcs_CategoryText
            ,Tsc_CostPrice,Tsc_SalesPrice,Tsc_Remark,Pgm_ProductName,Pgm_GiveType,Pgm_IntoRegisterQuantity,Pgm_IntoBottomQuantity,
            Pgm_Quantity from tb_ErpPackagesGiftMerchandise 
            Left Join tb_ErpTheScenery on  cast(tb_ErpTheScenery.ID as varchar(20)) = Pgm_ProductNumber
            Left Join tb_ErpSystemCategory on Tsc_Rating = Sc_ClassCode where Pgm_GiveType in ('2','3') " + str_Where + ";" +
            "" +
            "select Prod_Number," + str_Select_By_CategoryName + @"tb_ErpPackagesGiftMerchandise.ID AS PgmID,Pgm_ProductNumber,
            Prod_Name,Prod_Batch,Prod_CostPrice,Prod_SalesPrice,Prod_Class,
            Prod_Unit,Prod_Thumbnail,
            Pgm_ProductNumber,Pgm_ProductName,Pgm_IntoRegisterQuantity,Pgm_IntoBottomQuantity,Pgm_GiveType,Pgm_Quantity,Pgm_GiveType,Pgm_ProductGroupName 
            ,'' as OPlist_IsExpedited,'' as OPlist_ExpeditedTime,'' as OPlist_OpenOrderRemark
            from tb_ErpPackagesGiftMerchandise 
            Left Join tb_ErpProduct on Prod_Number = Pgm_ProductNumber where Pgm_GiveType in ('0','1') " + str_Where + ";";
            DataSet Ds = dal.GetViewDataSetByCustomer(Sql_LiBao);
            // The code relies on the two result sets arriving as tables named ds and ds1, in the
            // order the selects appear in the batch.
            DataTable DtWay = Ds.Tables["ds"];
            DataTable DtPro = Ds.Tables["ds1"];

            DataRow[] DrStage = DtWay.Select("Pgm_GiveType = '2'");
            Dictionary<string, string> DicStage = new Dictionary<string, string>();
            List<object> DataStage = new List<object>();
            dynamic JsonStage;
            // Each row becomes a new dictionary of every column name to its string value; DBNull
            // turns into an empty string, so no key carries a null.
            foreach (DataRow dr in DrStage)
            {
                DataRow DrNew = dr;               
                DicStage = new Dictionary<string, string>();
                foreach (DataColumn dc in DtWay.Columns)
                {
                    DicStage.Add(dc.ColumnName, DrNew[dc.ColumnName].ToString());
                }
                JsonStage = DicStage;
                DataStage.Add(JsonStage);//添加宽放信息
            }


            DataRow[] DrService = DtWay.Select("Pgm_GiveType = '3'");
            Dictionary<string, string> DicService = new Dictionary<string, string>();
            List<object> DataService = new List<object>();
            dynamic JsonService;
            foreach (DataRow dr in DrService)
            {
                DataRow DrNew = dr;
                DicService = new Dictionary<string, string>();
                foreach (DataColumn dc in DtWay.Columns)
                {
                    DicService.Add(dc.ColumnName, DrNew[dc.ColumnName].ToString());
                }
                // Service rows get an extra empty StagesReservationPhotographyTime key that the
                // scenery rows do not have.
                DicService.Add("StagesReservationPhotographyTime", "");
                JsonService = DicService;
                DataService.Add(JsonService);//添加服务信息
            }

            DataRow[] DrColl = DtPro.Select("Pgm_GiveType = '1'");
            Dictionary<string, string> DicColl = new Dictionary<string, string>();
            List<object> DataColl = new List<object>();
            dynamic JsonColl;
            foreach (DataRow dr in DrColl)
            {
                DataRow DrNew = dr;
                // Clearing the thumbnail writes into the row itself, so DtPro is changed too and
                // every returned product entry has an empty Prod_Thumbnail.
                DrNew["Prod_Thumbnail"] = "";
                DicColl = new Dictionary<string, string>();
                foreach (DataColumn dc in DtPro.Columns)
                {
                    DicColl.Add(dc.ColumnName, DrNew[dc.ColumnName].ToString());
                }
                JsonColl = DicColl;
                DataColl.Add(JsonColl);//添加集合信息
            }

            DataRow[] DrProduct = DtPro.Select("Pgm_GiveType = '0'");
            Dictionary<string, string> DicProduct = new Dictionary<string, string>();
            List<object> DataProduct = new List<object>();
            dynamic JsonProduct;
            foreach (DataRow dr in DrProduct)
            {
                DataRow DrNew = dr;
                DrNew["Prod_Thumbnail"] = "";
                DicProduct = new Dictionary<string, string>();
                foreach (DataColumn dc in DtPro.Columns)
                {
                    DicProduct.Add(dc.ColumnName,DrNew[dc.ColumnName].ToString());
                }
                JsonProduct = DicProduct;
                DataProduct.Add(JsonProduct);//添加产品信息
            }




            // Stages holds type 3 rows, Sights type 2, Service type 1 and Product type 0; a type
            // with no rows gives an empty list, not null.
            dynamic TaoXiData = new ExpandoObject();
            TaoXiData.Stages = DataService;
            TaoXiData.Sights = DataStage;
            TaoXiData.Service = DataColl;
            TaoXiData.Product = DataProduct;



            return new Result<object>
            {
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功",
                Data = TaoXiData
            };
        }
        #endregion
    }
}
