/*
 * Collects the wedding order form into one Hashtable: customer details, order fields and a growing
 * SQL batch under the "Update" key. Up to two customers, taken from the paired name boxes, are
 * looked up by the customer number in the name box Tag or else by telephone. Found customers keep
 * their stored data with "Dress" merged into their service types, and each customer's relations
 * string is extended to point at the other. When PhotographedOK is set, rows already stored for
 * the order in the sights, product list and wedding service tables are compared with the grids and
 * turned into update, delete and insert statements, followed by log inserts. Order persons and
 * member-card points are handled the same way. SqlText doubles quotes for most text placed in the
 * SQL, and no statement is run here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static OBLERIX.EnumPublic;
using OBLERIX.ComponentLibrary;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI;
using OBLERIX.Software.UI.DoorCityProcess;
using Json;
namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    
    public partial class OnSingleWeddingFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleWeddingFormMain
    {

        /// <summary>
        /// Makes a value fit inside a '...' literal in the built SQL by doubling every single
        /// quote, so O'Neil becomes O''Neil; null gives an empty string rather than throwing.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Reads the form controls and fields such as WeddingOrdNumber and StrUserID, and returns
        /// one table that holds both the values and the "Update" SQL text. OrderClass picks the
        /// status label and is stored as OrdClass, and CustomerClass is stored as CusType. The
        /// method also assigns WeddingOrdNumber when it is empty, so calling it again on the same
        /// form treats the order as existing.
        /// </summary>
        private Hashtable OrdersAdd(string OrderClass, string CustomerClass)
        {
            // Every flag starts false and "Update" starts empty, so later code can cast the flags
            // and append SQL without null checks. Keys for a customer whose name box is empty are
            // never added and read back as null.
            Hashtable Ht_Add = new Hashtable();
            Ht_Add["ACusBool"] = false;
            Ht_Add["ACusIsBool"] = false;

            Ht_Add["BCusBool"] = false;
            Ht_Add["BCusIsBool"] = false;
            Ht_Add["CCusBool"] = false;
            Ht_Add["Update"] = "";

            // One timestamp, taken once, is reused for every create and update time written in the
            // batch, so all statements from one save carry the same value; its text format follows
            // the current culture.
            Ht_Add["StrTime"] = DateTime.Now.ToString().Trim();
            Ht_Add["UserName"] = this.StrUserID;
            // A 17-digit timestamp down to milliseconds; new customers get it with "1" or "2"
            // appended, so two customers created in the same call still get different numbers.
            string StrNumber = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            // Customer A is handled only when the first name box has text.
            if (this.txtCus_Name1.Text.Trim() != "")
            {
                Ht_Add["ACusIsBool"] = true;

                DataTable DT = new DataTable();
                Ht_Add["ACusTelephone"] = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone1);
                // A non-empty Tag means an existing customer was picked, so lookup is by customer
                // number; otherwise the telephone is tried. With neither, DT stays an empty table
                // and the customer is treated as new.
                if (this.txtCus_Name1.Tag.ToString().Trim() != "")
                {
                    DT = this.ctbll.GetListCustomer("Cus_CustomerNumber,Cus_ServiceType,ID,Cus_Relations", "Cus_CustomerNumber='" + SqlText(this.txtCus_Name1.Tag) + "'").Tables[0];
                }
                else if (Ht_Add["ACusTelephone"].ToString() != "")
                {
                    DT = this.ctbll.GetListCustomer("Cus_CustomerNumber,Cus_ServiceType,ID,Cus_Relations", "Cus_Telephone='" + SqlText(Ht_Add["ACusTelephone"]) + "'").Tables[0];
                }
                // Only the first returned row is used, which matters when several customers share
                // one telephone number.
                if (DT.Rows.Count > 0)
                {
                    Ht_Add["ACusBool"] = true;
                    Ht_Add["ACusNumber"] = DT.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                    string ACusServiceType = DT.Rows[0]["Cus_ServiceType"].ToString().Trim();
                    // Cus_ServiceType is a comma list, and "Dress" is appended only when no
                    // trimmed entry already equals it. For example "Photo,Video" becomes
                    // "Photo,Video,Dress" while "Dress,Photo" stays as is; in the single-value
                    // branch "" becomes "Dress" and "Photo" becomes "Photo,Dress".
                    if (ACusServiceType.IndexOf(',') != -1)
                    {
                        Boolean IsAdd = true;
                        foreach (String ACStr in ACusServiceType.Split(','))
                        {
                            if (ACStr.Trim() == "Dress")
                            {
                                IsAdd = false;
                            }
                        }
                        if (IsAdd)
                        {
                            Ht_Add["ACusServiceType"] = ACusServiceType + ",Dress";
                        }
                        else
                        {
                            Ht_Add["ACusServiceType"] = ACusServiceType;
                        }
                    }
                    else
                    {
                        if (ACusServiceType == "")
                        {
                            Ht_Add["ACusServiceType"] = "Dress";
                        }
                        else if (ACusServiceType != "Dress")
                        {
                            Ht_Add["ACusServiceType"] = ACusServiceType + ",Dress";
                        }
                        else
                        {
                            Ht_Add["ACusServiceType"] = ACusServiceType;
                        }
                    }
                    Ht_Add["ACusID"] = DT.Rows[0]["ID"].ToString();
                    // A's stored relations are kept unchanged here; B's number is merged into them
                    // further down, after B has been resolved.
                    if (DT.Rows[0]["Cus_Relations"].ToString().Trim() != "")
                    {
                        Ht_Add["ACusRelations"] = DT.Rows[0]["Cus_Relations"].ToString().Trim();
                    }
                    else
                    {
                        Ht_Add["ACusRelations"] = "";
                    }
                }
                else
                {
                    // New customer: the service type starts as "Dress", relations are empty and
                    // the number is the timestamp plus "1".
                    Ht_Add["ACusServiceType"] = "Dress";
                    Ht_Add["ACusRelations"] = "";
                    Ht_Add["ACusNumber"] = StrNumber + "1";
                }
                // CustomerListID and MainContact start as A's number; the B block appends to the
                // first and only fills the second when A left it empty.
                Ht_Add["CustomerListID"] = Ht_Add["ACusNumber"].ToString().Trim();
                Ht_Add["MainContact"] = Ht_Add["ACusNumber"].ToString().Trim();
            }
            // Customer B follows the same lookup and service-type merge as A. It also writes its
            // relations entry for A and then A's entry for B, so the two records reference each
            // other.
            if (this.txtCus_Name2.Text.Trim() != "")
            {
                Ht_Add["BCusIsBool"] = true;

                DataTable DT = new DataTable();
                Ht_Add["BCusTelephone"] = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone2);
                if (this.txtCus_Name2.Tag.ToString().Trim() != "")
                {
                    DT = this.ctbll.GetListCustomer("Cus_CustomerNumber,Cus_ServiceType,ID,Cus_Relations", "Cus_CustomerNumber='" + SqlText(this.txtCus_Name2.Tag) + "'").Tables[0];
                }
                else if (Ht_Add["BCusTelephone"].ToString() != "")
                {
                    DT = this.ctbll.GetListCustomer("Cus_CustomerNumber,Cus_ServiceType,ID,Cus_Relations", "Cus_Telephone='" + SqlText(Ht_Add["BCusTelephone"]) + "'").Tables[0];
                }
                if (DT.Rows.Count > 0)
                {
                    Ht_Add["BCusBool"] = true;
                    Ht_Add["BCusNumber"] = DT.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                    string BCusServiceType = DT.Rows[0]["Cus_ServiceType"].ToString().Trim();
                    if (BCusServiceType.IndexOf(',') != -1)
                    {
                        Boolean IsAdd = true;
                        foreach (String StrBC in BCusServiceType.Split(','))
                        {
                            if (StrBC.Trim() == "Dress")
                            {
                                IsAdd = false;
                            }
                        }
                        if (IsAdd)
                        {
                            Ht_Add["BCusServiceType"] = BCusServiceType + ",Dress";
                        }
                        else
                        {
                            Ht_Add["BCusServiceType"] = BCusServiceType;
                        }
                    }
                    else
                    {
                        if (BCusServiceType == "")
                        {
                            Ht_Add["BCusServiceType"] = "Dress";
                        }
                        else if (BCusServiceType != "Dress")
                        {
                            Ht_Add["BCusServiceType"] = BCusServiceType + ",Dress";
                        }
                        else
                        {
                            Ht_Add["BCusServiceType"] = BCusServiceType;
                        }
                    }
                    Ht_Add["BCusID"] = DT.Rows[0]["ID"].ToString();
                    // Relations are a comma list of "number:label" entries. If A has a number and
                    // no entry's number part equals it, A is appended with the fixed label; for
                    // example with stored "X1:label" and A's number N the result is
                    // "X1:label,N:label".
                    if (DT.Rows[0]["Cus_Relations"].ToString().Trim() != "")
                    {
                        Ht_Add["BCusRelations"] = DT.Rows[0]["Cus_Relations"].ToString().Trim();
                        if (Ht_Add.ContainsKey("ACusNumber") && Ht_Add["ACusNumber"].ToString().Trim().Length > 0)
                        {
                            string[] BL = DT.Rows[0]["Cus_Relations"].ToString().Trim().Split(',');
                            bool isNewRelation = true;
                            for (int i = 0; i < BL.Length; i++)
                            {
                                if (BL[i].Trim() != "")
                                {
                                    string strBC = BL[i].Trim().Split(':')[0].Trim();
                                    if (strBC == Ht_Add["ACusNumber"].ToString().Trim())
                                    {
                                        isNewRelation = false;
                                        break;
                                    }
                                }
                            }
                            if (isNewRelation)
                            {
                                if (Ht_Add.ContainsKey("ACusNumber") && Ht_Add["ACusNumber"].ToString().Trim().Length > 0)
                                {
                                    if (Ht_Add["BCusRelations"].ToString().Trim().Length > 0)
                                    {
                                        Ht_Add["BCusRelations"] = Ht_Add["BCusRelations"] + "," + Ht_Add["ACusNumber"].ToString().Trim() + ":情侣";
                                    }
                                    else
                                    {
                                        Ht_Add["BCusRelations"] = Ht_Add["ACusNumber"].ToString().Trim() + ":情侣";
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        // B has no stored relations, so the list starts with A's entry when A has
                        // a number and is otherwise empty.
                        if (Ht_Add.ContainsKey("ACusNumber") && Ht_Add["ACusNumber"].ToString().Trim().Length > 0)
                        {
                            Ht_Add["BCusRelations"] = Ht_Add["ACusNumber"].ToString().Trim() + ":情侣";
                        }
                        else
                        {
                            Ht_Add["BCusRelations"] = "";
                        }
                    }
                }
                else
                {
                    // New customer B: the service type is "Dress", the number is the timestamp
                    // plus "2", and relations point to A when A exists.
                    Ht_Add["BCusServiceType"] = "Dress";
                    // A missing Hashtable key reads as null, so this test is false exactly when
                    // the A block never ran.
                    if (Ht_Add["ACusNumber"] != null)
                    {
                        Ht_Add["BCusRelations"] = Ht_Add["ACusNumber"].ToString().Trim() + ":情侣";
                    }
                    else
                    {
                        Ht_Add["BCusRelations"] = "";
                    }
                    Ht_Add["BCusNumber"] = StrNumber + "2";
                }
                // With both customers this gives "N1,N2". When A is absent the missing key reads
                // as null, which concatenates as empty text before the comma.
                Ht_Add["CustomerListID"] = Ht_Add["CustomerListID"] + "," + Ht_Add["BCusNumber"].ToString().Trim();
                // If there is no A, B becomes the main contact.
                if (!Ht_Add.ContainsKey("MainContact") || Ht_Add["MainContact"].ToString().Trim().Length <= 0)
                {
                    Ht_Add["MainContact"] = Ht_Add["BCusNumber"].ToString().Trim();
                }

                // Adds B to A's relations using the same duplicate check by number part.
                // ACusRelations exists only when the A block ran, so nothing happens without an A
                // customer.
                if (Ht_Add.ContainsKey("ACusRelations") && Ht_Add.ContainsKey("BCusNumber") && Ht_Add["BCusNumber"].ToString().Trim().Length > 0)
                {
                    string[] BL = Ht_Add["ACusRelations"].ToString().Trim().Split(',');
                    bool isNewRelation = true;
                    for (int i = 0; i < BL.Length; i++)
                    {
                        if (BL[i].Trim() != "")
                        {
                            string strBC = BL[i].Trim().Split(':')[0].Trim();
                            if (strBC == Ht_Add["BCusNumber"].ToString().Trim())
                            {
                                isNewRelation = false;
                                break;
                            }
                        }
                    }
                    if (isNewRelation)
                    {
                        if (Ht_Add.ContainsKey("BCusNumber") && Ht_Add["BCusNumber"].ToString().Trim().Length > 0)
                        {
                            if (Ht_Add["ACusRelations"].ToString().Trim().Length > 0)
                            {
                                Ht_Add["ACusRelations"] = Ht_Add["ACusRelations"] + "," + Ht_Add["BCusNumber"].ToString().Trim() + ":情侣";
                            }
                            else
                            {
                                Ht_Add["ACusRelations"] = Ht_Add["BCusNumber"].ToString().Trim() + ":情侣";
                            }
                        }
                    }
                }
            }
            Ht_Add["CusType"] = CustomerClass;
            Ht_Add["CusDayForMarriage"] = "";
            Ht_Add["CusDayForMarriageLunar"] = "";
            // The marriage date is normalised through Command_Validate.DateTimeToString. The lunar
            // flag becomes "1" or "0" only when a date is entered; otherwise both keys stay empty
            // strings.
            if (this.txtCus_DayForMarriage.Text.Trim() != "")
            {
                Ht_Add["CusDayForMarriage"] = Command_Validate.DateTimeToString(this.txtCus_DayForMarriage.Text, "");
                if (this.chkCus_DayForMarriage.Checked)
                {
                    Ht_Add["CusDayForMarriageLunar"] = "1";
                }
                else
                {
                    Ht_Add["CusDayForMarriageLunar"] = "0";
                }
            }
            Ht_Add["CusCustomerSource"] = this.cmbCustomerSource.Text.Trim();
            // An OrderClass of "0" selects one status label, and every other value selects the
            // other.
            if (OrderClass == "0")
            {
                Ht_Add["CusStatus"] = "意向";
            }
            else
            {
                Ht_Add["CusStatus"] = "正常";
            }
            Ht_Add["CusFixedPhone"] = this.txtCus_FixedPhone.Text.Trim();
            // Fills in A's personal fields, using the same name test as the lookup block so the
            // two always agree.
            if (this.txtCus_Name1.Text.Trim() != "")
            {
                Ht_Add["ACusName"] = this.txtCus_Name1.Text.Trim();
                Ht_Add["ACusBirthday"] = "";
                Ht_Add["ACusBirthdayLunar"] = "";
                Ht_Add["ACusZodiac"] = "";
                // Zodiac, birthday and the lunar flag are set only when a birthday is typed;
                // otherwise they remain empty strings.
                if (this.txtCus_Birthday1.Text.Trim() != "")
                {
                    Ht_Add["ACusZodiac"] = Command_CalendarTurnLunar.GetZodiac(this.txtCus_Birthday1.Text.Trim());
                    Ht_Add["ACusBirthday"] = Command_Validate.DateTimeToString(this.txtCus_Birthday1.Text, "");
                    if (this.chkCus_Lunar1.Checked)
                    {
                        Ht_Add["ACusBirthdayLunar"] = "1";
                    }
                    else
                    {
                        Ht_Add["ACusBirthdayLunar"] = "0";
                    }

                }
                Ht_Add["ACusQQ"] = this.txtCus_QQ1.Text.Trim();
                Ht_Add["ACusMicroSignal"] = this.txtMicroSignal1.Text.Trim();
                Ht_Add["ACusRegion"] = this.cmbCus_Region1.Text.Trim();
                Ht_Add["ACusAddress"] = this.txtCus_Address1.Text.Trim();
                Ht_Add["ACusWorkUnit"] = this.txtCus_WorkUnit1.Text.Trim();
            }
            if (this.txtCus_Name2.Text.Trim() != "")
            {
                Ht_Add["BCusName"] = this.txtCus_Name2.Text.Trim();
                Ht_Add["BCusBirthday"] = "";
                Ht_Add["BCusBirthdayLunar"] = "";
                Ht_Add["BCusZodiac"] = "";
                if (this.txtCus_Birthday2.Text.Trim() != "")
                {
                    Ht_Add["BCusZodiac"] = Command_CalendarTurnLunar.GetZodiac(this.txtCus_Birthday2.Text.Trim());
                    Ht_Add["BCusBirthday"] = Command_Validate.DateTimeToString(this.txtCus_Birthday2.Text, "");
                    if (this.chkCus_Lunar2.Checked)
                    {
                        Ht_Add["BCusBirthdayLunar"] = "1";
                    }
                    else
                    {
                        Ht_Add["BCusBirthdayLunar"] = "0";
                    }
                }
                Ht_Add["BCusQQ"] = this.txtCus_QQ2.Text.Trim();
                Ht_Add["BCusMicroSignal"] = this.txtMicroSignal2.Text.Trim();
                Ht_Add["BCusRegion"] = this.cmbCus_Region2.Text.Trim();
                Ht_Add["BCusAddress"] = this.txtCus_Address2.Text.Trim();
                Ht_Add["BCusWorkUnit"] = this.txtCus_WorkUnit2.Text.Trim();
            }
            // A non-empty WeddingOrdNumber means the order already exists, which sets CCusBool.
            // Otherwise a new number is generated from the shop-order prefix and stored back into
            // the field, so every later statement in this call uses it.
            if (this.WeddingOrdNumber != "")
            {
                Ht_Add["CCusBool"] = true;
            }
            else
            {
                this.WeddingOrdNumber = this.orbll.GenerateNewMainOrderNo(SuccessfulLogin.GetPrefix(OrderNumberPrefixType.ShopWeddingOrder));
            }
            Ht_Add["OrdNumber"] = this.WeddingOrdNumber;
            Ht_Add["OrdSinceOrderNumber"] = this.txtSinceOrderNo.Text.Trim();
            Ht_Add["OrdMc_Number"] = "";
            // The member-card value stored is the Tag of the card box, not its visible text, and
            // only when the text is non-empty.
            if (this.txtOrd_Mc_Number.Text.Trim() != "")
            {
                Ht_Add["OrdMc_Number"] = this.txtOrd_Mc_Number.Tag.ToString().Trim();
            }
            Ht_Add["OrdDividedShop"] = SuccessfulLogin.GetCompanyInfoID();
            Ht_Add["OrdType"] = "0";
            Ht_Add["OrdClass"] = OrderClass;
            Ht_Add["OrdCustomerSource"] = this.cmbCustomerSource.Text.Trim();
            Ht_Add["OrdPhotographyCategory"] = this.cmbTaoXiCategory.Text.Trim();
            Ht_Add["OrdSeriesName"] = this.cmbSeriesName.Text.Trim();
            // An empty price becomes "0" so the points calculation below can convert it to a
            // number.
            Ht_Add["OrdSeriesPrice"] = this.txtTaoXiPrice.Text.Trim() != "" ? this.txtTaoXiPrice.Text.Trim() : "0";
            // Discount, authorisation and final price amounts are always written as 0 here.
            Ht_Add["OrdDiscount"] = 0;
            Ht_Add["OrdAfterDiscount"] = 0;
            Ht_Add["OrdAuthorize"] = 0;
            Ht_Add["OrdAfterAuthorize"] = 0;
            Ht_Add["OrdPrice"] = 0;
            Ht_Add["OrdIntoRegister"] = this.numIntoRegister.Value.ToString();
            Ht_Add["OrdIntoBottom"] = this.numIntoBottom.Value.ToString();
            string Ord = "";
            // Walks the CheckBoxEx controls in panelEx5 in collection order, writing "name|" when
            // checked and "|" when not, so each box keeps its position. Boxes A checked, B not, C
            // checked give "A||C|".
            foreach (Control Con in this.panelEx5.Controls)
            {
                if (Con is CheckBoxEx)
                {
                    CheckBoxEx CheckBox = (CheckBoxEx)Con;
                    if (CheckBox.Checked)
                        Ord += CheckBox.Name.Trim() + "|";
                    else
                        Ord += "|";
                }
            }
            // Only one trailing pipe is removed: "A||C|" becomes "A||C", and "A|B||" becomes
            // "A|B|".
            if (Ord.Length > 0)
                if (Ord.LastIndexOf('|') == Ord.Length - 1)
                    Ord = Ord.Remove(Ord.Length - 1, 1);
            Ht_Add["OrdLovedStyle"] = Ord;
            Ht_Add["OrdRemark"] = this.txtRemark.Text.Trim();
            // The whole sights, products, services and log sync only runs when PhotographedOK is
            // set; customer, order and person data are built either way.
            if (this.PhotographedOK)
            {
                #region 拍摄
                // Also runs when the grid is empty for an existing order, so that removing every
                // sight from the grid deletes the stored rows.
                if (this.dgvSightsData.Rows.Count > 0 || (bool)Ht_Add["CCusBool"])
                {
                    // Stored sights are found by the vice number, which is the order number plus
                    // "_001"; the order number is set by this point.
                    DataTable DTS = this.phbll.GetList(" Ordpg_ViceNumber='" + this.WeddingOrdNumber + "_001'", "ID desc").Tables[0];
                    DataGridViewEx DGV = new PublicCodeClasses().GetDgvToNewDgv(this.dgvSightsData);
                    // For each stored row, the first grid row with the same sight name gives an
                    // update of level and quantity and is removed from DGV so it is not inserted
                    // again. Stored rows with no match are deleted, and any grid rows left over
                    // are inserted by the loop below.
                    for (int i = 0; i < DTS.Rows.Count; i++)
                    {
                        bool IsDel = true;
                        for (int j = 0; j < DGV.Rows.Count; j++)
                        {
                            if (DGV.Rows[j].Cells["S_Sights"].Value.ToString().Trim() == DTS.Rows[i]["OrdPg_Sights"].ToString().Trim())
                            {
                                IsDel = false;
                                string StrCount = DGV.Rows[j].Cells["S_Quantity"].Value.ToString().Trim() != "" ? SqlText(DGV.Rows[j].Cells["S_Quantity"].Value.ToString().Trim()) : "0";
                                string StrLevelKey = SqlText(DGV.Rows[j].Cells["S_LevelKey"].Value.ToString().Trim());
                                Ht_Add["Update"] = Ht_Add["Update"] + "update tb_ErpOrdersPhotography set OrdPg_SightsLevel = '" + StrLevelKey + "', OrdPg_ApparelQuantity='" + StrCount + "' where ID ='" + DTS.Rows[i]["ID"].ToString().Trim() + "' ";
                                DGV.Rows.RemoveAt(j);
                                if (j > 0)
                                {
                                    j--;
                                }
                                break;
                            }
                        }
                        if (IsDel)
                        {
                            Ht_Add["Update"] = Ht_Add["Update"] + "delete tb_ErpOrdersPhotography where ID='" + DTS.Rows[i]["ID"].ToString().Trim() + "' ";
                        }
                    }
                    // The leftover sights are inserted with empty staff and remark columns and the
                    // shared timestamp and user.
                    for (int j = 0; j < DGV.Rows.Count; j++)
                    {
                        string StrS_Sights = SqlText(DGV.Rows[j].Cells["S_Sights"].Value.ToString().Trim());
                        string StrS_SightsType = SqlText(DGV.Rows[j].Cells["S_SightsType"].Value.ToString().Trim());
                        string StrCount = DGV.Rows[j].Cells["S_Quantity"].Value.ToString().Trim() != "" ? SqlText(DGV.Rows[j].Cells["S_Quantity"].Value.ToString().Trim()) : "0";
                        string StrLevelKey = SqlText(DGV.Rows[j].Cells["S_LevelKey"].Value.ToString().Trim());
                        Ht_Add["Update"] = Ht_Add["Update"] + @" insert into tb_ErpOrdersPhotography(Ordpg_Number,Ordpg_ViceNumber,OrdPg_Sights,OrdPg_SightsLevel,OrdPg_SightsType,OrdPg_ApparelQuantity,OrdPg_Photographer,OrdPg_PhotographyAssistant,OrdPg_MakeupArtist,OrdPg_MakeupAssistant,OrdPg_BootDivision,OrdPg_Remark,Ordpg_ReservationPhotographyName,Ordpg_Dispatcher,Ordpg_ImportPhotoer,Ordpg_CreateName,Ordpg_CreateDateTime) Values('" + Ht_Add["OrdNumber"] + @"','" + Ht_Add["OrdNumber"].ToString().Trim() + @"_001','" + StrS_Sights + @"','" + StrLevelKey + @"','" + StrS_SightsType + @"','" + StrCount + @"','','','','','','','','','','" + Ht_Add["UserName"] + @"','" + Ht_Add["StrTime"] + @"') ";
                    }
                }
                #endregion
                #region 婚纱礼服
                // Stored rows of OPlist_Type '1' are compared with the product grid after it
                // passes through GetDgvMergeDuplicateNewDgv_Prod. The match is on product number
                // in T_Column1. Each match updates batch, price, quantity and rush fields for that
                // order and product, and stored products with no match are deleted.
                DataTable DT_H = this.libll.GetList("OPlist_OrderNumber='" + Ht_Add["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'", "ID desc").Tables[0];
                DataGridViewEx DGV_H = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Prod(this.dgvData_T);
                if (DT_H.Rows.Count > 0)
                {
                    for (int i = 0; i < DT_H.Rows.Count; i++)
                    {
                        bool IsDel = true;
                        for (int j = 0; j < DGV_H.Rows.Count; j++)
                        {
                            if (DGV_H.Rows[j].Cells["T_Column1"].Value.ToString() == DT_H.Rows[i]["OPlist_ProdNumber"].ToString().Trim())
                            {
                                IsDel = false;
                                // Empty batch, price and quantity cells are written as "0".
                                string StrBatch = DGV_H.Rows[j].Cells["T_Column7"].Value.ToString().Trim() != "" ? DGV_H.Rows[j].Cells["T_Column7"].Value.ToString().Trim() : "0";
                                string StrPrdPrice = DGV_H.Rows[j].Cells["T_Column3"].Value.ToString().Trim() != "" ? DGV_H.Rows[j].Cells["T_Column3"].Value.ToString().Trim() : "0";
                                string StrCount = DGV_H.Rows[j].Cells["T_Column4"].Value.ToString().Trim() != "" ? DGV_H.Rows[j].Cells["T_Column4"].Value.ToString().Trim() : "0";
                                // The rush flag is "1" only when T_Column5 equals the rush marker
                                // text exactly; any other text gives "0".
                                string StrIsRush = DGV_H.Rows[j].Cells["T_Column5"].Value.ToString().Trim() == "加急" ? "1" : "0";
                                string StrIsRushTime = "";
                                // The expedited time is set only when T_Column6 has a value;
                                // otherwise the column is left out and its stored value stays.
                                if (DGV_H.Rows[j].Cells["T_Column6"].Value.ToString().Trim() != "")
                                {
                                    StrIsRushTime = ", OPlist_ExpeditedTime='" + SqlText(DGV_H.Rows[j].Cells["T_Column6"].Value.ToString().Trim()) + "'";
                                }
                                Ht_Add["Update"] = Ht_Add["Update"] + "update tb_ErpOrderProductList set OPlist_Batch = '" + SqlText(StrBatch) + "', OPlist_ProdSoldPrice ='" + SqlText(StrPrdPrice) + "', OPlist_ProdQuantity = '" + SqlText(StrCount) + "', OPlist_IsExpedited = '" + StrIsRush + "'" + StrIsRushTime + " ,OPlist_UpdateDatetime = '" + Ht_Add["StrTime"] + "',OPlist_UpdateName = '" + Ht_Add["UserName"] + "' where OPlist_OrderNumber = '" + DT_H.Rows[i]["OPlist_OrderNumber"].ToString().Trim() + "' and OPlist_ProdNumber = '" + SqlText(DT_H.Rows[i]["OPlist_ProdNumber"].ToString().Trim()) + "' ";
                                DGV_H.Rows.RemoveAt(j);
                                if (j > 0) j--;
                                break;
                            }
                        }
                        if (IsDel)
                        {
                            Ht_Add["Update"] = Ht_Add["Update"] + "delete tb_ErpOrderProductList where OPlist_OrderNumber = '" + DT_H.Rows[i]["OPlist_OrderNumber"].ToString().Trim() + "' and OPlist_ProdNumber = '" + SqlText(DT_H.Rows[i]["OPlist_ProdNumber"].ToString().Trim()) + "' ";
                        }
                    }
                }
                // Each new product needs its class and cost from the product table, and reads row
                // 0, so the product number must exist there. Two rows are inserted for it: type
                // '1' with an empty vice number and type '2' with the "_001" vice number, both
                // with pickup status '0'.
                for (int i = 0; i < DGV_H.Rows.Count; i++)
                {
                    string StrProdNumber = SqlText(DGV_H.Rows[i].Cells["T_Column1"].Value.ToString().Trim());
                    string StrProdName = SqlText(DGV_H.Rows[i].Cells["T_Column2"].Value.ToString().Trim());
                    DataTable DT_P = this.pdbll.GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + SqlText(DGV_H.Rows[i].Cells["T_Column1"].Value.ToString().Trim()) + "'").Tables[0];
                    string StrPrdClass = SqlText(DT_P.Rows[0]["Prod_Class"].ToString().Trim());
                    string StrBatch = DGV_H.Rows[i].Cells["T_Column7"].Value.ToString().Trim() == "" ? "0" : SqlText(DGV_H.Rows[i].Cells["T_Column7"].Value.ToString().Trim());
                    string StrPrdCost = DT_P.Rows[0]["Prod_CostPrice"].ToString().Trim();
                    string StrPrdPrice = SqlText(DGV_H.Rows[i].Cells["T_Column3"].Value.ToString().Trim());
                    string StrCount = SqlText(DGV_H.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                    string StrIsRush = (DGV_H.Rows[i].Cells["T_Column5"].Value.ToString().Trim() != "" && DGV_H.Rows[i].Cells["T_Column5"].Value.ToString().Trim() == "加急") ? "1" : "0";
                    string StrIsRushTime = "";
                    string StrIsRushTimes = "";
                    if (DGV_H.Rows[i].Cells["T_Column6"].Value.ToString().Trim() != "")
                    {
                        // The optional column name and its value are added as a pair, so the
                        // column list and the value list stay the same length.
                        StrIsRushTime = ",OPlist_ExpeditedTime";
                        StrIsRushTimes = ",'" + SqlText(DGV_H.Rows[i].Cells["T_Column6"].Value.ToString().Trim()) + "'";
                    }
                    Ht_Add["Update"] = Ht_Add["Update"] + @" insert into tb_ErpOrderProductList(OPlist_OrderNumber,OPlist_ViceNumber,OPlist_ProdNumber,OPlist_ProdName,OPlist_Class,OPlist_Batch,OPlist_CostPrice,OPlist_ProdSoldPrice,OPlist_ProdQuantity,OPlist_IsExpedited" + StrIsRushTime + ",OPlist_Type,OPlist_PickupName,OPlist_Remark,OPlist_SendVendor,OPlist_SendName,OPlist_ReworkRemark,OPlist_CompletedName,OPlist_CreateDatetime,OPlist_CreateName,[OPlist_PickupStatus]) Values('" + Ht_Add["OrdNumber"].ToString().Trim() + @"','','" + StrProdNumber + @"','" + StrProdName + @"','" + StrPrdClass + @"','" + StrBatch + @"','" + StrPrdCost + @"','" + StrPrdPrice + @"','" + StrCount + @"','" + StrIsRush + @"'" + StrIsRushTimes + ",'1','','','','','','','" + Ht_Add["StrTime"].ToString().Trim() + "','" + Ht_Add["UserName"].ToString().Trim() + "','0') ";
                    Ht_Add["Update"] = Ht_Add["Update"] + @" insert into tb_ErpOrderProductList(OPlist_OrderNumber,OPlist_ViceNumber,OPlist_ProdNumber,OPlist_ProdName,OPlist_Class,OPlist_Batch,OPlist_CostPrice,OPlist_ProdSoldPrice,OPlist_ProdQuantity,OPlist_IsExpedited" + StrIsRushTime + ",OPlist_Type,OPlist_PickupName,OPlist_Remark,OPlist_SendVendor,OPlist_SendName,OPlist_ReworkRemark,OPlist_CompletedName,OPlist_CreateDatetime,OPlist_CreateName,[OPlist_PickupStatus]) Values('" + Ht_Add["OrdNumber"].ToString().Trim() + @"','" + Ht_Add["OrdNumber"].ToString().Trim() + @"_001','" + StrProdNumber + @"','" + StrProdName + @"','" + StrPrdClass + @"','" + StrBatch + @"','" + StrPrdCost + @"','" + StrPrdPrice + @"','" + StrCount + @"','" + StrIsRush + @"'" + StrIsRushTimes + ",'2','','','','','','','" + Ht_Add["StrTime"].ToString().Trim() + "','" + Ht_Add["UserName"].ToString().Trim() + "','0') ";
                }
                #endregion
                #region 婚纱服务
                // Stored services of Ws_Type '1' are reconciled with the merged service grid using
                // the same steps as products. A match on H_Column1 updates price and quantity by
                // row ID, and a stored service with no match is deleted.
                DataTable DT_S = this.wsbll.GetList("Ws_Number='" + Ht_Add["OrdNumber"].ToString().Trim() + "' and Ws_Type='1'", "ID desc").Tables[0];
                DataGridViewEx DGV_S = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Service(this.dgvData_H);
                if (DT_S.Rows.Count > 0)
                {
                    for (int i = 0; i < DT_S.Rows.Count; i++)
                    {
                        if (DT_S.Rows[i]["Ws_Type"].ToString().Trim() == "1")
                        {
                            bool IsDel = true;
                            for (int j = 0; j < DGV_S.Rows.Count; j++)
                            {
                                if (DT_S.Rows[i]["Ws_ProdNumber"].ToString().Trim() == DGV_S.Rows[j].Cells["H_Column1"].Value.ToString().Trim())
                                {
                                    IsDel = false;
                                    string StrPrdPrice = DGV_S.Rows[j].Cells["H_Column3"].Value.ToString().Trim() != "" ? SqlText(DGV_S.Rows[j].Cells["H_Column3"].Value.ToString().Trim()) : "0";
                                    string StrCount = DGV_S.Rows[j].Cells["H_Column4"].Value.ToString().Trim() != "" ? SqlText(DGV_S.Rows[j].Cells["H_Column4"].Value.ToString().Trim()) : "0";
                                    Ht_Add["Update"] = Ht_Add["Update"] + "update tb_ErpWeddingService set Ws_ProdSoldPrice ='" + StrPrdPrice + "',Ws_ProdQuantity='" + StrCount + "' where ID='" + DT_S.Rows[i]["ID"].ToString().Trim() + "' ";
                                    DGV_S.Rows.RemoveAt(j);
                                    break;
                                }
                            }
                            if (IsDel)
                            {
                                Ht_Add["Update"] = Ht_Add["Update"] + "delete tb_ErpWeddingService where ID ='" + DT_S.Rows[i]["ID"].ToString().Trim() + "'";
                            }
                        }
                    }
                }
                // Leftover service rows are inserted with Ws_Type '1'. Cost comes from the product
                // table's first row, and empty price or quantity cells become "0".
                for (int i = 0; i < DGV_S.Rows.Count; i++)
                {
                    string StrProdNumber = SqlText(DGV_S.Rows[i].Cells["H_Column1"].Value.ToString().Trim());
                    string StrProdName = SqlText(DGV_S.Rows[i].Cells["H_Column2"].Value.ToString().Trim());
                    DataTable DT_P = this.pdbll.GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + SqlText(DGV_S.Rows[i].Cells["H_Column1"].Value.ToString().Trim()) + "'").Tables[0];
                    string StrPrdCost = DT_P.Rows[0]["Prod_CostPrice"].ToString().Trim();
                    string StrPrdPrice = DGV_S.Rows[i].Cells["H_Column3"].Value.ToString().Trim() == "" ? "0" : SqlText(DGV_S.Rows[i].Cells["H_Column3"].Value.ToString().Trim());
                    string StrCount = DGV_S.Rows[i].Cells["H_Column4"].Value.ToString().Trim() == "" ? "0" : SqlText(DGV_S.Rows[i].Cells["H_Column4"].Value.ToString().Trim());

                    Ht_Add["Update"] = Ht_Add["Update"] + @"insert into tb_ErpWeddingService(Ws_Number,Ws_Type,Ws_ProdNumber,Ws_ProdName,Ws_ProdCostPrice,Ws_ProdSoldPrice,Ws_ProdQuantity,Ws_Serviceman1,Ws_Serviceman2,Ws_Remark,Ws_WeddingDispatcher,Ws_UpdateDateTime,Ws_UpdateName) Values('" + Ht_Add["OrdNumber"].ToString().Trim() + "','1','" + StrProdNumber + "','" + StrProdName + "','" + StrPrdCost + "','" + StrPrdPrice + "','" + StrCount + "','','','','','" + Ht_Add["StrTime"].ToString().Trim() + "','" + Ht_Add["UserName"].ToString().Trim() + "') ";
                }
                #endregion
                // Chooses between an initial log pair and a single modify log entry.
                bool logAsModify = true;
                // This query runs now, before the batch is run, so it sees the stored state from
                // before this save. No type '1' product rows yet means a first save.
                if (this.libll.GetListProductList("OPlist_OrderNumber", "OPlist_OrderNumber='" + Ht_Add["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'").Tables[0].Rows.Count == 0)
                {
                    #region 礼服备份
                    // Reads the items of the package chosen in cmbSeriesName; SelectedItem must be
                    // a ListItem, so a series has to be selected.
                    DataTable DT = this.pgbll.GetList("Pgm_PackagesCode='" + SqlText(((ListItem)this.cmbSeriesName.SelectedItem).Value) + "'", "ID desc").Tables[0];
                    if (DT.Rows.Count > 0)
                    {
                        // DT_H is emptied of rows and columns so GetDgvToTable builds the package
                        // snapshot from scratch, one product at a time.
                        DT_H.Rows.Clear();
                        DT_H.Columns.Clear();
                        for (int i = 0; i < DT.Rows.Count; i++)
                        {
                            // Only package items with Pgm_GiveType "0" or "1" whose product number
                            // exists go into the snapshot, and the give type is passed on as
                            // ProductVesting.
                            if (DT.Rows[i]["Pgm_GiveType"].ToString().Trim() == "0" || DT.Rows[i]["Pgm_GiveType"].ToString().Trim() == "1")
                            {
                                DataTable DT_Pr = this.pdbll.GetList(" Prod_Number='" + SqlText(DT.Rows[i]["Pgm_ProductNumber"].ToString().Trim()) + "'", "ID desc").Tables[0];
                                if (DT_Pr.Rows.Count > 0)
                                {
                                    Hashtable Ht_Pr = new Hashtable();
                                    Ht_Pr["ProductVesting"] = DT.Rows[i]["Pgm_GiveType"].ToString().Trim();
                                    Ht_Pr["OrderNumber"] = Ht_Add["OrdNumber"].ToString().Trim();
                                    DT_H = new PublicCodeClasses().GetDgvToTable(DT_Pr, DT_H, Ht_Pr);
                                }
                            }
                        }
                        // Two logs are written: the package snapshot as JSON, and the current
                        // product grid as JSON prefixed with the table name, each under its own
                        // log type. If the package has no items, logAsModify stays true and the
                        // modify log is written instead.
                        string StrJson = new JsontoDataTable().toJson(DT_H);
                        Ht_Add["Update"] = Ht_Add["Update"] + " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + Ht_Add["OrdNumber"].ToString().Trim() + @"','婚纱开单_原始','" + SqlText(StrJson) + "','" + Ht_Add["StrTime"].ToString().Trim() + "','" + Ht_Add["UserName"].ToString().Trim() + "','" + this.StrUserIP + "') ";
                        StrJson = "tb_ErpOrderProductList" + new JsontoDataTable().toJson(new PublicCodeClasses().GetDgvToTable(this.dgvData_T, Ht_Add["OrdNumber"].ToString().Trim(), true));
                        Ht_Add["Update"] = Ht_Add["Update"] + " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + Ht_Add["OrdNumber"].ToString().Trim() + @"','婚纱开单_预约','" + SqlText(StrJson) + "','" + Ht_Add["StrTime"].ToString().Trim() + "','" + Ht_Add["UserName"].ToString().Trim() + "','" + this.StrUserIP + "') ";
                        logAsModify = false;
                    }
                    #endregion
                }
                if (logAsModify)
                {
                    // Modify log: a grid snapshot in the same format as the second log above,
                    // under a third log type.
                    string StrJson = "tb_ErpOrderProductList" + new JsontoDataTable().toJson(new PublicCodeClasses().GetDgvToTable(this.dgvData_T, Ht_Add["OrdNumber"].ToString().Trim(), true));
                    Ht_Add["Update"] = Ht_Add["Update"] + " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + Ht_Add["OrdNumber"].ToString().Trim() + @"','婚纱开单_修改','" + SqlText(StrJson) + "','" + Ht_Add["StrTime"].ToString().Trim() + "','" + Ht_Add["UserName"].ToString().Trim() + "','" + this.StrUserIP + "') ";
                }
            }
            #region 婚纱顾问
            // Two parallel arrays are read from txtOrdersPerson, one of person values and one of
            // types; index j in one belongs with index j in the other.
            string[] StrOrdersPerson = new PublicCodeClasses().txtOrdersPersonGetValueOrTag(this.txtOrdersPerson, true).Split(',');
            string[] StrOrdersPersonType = new PublicCodeClasses().txtOrdersPersonGetValueOrTag(this.txtOrdersPerson, false).Split(',');
            DataTable DT_T = this.opbll.GetList("OrdPe_OrderNumber='" + Ht_Add["OrdNumber"].ToString().Trim() + "'", "ID desc").Tables[0];
            // Each stored person row is matched to the first array entry with the same person
            // value. A differing type gives an update, a match records index j, and a row with no
            // match gives a delete.
            if (DT_T.Rows.Count > 0)
            {
                ArrayList matchedIndexes = new ArrayList();
                for (int i = 0; i < DT_T.Rows.Count; i++)
                {
                    bool isMatched = false;
                    for (int j = 0; j < StrOrdersPerson.Length; j++)
                    {
                        if (DT_T.Rows[i]["OrdPe_OrdersPerson"].ToString().Trim() == StrOrdersPerson[j].Trim())
                        {
                            if (DT_T.Rows[i]["OrdPe_Type"].ToString().Trim() != StrOrdersPersonType[j].Trim())
                            {
                                Ht_Add["Update"] = Ht_Add["Update"] + "update tb_ErpOrdersPerson set OrdPe_Type = '" + SqlText(StrOrdersPersonType[j].Trim()) + "' where ID = '" + DT_T.Rows[i]["ID"].ToString() + "' ";
                            }
                            if (!matchedIndexes.Contains(j))
                            {
                                matchedIndexes.Add(j);
                            }
                            isMatched = true;
                            break;
                        }
                    }
                    if (!isMatched)
                    {
                        Ht_Add["Update"] = Ht_Add["Update"] + "delete tb_ErpOrdersPerson where ID = '" + DT_T.Rows[i]["ID"].ToString() + "' ";
                    }
                }
                // Matched entries are removed from both arrays starting at the highest index, so
                // earlier removals don't shift later ones. With [P0,P1,P2] and matches {0,2},
                // removing 2 and then 0 leaves [P1].
                matchedIndexes.Sort();
                for (int i = matchedIndexes.Count - 1; i >= 0; i--)
                {
                    int index = (int)matchedIndexes[i];
                    List<string> list = StrOrdersPerson.ToList<string>();
                    list.RemoveAt(index);
                    StrOrdersPerson = list.ToArray();
                    List<string> lists = StrOrdersPersonType.ToList<string>();
                    lists.RemoveAt(index);
                    StrOrdersPersonType = lists.ToArray();
                }
            }
            // The people who remain had no stored row, so each is inserted with its type and the
            // shared timestamp.
            for (int i = 0; i < StrOrdersPerson.Length; i++)
            {
                Ht_Add["Update"] = Ht_Add["Update"] + "insert into tb_ErpOrdersPerson([OrdPe_OrderNumber],[OrdPe_OrdersPerson],[OrdPe_Type],[OrdPe_UpdateDatetime]) Values('" + Ht_Add["OrdNumber"] + "','" + SqlText(StrOrdersPerson[i].Trim()) + "','" + SqlText(StrOrdersPersonType[i].Trim()) + "','" + Ht_Add["StrTime"] + "') ";
            }
            #endregion
            // Referral points are the integer price divided by 100, with the remainder dropped,
            // times the RMBToPoint setting. A price of 2999 and a setting of 10 give 29 × 10 = 290
            // points, and UsePoints gets the same value. The remark embeds the order number, price
            // text, card number and points.
            if (this.txtOrd_Mc_Number.Text.Trim() != "")
            {
                Ht_Add["McNumber"] = this.txtOrd_Mc_Number.Tag.ToString().Trim();
                Ht_Add["IntPoint"] = (Convert.ToInt32(Convert.ToDouble(Ht_Add["OrdSeriesPrice"])) / 100) * Convert.ToInt32(this.sgbll.GetSystemConfigure("Sconfig_Value", "RMBToPoint").Tables[0].Rows[0]["Sconfig_Value"]);
                Ht_Add["UsePoints"] = Ht_Add["IntPoint"];
                Ht_Add["Remark"] = "您的朋友成功下单单号为" + Ht_Add["OrdNumber"] + "中消费了" + this.txtTaoXiPrice.Text + ",使用了你会员卡中的副卡卡号为" + this.txtOrd_Mc_Number.Text.Trim() + ",你获得介绍积分" + Ht_Add["IntPoint"];
            }
            // The order number is in the returned table, and WeddingOrdNumber on the form now
            // holds it too.
            return Ht_Add;
        }
    }
}
