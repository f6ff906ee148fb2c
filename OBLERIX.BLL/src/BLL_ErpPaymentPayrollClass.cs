/*
 * Builds the raw SQL behind the payroll export and runs it through a shared BLL_ErpOrder instance,
 * returning the first table of each result. GetPayrollOrderPerson yields one row per payment. It
 * splits each net amount between the first order taker and any further takers by the commission
 * proportions, and adds order, shooting, photo-selection, pickup and satisfaction details.
 * GetPayrollLevel yields one row per tb_ErpOrderDigital record, with counts of shooting rows per
 * scene level and comma-joined staff IDs per role. Both methods are static and share no state
 * besides that one data-access object.
 */
using System.Linq;
using OBLERIX.Helper;
using OBLERIX.Model;
using System.Data;
using OBLERIX.DAL.Common;
using System.Data.SqlClient;
using OBLERIX.WinAPI;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 财务-工资导出中调用的方法
    /// </summary>
    public class BLL_ErpPaymentPayrollClass
    {
       /// <summary>
       /// One BLL_ErpOrder shared by both static methods; its GetView_Custom overload that takes
       /// only SQL text executes each finished statement.
       /// </summary>
       private static BLL_ErpOrder orbll = new BLL_ErpOrder();

       /// <summary>
       ///  获取从订单中取的数据，主订单和副订单都会有一条数据
       /// </summary>
       public static DataTable GetPayrollOrderPerson(string StrPaymentWhere, string StrOtherWhere)
       {
           // Two SELECTs are joined by UNION ALL. The first takes payments whose Pay_ShootingName
           // is empty or null and derives shooting, selection and pickup data from the order. The
           // second takes payments that have a shooting name and derives the same columns from
           // Pay_ViceNumber. UNION ALL pairs columns by position, so any column added, removed or
           // moved in one branch must be changed the same way in the other.
           string StrSql = "select Pay_OrdNumber AS 订单号 " +
                    ",isnull(Ord_OrderClass,'') AS 订单类别 " +
                    ",Ord_CustomerSource as 客户来源 " +
                    ",Pay_OpenSingle as 接单人编号 " +
                    ",dbo.fn_CheckUserIDGetUserName(Pay_OpenSingle) AS 接单人名称 " +
                    ",(case when Left(Pay_OpenSingle,charindex(',',Pay_OpenSingle,1)) = '' then Pay_OpenSingle " +
	                    "else Left(Pay_OpenSingle,charindex(',',Pay_OpenSingle,1)-1) end) AS 主门市 " +
                    ",(case Pay_Type " + 
                    "       when 0 then Cus_Name " + 
	                "   when 1 then (select Tsorder_CustomerName from Vw_TwoSalesOrder where Pay_OrdNumber=Tsorder_Number) " +
	                "   when 2 then (select Cus_Name from View_DressSaleRentalOrder where Pay_OrdNumber=Dsro_Number) " + 
	                " else '' end) as 客户名称 " +
                    ",(case (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))) " +
	                "when 0 then (Pay_AmountOf - Pay_DiscountAmount) else " +
		                "(case when ((tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))))) = 0 then 0 else  " +
			                "(cast(((Pay_AmountOf - Pay_DiscountAmount) / (tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',','')))))) ) * tbMainStoreProportion.Cp_Proportion as numeric(9,2))) end) " +
	                " end) as 主门市金额 " +
                    ",(case (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))) " +
	                "when 0 then 0 else " +
		                "(case when ((tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))))) = 0 then 0 else " +
			                "(cast(((Pay_AmountOf - Pay_DiscountAmount) / (tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',','')))))) ) * tbDeputyStoreProportion.Cp_Proportion as numeric(9,2))) end) " +
	                " end) as 副门市金额 " +
                    ",(select sum(Pay_AmountOf)  from tb_ErpPayment where  Ord_Number=Pay_OrdNumber and  Pay_Category!='后期收款') as 前期实收金额 " +
                    ",Pay_CreateDatetime as 收款时间 " +
                    ",Pay_AmountOf as 收款金额 " +
                    ",Pay_Type as 收款类型 " +
                    ",isnull(Ord_PhotographyCategory,'') as 套系类别 " +
                    ",isnull(Ord_SeriesName,'') as 套系名称 " +
                    ",(case Pay_Type " +
	                "when 0 then (tbTwoPinsCategory.Sc_ClassName) " +
	                "when 1 then (tbTwoPinsCategory.Sc_ClassName) " +
	                "when 2 then Pay_ReceivableProject end) as 项目名称 " +
                    ",(case Pay_Type " +
	                "when 0 then (Ord_SeriesPrice) " +
	                "when 1 then (select Tsorder_Money from Vw_TwoSalesOrder where Tsorder_Number = Pay_OrdNumber) " +
	                "when 2 then (select Dsro_Amount from tb_ErpDressSaleRentalOrder where Dsro_Number = Pay_OrdNumber) " +
	                " end) as 应收金额 " +
                    ",Pay_Category AS 收款类别 " +
                    ",Pay_TwoPinsCategory  as 二销类别编号 " +
                    ",tbPaymentMethod.Sc_ClassName AS 付款方式名称 " +
                    ",(case Ord_Type " +
	                " when 0 then (select count(id) as id from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber and (Ordpg_PhotographyStatus=0 or Ordpg_PhotographyStatus=2)) " +
	                " when 1 then (select count(id) as id from tb_ErpOrdersPhotography where  Ordpg_ViceNumber = (select top 1 Ordpg_ViceNumber from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber) and (Ordpg_PhotographyStatus=0 or Ordpg_PhotographyStatus=2)) " +
	                " when 2 then (select count(id) as id from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber and (Ordpg_PhotographyStatus=0 or Ordpg_PhotographyStatus=2)) " +
	                " else '' end) as 未拍个数 " +
                    ",(case Ord_Type " +
	                " when 0 then (select max(Ordpg_PhotographyTime) from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber) " +
	                " when 1 then (select max(Ordpg_PhotographyTime) from tb_ErpOrdersPhotography where Ordpg_ViceNumber=(select top 1 Ordpg_ViceNumber from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber) )" +
	                " when 2 then (select max(Ordpg_PhotographyTime) from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber) " +
	                " else '' end) as 最后拍摄时间  " +
                    ",(case Ord_Type " +
	                " when 0 then (select Ordv_FilmSelectionStatus from tb_ErpOrderDigital where Ordv_Number=Pay_OrdNumber) " +
	                " when 1 then (select Ordv_FilmSelectionStatus from tb_ErpOrderDigital where  Ordv_ViceNumber=(select top 1 Ordpg_ViceNumber from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber)) " +
	                " when 2 then (select Ordv_FilmSelectionStatus from tb_ErpOrderDigital where Ordv_Number=Pay_OrdNumber) " +
	                " else '' end) as 选片状态 " +
                    ",(case Ord_Type " +
	                " when 0 then (select Ordv_FilmSelectionTime from tb_ErpOrderDigital where Ordv_Number=Pay_OrdNumber) " +
	                " when 1 then (select  Ordv_FilmSelectionTime from tb_ErpOrderDigital where  Ordv_ViceNumber=(select top 1 Ordpg_ViceNumber from tb_ErpOrdersPhotography where Ordpg_Number=Pay_OrdNumber)) " +
	                " when 2 then (select Ordv_FilmSelectionTime from tb_ErpOrderDigital where Ordv_Number=Pay_OrdNumber) " +
	                " else '' end) as 选片时间 " +
                    ",(case when (select COUNT(ID) as CountID from tb_ErpOrderProductList where OPlist_OrderNumber = Ord_Number and OPlist_ViceNumber = (select top 1 Ordv_ViceNumber from tb_ErpOrderDigital where Ordv_Number = Ord_Number order by Ordv_DigitalNumber) and OPlist_Type = '2' and OPlist_PickupStatus = '0')> 0 then '未取' else 'OK' end) AS 取件状态 " +
                    ",(select Max(OPlist_PickupTime) from tb_ErpOrderProductList where OPlist_OrderNumber = Ord_Number and OPlist_ViceNumber = (select top 1 Ordv_ViceNumber from tb_ErpOrderDigital where Ordv_Number = Ord_Number order by Ordv_DigitalNumber) and OPlist_Type = '2' and OPlist_PickupTime is not null) AS 取件日期 " +
                    ",isnull((select top 1 订单拍摄名称 from CView_OrderPhotographStatusVice where Ordpg_Number = Ord_Number),'') AS 拍摄阶段 " +
                    ",(select sum(Sfrs_Scores) from Vw_ErpSatisfactionSurvey where Sfs_SurveySetID=1 and Ord_Number=Sfs_OrderNumber)/(select Count(Sfrs_Scores) from Vw_ErpSatisfactionSurvey where Sfs_SurveySetID=1 and Ord_Number=Sfs_OrderNumber) as 门市满意总分 " +
                    "from tb_ErpPayment " +
                        "Left Join tb_ErpOrder on Ord_Number = Pay_OrdNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number " +
                        "Left Join tb_ErpSystemCategory AS tbTwoPinsCategory on tbTwoPinsCategory.Sc_ClassCode = Pay_TwoPinsCategory " +
                        "Left Join tb_ErpSystemCategory AS tbPaymentMethod on tbPaymentMethod.Sc_ClassCode = Pay_PaymentMethod " +
                        "Left Join tb_ErpCommissionPercentage AS tbMainStoreProportion on tbMainStoreProportion.Cp_ProportionCode = 'MainStoreProportion' " +
                        "Left Join tb_ErpCommissionPercentage AS tbDeputyStoreProportion on tbDeputyStoreProportion.Cp_ProportionCode = 'DeputyStoreProportion' " +
                    " where " + StrPaymentWhere + " Pay_PaymentMethod != 'BEBCABAJBDFBBJGID' And (Pay_ShootingName = '' or Pay_ShootingName is null) " +
                    "UNION ALL " +
                    "select Pay_OrdNumber AS 订单号 " +
                    ",isnull(Ord_OrderClass,'') AS 订单类别 " +
                    ",Ord_CustomerSource as 客户来源 " +
                    ",Pay_OpenSingle as 接单人编号 " +
                    ",dbo.fn_CheckUserIDGetUserName(Pay_OpenSingle) AS 接单人名称 " +
                    ",(case when Left(Pay_OpenSingle,charindex(',',Pay_OpenSingle,1)) = '' then Pay_OpenSingle " +
	                    "else Left(Pay_OpenSingle,charindex(',',Pay_OpenSingle,1)-1) end) AS 主门市 " +
                    ",(case Pay_Type " + 
                    "       when 0 then Cus_Name " + 
	                "   when 1 then (select Tsorder_CustomerName from Vw_TwoSalesOrder where Pay_OrdNumber=Tsorder_Number) " +
	                "   when 2 then (select Cus_Name from View_DressSaleRentalOrder where Pay_OrdNumber=Dsro_Number) " + 
	                " else '' end) as 客户名称 " +
                    ",(case (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))) " +
	                "when 0 then (Pay_AmountOf - Pay_DiscountAmount) else " +
		                "(case when ((tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))))) = 0 then 0 else " +
			                "(cast(((Pay_AmountOf - Pay_DiscountAmount) / (tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',','')))))) ) * tbMainStoreProportion.Cp_Proportion as numeric(9,2))) end) " +
	                " end) as 主门市金额 " +
                    ",(case (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))) " +
	                "when 0 then 0 else " +
		                "(case when ((tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',',''))))))) = 0 then 0 else " +
			                "(cast(((Pay_AmountOf - Pay_DiscountAmount) / (tbMainStoreProportion.Cp_Proportion + tbDeputyStoreProportion.Cp_Proportion * (len(rtrim(ltrim(Pay_OpenSingle))) - len(rtrim(ltrim(replace(Pay_OpenSingle,',','')))))) ) * tbDeputyStoreProportion.Cp_Proportion as numeric(9,2))) end) " +
	                " end) as 副门市金额 " +
                    ",(select sum(Pay_AmountOf)  from tb_ErpPayment where  Ord_Number=Pay_OrdNumber and  Pay_Category!='后期收款') as 前期实收金额 " +
                    ",Pay_CreateDatetime as 收款时间 " +
                    ",Pay_AmountOf as 收款金额 " +
                    ",Pay_Type as 收款类型 " +
                    ",isnull(Ord_PhotographyCategory,'') as 套系类别 " +
                    ",isnull(Ord_SeriesName,'') as 套系名称 " +
                    ",(case Pay_Type " +
	                "when 0 then (tbTwoPinsCategory.Sc_ClassName) " +
	                "when 1 then (tbTwoPinsCategory.Sc_ClassName) " +
	                "when 2 then Pay_ReceivableProject end) as 项目名称 " +
                    ",(case Pay_Type " +
	                "when 0 then (Ord_SeriesPrice) " +
	                "when 1 then (select Tsorder_Money from Vw_TwoSalesOrder where Tsorder_Number = Pay_OrdNumber) " +
	                "when 2 then (select Dsro_Amount from tb_ErpDressSaleRentalOrder where Dsro_Number = Pay_OrdNumber) " +
	                " end) as 应收金额 " +
                    ",Pay_Category AS 收款类别 " +
                    ",Pay_TwoPinsCategory  as 二销类别编号 " +
                    ",tbPaymentMethod.Sc_ClassName AS 付款方式名称 " +
                    ",(select count(id) from tb_ErpOrdersPhotography where Ordpg_ViceNumber=Pay_ViceNumber and Ordpg_PhotographyStatus in (0,2)) as 未拍个数 " +
                    ",(select max(Ordpg_PhotographyTime) from tb_ErpOrdersPhotography where Ordpg_ViceNumber=Pay_ViceNumber ) as 最后拍摄时间 " +
                    ",(select  Ordv_FilmSelectionStatus from tb_ErpOrderDigital where Ordv_ViceNumber=Pay_ViceNumber) AS 选片状态 " +
                    ",(select Ordv_FilmSelectionTime from tb_ErpOrderDigital where Ordv_ViceNumber=Pay_ViceNumber) AS 选片时间  " +
                    ",(case when (select COUNT(ID) as CountID from tb_ErpOrderProductList where OPlist_OrderNumber = Ord_Number and OPlist_ViceNumber = Pay_ViceNumber and OPlist_Type = '2' and OPlist_PickupStatus = '0')> 0 then '未取' else 'OK' end) AS 取件状态 " +
                    ",(select Min(OPlist_PickupTime) from tb_ErpOrderProductList where OPlist_OrderNumber = Ord_Number and OPlist_ViceNumber = Pay_ViceNumber and OPlist_Type = '2' and OPlist_PickupTime is not null ) AS 取件日期 " +
                    ",(case when Ord_Type is not null then (select stuff((select ','+ Ordpg_Sights from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Pay_ViceNumber for xml path('')),1,1,'')) else '' end) AS 拍摄阶段 " +
                    ",(select sum(Sfrs_Scores) from Vw_ErpSatisfactionSurvey where Sfs_SurveySetID=1 and Ord_Number=Sfs_OrderNumber)/(select Count(Sfrs_Scores) from Vw_ErpSatisfactionSurvey where Sfs_SurveySetID=1 and Ord_Number=Sfs_OrderNumber) as 门市满意总分 " +
                    "from tb_ErpPayment " +
                        "Left Join tb_ErpOrder on Ord_Number = Pay_OrdNumber Left Join tempTB_AggregationCustomer on GP_OrderNumber = Ord_Number " +
                        "Left Join tb_ErpSystemCategory AS tbTwoPinsCategory on tbTwoPinsCategory.Sc_ClassCode = Pay_TwoPinsCategory " +
                        "Left Join tb_ErpSystemCategory AS tbPaymentMethod on tbPaymentMethod.Sc_ClassCode = Pay_PaymentMethod " +
                        "Left Join tb_ErpCommissionPercentage AS tbMainStoreProportion on tbMainStoreProportion.Cp_ProportionCode = 'MainStoreProportion' " +
                        "Left Join tb_ErpCommissionPercentage AS tbDeputyStoreProportion on tbDeputyStoreProportion.Cp_ProportionCode = 'DeputyStoreProportion' " +
                    " where " + StrPaymentWhere + " Pay_PaymentMethod != 'BEBCABAJBDFBBJGID' And Pay_ShootingName != '' And Pay_ShootingName is not null ";
           if (!string.IsNullOrEmpty(StrPaymentWhere))
           {
               DataTable aaa = orbll.GetView_Custom(StrSql).Tables[0];
           }
           // Runs the assembled statement and returns the first table, with rows in whatever order
           // the UNION produces, since no ORDER BY is given.
           return orbll.GetView_Custom(StrSql).Tables[0];
       }

       /// <summary>
       /// 获取订单拍摄景点的级别表中的个数
       /// </summary>
       public static DataTable GetPayrollLevel(string StrWhere)
       {
           // Produces one row per tb_ErpOrderDigital record. The three counts tally photography
           // rows of the same vice number at each of three fixed level codes. Each ID column
           // concatenates one staff field from those rows with FOR XML PATH, skipping empty
           // values, and stuff removes the leading comma, so 'u1','','u2' becomes 'u1,u2'. The
           // same ID can repeat, and a vice number with no matching rows gives null.
           string StrSql = "select " +
                            "Ordv_Number,Ordv_ViceNumber" +
                            ",(select Count(ID) from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ordv_ViceNumber and Ordpg_SightsLevel = 'BEBBBCADDEBFJDFFC') AS 景点一级个数 " +
                            ",(select Count(ID) from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ordv_ViceNumber and Ordpg_SightsLevel = 'BEBBBCADEGBGAFFJC') AS 景点二级个数 " +
                            ",(select Count(ID) from tb_ErpOrdersPhotography where Ordpg_ViceNumber = Ordv_ViceNumber and Ordpg_SightsLevel = 'BEBBBCADAFBHBCHCI') AS 景点三级个数 " +
                            ",(select stuff((select ','+ Ordpg_Photographer from tb_ErpOrdersPhotography where Ordv_ViceNumber = Ordpg_ViceNumber And Ordpg_Photographer != '' for xml path('')),1,1,'')) AS 主摄影师ID " +
                            ",(select stuff((select ','+ Ordpg_PhotographyAssistant from tb_ErpOrdersPhotography where Ordv_ViceNumber = Ordpg_ViceNumber And Ordpg_PhotographyAssistant != '' for xml path('')),1,1,'')) AS 摄影助理ID " +
                            ",(select stuff((select ','+ Ordpg_MakeupArtist from tb_ErpOrdersPhotography where Ordv_ViceNumber = Ordpg_ViceNumber And Ordpg_MakeupArtist != '' for xml path('')),1,1,'')) AS 主化妆ID " +
                            ",(select stuff((select ','+ Ordpg_MakeupAssistant from tb_ErpOrdersPhotography where Ordv_ViceNumber = Ordpg_ViceNumber And Ordpg_MakeupAssistant != '' for xml path('')),1,1,'')) AS 化妆助理ID " +
                            ",(select stuff((select ','+ Ordpg_BootDivision from tb_ErpOrdersPhotography where Ordv_ViceNumber = Ordpg_ViceNumber And Ordpg_BootDivision != '' for xml path('')),1,1,'')) AS 引导师ID " +
                            ",(select stuff((select ','+ Ordpg_BootDivisionAssistant from tb_ErpOrdersPhotography where Ordv_ViceNumber = Ordpg_ViceNumber And Ordpg_BootDivisionAssistant != '' for xml path('')),1,1,'')) AS 引导助理ID " +
                            "from tb_ErpOrderDigital";
           // Executes through the shared orbll and returns the first result table.
           return orbll.GetView_Custom(StrSql).Tables[0];
       }
    }
}
