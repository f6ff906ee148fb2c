/*
 * Builds the nested data of an after-sales satisfaction survey form for one order, choosing the
 * branch by StrSatisfactionID. Each branch reads the survey sets of one Sfss_Type, finds the staff
 * or items to rate, attaches each set's return-visit matters, and looks up ratings already saved
 * for the order so they come back preselected. The rating and matters tables are loaded once
 * before the switch and shared by every branch, and all matching happens in memory with
 * DataTable.Select. The result nests StoreList, then StoreList1 (one entry per rated person,
 * absent in Pickup and Other), then StoreList2 (one per matter), and each matter carries
 * StoreList3 and SelectValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Dynamic;
using OBLERIX.DAL;
using OBLERIX.Helper;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace OBLERIX.BLL
{
    public partial class BLL_ErpOrderView
    {
        #region 售后满意度表格
        /// <summary>
        /// 获取字段类页面响应
        /// </summary>
        public static object GetData_ControlTabInfo(string StrSatisfactionID,string strOrdNumber, string strViceOrdNumber)
        {
            // Doubles single quotes so both numbers can sit inside the quoted SQL literals built
            // below. The ?? keeps Replace from being called on null, so a null number becomes an
            // empty string and the filters then compare against ''.
            strOrdNumber = (strOrdNumber ?? "").Replace("'", "''");
            strViceOrdNumber = (strViceOrdNumber ?? "").Replace("'", "''");
            string strHtml = "";
            // Rating scale rows (ID and Sfrs_Name) are loaded once. Every matter item in every
            // branch gets this same DataTable instance as StoreList3, so a change to it would show
            // on all items. Rating IDs found in saved surveys are also checked against this table.
            DataTable dtRatingSet = orbll.GetView_Custom("tb_ErpSatisfactionRatingSet","", "","ID,Sfrs_Name",-1,"").Tables[0];
            // All return-visit matters of every survey set, read once. Each branch narrows them
            // per survey set with Select on Sfrms_SurveySetID instead of querying again.
            DataTable dtReturningMatters = orbll.GetView_Custom("tb_ErpSatisfactionReturningMattersSet", "", "", "ID,Sfrms_SurveySetID,Sfrms_Contents", -1, "").Tables[0];
            // Joins each saved survey row to its matter, survey set and rating. Because these are
            // LEFT JOINs, a survey row whose referenced set or rating is gone still comes back,
            // with Sfss_Name or Sfrs_Name as DBNull. ToString on DBNull gives an empty string, and
            // the Sfss_Name checks further down rely on that.
            string strTableName = "tb_ErpSatisfactionSurvey Left Join tb_ErpSatisfactionReturningMattersSet on tb_ErpSatisfactionReturningMattersSet.ID = Sfs_ReturningMattersSetID Left Join tb_ErpSatisfactionSurveySet on tb_ErpSatisfactionSurveySet.ID = Sfs_SurveySetID Left Join tb_ErpSatisfactionRatingSet on tb_ErpSatisfactionRatingSet.ID = Sfs_RatingSetID";
            // tb_ErpSatisfactionSurvey.ID is qualified because every joined table has its own ID
            // column. Sfs_EmployeeID, Sfs_ReturningMattersSetID and Sfs_OtherID are the columns
            // the branches filter on to find a saved rating.
            string strFields = "tb_ErpSatisfactionSurvey.ID,Sfs_ReturningMattersSetID,Sfs_RatingSetID,Sfs_EmployeeID,Sfrms_Contents,Sfss_Name,Sfrs_Name,Sfs_Remark,Sfs_SurveyCount,Sfs_OtherID";
            // This is the only value returned. Each branch sets resultObj.StoreList and adds no
            // other member to it.
            dynamic resultObj = new ExpandoObject();
            // An unknown or null key matches no case. The caller then gets an ExpandoObject with
            // no StoreList member at all, not an empty list.
            switch (StrSatisfactionID)
            {
                // Rates the persons on the order. For every survey set of type 0, each person on
                // the order gets a group with one item per matter of that set. With 2 sets and 3
                // persons, the result has 2 parents, and each parent holds 3 group entries.
                case "OrderPerson":
                    {
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type=0", "", "ID,Sfss_Name", -1, "").Tables[0];

                        // The order's person list, sorted by OrdPe_Type ascending; that order
                        // decides which row gets the main-store label below. The display name is
                        // produced in SQL by dbo.fn_CheckUserIDGetUserName under the alias 接单人,
                        // next to the raw ID in OrdPe_OrdersPerson.
                        DataTable ordersPerson = orbll.GetView_Custom("tb_ErpOrdersPerson", "OrdPe_OrderNumber = '" + strOrdNumber + "'", "OrdPe_Type ASC", "dbo.fn_CheckUserIDGetUserName(OrdPe_OrdersPerson) AS 接单人,OrdPe_OrdersPerson", -1, "").Tables[0];
                        // Saved ratings of type 0 for this order, fetched once and then searched
                        // per person and matter in memory.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 0 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        // Counts groups across all survey sets of this case, not per set, so every
                        // GroupObject ID in the result is distinct.
                        int E004count = 0;
                        resultObj.StoreList = new List<dynamic>();
                        // A parent entry is added for each survey set even when the order has no
                        // persons. In that case its StoreList1 stays empty.
                        for (int i = 0; i < dtSurveySet.Rows.Count; i++)
                        {
                            //添加门市
                            #region add 门市
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            parentStoreObj.StoreList1 = new List<dynamic>();
                            #endregion
                            // The same person list is walked for every survey set, so each person
                            // appears once under each set.
                            for (int j = 0; j < ordersPerson.Rows.Count; j++)
                            {
                                dynamic singleStoreObj = new ExpandoObject();
                                // The group object is added before the matters check. A survey set
                                // without matters therefore still leaves one ExpandoObject with no
                                // members in StoreList1 for each person.
                                parentStoreObj.StoreList1.Add(singleStoreObj);
                                // Matters of the current survey set. The result depends only on i,
                                // so it is the same for every person j. The set ID is compared as
                                // quoted text.
                                DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + dtSurveySet.Rows[i]["ID"].ToString().Trim() + "'");
                                if (drMattersSet.Length > 0)
                                {
                                    string tab = "";
                                    // Only the first row after the OrdPe_Type sort gets the label
                                    // "主门市"; every later row gets "副门市".
                                    if (j == 0)
                                    {
                                        tab = "主门市"; 
                                    }
                                    else
                                    {
                                        tab = "副门市";
                                    }
                                    E004count++;
                                    // "d3" pads to at least three digits: the 7th group becomes
                                    // "GroupObject007", and the 1000th becomes "GroupObject1000".
                                    // E004count is bumped only when matters exist, so empty
                                    // entries take no number.
                                    string StrGroupObject = "GroupObject" + E004count.ToString("d3");
                                    // The form label is the store label followed by the person's
                                    // display name in full-width parentheses.
                                    tab = tab + "（" + ordersPerson.Rows[j]["接单人"].ToString().Trim() + "）";
                                    singleStoreObj.GroupObjectID = StrGroupObject;
                                    // OrdersPerson carries the person's user ID, not the display
                                    // name. Saved ratings are keyed on that ID through
                                    // Sfs_EmployeeID.
                                    singleStoreObj.OrdersPerson = ordersPerson.Rows[j]["OrdPe_OrdersPerson"].ToString().Trim();
                                    singleStoreObj.EvaluationObject = "评价对象：" + tab;
                                    singleStoreObj.StoreList2 = new List<dynamic>();
                                    #region add 评价明细
                                    // Item numbering restarts at 1 for every group, so item IDs
                                    // are distinct only together with their group prefix.
                                    int E004itemCount = 0;
                                    for (int k = 0; k < drMattersSet.Length; k++)
                                    {
                                        dynamic detailStore = new ExpandoObject();
                                        singleStoreObj.StoreList2.Add(detailStore);
                                        string SelectTR = "";
                                        string Remark = "";
                                        string ID = "";
                                        string ispink = "style='color:red;'";
                                        // A saved rating is found by person ID and matter ID only.
                                        // If several survey rows match, only the first row
                                        // returned by Select is used below.
                                        DataRow[] drSurvey = dtSurvey.Select("Sfs_EmployeeID = '" + ordersPerson.Rows[j]["OrdPe_OrdersPerson"].ToString().Trim() + "' and Sfs_ReturningMattersSetID = '" + drMattersSet[k]["ID"].ToString().Trim() + "' ");
                                        if (drSurvey.Length > 0)
                                        {
                                            // Remark, ID, ispink and SelectTR start as an empty
                                            // remark, no ID, red text and no disabled attribute.
                                            // They change only when a saved row exists.
                                            Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                            ID = drSurvey[0]["ID"].ToString().Trim();
                                            // Sfss_Name comes through the LEFT JOIN, so it is
                                            // empty when the saved row's survey set no longer
                                            // exists. Only a row whose set is present switches the
                                            // colour to blue.
                                            if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                            {
                                                ispink = "style='color:blue;'";
                                            }
                                            // The rating ID is inserted without quotes, so the
                                            // filter compares ID as a number against the saved
                                            // value. A match means the saved rating still exists
                                            // in the scale, and the control is marked disabled.
                                            DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                            if (drRatingSet.Length > 0)
                                            {
                                                SelectTR = "disabled='disabled'";
                                            }
                                        }
                                        E004itemCount++;
                                        // The item ID is built from the group prefix. For example,
                                        // the 3rd matter of group 7 gives
                                        // "GroupObject007_GroupItem003".
                                        string StrGroupItem = StrGroupObject + "_GroupItem" + E004itemCount.ToString("d3");
                                        // Adding an int to a string appends the index as decimal
                                        // text. Key "OrderPerson" with i = 0, j = 1 and k = 2
                                        // gives "OrderPerson012".
                                        string StrGroupItemID = StrSatisfactionID + i + j + k;
                                        detailStore.GroupItemID = StrGroupItem;
                                        detailStore.StrNewID = StrGroupItemID;
                                        // GroupItemID_ID holds the matter row's own ID, which is
                                        // the value saved rows carry in Sfs_ReturningMattersSetID.
                                        detailStore.GroupItemID_ID = drMattersSet[k]["ID"].ToString().Trim();
                                        detailStore.ContentInfo = "评价事项：" + drMattersSet[k]["Sfrms_Contents"].ToString().Trim();
                                        // StoreList3 is the whole rating scale, the same DataTable
                                        // for every item, so every matter can list all choices.
                                        detailStore.StoreList3 = dtRatingSet;
                                        // SelectValue stays empty unless the scan below finds the
                                        // saved rating in the scale.
                                        detailStore.SelectValue = "";
                                        // Scans the rating scale for the saved rating ID and
                                        // copies it into SelectValue on the first match. If
                                        // nothing is saved, or the saved ID is not in the scale,
                                        // every pass does nothing and SelectValue stays empty.
                                        for (int l = 0; l < dtRatingSet.Rows.Count; l++)
                                        {
                                            if (drSurvey.Length > 0)
                                            {
                                                if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[l]["ID"].ToString().Trim())
                                                {
                                                    detailStore.SelectValue = dtRatingSet.Rows[l]["ID"].ToString().Trim();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        // Leaves the switch with StoreList filled for this key.
                        break;
                    }
                // Rates the clothing selector. The shape is the same three levels as OrderPerson,
                // but the people come from the digital order rows of this order and vice number.
                // The label uses the survey set name instead of a fixed store label.
                case "SelectedClothing":
                    {
                        // Survey sets of type 1; each one becomes a parent entry.
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type=1", "", "ID,Sfss_Name", -1, "").Tables[0];
                        // Rows of tb_ErpOrderDigital for this exact order and vice number. Each
                        // row becomes one group per survey set, including rows whose
                        // Ordv_ClothingName is empty, because no filter drops them.
                        DataTable Clothing = orbll.GetView_Custom("tb_ErpOrderDigital", "Ordv_Number = '" + strOrdNumber + "' And Ordv_ViceNumber= '" + strViceOrdNumber + "'", "", "dbo.fn_CheckUserIDGetUserName(Ordv_ClothingName) AS 选衣师,Ordv_ClothingName", -1, "").Tables[0];
                        // Saved ratings of type 1, filtered by the main order number only, not the
                        // vice number.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 1 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        int SLXScount = 0;
                        resultObj.StoreList = new List<dynamic>();
                        for (int i = 0; i < dtSurveySet.Rows.Count; i++)
                        {
                            #region add 门市
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            parentStoreObj.StoreList1 = new List<dynamic>();
                            #endregion
                            // One group entry per digital row under every survey set. As before,
                            // the entry is added even when the set has no matters.
                            for (int j = 0; j < Clothing.Rows.Count; j++)
                            {
                                dynamic singleStoreObj = new ExpandoObject();
                                parentStoreObj.StoreList1.Add(singleStoreObj);
                                DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + dtSurveySet.Rows[i]["ID"].ToString().Trim() + "'");
                                if (drMattersSet.Length > 0)
                                {
                                    // The label is the survey set name plus the selector's display
                                    // name in full-width parentheses.
                                    string tab = dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim() + "（" + Clothing.Rows[j]["选衣师"].ToString().Trim() + "）";
                                    // Counts across all survey sets, so group IDs stay unique for
                                    // the whole branch.
                                    SLXScount++;
                                    string StrGroupObject = "GroupObject" + SLXScount.ToString("d3");
                                    singleStoreObj.GroupObjectID = StrGroupObject;
                                    // The raw Ordv_ClothingName value; saved ratings are matched
                                    // against it through Sfs_EmployeeID.
                                    singleStoreObj.OrdersPerson = Clothing.Rows[j]["Ordv_ClothingName"].ToString().Trim();
                                    singleStoreObj.EvaluationObject = "评价对象：" + tab;
                                    singleStoreObj.StoreList2 = new List<dynamic>();
                                    #region add 评价明细
                                    int SLXSItemCount = 0;
                                    for (int k = 0; k < drMattersSet.Length; k++)
                                    {
                                        dynamic detailStore = new ExpandoObject();
                                        singleStoreObj.StoreList2.Add(detailStore);

                                        string SelectTR = "";
                                        string Remark = "";
                                        string ID = "";
                                        string ispink = "style='color:red;'";
                                        // Looks up the saved rating by person ID and matter ID,
                                        // with the same rule as the OrderPerson branch.
                                        DataRow[] drSurvey = dtSurvey.Select("Sfs_EmployeeID = '" + Clothing.Rows[j]["Ordv_ClothingName"].ToString().Trim() + "' and Sfs_ReturningMattersSetID = '" + drMattersSet[k]["ID"].ToString().Trim() + "' ");
                                        if (drSurvey.Length > 0)
                                        {
                                            Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                            ID = drSurvey[0]["ID"].ToString().Trim();
                                            // Blue only when the saved row's joined survey set
                                            // still exists.
                                            if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                            {
                                                ispink = "style='color:blue;'";
                                            }
                                            // Disables the control when the saved rating ID is
                                            // still present in the scale.
                                            DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                            if (drRatingSet.Length > 0)
                                            {
                                                SelectTR = "disabled='disabled'";
                                            }
                                        }

                                        SLXSItemCount++;
                                        string StrGroupItem = StrGroupObject + "_GroupItem" + SLXSItemCount.ToString("d3");
                                        // Same key scheme as OrderPerson: i = 1, j = 0 and k = 2
                                        // give "SelectedClothing102".
                                        string StrGroupItemID = StrSatisfactionID + i + j + k;
                                        detailStore.ContentInfo = "评价事项：" + drMattersSet[k]["Sfrms_Contents"].ToString().Trim();
                                        detailStore.GroupItemID = StrGroupItem;
                                        detailStore.StrNewID = StrGroupItemID;
                                        detailStore.GroupItemID_ID = drMattersSet[k]["ID"].ToString().Trim();
                                        detailStore.StoreList3 = dtRatingSet;
                                        detailStore.SelectValue = "";
                                        // Preselects the saved rating when it exists in the scale;
                                        // otherwise SelectValue stays empty.
                                        for (int l = 0; l < dtRatingSet.Rows.Count; l++)
                                        {
                                            if (drSurvey.Length > 0)
                                            {
                                                if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[l]["ID"].ToString().Trim())
                                                {
                                                    detailStore.SelectValue = dtRatingSet.Rows[l]["ID"].ToString().Trim();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        break;
                    }
                // Rates every photography and makeup role on the vice order. Unlike the earlier
                // branches, the outer loop runs over person rows, not survey sets. Each person row
                // is then matched to the survey sets named after its role.
                case "Photograph": //摄影化妆
                    {
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type = 2", "", "ID,Sfss_Name", -1, "").Tables[0];

                        // This derived table turns the five role columns of
                        // tb_ErpOrdersPhotography into one row per role per photography row. 类型
                        // carries the role label and 排序 its position, from 0 for 摄影师 to 4 for 引导师.
                        // A photography row with all five roles filled yields five rows that share
                        // the same ID and Ordpg_Sights.
                        string strServicePerson = "(select ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_Photographer AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordpg_Photographer) AS 服务人员,'摄影师' AS 类型,0 AS 排序 from tb_ErpOrdersPhotography Group By ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_Photographer UNION ALL "
                                + "select ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_PhotographyAssistant AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordpg_PhotographyAssistant) AS 服务人员,'摄影助理' AS 类型,1 AS 排序 from tb_ErpOrdersPhotography Group By ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_PhotographyAssistant UNION ALL "
                                + "select ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_MakeupArtist AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordpg_MakeupArtist) AS 服务人员,'化妆师' AS 类型,2 AS 排序 from tb_ErpOrdersPhotography Group By ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_MakeupArtist UNION ALL "
                                + "select ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_MakeupAssistant AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordpg_MakeupAssistant) AS 服务人员,'化妆助理' AS 类型,3 AS 排序 from tb_ErpOrdersPhotography Group By ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_MakeupAssistant UNION ALL "
                                + "select ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_BootDivision AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordpg_BootDivision) AS 服务人员,'引导师' AS 类型,4 AS 排序 from tb_ErpOrdersPhotography Group By ID,Ordpg_ViceNumber,Ordpg_Sights,Ordpg_BootDivision) AS tb";
                        // Keeps only the vice order's rows with a non-empty display name. They are
                        // ordered by Ordpg_Sights, then by role position, so the roles of one
                        // sight come out together in the fixed order above.
                        DataTable Photograph = orbll.GetView_Custom(strServicePerson, "Ordpg_ViceNumber= '" + strViceOrdNumber + "' And 服务人员 != ''", "Ordpg_Sights,排序 Asc", "ID,Ordpg_ViceNumber,Ordpg_Sights,服务人编号,服务人员,类型", -1, "").Tables[0];
                        // Saved ratings of type 2 for the main order number.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 2 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        int CYHZcount = 0;
                        resultObj.StoreList = new List<dynamic>();
                        // One parent per person row, so a person listed on two photography rows
                        // produces two parents.
                        for (int i = 0; i < Photograph.Rows.Count; i++)
                        {
                            #region add 门市
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            parentStoreObj.StoreList1 = new List<dynamic>();
                            #endregion
                            // Survey sets of type 2 whose Sfss_Name equals this row's role label.
                            // If no set carries that name, the parent keeps an empty StoreList1.
                            DataRow[] drMattersSetAll = dtSurveySet.Select("Sfss_Name= '" + Photograph.Rows[i]["类型"].ToString().Trim() + "'");
                            for (int j = 0; j < drMattersSetAll.Length; j++)
                            {
                                dynamic singleStoreObj = new ExpandoObject();
                                parentStoreObj.StoreList1.Add(singleStoreObj);
                                // Matters of the matched survey set, not of a set chosen by the
                                // outer index.
                                DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + drMattersSetAll[j]["ID"].ToString().Trim() + "'");
                                if (drMattersSet.Length > 0)
                                {
                                    // The label uses the matched set name and the person's display
                                    // name.
                                    string tab = drMattersSetAll[j]["Sfss_Name"].ToString().Trim() + "（" + Photograph.Rows[i]["服务人员"].ToString().Trim() + "）";
                                    CYHZcount++;
                                    // Numbered across all person rows of this branch, so IDs do
                                    // not repeat between sights.
                                    string StrGroupObject = "GroupObject" + CYHZcount.ToString("d3");
                                    int CYHZItemcount = 0;
                                    singleStoreObj.GroupObjectID = StrGroupObject;
                                    singleStoreObj.OrdersPerson = Photograph.Rows[i]["服务人编号"].ToString().Trim();
                                    singleStoreObj.EvaluationObject = "评价对象：" + tab;
                                    singleStoreObj.StoreList2 = new List<dynamic>();
                                    #region add 评价明细
                                    for (int k = 0; k < drMattersSet.Length; k++)
                                    {
                                        dynamic detailStore = new ExpandoObject();
                                        singleStoreObj.StoreList2.Add(detailStore);
                                        string SelectTR = "";
                                        string Remark = "";
                                        string ID = "";
                                        string ispink = "style='color:red;'";
                                        string dynamicREnum = "";
                                        // This key ties a saved rating to one role on one
                                        // photography row. Photography row ID 15 with role 化妆师
                                        // gives "15_化妆师". It lets ratings of the same person on
                                        // different rows be told apart.
                                        dynamicREnum = Photograph.Rows[i]["ID"].ToString().Trim() + "_" + Photograph.Rows[i]["类型"].ToString().Trim();
                                        // Unlike OrderPerson and SelectedClothing, the lookup also
                                        // requires Sfs_OtherID to equal that key. A rating
                                        // therefore belongs to one person, one matter and one role
                                        // on one photography row.
                                        DataRow[] drSurvey = dtSurvey.Select("Sfs_EmployeeID = '" + Photograph.Rows[i]["服务人编号"].ToString().Trim() + "' and Sfs_ReturningMattersSetID = '" + drMattersSet[k]["ID"].ToString().Trim() + "' and Sfs_OtherID = '" + dynamicREnum + "' ");
                                        if (drSurvey.Length > 0)
                                        {
                                            Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                            ID = drSurvey[0]["ID"].ToString().Trim();
                                            if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                            {
                                                ispink = "style='color:blue;'";
                                            }
                                            // The control is disabled when the saved rating still
                                            // exists in the scale.
                                            DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                            if (drRatingSet.Length > 0)
                                            {
                                                SelectTR = "disabled='disabled'";
                                            }
                                        }
                                        CYHZItemcount++;
                                        string StrGroupItem = StrGroupObject + "_GroupItem" + CYHZItemcount.ToString("d3");
                                        // Here i indexes person rows, j the matched survey sets
                                        // and k the matters.
                                        string StrGroupItemID = StrSatisfactionID + i + j + k;
                                        detailStore.ContentInfo = "评价事项：" + drMattersSet[k]["Sfrms_Contents"].ToString().Trim();
                                        detailStore.GroupItemID = StrGroupItem;
                                        detailStore.StrNewID = StrGroupItemID;
                                        detailStore.GroupItemID_ID = drMattersSet[k]["ID"].ToString().Trim();
                                        detailStore.StoreList3 = dtRatingSet;
                                        detailStore.SelectValue = "";
                                        // Preselection works the same way as in the other
                                        // branches.
                                        for (int l = 0; l < dtRatingSet.Rows.Count; l++)
                                        {
                                            if (drSurvey.Length > 0)
                                            {
                                                if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[l]["ID"].ToString().Trim())
                                                {
                                                    detailStore.SelectValue = dtRatingSet.Rows[l]["ID"].ToString().Trim();
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        break;
                    }
                // Rates the retouching and film-selection staff of the vice order. The outer loop
                // is back over survey sets. Each set is paired with the person rows whose role
                // label equals the set name.
                case "SelectionFilm": //选片跟踪
                    {
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type = 3", "", "ID,Sfss_Name", -1, "").Tables[0];
                        // This derived table gives one row per distinct vice number and person for
                        // each of three roles from tb_ErpOrderDigital. The GROUP BY collapses
                        // duplicate pairs, so a person listed on several digital rows of the same
                        // vice order appears once per role.
                        string strServicePerson = "(select Ordv_ViceNumber,Ordv_EarlyRepairName AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordv_EarlyRepairName) AS 服务人员,'初修师' AS 类型 from tb_ErpOrderDigital Group By Ordv_ViceNumber,Ordv_EarlyRepairName UNION ALL "
                                + "select Ordv_ViceNumber,Ordv_FilmSelectionName AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordv_FilmSelectionName) AS 服务人员,'选片师' AS 类型 from tb_ErpOrderDigital Group By Ordv_ViceNumber,Ordv_FilmSelectionName UNION ALL "
                                + "select Ordv_ViceNumber,Ordv_RefinementName AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordv_RefinementName) AS 服务人员,'精修师' AS 类型 from tb_ErpOrderDigital Group By Ordv_ViceNumber,Ordv_RefinementName) AS tb";
                        // Only the vice number is filtered here. Empty names are dropped later in
                        // the loop instead of in SQL.
                        DataTable Photograph = orbll.GetView_Custom(strServicePerson, "Ordv_ViceNumber= '" + strViceOrdNumber + "'", "", "Ordv_ViceNumber,服务人编号,服务人员,类型", -1, "").Tables[0];
                        // Saved ratings of type 3 for the main order number.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 3 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        int XPXcount = 0;
                        resultObj.StoreList = new List<dynamic>();
                        for (int i = 0; i < dtSurveySet.Rows.Count; i++)
                        {
                            #region add 门市
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            parentStoreObj.StoreList1 = new List<dynamic>();
                            #endregion
                            // Person rows whose role label equals the survey set name. A set with
                            // no matching role gets an empty StoreList1.
                            DataRow[] drMattersSetAll = Photograph.Select("类型 = '" + dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim() + "'");
                            for (int j = 0; j < drMattersSetAll.Length; j++)
                            {
                                dynamic detailStore = new ExpandoObject();
                                // The entry is added before the name check. A person row with an
                                // empty display name therefore leaves an ExpandoObject with no
                                // members in the list.
                                parentStoreObj.StoreList1.Add(detailStore);
                                // Rows with no assigned person come back with an empty name, and
                                // they get no group and no number.
                                if (!string.IsNullOrEmpty(drMattersSetAll[j]["服务人员"].ToString().Trim()))
                                {
                                    // The result depends only on i, so the same matters are read
                                    // for every person of the set.
                                    DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + dtSurveySet.Rows[i]["ID"].ToString().Trim() + "'");
                                    if (drMattersSet.Length > 0)
                                    {
                                        // The counter is bumped only for filled groups; the empty
                                        // entries added above take no number.
                                        XPXcount++;
                                        string StrGroupObject = "GroupObject" + XPXcount.ToString("d3");
                                        string tab = dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim() + "（" + drMattersSetAll[j]["服务人员"].ToString().Trim() + "）";
                                        detailStore.GroupObjectID = StrGroupObject;
                                        detailStore.OrdersPerson = drMattersSetAll[j]["服务人编号"].ToString().Trim();
                                        detailStore.EvaluationObject = "评价对象：" + tab;
                                        detailStore.StoreList2 = new List<dynamic>();
                                        #region add 评价明细
                                        int XPXItemcount = 0;
                                        for (int k = 0; k < drMattersSet.Length; k++)
                                        {
                                            dynamic detailStoreItem = new ExpandoObject();
                                            detailStore.StoreList2.Add(detailStoreItem);
                                            string SelectTR = "";
                                            string Remark = "";
                                            string ID = "";
                                            string ispink = "style='color:red;'";
                                            // Person ID and matter ID select the saved rating,
                                            // without Sfs_OtherID. The first match wins.
                                            DataRow[] drSurvey = dtSurvey.Select("Sfs_EmployeeID = '" + drMattersSetAll[j]["服务人编号"].ToString().Trim() + "' and Sfs_ReturningMattersSetID = '" + drMattersSet[k]["ID"].ToString().Trim() + "' ");
                                            if (drSurvey.Length > 0)
                                            {
                                                Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                                ID = drSurvey[0]["ID"].ToString().Trim();
                                                if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                                {
                                                    ispink = "style='color:blue;'";
                                                }
                                                DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                                if (drRatingSet.Length > 0)
                                                {
                                                    SelectTR = "disabled='disabled'";
                                                }
                                            }
                                            XPXItemcount++;
                                            string StrGroupItem = StrGroupObject + "_GroupItem" + XPXItemcount.ToString("d3");
                                            // The key works as in the other branches: the first
                                            // matter of the first person of the first set gives
                                            // "SelectionFilm000".
                                            string StrGroupItemID = StrSatisfactionID + i + j + k;
                                            detailStoreItem.ContentInfo = "评价事项：" + drMattersSet[k]["Sfrms_Contents"].ToString().Trim();
                                            detailStoreItem.GroupItemID = StrGroupItem;
                                            detailStoreItem.StrNewID = StrGroupItemID;
                                            detailStoreItem.GroupItemID_ID = drMattersSet[k]["ID"].ToString().Trim();
                                            detailStoreItem.StoreList3 = dtRatingSet;
                                            detailStoreItem.SelectValue = "";
                                            // Copies the saved rating ID into SelectValue only
                                            // when the scale still holds it.
                                            for (int l = 0; l < dtRatingSet.Rows.Count; l++)
                                            {
                                                if (drSurvey.Length > 0)
                                                {
                                                    if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[l]["ID"].ToString().Trim())
                                                    {
                                                        detailStoreItem.SelectValue = dtRatingSet.Rows[l]["ID"].ToString().Trim();
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Rates the design staff of the vice order with the same flow as SelectionFilm,
                // using survey sets of type 4.
                case "LookDesign": //看设计师
                    { 
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type = 4", "", "ID,Sfss_Name", -1, "").Tables[0];
                        // Two roles from tb_ErpOrderDigital, with one row per distinct vice number
                        // and person per role and the role label in 类型.
                        string strServicePerson = "(select Ordv_ViceNumber,Ordv_LookDesignName AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordv_LookDesignName) AS 服务人员,'看设计师' AS 类型 from tb_ErpOrderDigital Group By Ordv_ViceNumber,Ordv_LookDesignName UNION ALL "
                                + "select Ordv_ViceNumber,Ordv_DesignerName AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ordv_DesignerName) AS 服务人员,'设计师' AS 类型 from tb_ErpOrderDigital Group By Ordv_ViceNumber,Ordv_DesignerName) AS tb";
                        // Filtered by vice number only; rows without a person are skipped in the
                        // loop.
                        DataTable Photograph = orbll.GetView_Custom(strServicePerson, "Ordv_ViceNumber= '" + strViceOrdNumber + "'", "", "Ordv_ViceNumber,服务人编号,服务人员,类型", -1, "").Tables[0];
                        // Saved ratings of type 4 for the main order number.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 4 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        int KSJcount = 0;
                        resultObj.StoreList = new List<dynamic>();
                        for (int i = 0; i < dtSurveySet.Rows.Count; i++)
                        {
                            #region add 门市
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            parentStoreObj.StoreList1 = new List<dynamic>();
                            #endregion
                            // Pairs the survey set with the person rows whose role label equals
                            // the set name.
                            DataRow[] drMattersSetAll = Photograph.Select("类型 = '" + dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim() + "'"); 
                            for (int j = 0; j < drMattersSetAll.Length; j++)
                            {
                                dynamic detailStore = new ExpandoObject();
                                parentStoreObj.StoreList1.Add(detailStore);
                                // Entries with an empty display name stay in StoreList1 as objects
                                // with no members.
                                if (!string.IsNullOrEmpty(drMattersSetAll[j]["服务人员"].ToString().Trim()))
                                {
                                    DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + dtSurveySet.Rows[i]["ID"].ToString().Trim() + "'");
                                    if (drMattersSet.Length > 0)
                                    {
                                        string tab = dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim() + "（" + drMattersSetAll[j]["服务人员"].ToString().Trim() + "）";
                                        // Counts only filled groups, across the whole branch.
                                        KSJcount++;
                                        string StrGroupObject = "GroupObject" + KSJcount.ToString("d3");
                                        detailStore.GroupObjectID = StrGroupObject;
                                        detailStore.OrdersPerson = drMattersSetAll[j]["服务人编号"].ToString().Trim();
                                        detailStore.EvaluationObject = "评价对象：" + tab;
                                        detailStore.StoreList2 = new List<dynamic>();
                                        #region add 评价明细
                                        int XPXItemcount = 0;
                                        for (int k = 0; k < drMattersSet.Length; k++)
                                        {
                                            dynamic detailStoreItem = new ExpandoObject();
                                            detailStore.StoreList2.Add(detailStoreItem);

                                            string SelectTR = "";
                                            string Remark = "";
                                            string ID = "";
                                            string ispink = "style='color:red;'";
                                            // Person ID and matter ID select the saved rating; the
                                            // first match wins.
                                            DataRow[] drSurvey = dtSurvey.Select("Sfs_EmployeeID = '" + drMattersSetAll[j]["服务人编号"].ToString().Trim() + "' and Sfs_ReturningMattersSetID = '" + drMattersSet[k]["ID"].ToString().Trim() + "' ");
                                            if (drSurvey.Length > 0)
                                            {
                                                Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                                ID = drSurvey[0]["ID"].ToString().Trim();
                                                if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                                {
                                                    ispink = "style='color:blue;'";
                                                }
                                                DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                                if (drRatingSet.Length > 0)
                                                {
                                                    SelectTR = "disabled='disabled'";
                                                }
                                            }
                                            XPXItemcount++;
                                            string StrGroupItem = StrGroupObject + "_GroupItem" + XPXItemcount.ToString("d3");
                                            // Decimal concatenation of the three loop indexes, the
                                            // same as above.
                                            string StrGroupItemID = StrSatisfactionID + i + j + k;
                                            detailStoreItem.GroupItemID = StrGroupItem;
                                            detailStoreItem.StrNewID = StrGroupItemID;
                                            detailStoreItem.GroupItemID_ID = drMattersSet[k]["ID"].ToString().Trim();
                                            detailStoreItem.StoreList3 = dtRatingSet;
                                            detailStoreItem.ContentInfo = "评价事项：" + drMattersSet[k]["Sfrms_Contents"].ToString().Trim();
                                            detailStoreItem.SelectValue = "";
                                            for (int l = 0; l < dtRatingSet.Rows.Count; l++)
                                            {
                                                if (drSurvey.Length > 0)
                                                {
                                                    if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[l]["ID"].ToString().Trim())
                                                    {
                                                        detailStoreItem.SelectValue = dtRatingSet.Rows[l]["ID"].ToString().Trim();
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Rates the order as a whole, with no person level. Each survey set of type 5 is
                // itself the group, and its matters are the items.
                case "Pickup":
                    {
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type = 5", "", "ID,Sfss_Name", -1, "").Tables[0];
                        // Saved ratings of type 5 for the order.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 5 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        int LYTHcount = 0;
                        resultObj.StoreList = new List<dynamic>();
                        for (int i = 0; i < dtSurveySet.Rows.Count; i++)
                        {
                            #region add 门市
                            // This parent gets no StoreList1. When the set has matters, it
                            // receives GroupObjectID, EvaluationObject and StoreList2 directly;
                            // otherwise it stays empty.
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            #endregion
                            // Matters of this survey set.
                            DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + dtSurveySet.Rows[i]["ID"].ToString().Trim() + "'");
                            if (drMattersSet.Length > 0)
                            {
                                // Numbers only the sets that have matters.
                                LYTHcount++;
                                string StrGroupObject = "GroupObject" + LYTHcount.ToString("d3");
                                parentStoreObj.GroupObjectID = StrGroupObject;
                                // The label is the survey set name alone, without a person.
                                parentStoreObj.EvaluationObject = "评价对象：" + dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim();
                                parentStoreObj.StoreList2 = new List<dynamic>();
                                #region add 评价明细
                                int XPXItemcount = 0;
                                for (int j = 0; j < drMattersSet.Length; j++)
                                {
                                    dynamic detailStore = new ExpandoObject();
                                    parentStoreObj.StoreList2.Add(detailStore);
                                    string SelectTR = "";
                                    string Remark = "";
                                    string ID = "";
                                    string ispink = "style='color:red;'";
                                    // Only the matter ID identifies the saved rating here, because
                                    // there is no person or other key. The first row returned is
                                    // used.
                                    DataRow[] drSurvey = dtSurvey.Select("Sfs_ReturningMattersSetID = '" + drMattersSet[j]["ID"].ToString().Trim() + "' ");
                                    if (drSurvey.Length > 0)
                                    {
                                        Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                        ID = drSurvey[0]["ID"].ToString().Trim();
                                        if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                        {
                                            ispink = "style='color:blue;'";
                                        }
                                        DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                        if (drRatingSet.Length > 0)
                                        {
                                            SelectTR = "disabled='disabled'";
                                        }
                                    }
                                    XPXItemcount++;
                                    string StrGroupItem = StrGroupObject + "_GroupItem" + XPXItemcount.ToString("d3");
                                    // Only two indexes, since there is no person loop: key
                                    // "Pickup" with i = 1 and j = 3 gives "Pickup13".
                                    string StrGroupItemID = StrSatisfactionID + i + j;
                                    detailStore.GroupItemID = StrGroupItem;
                                    detailStore.StrNewID = StrGroupItemID;
                                    detailStore.GroupItemID_ID = drMattersSet[j]["ID"].ToString().Trim();
                                    detailStore.StoreList3 = dtRatingSet;
                                    detailStore.ContentInfo = "评价事项：" + drMattersSet[j]["Sfrms_Contents"].ToString().Trim();
                                    detailStore.SelectValue = "";
                                    // Preselects the saved rating when it is still in the scale.
                                    for (int k = 0; k < dtRatingSet.Rows.Count; k++)
                                    {
                                        if (drSurvey.Length > 0)
                                        {
                                            if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[k]["ID"].ToString().Trim())
                                            {
                                                detailStore.SelectValue = dtRatingSet.Rows[k]["ID"].ToString().Trim();
                                                break;
                                            }
                                        }
                                    }
                                }
                                #endregion

                            }
                        }
                        break;
                    }
                // Rates the service staff of the wedding services booked under the order. Each
                // survey set of type 6 is paired with the person rows whose role label equals the
                // set name. Each pair becomes a group for one service row and one person.
                case "Service":
                    {
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type = 6", "", "ID,Sfss_Name", -1, "").Tables[0];
                        // Turns the two person columns of tb_ErpWeddingService into one row per
                        // service row and person, tagged "服务人员1" or "服务人员2" in 类型.
                        string strServicePerson = "(select ID,Ws_Number,Ws_ProdName,Ws_Serviceman1 AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ws_Serviceman1) 服务人员,'服务人员1' AS 类型 from tb_ErpWeddingService Group by ID,Ws_Number,Ws_ProdName,Ws_Serviceman1 UNION ALL "
                                + "select ID,Ws_Number,Ws_ProdName,Ws_Serviceman2 AS 服务人编号,dbo.fn_CheckUserIDGetUserName(Ws_Serviceman2)服务人员,'服务人员2' AS 类型 from tb_ErpWeddingService Group by ID,Ws_Number,Ws_ProdName,Ws_Serviceman2) AS tb";
                        // Matches Ws_Number against the main order number, not the vice number,
                        // and drops rows with an empty display name.
                        DataTable dtServicePerson = orbll.GetView_Custom(strServicePerson, "Ws_Number= '" + strOrdNumber + "' And 服务人员 != ''", "", "ID,Ws_Number,Ws_ProdName,服务人编号,服务人员,类型", -1, "").Tables[0];
                        // Saved ratings of type 6 for the order.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 6 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        int FWRYcount = 0;
                        resultObj.StoreList = new List<dynamic>();
                        for (int i = 0; i < dtSurveySet.Rows.Count; i++)
                        {
                            #region add 门市
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            parentStoreObj.StoreList1 = new List<dynamic>();
                            #endregion
                            // Service person rows whose role label is this set's name.
                            DataRow[] drMattersSetAll = dtServicePerson.Select("类型 = '" + dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim() + "'");
                            for (int j = 0; j < drMattersSetAll.Length; j++)
                            {
                                dynamic singleStore = new ExpandoObject();
                                // Added before the matters check, as in the other person branches.
                                parentStoreObj.StoreList1.Add(singleStore);
                                DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + dtSurveySet.Rows[i]["ID"].ToString().Trim() + "'");
                                if (drMattersSet.Length > 0)
                                {
                                    string tab = dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim() + "（" + drMattersSetAll[j]["服务人员"].ToString().Trim() + "）";
                                    FWRYcount++;
                                    string StrGroupObject = "GroupObject" + FWRYcount.ToString("d3");
                                    singleStore.GroupObjectID = StrGroupObject;
                                    singleStore.OrdersPerson = drMattersSetAll[j]["服务人编号"].ToString().Trim();
                                    // The label starts with the product name, then a dash, then
                                    // the set name and the person. The same person on two products
                                    // is therefore shown twice with different labels.
                                    singleStore.EvaluationObject = "评价对象：" + drMattersSetAll[j]["Ws_ProdName"].ToString().Trim() + " — " + tab;
                                    singleStore.StoreList2 = new List<dynamic>();
                                    #region add 评价明细
                                    int FWRYItemcount = 0;
                                    for (int k = 0; k < drMattersSet.Length; k++)
                                    {
                                        dynamic detailStore = new ExpandoObject();
                                        singleStore.StoreList2.Add(detailStore);
                                        string SelectTR = "";
                                        string Remark = "";
                                        string ID = "";
                                        string ispink = "style='color:red;'";
                                        string dynamicREnum = "";
                                        // Key made of the service row ID and the product name:
                                        // service row 42 with product name P gives "42_P". It
                                        // separates ratings of the same person on different
                                        // service rows.
                                        dynamicREnum = drMattersSetAll[j]["ID"].ToString().Trim() + "_" + drMattersSetAll[j]["Ws_ProdName"].ToString().Trim();
                                        // The saved rating must match the person, the matter and
                                        // that key.
                                        DataRow[] drSurvey = dtSurvey.Select("Sfs_EmployeeID = '" + drMattersSetAll[j]["服务人编号"].ToString().Trim() + "' and Sfs_ReturningMattersSetID = '" + drMattersSet[k]["ID"].ToString().Trim() + "' and Sfs_OtherID = '" + dynamicREnum + "' ");
                                        if (drSurvey.Length > 0)
                                        {
                                            Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                            ID = drSurvey[0]["ID"].ToString().Trim();
                                            if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                            {
                                                ispink = "style='color:blue;'";
                                            }
                                            DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                            if (drRatingSet.Length > 0)
                                            {
                                                SelectTR = "disabled='disabled'";
                                            }
                                        }
                                        FWRYItemcount++;
                                        string StrGroupItem = StrGroupObject + "_GroupItem" + FWRYItemcount.ToString("d3");
                                        // Three-index key, the same as in the other person
                                        // branches.
                                        string StrGroupItemID = StrSatisfactionID + i + j + k;
                                        detailStore.GroupItemID = StrGroupItem;
                                        detailStore.StrNewID = StrGroupItemID;
                                        detailStore.GroupItemID_ID = drMattersSet[k]["ID"].ToString().Trim();
                                        detailStore.StoreList3 = dtRatingSet;
                                        detailStore.ContentInfo = "评价事项：" + drMattersSet[k]["Sfrms_Contents"].ToString().Trim();
                                        detailStore.SelectValue = "";
                                        // Carries the same key that was used to find the saved
                                        // rating; this member is set only in this branch.
                                        detailStore.GroupObject_GroupItemID_SightsID = dynamicREnum;
                                        for (int l = 0; l < dtRatingSet.Rows.Count; l++)
                                        {
                                            if (drSurvey.Length > 0)
                                            {
                                                if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[l]["ID"].ToString().Trim())
                                                {
                                                    detailStore.SelectValue = dtRatingSet.Rows[l]["ID"].ToString().Trim();
                                                    break;
                                                }
                                            }
                                        }

                                    }
                                    #endregion
                                }
                            }
                        }
                        break;
                    }
                // Same flat shape as Pickup, using survey sets of type 7. Each set is a group, its
                // matters are the items, and there is no person level.
                case "Other":
                    {
                        DataTable dtSurveySet = orbll.GetView_Custom("tb_ErpSatisfactionSurveySet", "Sfss_Type = 7", "", "ID,Sfss_Name", -1, "").Tables[0];
                        // Saved ratings of type 7 for the order.
                        DataTable dtSurvey = orbll.GetView_Custom(strTableName, " Sfs_Type = 7 and Sfs_OrderNumber = '" + strOrdNumber + "'", "", strFields, -1, "").Tables[0];
                        int GZHLcount = 0;
                        resultObj.StoreList = new List<dynamic>();
                        for (int i = 0; i < dtSurveySet.Rows.Count; i++)
                        {
                            #region add 门市
                            dynamic parentStoreObj = new ExpandoObject();
                            resultObj.StoreList.Add(parentStoreObj);
                            #endregion
                            // Matters of this survey set; a set without matters leaves an empty
                            // parent.
                            DataRow[] drMattersSet = dtReturningMatters.Select("Sfrms_SurveySetID = '" + dtSurveySet.Rows[i]["ID"].ToString().Trim() + "'");
                            if (drMattersSet.Length > 0)
                            {
                                GZHLcount++;
                                string StrGroupObject = "GroupObject" + GZHLcount.ToString("d3");
                                // The group fields sit directly on the parent, as in Pickup.
                                parentStoreObj.GroupObjectID = StrGroupObject;
                                parentStoreObj.EvaluationObject = "评价对象：" + dtSurveySet.Rows[i]["Sfss_Name"].ToString().Trim();
                                parentStoreObj.StoreList2 = new List<dynamic>();
                                #region add 评价明细
                                int FWRYItemcount = 0;
                                for (int j = 0; j < drMattersSet.Length; j++)
                                {
                                    dynamic detailStore = new ExpandoObject();
                                    parentStoreObj.StoreList2.Add(detailStore);
                                    string SelectTR = "";
                                    string Remark = "";
                                    string ID = "";
                                    string ispink = "style='color:red;'";
                                    // The saved rating is found by matter ID only.
                                    DataRow[] drSurvey = dtSurvey.Select("Sfs_ReturningMattersSetID = '" + drMattersSet[j]["ID"].ToString().Trim() + "' ");
                                    if (drSurvey.Length > 0)
                                    {
                                        Remark = drSurvey[0]["Sfs_Remark"].ToString().Trim();
                                        ID = drSurvey[0]["ID"].ToString().Trim();
                                        if (!string.IsNullOrEmpty(drSurvey[0]["Sfss_Name"].ToString().Trim()))
                                        {
                                            // The blue style here carries a space on each side,
                                            // unlike the other branches.
                                            ispink = " style='color:blue;' ";
                                        }
                                        DataRow[] drRatingSet = dtRatingSet.Select("ID = " + drSurvey[0]["Sfs_RatingSetID"].ToString().Trim());
                                        if (drRatingSet.Length > 0)
                                        {
                                            SelectTR = "disabled='disabled'";
                                        }
                                    }
                                    FWRYItemcount++;
                                    string StrGroupItem = StrGroupObject + "_GroupItem" + FWRYItemcount.ToString("d3");
                                    // Two-index key: i = 2 and j = 0 give "Other20".
                                    string StrGroupItemID = StrSatisfactionID + i + j;
                                    detailStore.GroupItemID = StrGroupItem;
                                    detailStore.StrNewID = StrGroupItemID;
                                    detailStore.GroupItemID_ID = drMattersSet[j]["ID"].ToString().Trim();
                                    detailStore.StoreList3 = dtRatingSet;
                                    detailStore.ContentInfo = "评价事项：" + drMattersSet[j]["Sfrms_Contents"].ToString().Trim();
                                    detailStore.SelectValue = "";
                                    for (int k = 0; k < dtRatingSet.Rows.Count; k++)
                                    {
                                        if (drSurvey.Length > 0)
                                        {
                                            if (drSurvey[0]["Sfs_RatingSetID"].ToString().Trim() == dtRatingSet.Rows[k]["ID"].ToString().Trim())
                                            {
                                                detailStore.SelectValue = dtRatingSet.Rows[k]["ID"].ToString().Trim();
                                                break;
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        break;
                    }
            }
            // Returned as object. The members exist only dynamically on the ExpandoObject, and
            // which ones are present depends on the branch taken.
            return resultObj;
        }
        #endregion
    }
}
