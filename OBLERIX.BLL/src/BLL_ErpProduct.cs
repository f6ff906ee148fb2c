/*
 * Product business logic: most methods forward to the inherited dal, while the rest build SQL text
 * themselves. GetNewProdNumber derives the next free SP-prefixed number from the table's identity
 * value and checks it against existing products. GetProductList and GetServiceList first collect a
 * root category code and all its descendant codes through the recursive GetCategoryData overloads,
 * then list enabled products in those categories. SearchGetWarehouseReport assembles a
 * current-stock, stock-in or stock-out query and runs it through the dal as BaseDataOperate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.DAL;
using OBLERIX.Helper;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Model;
using OBLERIX.DAL.Common;
using OBLERIX.WinAPI;
using OBLERIX.BLL.Common;

namespace OBLERIX.BLL
{
    public class BLL_ErpProduct : OBLERIX.BLL.BaseBLL.BaseBLL_ErpProduct
    {
        public BLL_ErpProduct()
        { }

        public DataSet GetErpProduct(string ShowColumnName, string StrWhere)
        {
            return dal.GetErpProduct(ShowColumnName, StrWhere);
        }

        /// <summary>
        /// 根据名称查询唯一商品
        /// </summary>
        /// <param name="txtname"></param>
        /// <returns></returns>
        public DataSet SelectProductName(string txtname, string StrType)
        {
            return dal.SelectProductName(txtname, StrType);
        }

        /// <summary>
        /// 自定义查询
        /// </summary>
        /// <param name="StrWhere"></param>
        /// <returns></returns>
        public DataSet View_tb_ErpProduct(string StrWhere)
        {
            return dal.View_tb_ErpProduct(StrWhere);
        }

        /// <summary>
        /// 修改商品类别
        /// </summary>
        /// <param name="Prod_Class"></param>
        /// <param name="Prod_ClassName"></param>
        /// <returns></returns>
        public int UpdateProd_ClassName(string Prod_Class, string Prod_ClassName)
        {
            return dal.UpdateProd_ClassName(Prod_Class, Prod_ClassName);
        }

        /// <summary>
        /// 获取最大商品编号
        /// </summary>
        public string Get_Prod_Number() 
        {
            return dal.Get_Prod_Number();
        }

        /// <summary>
        /// 获取新的商品编号
        /// </summary>
        public static string GetNewProdNumber()
        {
            BLL_ErpOrder orbll = new BLL_ErpOrder();
            // Reads one row, newest ID first, together with IDENT_CURRENT('tb_ErpProduct'), the
            // last identity value issued for the table. The candidate number is built from that
            // value, not from the stored Prod_Number text.
            DataTable dt = orbll.GetView_Custom("tb_ErpProduct", "", "ID DESC", "Prod_Number,IDENT_CURRENT('tb_ErpProduct') as MaxDsro_Number", 1, "").Tables[0];
            //获取订单表里面最大的值
            string MaxDressId = "";
            // An empty table skips the loop and yields the first number, SP000001.
            if (dt.Rows.Count > 0)
            {
                string MaxNumber = dt.Rows[0]["Prod_Number"].ToString().Trim();     //SP000070
                int MaxId = Convert.ToInt32(dt.Rows[0]["MaxDsro_Number"].ToString());
                //判断新增的值不能和数据里面已有的值相同
                bool bol = true;
                while (bol)
                {
                    // The candidate is identity + 1, padded to six digits, so identity 70 gives
                    // SP000071. PadLeft never truncates, so identity 1234567 gives SP1234568.
                    int Max = MaxId + 1;
                    MaxDressId = Max.ToString().PadLeft(6, '0');
                    MaxDressId = "SP" + MaxDressId;

                    // Probes for a product that already has the candidate number. A hit advances
                    // MaxId and tries the next value, so the loop stops at the first unused
                    // number.
                    DataTable dtDressSaleRental = orbll.GetView_Custom("tb_ErpProduct", "Prod_Number = '" + MaxDressId + "'", "", "ID", -1, "").Tables[0];
                    if (dtDressSaleRental.Rows.Count > 0) { MaxId++; } else { bol = false; }
                }
            }
            else
            {
                MaxDressId = "SP000001";
            }
            return MaxDressId;
        }

        /// <summary>
        /// 修改商品
        /// </summary>
        public int UpdateProduct(string StrWhere,string Prod_Number)
        {
            return dal.UpdateProduct(StrWhere, Prod_Number);
        }
        /// <summary>
        /// 获取最大商品编号
        /// </summary>
        public int Get_Max_Prod_Number()
        {
            return dal.Get_Max_Prod_Number();
        }
        /// <summary>
        /// 获取商品库存少了的编号
        /// </summary>
        public CommandInfo GetProductLessInventory(string ProdNumber, int ProdQuantity, bool IsLess)
        {
            return dal.GetProductLessInventory(ProdNumber, ProdQuantity, IsLess);
        }

        public DataSet SelectPinyinProductName(int top, string sqlWherer, string strColumn="")
        {
            return dal.SelectPinyinProductName(top, sqlWherer, strColumn);
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        public DataTable GetProductList(string proName)
        {
            string strwhere = "";
            if (!string.IsNullOrEmpty(proName))
            {
                // Substring LIKE match on the name; doubling single quotes keeps the value inside
                // the SQL literal.
                strwhere += " and  Prod_Name like '%" + proName.Replace("'", "''") + "%' ";
            }

            //获取商品类别数据
            List<string> categoryCodeList = new List<string>();
            // Collects the root code plus every descendant code, depth-first: the root row is
            // matched by Sc_ClassCode, and descendants by parent ID.
            GetCategoryData(ref categoryCodeList, "AAAAAAA");
            // If no codes were collected, string.Join gives '' and the clause becomes Prod_Class
            // in (''), matching only products with an empty class. GetList is the inherited list
            // query taking a condition and an order.
            DataTable dt = GetList(" Prod_IsEnabled = 1 and Prod_Class in ('" + string.Join("','", categoryCodeList.ToArray()) + "') "+strwhere, "ID desc").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // Blanks Prod_Thumbnail in the in-memory table only; nothing is written back to
                // the database.
                dr["Prod_Thumbnail"] = "";
            }
            return dt;
        }

        // 获取某个编码下的所有编码，并放入List中
        public void GetCategoryData(ref List<string> categoryCodeList, string classCode)
        {
            BLL_ErpOrder orbll = new BLL_ErpOrder();
            // Finds category rows whose own code equals classCode (null is treated as ''), adds
            // each code, then descends into that row's children by ID. The ref list is only
            // appended to, so codes already in it stay.
            DataTable dt = orbll.GetView_Custom("tb_ErpSystemCategory", " Sc_ClassCode='" + (classCode ?? "").Replace("'", "''") + "' ", "ID DESC", "*", -1, "").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                categoryCodeList.Add(dr["Sc_ClassCode"].ToString());
                GetCategoryData(ref categoryCodeList, Convert.ToInt32(dr["ID"]));
            }
        }

        public void GetCategoryData(ref List<string> categoryCodeList, int parenntID)
        {
            BLL_ErpOrder orbll = new BLL_ErpOrder();
            // Adds every category whose Sc_ClassParentID equals parenntID and recurses into each
            // one. Codes therefore come out parent before children, with siblings in descending ID
            // order. One query runs per visited node, and the parent links must not form a cycle
            // or the recursion never ends.
            DataTable dt = orbll.GetView_Custom("tb_ErpSystemCategory", " Sc_ClassParentID='" + parenntID + "' ", "ID DESC", "*", -1, "").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                categoryCodeList.Add(dr["Sc_ClassCode"].ToString());
                GetCategoryData(ref categoryCodeList, Convert.ToInt32(dr["ID"]));
            }
        }

        /// <summary>
        /// 获取服务商品列表
        /// </summary>
        public DataTable GetServiceList(string service_Name)
        {
            string strwhere = "";
            if (!string.IsNullOrEmpty(service_Name))
            {
                strwhere += " and  Prod_Name like '%" + service_Name.Replace("'", "''") + "%' ";
            }
            //获取商品类别数据
            List<string> categoryCodeList = new List<string>();
            // Same flow as GetProductList, rooted at a different category code.
            GetCategoryData(ref categoryCodeList, "BEBADABBEEEGAEGFG");
            DataTable dt = GetList(" Prod_IsEnabled = 1 and Prod_Class in ('" + string.Join("','", categoryCodeList.ToArray()) + "') "+strwhere, "ID desc").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                dr["Prod_Thumbnail"] = "";
            }
            return dt;
        }

        /// <summary>
        /// 库存报表查询
        /// </summary>
        public DataTable SearchGetWarehouseReport(string wareType, string startTime, string endTime, string wareClass, string productName)
        {
            string strSql = "";
            string conditions = "";
            // Each case writes its own SELECT, and a wareType outside the three cases leaves
            // strSql empty. The class and product filters are exact matches on names with quotes
            // doubled, and conditions are joined with ' and '.
            switch (wareType)
            {
                case "currentWare":
                    //展示库存
                    strSql += " select Sc_ClassName AS 商品类别,Prod_Name AS 商品名称,Prod_Quantity AS 库存数量,Prod_CostPrice AS 商品进价,Prod_SalesPrice AS 商品卖价,Prod_CostPrice * Prod_Quantity AS 进价总额,Prod_Vendor AS 供应商 ";
                    strSql += " from tb_ErpProduct Left Join tb_ErpSystemCategory on Sc_ClassCode = Prod_Class ";
                    // Keeps products that are available and enabled, plus unavailable, disabled
                    // ones still holding stock. Because this WHERE is fixed, extra conditions are
                    // appended with ' and ', and startTime and endTime play no part in this case.
                    strSql += " where  ((Prod_Availability = 1 And Prod_IsEnabled = 1) or (Prod_Availability = 0 And Prod_IsEnabled = 0 And Prod_Quantity > 0)) ";
                    if (!string.IsNullOrEmpty(wareClass))
                    {
                        if (!string.IsNullOrEmpty(conditions))
                        {
                            conditions += " and ";
                        }
                        conditions += " Sc_ClassName = '" + wareClass.Replace("'", "''") + "' ";
                    }
                    if (!string.IsNullOrEmpty(productName))
                    {
                        if (!string.IsNullOrEmpty(conditions))
                        {
                            conditions += " and ";
                        }
                        conditions += " Prod_Name = '" + productName.Replace("'", "''") + "' ";
                    }
                    if (!string.IsNullOrEmpty(conditions))
                    {
                        strSql += " and " + conditions;
                    }
                    break;
                case "inWare":
                    //入库
                    strSql += " select Sc_ClassName AS 商品类别,Prod_Name AS 商品名称,Pis_PurchaseQuantity AS 入库数量,Pis_PurchasePrice AS 商品进价,Prod_SalesPrice AS 商品卖价,Pis_PurchasePrice * Pis_PurchaseQuantity AS 进价总额,User_Name AS 入库人员,dbo.fn_CheckDateTime(Pis_CreateDatetime) AS 入库时间,Pis_PurchaseVendor AS 供应商 ";
                    strSql += " from tb_ErpProductIntStorage Left Join tb_ErpProduct on Prod_Number = Pis_ProductNumber Left Join tb_ErpSystemCategory on Sc_ClassCode = Pis_ProductCategory Left Join tb_ErpUser on User_EmployeeID = Pis_CreateName ";
                    // The date range applies only when both bounds are given, and
                    // BLL_Com_Data.GetDateTime builds the condition on Pis_CreateDatetime. It
                    // comes first, so later filters are joined after it with ' and '.
                    if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
                    {
                        conditions += " " + BLL_Com_Data.GetDateTime("Pis_CreateDatetime", startTime, endTime, 1);
                    }
                    if (!string.IsNullOrEmpty(wareClass))
                    {
                        if (!string.IsNullOrEmpty(conditions))
                        {
                            conditions += " and ";
                        }
                        conditions += " Sc_ClassName = '" + wareClass.Replace("'", "''") + "' ";
                    }
                    if (!string.IsNullOrEmpty(productName))
                    {
                        if (!string.IsNullOrEmpty(conditions))
                        {
                            conditions += " and ";
                        }
                        conditions += " Prod_Name = '" + productName.Replace("'", "''") + "' ";
                    }
                    if (!string.IsNullOrEmpty(conditions))
                    {
                        // This query has no base WHERE, so the collected conditions are introduced
                        // with ' where '.
                        strSql += " where " + conditions;
                    }
                    break;
                case "outWare":
                    //出库
                    strSql += " select Sc_ClassName AS 商品类别,Prod_Name AS 商品名称,Pos_OutQuantity AS 出库数量,Prod_CostPrice AS 商品进价,Prod_SalesPrice AS 商品卖价,Prod_CostPrice * Pos_OutQuantity AS 进价总额,User_Name AS 出库人员,dbo.fn_CheckDateTime(Pos_OutTime) AS 出库时间 ";
                    strSql += " from tb_ErpProductOutStorage Left Join tb_ErpProduct on Prod_Number = Pos_ProductNumber Left Join tb_ErpSystemCategory on Sc_ClassCode = Pos_ProductCategory Left Join tb_ErpUser on User_EmployeeID = Pos_OutName ";
                    if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
                    {
                        conditions += " " + BLL_Com_Data.GetDateTime("Pos_OutTime", startTime, endTime, 1);
                    }
                    if (!string.IsNullOrEmpty(wareClass))
                    {
                        if (!string.IsNullOrEmpty(conditions))
                        {
                            conditions += " and ";
                        }
                        conditions += " Sc_ClassName = '" + wareClass.Replace("'", "''") + "' ";
                    }
                    if (!string.IsNullOrEmpty(productName))
                    {
                        if (!string.IsNullOrEmpty(conditions))
                        {
                            conditions += " and ";
                        }
                        conditions += " Prod_Name = '" + productName.Replace("'", "''") + "' ";
                    }
                    if (!string.IsNullOrEmpty(conditions))
                    {
                        strSql += " where " + conditions;
                    }
                    break;
            }
            // Runs the text through the inherited dal viewed as BaseDataOperate and returns the
            // first table.
            return ((BaseDataOperate)dal).GetViewDataSetByCustomer(strSql).Tables[0];
        }
    }
}
