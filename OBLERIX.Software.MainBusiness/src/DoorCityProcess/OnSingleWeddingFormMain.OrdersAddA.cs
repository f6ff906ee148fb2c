/*
 * Builds everything needed to save a wedding-dress order from the form in one pass: the one or two
 * customers, the main order, its photography sights, product list, wedding services and order
 * takers, plus card points when a member card is entered. Customer, order, photography, person and
 * points records go into a list as add, update or delete CommandInfo objects. Product-list,
 * service and log statements are appended as raw SQL text to the "Update" entry of the returned
 * Hashtable. Each child section reconciles stored rows against its grid: matched rows become
 * updates, unmatched stored rows become deletes, and leftover grid rows become inserts. The method
 * also sets WeddingOrdNumber, so a later call on the same form takes the update path for the
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.Network;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleWeddingFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {
        #region 自定义方法
        /// <summary>
        /// 自定义方法 - 接单执行程序代码集合
        /// </summary>
        /// <param name="OrderClass">订单种类 0=意向,1=正式</param>
        /// <param name="CustomerClass">客户种类</param>
        private System.Collections.Hashtable OrdersAdd_A(string OrderClass, string CustomerClass)
        {
            // The returned table is also a scratch area. Later sections read OrdNumber, StrTime
            // and UserName back out of it while composing SQL, so those keys must be set at the
            // end of the order section, before the photography section runs.
            System.Collections.Hashtable newHashtable = new System.Collections.Hashtable();
            System.Collections.Generic.List<OBLERIX.Helper.CommandInfo> sqlList = new System.Collections.Generic.List<OBLERIX.Helper.CommandInfo>();

            // Taken once, so every create and update time written by this call carries the same
            // value.
            DateTime StrTime = DateTime.Now;

            OBLERIX.Model.Model_ErpCustomer modelR = null; //客户结构A
            OBLERIX.Model.Model_ErpCustomer modelM = null; //客户结构B

            // A yyyyMMddHHmmssfff digit string used to number new customers. The first customer
            // gets this key with the suffix "1" and the second gets the suffix "2".
            string NumberKey = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

            string serviceType;
            bool isMissing;
            int relationIndex;
            string[] strRelationsArr;
            OBLERIX.Model.Model_ErpOrder model;
            OBLERIX.Model.Model_ErpOrderDigital modelOrderDigital;
            string lovedStyles;
            OBLERIX.ComponentLibrary.CheckBoxEx chkBox;
            OBLERIX.Model.Model_ErpOrdersPhotography modelPh;
            System.Collections.Generic.List<OBLERIX.Model.Model_ErpOrdersPhotography> modelPhList;
            OBLERIX.ComponentLibrary.DataGridViewEx copyData;
            int photoIndex;
            bool isRemoved;
            int rowIndex;
            System.Data.DataTable libllTable;
            OBLERIX.ComponentLibrary.DataGridViewEx copyDataT;
            int ii, ii1T;
            string T_Column7, T_Column3, T_Column4, T_Column5, T_Column6, T_ColumnStr, T_ColumnStr2, T_ColumnStr22;
            DataTable prodTable;
            string Strprod_Class, Strprod_CostPrice, T_Column1, T_Column2;
            OBLERIX.ComponentLibrary.DataGridViewEx copyDataW;
            bool isServiceRemoved;
            bool isModifyLog;
            DataTable otherTable, tableA;
            string ProductVestingStr;
            System.Collections.Hashtable insUpHashTable;
            string OPR_SPJSON_T, UpdateSql;
            int listIndex;

            string[] orderPersons, orderPersonTypes;
            System.Collections.Generic.List<OBLERIX.Model.Model_ErpOrdersPerson> modelOpeList;
            System.Collections.ArrayList matchedIndexes;
            bool isMatched;
            int personIndex;
            System.Collections.Generic.List<string> orderPersonList, orderPersonTypeList;
            OBLERIX.Model.Model_ErpOrdersPerson modelOpe;

            OBLERIX.BLL.BLL_ErpMemberCard mcBll;
            OBLERIX.BLL.BLL_ErpMemberCardViceCard mvcBll;
            OBLERIX.BLL.BLL_ErpMemberCardPointsLOG mcplogBll;
            OBLERIX.BLL.BLL_ErpMemberCardPoints mcpsBll;
            OBLERIX.Model.Model_ErpMemberCard mcModel;
            OBLERIX.Model.Model_ErpMemberCardPoints mcpsModel;
            int IntPoint;
            OBLERIX.Model.Model_ErpMemberCardViceCard mvcModel;
            OBLERIX.Model.Model_ErpMemberCardPointsLOG mcpslogModel;
            System.Data.DataTable TopDataTable;

            //客户BEGIN************************************************************************

            #region 客户
            if (this.txtCus_Name1.Text.Trim() != "")
            {
                // The telephone is the fallback lookup key when the name box's Tag holds no
                // customer number.
                string TelephoneA = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone1);

                if (this.txtCus_Name1.Tag.ToString().Trim() != "")
                    modelR = ctbll.GetModel("Cus_CustomerNumber", this.txtCus_Name1.Tag);
                else
                    modelR = ctbll.GetModel("Cus_Telephone", TelephoneA);

                // An ID above zero is taken as an existing customer. Otherwise the looked-up
                // object is replaced by a fresh model with service type "Dress", empty relations
                // and the "1" number.
                if (modelR.ID > 0)
                {
                    serviceType = modelR.Cus_ServiceType;
                    // For a comma list, "Dress" is appended only if no trimmed entry equals it:
                    // "Photo,Video" becomes "Photo,Video,Dress", while "Photo, Dress" stays. Only
                    // this first customer copies the list into the returned table, under
                    // ACusServiceType when it changed and BCusServiceType when it did not.
                    if (serviceType.IndexOf(',') != -1)
                    {
                        isMissing = true;
                        foreach (var str in serviceType.Split(','))
                            if (str.Trim() == "Dress")
                                isMissing = false;

                        if (isMissing)
                            newHashtable["ACusServiceType"] = serviceType = serviceType + ",Dress";
                        else
                            newHashtable["BCusServiceType"] = serviceType;
                    }
                    else
                    {
                        // Single-value case: an empty value becomes "Dress", "Dress" is kept, and
                        // any other value such as "Photo" becomes "Photo,Dress". None of these
                        // branches writes to the returned table.
                        if (serviceType == "")
                            serviceType = "Dress";
                        else
                        {
                            if (serviceType != "Dress")
                                serviceType += ",Dress";
                        }
                    }

                    modelR.Cus_ServiceType = serviceType;
                }
                else
                {
                    modelR = new OBLERIX.Model.Model_ErpCustomer();

                    modelR.Cus_ServiceType = "Dress";
                    modelR.Cus_Relations = "";
                    modelR.Cus_CustomerNumber = NumberKey + "1";
                }
            }
            if (this.txtCus_Name2.Text.Trim() != "")
            {
                string TelephoneB = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone2);

                if (this.txtCus_Name2.Tag.ToString().Trim() != "")
                    modelM = ctbll.GetModel("Cus_CustomerNumber", this.txtCus_Name2.Tag);
                else
                    modelM = ctbll.GetModel("Cus_Telephone", TelephoneB);

                // The second customer uses the same lookup, and an ID above zero again means an
                // existing record.
                if (modelM.ID > 0)
                {
                    serviceType = modelM.Cus_ServiceType;
                    if (serviceType.IndexOf(',') != -1)
                    {
                        isMissing = true;
                        foreach (var str in serviceType.Split(','))
                            if (str.Trim() == "Dress")
                                isMissing = false;

                        if (isMissing)
                            serviceType = serviceType + ",Dress";
                    }
                    else
                    {
                        // Here only an exact "Dress" is kept as is. Any other single value,
                        // including an empty one, gets ",Dress" appended, so "" becomes ",Dress".
                        if (serviceType == "Dress")
                            serviceType = "Dress";
                        else
                            serviceType = serviceType + ",Dress";
                    }

                    modelM.Cus_ServiceType = serviceType;

                    // Cus_Relations is a comma list of "customerNumber:label" pairs. The first
                    // customer's number is added with the label "情侣" only if no pair already
                    // starts with it, so "X9:情侣" plus customer X1 gives "X9:情侣,X1:情侣". When the
                    // stored record has no relations at all, this block is skipped.
                    if (modelR != null && modelM.Cus_Relations.Trim().Length > 0)
                    {
                        strRelationsArr = modelM.Cus_Relations.Trim().Split(',');
                        isMissing = true;
                        for (relationIndex = 0; relationIndex < strRelationsArr.Length; relationIndex++)
                        {
                            // Only the part before the first colon of each non-empty pair is
                            // compared, after trimming.
                            if (strRelationsArr[relationIndex].Trim() != "" && strRelationsArr[relationIndex].Trim().Split(':')[0].Trim() == modelR.Cus_CustomerNumber.Trim()) { isMissing = false; break; }
                        }
                        if (isMissing)
                        {
                            if (modelR.Cus_CustomerNumber.Trim().Length > 0)
                            {
                                if (modelM.Cus_Relations.Trim().Length > 0)
                                    modelM.Cus_Relations = modelM.Cus_Relations + "," + modelR.Cus_CustomerNumber.Trim() + ":情侣";
                                else
                                    modelM.Cus_Relations = modelR.Cus_CustomerNumber.Trim() + ":情侣";
                            }
                        }
                    }
                }
                else
                {
                    // When no existing record is found, the object returned by the lookup is
                    // itself filled in as a new customer. Its relations start with the first
                    // customer's pair when a first customer exists, and it gets the "2" number.
                    modelM.Cus_ServiceType = "Dress";
                    if (modelR != null)
                        modelM.Cus_Relations = modelR.Cus_CustomerNumber.Trim() + ":情侣";
                    else
                        modelM.Cus_Relations = "";

                    modelM.Cus_CustomerNumber = NumberKey + "2";
                }

                // Mirror step: adds the second customer's number to the first customer's relations
                // in the same pair format, unless a pair for it is already there.
                if (modelR != null && modelM.Cus_CustomerNumber.Trim().Length > 0)
                {
                    strRelationsArr = modelR.Cus_Relations.Trim().Split(',');

                    isMissing = true;
                    for (relationIndex = 0; relationIndex < strRelationsArr.Length; relationIndex++)
                    {
                        if (strRelationsArr[relationIndex].Trim() != "" && strRelationsArr[relationIndex].Trim().Split(':')[0].Trim() == modelM.Cus_CustomerNumber.Trim()) { isMissing = false; break; }
                    }
                    if (isMissing)
                    {
                        if (modelM.Cus_CustomerNumber.Trim().Length > 0)
                        {
                            if (modelR.Cus_Relations.Trim().Length > 0)
                                modelR.Cus_Relations = modelR.Cus_Relations + "," + modelM.Cus_CustomerNumber.Trim() + ":情侣";
                            else
                                modelR.Cus_Relations = modelM.Cus_CustomerNumber.Trim() + ":情侣";
                        }
                    }
                }
            }

            // Placeholders keep the shared assignments below from failing when a name box is
            // empty. A placeholder is filled in, but no command is added for it, because saving is
            // gated on the name box again further down.
            if (modelR == null) modelR = new OBLERIX.Model.Model_ErpCustomer();
            if (modelM == null) modelM = new OBLERIX.Model.Model_ErpCustomer();

            modelR.Cus_Type = CustomerClass;
            modelM.Cus_Type = CustomerClass;

            // The wedding day and its lunar flag ("1" when checked, "0" when not) are set on both
            // customers only when DateTimeToString returns a non-empty string for the typed text.
            if (((OBLERIX.Command.Command_Validate.DateTimeToString(this.txtCus_DayForMarriage.Text, "")).ToString() != ""))
            {
                modelR.Cus_DayForMarriage = (System.Convert.ToDateTime(this.txtCus_DayForMarriage.Text));
                modelM.Cus_DayForMarriage = (System.Convert.ToDateTime(this.txtCus_DayForMarriage.Text));
                if (this.chkCus_DayForMarriage.Checked)
                {
                    modelR.Cus_DayForMarriageLunar = "1";
                    modelM.Cus_DayForMarriageLunar = "1";
                }
                else
                {
                    modelR.Cus_DayForMarriageLunar = "0";
                    modelM.Cus_DayForMarriageLunar = "0";
                }
            }

            modelR.Cus_CustomerSource = this.cmbCustomerSource.Text.Trim();
            modelM.Cus_CustomerSource = this.cmbCustomerSource.Text.Trim();

            // OrderClass "0" gives both customers the status "意向"; any other value gives "正常".
            if (OrderClass == "0")
            {
                modelR.Cus_Status = "意向";
                modelM.Cus_Status = "意向";
            }
            else
            {
                modelR.Cus_Status = "正常";
                modelM.Cus_Status = "正常";
            }

            modelR.Cus_FixedPhone = this.txtCus_FixedPhone.Text.Trim();
            modelM.Cus_FixedPhone = this.txtCus_FixedPhone.Text.Trim();

            // Only a customer whose name box is filled gets a command. An ID above zero produces
            // an update keyed on ID; otherwise an insert is added. Creation time and user are
            // overwritten in both cases.
            if (this.txtCus_Name1.Text.Trim() != "")
            {
                modelR.Cus_Name = this.txtCus_Name1.Text.Trim();

                // These three keys are reset to empty strings in the returned table, whatever the
                // birthday box holds.
                newHashtable["ACusBirthday"] = "";
                newHashtable["ACusBirthdayLunar"] = "";
                newHashtable["ACusZodiac"] = "";

                // Zodiac, birthday and lunar flag are set only for a date the validator accepts.
                // Otherwise an existing customer keeps its stored values.
                if ((OBLERIX.Command.Command_Validate.DateTimeToString(this.txtCus_Birthday1.Text, "")).ToString() != "")
                {
                    modelR.Cus_Zodiac = (OBLERIX.Command.Command_CalendarTurnLunar.GetZodiac(this.txtCus_Birthday1.Text.Trim()));
                    modelR.Cus_Birthday = (System.Convert.ToDateTime(this.txtCus_Birthday1.Text));

                    if (this.chkCus_Lunar1.Checked)
                    {
                        modelR.Cus_BirthdayLunar = "1";
                    }
                    else
                    {
                        modelR.Cus_BirthdayLunar = "0";
                    }
                }
                modelR.Cus_QQ = this.txtCus_QQ1.Text.Trim();
                modelR.Cus_MicroSignal = this.txtMicroSignal1.Text.Trim();

                modelR.Cus_Region = this.cmbCus_Region1.Text.Trim();
                modelR.Cus_Address = this.txtCus_Address1.Text.Trim();
                modelR.Cus_WorkUnit = this.txtCus_WorkUnit1.Text.Trim();

                modelR.Cus_CreateDateTime = StrTime;
                modelR.Cus_CreateName = this.StrUserID;

                if (modelR.ID > 0)
                {
                    sqlList.Add(ctbll.GetUpdateCommandInfo(modelR, "ID", "=", "ID", null));
                }
                else
                {
                    sqlList.Add(ctbll.GetAddCommandInfo(modelR, "ID"));
                }
            }

            // Same rules as the first customer, without the birthday keys in the returned table.
            if (this.txtCus_Name2.Text.Trim() != "")
            {
                modelM.Cus_Name = this.txtCus_Name2.Text.Trim();

                if (OBLERIX.Command.Command_Validate.DateTimeToString(this.txtCus_Birthday2.Text, "") != "")
                {
                    modelM.Cus_Zodiac = (OBLERIX.Command.Command_CalendarTurnLunar.GetZodiac(this.txtCus_Birthday2.Text.Trim()));
                    modelM.Cus_Birthday = (System.Convert.ToDateTime(this.txtCus_Birthday2.Text));
                    if (this.chkCus_Lunar2.Checked)
                    {
                        modelM.Cus_BirthdayLunar = "1";
                    }
                    else
                    {
                        modelM.Cus_BirthdayLunar = "0";
                    }
                }
                modelM.Cus_QQ = this.txtCus_QQ2.Text.Trim();
                modelM.Cus_MicroSignal = this.txtMicroSignal2.Text.Trim();
                modelM.Cus_Region = this.cmbCus_Region2.Text.Trim();
                modelM.Cus_Address = this.txtCus_Address2.Text.Trim();
                modelM.Cus_WorkUnit = this.txtCus_WorkUnit2.Text.Trim();

                modelM.Cus_CreateDateTime = StrTime;
                modelM.Cus_CreateName = this.StrUserID;

                if (modelM.ID > 0)
                {
                    sqlList.Add(ctbll.GetUpdateCommandInfo(modelM, "ID", "=", "ID", null));
                }
                else
                {
                    sqlList.Add(ctbll.GetAddCommandInfo(modelM, "ID"));
                }
            }

            #endregion

            ////订单BEGIN************************************************************************

            #region 订单

            model = null;
            // The digital record is inserted only for a new order. For an existing order it only
            // carries the vice number, which the child sections below use to find and tag their
            // rows.
            modelOrderDigital = new OBLERIX.Model.Model_ErpOrderDigital();

            // A non-empty WeddingOrdNumber means the form is editing an order that was already
            // saved. In both branches the vice number is the order number plus "_001", so order
            // N100 gives N100_001.
            if (WeddingOrdNumber != "")
            {
                model = orbll.GetModel("Ord_Number", WeddingOrdNumber);
                modelOrderDigital.Ordv_ViceNumber = WeddingOrdNumber + "_001";
            }
            else
            {
                model = new OBLERIX.Model.Model_ErpOrder();

                // A new order gets its number from GenerateNewMainOrderNo, using the login's
                // main-order prefix.
                model.Ord_Number = orbll.GenerateNewMainOrderNo(CommonLogical.SuccessfulLogin.GetPrefix(EnumPublic.OrderNumberPrefixType.主订单));

                modelOrderDigital.Ordv_Number = model.Ord_Number;
                modelOrderDigital.Ordv_ViceNumber = model.Ord_Number + "_001";
                modelOrderDigital.Ordv_DigitalNumber = 0;
                modelOrderDigital.Ordv_CreateDatetime = StrTime;
                modelOrderDigital.Ordv_CreateName = this.StrUserID;
            }

            model.Ord_SinceOrderNumber = this.txtSinceOrderNo.Text.Trim();

            // The card box's Text is only checked for emptiness; the value stored is its Tag.
            if (this.txtOrd_Mc_Number.Text.Trim() != "")
            {
                model.Ord_Mc_Number = this.txtOrd_Mc_Number.Tag.ToString().Trim();
            }

            model.Ord_DividedShop = CommonLogical.SuccessfulLogin.GetCompanyInfoID();//当前登录人的门店ID
            model.Ord_Type = "0";
            model.Ord_Class = OrderClass;
            model.Ord_CustomerSource = this.cmbCustomerSource.Text.Trim();

            model.Ord_PhotographyCategory = this.cmbTaoXiCategory.Text.Trim();


            model.Ord_SeriesName = this.cmbSeriesName.Text.Trim();
            // Convert.ToDecimal throws a FormatException when the price box is empty or not a
            // number, and that stops the whole build before anything is returned.
            model.Ord_SeriesPrice = System.Convert.ToDecimal(this.txtTaoXiPrice.Text.Trim());


            // Discount, authorization and price totals all start at zero here.
            model.Ord_Discount = 0;
            model.Ord_AfterDiscount = 0;

            model.Ord_Authorize = 0;
            model.Ord_AfterAuthorize = 0;

            model.Ord_Price = 0;

            model.Ord_IntoRegister = System.Convert.ToInt32(this.numIntoRegister.Value);
            model.Ord_IntoBottom = System.Convert.ToInt32(this.numIntoBottom.Value);


            // Each CheckBoxEx in panelEx5 takes one slot: its name plus "|" when checked, or a
            // bare "|" when not, so positions follow the panel's control order. With three boxes
            // and only chkB checked, the string is "|chkB||", and the trailing pipe is then cut to
            // give "|chkB|".
            lovedStyles = "";
            foreach (System.Windows.Forms.Control contr in this.panelEx5.Controls)
            {
                if (contr is OBLERIX.ComponentLibrary.CheckBoxEx)
                {
                    chkBox = (OBLERIX.ComponentLibrary.CheckBoxEx)contr;
                    if (chkBox.Checked) lovedStyles = lovedStyles + chkBox.Name.Trim() + "|"; else lovedStyles += "|";
                }
            }
            if (lovedStyles.Length > 0) if (lovedStyles.LastIndexOf('|') == lovedStyles.Length - 1) lovedStyles = lovedStyles.Remove(lovedStyles.Length - 1, 1);
            model.Ord_LovedStyle = lovedStyles;

            model.Ord_Remark = this.txtRemark.Text.Trim();

            model.Ord_CreateDateTime = StrTime;
            model.Ord_CreateName = this.StrUserID;

            // An existing order gets an update keyed on ID. A new order gets an insert for the
            // order, followed by one for its digital record.
            if (WeddingOrdNumber != "")
            {
                sqlList.Add(orbll.GetUpdateCommandInfo(model, "ID", "=", "ID", null));
            }
            else
            {
                sqlList.Add(orbll.GetAddCommandInfo(model, "ID"));
                sqlList.Add(odbll.GetAddCommandInfo(modelOrderDigital, "ID"));
            }

            // Stored back on the form, so saving the same form again updates this order instead of
            // creating another.
            WeddingOrdNumber = model.Ord_Number;

            // Later sections read these three values back from the table when composing SQL text.
            newHashtable["OrdNumber"] = model.Ord_Number;
            newHashtable["StrTime"] = StrTime.ToString("yyyy-MM-dd HH:mm:ss");
            newHashtable["UserName"] = this.StrUserID;

            #endregion

            ////婚纱拍摄BEGIN************************************************************************

            #region 婚纱拍摄

            if (PhotographedOK) //婚纱所含拍摄部份
            {
                modelPh = null;

                // With an empty sights grid this block is skipped, so stored photography rows are
                // neither updated nor deleted.
                if (this.dgvSightsData.Rows.Count > 0)
                {
                    // Each stored row for this vice number is matched by trimmed sight name
                    // against copyData, the grid returned by GetDgvToNewDgv. A matched grid row is
                    // removed from copyData rather than from dgvSightsData, so it cannot also be
                    // inserted by the loop that follows.
                    modelPhList = phbll.GetModelList("Ordpg_ViceNumber='" + modelOrderDigital.Ordv_ViceNumber.Trim() + "'");

                    copyData = new PublicCodeClasses().GetDgvToNewDgv(this.dgvSightsData);

                    //删除DataGridView中没有对应数据的Order_Photograph记录

                    for (photoIndex = 0; photoIndex < modelPhList.Count; photoIndex++)
                    {
                        isRemoved = true;
                        for (rowIndex = 0; rowIndex < copyData.Rows.Count; rowIndex++)
                        {
                            // Only the first grid row with a matching sight is consumed. A second
                            // grid row with the same sight stays in copyData and is inserted
                            // later.
                            if (copyData.Rows[rowIndex].Cells["S_Sights"].Value.ToString().Trim() == modelPhList[photoIndex].Ordpg_Sights.Trim())
                            {
                                isRemoved = false;
                                //进行修改动作
                                modelPhList[photoIndex].Ordpg_SightsLevel = copyData.Rows[rowIndex].Cells["S_LevelKey"].Value.ToString().Trim();
                                // An empty quantity cell is saved as 0; a non-numeric one makes
                                // Convert.ToInt32 throw.
                                if (copyData.Rows[rowIndex].Cells["S_Quantity"].Value.ToString().Trim() != "")
                                {
                                    modelPhList[photoIndex].Ordpg_ApparelQuantity = System.Convert.ToInt32(copyData.Rows[rowIndex].Cells["S_Quantity"].Value);
                                }
                                else
                                {
                                    modelPhList[photoIndex].Ordpg_ApparelQuantity = 0;
                                }

                                modelPhList[photoIndex].Ordpg_CreateDateTime = StrTime;
                                modelPhList[photoIndex].Ordpg_CreateName = this.StrUserID;

                                sqlList.Add(phbll.GetUpdateCommandInfo(modelPhList[photoIndex], "ID", "=", "ID", null));

                                copyData.Rows.RemoveAt(rowIndex);       //DataGridView存在相应记录则删除掉DataGridView记录
                                if (rowIndex > 0) rowIndex--;
                                break;
                            }
                        }
                        if (isRemoved)
                        {
                            //进行删除动作
                            sqlList.Add(phbll.GetDeleteCommandInfo("ID", "=", modelPhList[photoIndex].ID, null));
                        }
                    }
                    // New sight rows carry both the order number and the vice number, and unlike
                    // updates they also set the sight type.
                    for (rowIndex = 0; rowIndex < copyData.Rows.Count; rowIndex++)
                    {
                        modelPh = new OBLERIX.Model.Model_ErpOrdersPhotography();

                        modelPh.Ordpg_Number = model.Ord_Number;
                        modelPh.Ordpg_ViceNumber = modelOrderDigital.Ordv_ViceNumber;
                        modelPh.Ordpg_Sights = copyData.Rows[rowIndex].Cells["S_Sights"].Value.ToString().Trim();
                        modelPh.Ordpg_SightsLevel = copyData.Rows[rowIndex].Cells["S_LevelKey"].Value.ToString().Trim();
                        modelPh.Ordpg_SightsType = copyData.Rows[rowIndex].Cells["S_SightsType"].Value.ToString().Trim();
                        if (copyData.Rows[rowIndex].Cells["S_Quantity"].Value.ToString().Trim() != "")
                        {
                            modelPh.Ordpg_ApparelQuantity = System.Convert.ToInt32(copyData.Rows[rowIndex].Cells["S_Quantity"].Value);
                        }
                        else
                        {
                            modelPh.Ordpg_ApparelQuantity = 0;
                        }

                        modelPh.Ordpg_CreateDateTime = StrTime;
                        modelPh.Ordpg_CreateName = this.StrUserID;

                        sqlList.Add(phbll.GetAddCommandInfo(modelPh, "ID"));
                    }

                }
                //商品清单BEGIN************************************************************************

                #region 商品清单

                libllTable = libll.GetList("OPlist_OrderNumber='" + newHashtable["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'", "ID desc").Tables[0];

                // The merged grid is matched on product number T_Column1 against the stored
                // OPlist_ProdNumber, using the same update, delete and insert rule as the sights.
                copyDataT = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Prod(this.dgvData_T);

                if (libllTable.Rows.Count > 0)
                {
                    //删除DataGridView中没有对应数据的记录

                    for (ii = 0; ii < libllTable.Rows.Count; ii++)
                    {
                        isRemoved = true;
                        for (ii1T = 0; ii1T < copyDataT.Rows.Count; ii1T++)
                        {
                            if (copyDataT.Rows[ii1T].Cells["T_Column1"].Value.ToString() == libllTable.Rows[ii]["OPlist_ProdNumber"].ToString().Trim())
                            {
                                isRemoved = false;
                                //进行修改动作

                                T_Column7 = SqlText(copyDataT.Rows[ii1T].Cells["T_Column7"].Value.ToString().Trim() != "" ? copyDataT.Rows[ii1T].Cells["T_Column7"].Value.ToString().Trim() : "0");
                                T_Column3 = SqlText(copyDataT.Rows[ii1T].Cells["T_Column3"].Value.ToString().Trim() != "" ? copyDataT.Rows[ii1T].Cells["T_Column3"].Value.ToString().Trim() : "0");
                                T_Column4 = SqlText(copyDataT.Rows[ii1T].Cells["T_Column4"].Value.ToString().Trim() != "" ? copyDataT.Rows[ii1T].Cells["T_Column4"].Value.ToString().Trim() : "0");
                                T_Column5 = copyDataT.Rows[ii1T].Cells["T_Column5"].Value.ToString().Trim() == "加急" ? "1" : "0";

                                T_Column6 = "";
                                if (copyDataT.Rows[ii1T].Cells["T_Column6"].Value.ToString().Trim() != "")
                                {
                                    T_Column6 = ", OPlist_ExpeditedTime='" + SqlText(copyDataT.Rows[ii1T].Cells["T_Column6"].Value.ToString().Trim()) + "'";
                                }

                                // Appended to newHashtable["Update"]. The first append works on a
                                // null entry because string concatenation treats null as empty.
                                // The WHERE clause has no OPlist_Type filter, so it matches every
                                // row of that product on the order, including the type '2' copy
                                // inserted below.
                                newHashtable["Update"] = newHashtable["Update"] + "update tb_ErpOrderProductList set OPlist_Batch = '" + T_Column7 + "', OPlist_ProdSoldPrice ='" + T_Column3 + "', OPlist_ProdQuantity = '" + T_Column4 + "', OPlist_IsExpedited = '" + T_Column5 + "'" + T_Column6 + " ,OPlist_UpdateDatetime = '" + newHashtable["StrTime"] + "',OPlist_UpdateName = '" + newHashtable["UserName"] + "' where OPlist_OrderNumber = '" + libllTable.Rows[ii]["OPlist_OrderNumber"].ToString().Trim() + "' and OPlist_ProdNumber = '" + libllTable.Rows[ii]["OPlist_ProdNumber"].ToString().Trim() + "' ";


                                copyDataT.Rows.RemoveAt(ii1T);
                                if (ii1T > 0) ii1T--;
                                break;
                            }
                        }
                        if (isRemoved)
                        {
                            //进行删除动作
                            newHashtable["Update"] = newHashtable["Update"] + "delete tb_ErpOrderProductList where OPlist_OrderNumber = '" + libllTable.Rows[ii]["OPlist_OrderNumber"].ToString().Trim() + "' and OPlist_ProdNumber = '" + libllTable.Rows[ii]["OPlist_ProdNumber"].ToString().Trim() + "' ";
                        }
                    }
                }

                // Each remaining grid product is inserted twice. One row has an empty vice number
                // and type '1'; the other has vice number order plus "_001" and type '2'. Both
                // have pickup status '0'.
                for (ii = 0; ii < copyDataT.Rows.Count; ii++)
                {
                    T_ColumnStr = SqlText(copyDataT.Rows[ii].Cells["T_Column1"].Value.ToString().Trim());
                    T_ColumnStr2 = SqlText(copyDataT.Rows[ii].Cells["T_Column2"].Value.ToString().Trim());

                    // Class and cost price come from the product table. A product number with no
                    // match leaves Rows[0] out of range, and the call throws.
                    prodTable = pdbll.GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + T_ColumnStr + "'").Tables[0];

                    Strprod_Class = prodTable.Rows[0]["Prod_Class"].ToString().Trim();
                    // On insert only the batch defaults to "0"; empty price or quantity cells are
                    // written as empty strings. The expedited column and its value are added
                    // together, so the column and value lists stay the same length.
                    T_Column7 = SqlText(copyDataT.Rows[ii].Cells["T_Column7"].Value.ToString().Trim() == "" ? "0" : copyDataT.Rows[ii].Cells["T_Column7"].Value.ToString().Trim());
                    Strprod_CostPrice = prodTable.Rows[0]["Prod_CostPrice"].ToString().Trim();
                    T_Column3 = SqlText(copyDataT.Rows[ii].Cells["T_Column3"].Value.ToString().Trim());
                    T_Column4 = SqlText(copyDataT.Rows[ii].Cells["T_Column4"].Value.ToString().Trim());
                    T_Column5 = copyDataT.Rows[ii].Cells["T_Column5"].Value.ToString().Trim() == "加急" ? "1" : "0";
                    T_Column6 = "";
                    T_ColumnStr22 = "";
                    if (copyDataT.Rows[ii].Cells["T_Column6"].Value.ToString().Trim() != "")
                    {
                        T_ColumnStr22 = ",OPlist_ExpeditedTime";
                        T_Column6 = ",'" + SqlText(copyDataT.Rows[ii].Cells["T_Column6"].Value.ToString().Trim()) + "'";
                    }

                    newHashtable["Update"] = newHashtable["Update"] + " insert into tb_ErpOrderProductList(OPlist_OrderNumber,OPlist_ViceNumber,OPlist_ProdNumber,OPlist_ProdName,OPlist_Class,OPlist_Batch,OPlist_CostPrice,OPlist_ProdSoldPrice,OPlist_ProdQuantity,OPlist_IsExpedited" + T_ColumnStr22 + ",OPlist_Type,OPlist_PickupName,OPlist_Remark,OPlist_SendVendor,OPlist_SendName,OPlist_ReworkRemark,OPlist_CompletedName,OPlist_CreateDatetime,OPlist_CreateName,[OPlist_PickupStatus]) Values('" + newHashtable["OrdNumber"].ToString().Trim() + "','','" + T_ColumnStr + "','" + T_ColumnStr2 + "','" + Strprod_Class + "','" + T_Column7 + "','" + Strprod_CostPrice + "','" + T_Column3 + "','" + T_Column4 + "','" + T_Column5 + "'" + T_Column6 + ",'1','','','','','','','" + newHashtable["StrTime"].ToString().Trim() + "','" + newHashtable["UserName"].ToString().Trim() + "','0') ";

                    newHashtable["Update"] = newHashtable["Update"] + " insert into tb_ErpOrderProductList(OPlist_OrderNumber,OPlist_ViceNumber,OPlist_ProdNumber,OPlist_ProdName,OPlist_Class,OPlist_Batch,OPlist_CostPrice,OPlist_ProdSoldPrice,OPlist_ProdQuantity,OPlist_IsExpedited" + T_ColumnStr22 + ",OPlist_Type,OPlist_PickupName,OPlist_Remark,OPlist_SendVendor,OPlist_SendName,OPlist_ReworkRemark,OPlist_CompletedName,OPlist_CreateDatetime,OPlist_CreateName,[OPlist_PickupStatus]) Values('" + newHashtable["OrdNumber"].ToString().Trim() + "','" + newHashtable["OrdNumber"].ToString().Trim() + "_001','" + T_ColumnStr + "','" + T_ColumnStr2 + "','" + Strprod_Class + "','" + T_Column7 + "','" + Strprod_CostPrice + "','" + T_Column3 + "','" + T_Column4 + "','" + T_Column5 + "'" + T_Column6 + ",'2','','','','','','','" + newHashtable["StrTime"].ToString().Trim() + "','" + newHashtable["UserName"].ToString().Trim() + "','0') ";
                }

                #endregion

                //服务项目BEGIN************************************************************************

                #region 服务项目
                otherTable = wsbll.GetList("Ws_Number='" + newHashtable["OrdNumber"].ToString().Trim() + "' and Ws_Type='1'", "ID desc").Tables[0];

                copyDataW = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Service(this.dgvData_H);

                if (otherTable.Rows.Count > 0)
                {
                    //删除DataGridView中没有对应数据的记录

                    for (listIndex = 0; listIndex < otherTable.Rows.Count; listIndex++)
                    {
                        if (otherTable.Rows[listIndex]["Ws_Type"].ToString().Trim() == "1")
                        {
                            isServiceRemoved = true;
                            for (ii1T = 0; ii1T < copyDataW.Rows.Count; ii1T++)
                            {
                                if (otherTable.Rows[listIndex]["Ws_ProdNumber"].ToString().Trim() == copyDataW.Rows[ii1T].Cells["H_Column1"].Value.ToString().Trim())
                                {
                                    isServiceRemoved = false;
                                    //进行修改动作
                                    T_Column3 = SqlText(copyDataW.Rows[ii1T].Cells["H_Column3"].Value.ToString().Trim() != "" ? copyDataW.Rows[ii1T].Cells["H_Column3"].Value.ToString().Trim() : "0");
                                    T_Column4 = SqlText(copyDataW.Rows[ii1T].Cells["H_Column4"].Value.ToString().Trim() != "" ? copyDataW.Rows[ii1T].Cells["H_Column4"].Value.ToString().Trim() : "0");

                                    // Service updates and deletes are keyed on the stored row's ID
                                    // rather than on order and product number.
                                    newHashtable["Update"] = newHashtable["Update"] + "update tb_ErpWeddingService set Ws_ProdSoldPrice ='" + T_Column3 + "',Ws_ProdQuantity='" + T_Column4 + "' where ID='" + otherTable.Rows[listIndex]["ID"].ToString().Trim() + "' ";

                                    copyDataW.Rows.RemoveAt(ii1T);
                                    break;
                                }
                            }
                            if (isServiceRemoved)
                            {
                                //进行删除动作
                                newHashtable["Update"] = newHashtable["Update"] + "delete tb_ErpWeddingService where ID ='" + otherTable.Rows[listIndex]["ID"].ToString().Trim() + "'";
                            }
                        }
                    }
                }

                // Each remaining grid service is inserted once with type '1', the cost price from
                // the product table, and empty serviceman, remark and dispatcher fields.
                for (ii1T = 0; ii1T < copyDataW.Rows.Count; ii1T++)
                {
                    T_Column1 = SqlText(copyDataW.Rows[ii1T].Cells["H_Column1"].Value.ToString().Trim());
                    T_Column2 = SqlText(copyDataW.Rows[ii1T].Cells["H_Column2"].Value.ToString().Trim());

                    prodTable = pdbll.GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + T_Column1 + "'").Tables[0];

                    Strprod_CostPrice = prodTable.Rows[0]["Prod_CostPrice"].ToString().Trim();

                    T_Column3 = SqlText(copyDataW.Rows[ii1T].Cells["H_Column3"].Value.ToString().Trim() == "" ? "0" : copyDataW.Rows[ii1T].Cells["H_Column3"].Value.ToString().Trim());
                    T_Column4 = SqlText(copyDataW.Rows[ii1T].Cells["H_Column4"].Value.ToString().Trim() == "" ? "0" : copyDataW.Rows[ii1T].Cells["H_Column4"].Value.ToString().Trim());

                    newHashtable["Update"] = newHashtable["Update"] + "insert into tb_ErpWeddingService(Ws_Number,Ws_Type,Ws_ProdNumber,Ws_ProdName,Ws_ProdCostPrice,Ws_ProdSoldPrice,Ws_ProdQuantity,Ws_Serviceman1,Ws_Serviceman2,Ws_Remark,Ws_WeddingDispatcher,Ws_UpdateDateTime,Ws_UpdateName) Values('" + newHashtable["OrdNumber"].ToString().Trim() + "','1','" + T_Column1 + "','" + T_Column2 + "','" + Strprod_CostPrice + "','" + T_Column3 + "','" + T_Column4 + "','','','','','" + newHashtable["StrTime"].ToString().Trim() + "','" + newHashtable["UserName"].ToString().Trim() + "') ";

                }
                #endregion

                // The check below reads stored rows, so the statements built above, which have not
                // run yet, do not affect it. An order with no stored type '1' products is treated
                // as a first save.
                isModifyLog = true;
                if (!(libll.GetListProductList("OPlist_OrderNumber", "OPlist_OrderNumber='" + newHashtable["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'").Tables[0].Rows.Count > 0))
                {
                    // On a first save, the selected series package's products with Pgm_GiveType
                    // "0" or "1" are gathered and logged as "婚纱开单_原始", then the grid contents are
                    // logged as "婚纱开单_预约". If the package has no rows, isModifyLog stays true and
                    // a "婚纱开单_修改" entry is written instead. The cast needs an item selected in
                    // cmbSeriesName.
                    otherTable = pgbll.GetList("Pgm_PackagesCode='" + ((ListItem)this.cmbSeriesName.SelectedItem).Value + "'", "ID desc").Tables[0];
                    if (otherTable.Rows.Count > 0)
                    {
                        // libllTable is emptied of both rows and columns and reused as the
                        // accumulator that GetDgvToTable extends for each package product found.
                        libllTable.Rows.Clear();
                        libllTable.Columns.Clear();

                        for (ii1T = 0; ii1T < otherTable.Rows.Count; ii1T++)
                        {
                            if (otherTable.Rows[ii1T]["Pgm_GiveType"].ToString().Trim() == "0" || otherTable.Rows[ii1T]["Pgm_GiveType"].ToString().Trim() == "1")
                            {
                                // A package line is skipped when its product number has no row in
                                // the product table.
                                tableA = pdbll.GetList(" Prod_Number='" + otherTable.Rows[ii1T]["Pgm_ProductNumber"].ToString().Trim() + "'", "ID desc").Tables[0];
                                if (tableA.Rows.Count > 0)
                                {
                                    ProductVestingStr = otherTable.Rows[ii1T]["Pgm_GiveType"].ToString().Trim();
                                    insUpHashTable = new System.Collections.Hashtable();
                                    insUpHashTable["ProductVesting"] = ProductVestingStr;
                                    insUpHashTable["OrderNumber"] = newHashtable["OrdNumber"].ToString().Trim();

                                    libllTable = new PublicCodeClasses().GetDgvToTable(tableA, libllTable, insUpHashTable);
                                }
                            }
                        }

                        #region 订单操作记录

                        // The JSON is passed through SqlText before it is placed between quotes in
                        // the log insert.
                        OPR_SPJSON_T = new Json.JsontoDataTable().toJson<System.Data.DataTable>(libllTable);
                        newHashtable["Update"] = newHashtable["Update"] + " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + newHashtable["OrdNumber"].ToString().Trim() + "','婚纱开单_原始','" + SqlText(OPR_SPJSON_T) + "','" + newHashtable["StrTime"].ToString().Trim() + "','" + newHashtable["UserName"].ToString().Trim() + "','" + this.StrUserIP + "') ";

                        // The log content is the table name "tb_ErpOrderProductList" directly
                        // followed by the JSON of the grid's rows.
                        UpdateSql = "tb_ErpOrderProductList" + new Json.JsontoDataTable().toJson<System.Data.DataTable>(new PublicCodeClasses().GetDgvToTable((DataGridView)this.dgvData_T, newHashtable["OrdNumber"].ToString().Trim(), true));
                        newHashtable["Update"] = newHashtable["Update"] + " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + newHashtable["OrdNumber"].ToString().Trim() + "','婚纱开单_预约','" + SqlText(UpdateSql) + "','" + newHashtable["StrTime"].ToString().Trim() + "','" + newHashtable["UserName"].ToString().Trim() + "','" + this.StrUserIP + "') ";

                        #endregion

                        isModifyLog = false;
                    }
                }

                // For an order that already had stored products, only the grid snapshot is logged,
                // under "婚纱开单_修改".
                if (isModifyLog)
                {
                    #region 订单操作记录

                    UpdateSql = "tb_ErpOrderProductList" + new Json.JsontoDataTable().toJson<System.Data.DataTable>(new PublicCodeClasses().GetDgvToTable((DataGridView)this.dgvData_T, newHashtable["OrdNumber"].ToString().Trim(), true));
                    newHashtable["Update"] = newHashtable["Update"] + " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + newHashtable["OrdNumber"].ToString().Trim() + "','婚纱开单_修改','" + SqlText(UpdateSql) + "','" + newHashtable["StrTime"].ToString().Trim() + "','" + newHashtable["UserName"].ToString().Trim() + "','" + this.StrUserIP + "') ";

                    #endregion
                }

            }

            #endregion

            ////接单人员BEGIN************************************************************************

            #region 接单人员

            orderPersons = new PublicCodeClasses().txtOrdersPersonGetValueOrTag(this.txtOrdersPerson, true).Split(',');
            orderPersonTypes = new PublicCodeClasses().txtOrdersPersonGetValueOrTag(this.txtOrdersPerson, false).Split(',');

            // Stored order takers are matched by trimmed person against the array. A stored person
            // not in the array gets a delete, and each match records the array index it used.
            modelOpeList = opbll.GetModelList("OrdPe_OrderNumber='" + newHashtable["OrdNumber"].ToString().Trim() + "'");
            if (modelOpeList.Count > 0)
            {
                matchedIndexes = new System.Collections.ArrayList();

                for (listIndex = 0; listIndex < modelOpeList.Count; listIndex++)
                {
                    isMatched = false;
                    for (personIndex = 0; personIndex < orderPersons.Length; personIndex++)
                    {
                        if (modelOpeList[listIndex].OrdPe_OrdersPerson.Trim() == orderPersons[personIndex].Trim())
                        {
                            // A match with an unchanged type produces no command, but it still
                            // counts as matched, so that person is not inserted again.
                            if (modelOpeList[listIndex].OrdPe_Type.Trim() != orderPersonTypes[personIndex].Trim())
                            {
                                modelOpeList[listIndex].OrdPe_Type = orderPersonTypes[personIndex].Trim();
                                modelOpeList[listIndex].OrdPe_UpdateDateTime = StrTime;
                                modelOpeList[listIndex].OrdPe_UpdateName = this.StrUserID;

                                sqlList.Add(opbll.GetUpdateCommandInfo(modelOpeList[listIndex], "ID", "=", "ID", null));
                            }
                            matchedIndexes.Add(personIndex);
                            isMatched = true;
                            break;
                        }
                    }
                    if (!isMatched)
                    {
                        sqlList.Add(opbll.GetDeleteCommandInfo("ID", "=", modelOpeList[listIndex].ID, null));
                    }
                }

                // Matched indexes are removed from both arrays from highest to lowest, so lower
                // indexes stay valid. Equal neighbours come from two stored rows matching one
                // entry and are skipped. For example, [2,0,2] sorts to [0,2,2], which removes
                // entry 2 once and then entry 0.
                matchedIndexes.Sort();
                for (personIndex = matchedIndexes.Count - 1; personIndex >= 0; personIndex--)
                {
                    if (personIndex < matchedIndexes.Count - 1 && (int)matchedIndexes[personIndex] == (int)matchedIndexes[personIndex + 1]) continue;

                    orderPersonList = System.Linq.Enumerable.ToList<string>(orderPersons);
                    orderPersonList.RemoveAt((int)matchedIndexes[personIndex]);
                    orderPersons = orderPersonList.ToArray();

                    orderPersonTypeList = System.Linq.Enumerable.ToList<string>(orderPersonTypes);
                    orderPersonTypeList.RemoveAt((int)matchedIndexes[personIndex]);
                    orderPersonTypes = orderPersonTypeList.ToArray();
                }
            }

            modelOpe = null;
            // Whatever remains in the arrays is inserted as new order takers on this order.
            for (personIndex = 0; personIndex < orderPersons.Length; personIndex++)
            {
                modelOpe = new OBLERIX.Model.Model_ErpOrdersPerson();
                modelOpe.OrdPe_OrderNumber = model.Ord_Number;

                modelOpe.OrdPe_OrdersPerson = orderPersons[personIndex].Trim();
                modelOpe.OrdPe_Type = orderPersonTypes[personIndex].Trim();

                modelOpe.OrdPe_CreateDateTime = StrTime;
                modelOpe.OrdPe_CreateName = this.StrUserID;

                sqlList.Add(opbll.GetAddCommandInfo(modelOpe, "ID"));
            }
            #endregion


            //会员-介绍比例清单-----------------------------------------------------------
            if (this.txtOrd_Mc_Number.Text.Trim() != "")
            {
                newHashtable["McNumber"] = this.txtOrd_Mc_Number.Text.Trim();
                // Points are the price divided by 100 with integer division, times the
                // "RMBToPoint" setting, after Convert.ToInt32 has rounded the double to a whole
                // number. A price of 12860 with a setting of 3 gives 128 and then 384. Any price
                // below 100 gives 0.
                newHashtable["IntPoint"] = (System.Convert.ToInt32(System.Convert.ToDouble(this.txtTaoXiPrice.Text)) / 100) * System.Convert.ToInt32(sgbll.GetSystemConfigure("Sconfig_Value", "RMBToPoint").Tables[0].Rows[0]["Sconfig_Value"]);
                newHashtable["Number"] = this.txtOrd_Mc_Number.Text.Trim();
                newHashtable["UsePoints"] = newHashtable["IntPoint"];

                newHashtable["Remark"] = "您的朋友成功下单单号为" + newHashtable["OrdNumber"] + "中消费了" + this.txtTaoXiPrice.Text + ",使用了你会员卡中的副卡卡号为" + this.txtOrd_Mc_Number.Text.Trim() + ",你获得介绍积分" + newHashtable["IntPoint"];

                mcBll = new OBLERIX.BLL.BLL_ErpMemberCard();
                mvcBll = new OBLERIX.BLL.BLL_ErpMemberCardViceCard();
                mcplogBll = new OBLERIX.BLL.BLL_ErpMemberCardPointsLOG();
                mcpsBll = new OBLERIX.BLL.BLL_ErpMemberCardPoints();

                mcModel = mcBll.GetModel("Mc_Number", this.txtOrd_Mc_Number.Tag.ToString().Trim());

                mcpsModel = mcpsBll.GetModel("Mcps_Number", newHashtable["McNumber"]);

                // Same formula again, producing the local value that the points records use.
                IntPoint = (System.Convert.ToInt32(System.Convert.ToDouble(this.txtTaoXiPrice.Text)) / 100) * System.Convert.ToInt32(sgbll.GetSystemConfigure("Sconfig_Value", "RMBToPoint").Tables[0].Rows[0]["Sconfig_Value"]);

                // A card-type Tag of "1" only loads the vice-card record and adds no points
                // commands. Any other value credits points to the card held in the Tag.
                if (this.txtCardType.Tag.ToString().Trim() == "1")
                {
                    mvcModel = mvcBll.GetModel("Mvc_Number", this.txtOrd_Mc_Number.Tag.ToString().Trim());
                }
                else
                {
                    mcpslogModel = new OBLERIX.Model.Model_ErpMemberCardPointsLOG();
                    mcpslogModel.MPlg_Number = this.txtOrd_Mc_Number.Tag.ToString().Trim();
                    mcpslogModel.MPlg_Type = "1";//积分订单类型,1是消费
                    mcpslogModel.MPlg_OrderNumber = model.Ord_Number;
                    mcpslogModel.MPlg_ViceCardNumber = modelOrderDigital.Ordv_ViceNumber;

                    // The holder's name chooses the log remark: a match with either customer name
                    // gives the own-consumption text, otherwise the friend text with the series
                    // price is used. If no holder is found, a message box is shown, the remark
                    // stays unset, and the commands are still added.
                    TopDataTable = ctbll.GetListCustomer("Cus_Name", "Cus_CustomerNumber = '" + mcModel.Mc_CustomerNumber + "'").Tables[0];
                    if (TopDataTable.Rows.Count > 0)
                    {
                        if (this.txtCus_Name1.Text.Trim() == TopDataTable.Rows[0]["Cus_Name"].ToString().Trim() || this.txtCus_Name2.Text.Trim() == TopDataTable.Rows[0]["Cus_Name"].ToString().Trim())//主人消费积分
                        {
                            mcpslogModel.MPlg_Remark = "你在本次消费中获得" + IntPoint + "积分";
                        }
                        else
                        {
                            mcpslogModel.MPlg_Remark = "你的朋友使用你的会员卡消费" + model.Ord_SeriesPrice.ToString().Trim() + "元的套系, 在本次消费中帮你共积" + IntPoint + "分";
                        }
                    }
                    else
                    {
                        MessageBoxCustom.Show("会员卡持卡人无效", "提示消息!", MessageBoxButtons.OK, (System.ComponentModel.BackgroundWorker)null);
                    }

                    // An ID of zero or less means the card has no points row yet. One is inserted
                    // with both totals equal to the new points, and the log records 0 as the
                    // starting value.
                    if (mcpsModel.ID <= 0)
                    {
                        mcpsModel = new OBLERIX.Model.Model_ErpMemberCardPoints();
                        mcpsModel.Mcps_Number = this.txtOrd_Mc_Number.Tag.ToString().Trim();
                        mcpsModel.Mcps_TotalPoints = IntPoint;
                        mcpsModel.Mcps_AvailablePoints = IntPoint;
                        mcpsModel.Mcps_UpdateDateTime = StrTime;
                        mcpsModel.Mcps_UpdateName = this.StrUserID;

                        mcpslogModel.MPlg_OriginalPoints = 0;
                        mcpslogModel.MPlg_ExistingPoints = IntPoint;

                        sqlList.Add(mcpsBll.GetAddCommandInfo(mcpsModel, "ID"));
                    }
                    else
                    {
                        // An existing row gains IntPoint in both totals, and the log's original
                        // value is recovered by subtraction. For example, 500 available plus 384
                        // becomes 884, logged as 500 to 884.
                        mcpsModel.Mcps_TotalPoints = mcpsModel.Mcps_TotalPoints + IntPoint;
                        mcpsModel.Mcps_AvailablePoints = mcpsModel.Mcps_AvailablePoints + IntPoint;
                        mcpsModel.Mcps_UpdateDateTime = StrTime;
                        mcpsModel.Mcps_UpdateName = this.StrUserID;

                        mcpslogModel.MPlg_OriginalPoints = mcpsModel.Mcps_AvailablePoints - IntPoint;
                        mcpslogModel.MPlg_ExistingPoints = mcpsModel.Mcps_AvailablePoints;

                        sqlList.Add(mcpsBll.GetUpdateCommandInfo(mcpsModel, "ID", "=", "ID", null));
                    }

                    // The log insert is added after the points add or update in the list.
                    sqlList.Add(mcplogBll.GetAddCommandInfo(mcpslogModel, "ID"));
                }
            }

            // The command list is returned under "SqlList", alongside the SQL text held in
            // "Update".
            newHashtable["SqlList"] = sqlList;
            return newHashtable;
        }
        #endregion

    }
}
