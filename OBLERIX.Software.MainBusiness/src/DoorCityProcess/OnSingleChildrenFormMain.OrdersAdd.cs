/*
 * Gathers the primary child, the family-member grid, the order header, shooting sights, products,
 * services and order staff from the form into one Hashtable. Every insert, update and delete is
 * appended to a single SQL string under the "Update" key, which the method returns without
 * running. The primary child's customer number is resolved first, because each member row's
 * relation text and the customer list are keyed by it. The order number comes from the
 * ChildrenOrdNumber field, which is generated and stored when empty. Sights, products, services
 * and product logs are reconciled only when PhotographedOK is set; order staff and member-card
 * points follow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.UI;
using OBLERIX.Software.UI.DoorCityProcess;
using OBLERIX.Software.UI.SystemSettings;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;
using OBLERIX.Network;
using Json;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    public partial class OnSingleChildrenFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSingleChildrenFormMain
    {
        /// <summary>
        /// 客户及订单写真添加/修改
        /// </summary>
        private Hashtable OrdersAdd(string OrderClass, string CustomerClass)
        {
            // hs holds both scalar values and the growing SQL batch. RCusBool starts true, meaning
            // the primary child is taken as an existing customer, and is set false wherever a new
            // customer number is minted. CCusBool starts false and becomes true when
            // ChildrenOrdNumber already holds an order number.
            Hashtable hs = new Hashtable();
            hs["RCusBool"] = true;
            hs["CCusBool"] = false;
            hs["Update"] = "";
            // The timestamp is captured once and reused as the create or update time in every
            // statement, so all rows written by the batch share one value. Its text format follows
            // the current culture.
            hs["StrTime"] = System.DateTime.Now.ToString().Trim();
            hs["UserName"] = StrUserID;
            // OrderClass "0" selects the first status literal, and any other value selects the
            // second. The chosen status is written into every member customer update and insert
            // built below.
            if (OrderClass == "0")
            {
                hs["CusStatus"] = "意向";
            }
            else
            {
                hs["CusStatus"] = "正常";
            }
            // A millisecond timestamp used as the prefix for newly minted customer numbers. The
            // primary child gets suffix 1 and new grid members get 2, 3 and so on. For example, a
            // key K gives K1 for the child and K2, K3 for the first two new members.
            string numberKey = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

            //添加新生儿客户信息
            if (txtCus_Name2.Text.Trim() != "")
            {
                if (txtCus_Name2.Text.Trim() != "")
                {
                    // A null Tag means the name was typed rather than picked. The number is then
                    // looked up among child-type customers in narrowing steps: name only, then
                    // name plus birthday, then name, sex and birthday. At each step the row with
                    // the highest ID wins, because of the "ID desc" ordering.
                    if (txtCus_Name2.Tag == null)
                    {
                        // The name is escaped before it is placed in quotes. With exactly one
                        // same-name child, that row's number is reused. With none, a new number is
                        // minted and RCusBool is set false to mark the child as new.
                        DataTable sameNameChildren = ctbll.GetList("Cus_Name = '" + EscapeSqlText(txtCus_Name2.Text.Trim()) + "' and Cus_Type = '儿童'", "ID desc").Tables[0];
                        if (sameNameChildren.Rows.Count > 0)
                        {
                            if (sameNameChildren.Rows.Count > 1)
                            {
                                // The birthday is added to the filter only when one is entered. It
                                // is parsed with Convert.ToDateTime and written back in the
                                // current culture's date format, so text that does not parse as a
                                // date throws here.
                                DataTable dt = ctbll.GetList("Cus_Name = '" + EscapeSqlText(txtCus_Name2.Text.Trim()) + "'" + (txtCus_Birthday2.Text.Trim() != "" ? " and Cus_Birthday = '" + Convert.ToDateTime(txtCus_Birthday2.Text.Trim()) + "'" : "") + " and Cus_Type = '儿童'", "ID desc").Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    if (dt.Rows.Count > 1)
                                    {
                                        // rdoCus_Sex2_2 checked maps to Cus_Sex 1, otherwise 0.
                                        // This matches RCusSex below, where rdoCus_Sex2_1 checked
                                        // gives 0.
                                        bool sex = false;
                                        if (rdoCus_Sex2_2.Checked)
                                        {
                                            sex = true;
                                        }
                                        DataTable sameNameAndSex = ctbll.GetList("Cus_Name = '" + EscapeSqlText(txtCus_Name2.Text.Trim()) + "' and Cus_Sex = " + (sex ? "1" : "0") + (txtCus_Birthday2.Text.Trim() != "" ? " and Cus_Birthday = '" + Convert.ToDateTime(txtCus_Birthday2.Text.Trim()) + "'" : "") + " and Cus_Type = '儿童'", "ID desc").Tables[0];
                                        // When several children still match on name and birthday,
                                        // sex breaks the tie. If that filter returns nothing, the
                                        // child is treated as new even though same-name rows
                                        // exist.
                                        if (sameNameAndSex.Rows.Count > 0)
                                        {
                                            hs["RCusNumber"] = sameNameAndSex.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                        }
                                        else
                                        {
                                            hs["RCusBool"] = false;
                                            hs["RCusNumber"] = numberKey + "1";
                                        }
                                    }
                                    else
                                    {
                                        // Exactly one match on name and birthday settles the
                                        // number without checking sex.
                                        hs["RCusNumber"] = dt.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                                    }
                                }
                                else
                                {
                                    hs["RCusBool"] = false;
                                    hs["RCusNumber"] = numberKey + "1";
                                }
                            }
                            else
                            {
                                hs["RCusNumber"] = sameNameChildren.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                            }
                        }
                        else
                        {
                            hs["RCusBool"] = false;
                            hs["RCusNumber"] = numberKey + "1";
                        }
                    }
                    else
                    {
                        // A non-null Tag holds the number of a customer chosen earlier, so no
                        // lookup is done and RCusBool stays true.
                        hs["RCusNumber"] = txtCus_Name2.Tag.ToString();
                    }

                    hs["RCusName"] = txtCus_Name2.Text.Trim();
                    hs["RCusSex"] = rdoCus_Sex2_1.Checked ? 0 : 1;
                    hs["RCusBirthday"] = "";
                    hs["RCusBirthdayLunar"] = "";
                    // Without a birthday, both the birthday and its lunar flag stay empty strings.
                    // Otherwise the flag is "1" when the lunar box is checked and "0" when it is
                    // not.
                    if (txtCus_Birthday2.Text.Trim() != "")
                    {
                        hs["RCusBirthday"] = txtCus_Birthday2.Text.Trim();
                        if (chkCus_Lunar2.Checked)
                        {
                            hs["RCusBirthdayLunar"] = "1";
                        }
                        else
                        {
                            hs["RCusBirthdayLunar"] = "0";
                        }
                    }

                    hs["RCusZodiac"] = cmbZodiac.Text.Trim();
                    hs["RCusCustomerSource"] = cmbCustomerSource.Text.Trim();
                    hs["RCusServiceType"] = "Baby";
                    hs["RCusRelations"] = "";
                    //读取客户亲友关系
                    DataTable relationsTable = new BLL.BLL_ErpCustomer().GetListCustomer("Cus_Relations", "Cus_CustomerNumber ='" + hs["RCusNumber"] + "'").Tables[0];
                    if (relationsTable.Rows.Count > 0)
                    {
                        hs["RCusRelations"] = relationsTable.Rows[0]["Cus_Relations"].ToString().Trim();
                    }
                    // CustomerListID starts empty and is rebuilt by the member loop. If the grid
                    // has no rows, it is returned empty.
                    hs["CustomerListID"] = "";
                }
            }
            #region 添加儿童成员客户信息
            if (dgvData.Rows.Count > 0)
            {
                // customerSeq starts at 2 because suffix 1 of numberKey is reserved for the
                // primary child. It advances only when a member is inserted, so reused members do
                // not consume a suffix. For example, rows new, existing, new receive K2 and K3.
                int customerSeq = 2;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // Each cell must hold a value, since .Value.ToString() is called on it
                    // directly. Text taken from cells passes through EscapeSqlText before being
                    // spliced into SQL.
                    string CusName = EscapeSqlText(dgvData.Rows[i].Cells["CusName"].Value.ToString());
                    // The male label maps to 0, and any other text, including an empty cell, maps
                    // to 1.
                    int CusSex = dgvData.Rows[i].Cells["CusSex"].Value.ToString().Trim() == "男" ? 0 : 1;
                    string CusBirthday1 = "";
                    string CusBirthday2 = "";
                    string CusBirthday3 = "";
                    string CusBirthday4 = "";
                    string CusBirthday5 = "";
                    // Five fragments are prepared so that a missing birthday leaves the column out
                    // entirely. CusBirthday1 is the SET piece for updates and ends with its own
                    // comma. CusBirthday2 and CusBirthday3 are the column name and value for
                    // inserts. CusBirthday4 is the lunar flag, and CusBirthday5 is the zodiac
                    // derived from the birthday text. Without a birthday, the flag and zodiac stay
                    // empty strings.
                    if (dgvData.Rows[i].Cells["CusBirthday"].Value.ToString().Trim() != "")
                    {
                        CusBirthday2 = ",Cus_Birthday";
                        CusBirthday3 = ",'" + EscapeSqlText(dgvData.Rows[i].Cells["CusBirthday"].Value) + "'";
                        CusBirthday1 = "Cus_Birthday = '" + EscapeSqlText(dgvData.Rows[i].Cells["CusBirthday"].Value) + "',";
                        if (dgvData.Rows[i].Cells["CusBirthdayLunar"].Value.ToString().Trim() == "农历")
                        {
                            CusBirthday4 = "1";
                        }
                        else
                        {
                            CusBirthday4 = "0";
                        }
                        CusBirthday5 = OBLERIX.Command.Command_CalendarTurnLunar.GetZodiac(dgvData.Rows[i].Cells["CusBirthday"].Value.ToString().Trim());
                    }
                    string CusQQ = EscapeSqlText(dgvData.Rows[i].Cells["CusQQ"].Value.ToString().Trim());
                    string CusMicroSignal = EscapeSqlText(dgvData.Rows[i].Cells["CusMicroSignal"].Value.ToString().Trim());
                    string CusTelephone = EscapeSqlText(dgvData.Rows[i].Cells["CusTelephone"].Value.ToString().Trim());
                    string CusFixedPhone = EscapeSqlText(dgvData.Rows[i].Cells["CusFixedPhone"].Value.ToString().Trim());
                    string CusRegion = EscapeSqlText(dgvData.Rows[i].Cells["CusRegion"].Value.ToString().Trim());
                    string CusAddress = EscapeSqlText(dgvData.Rows[i].Cells["CusAddress"].Value.ToString().Trim());
                    string CusWorkUnit = EscapeSqlText(dgvData.Rows[i].Cells["CusWorkUnit"].Value.ToString().Trim());
                    // The customer source comes from the form-level combo box, not from the row,
                    // so every member gets the same source.
                    string CusSource = EscapeSqlText(cmbCustomerSource.Text.Trim());
                    string strRelations = "";
                    string customerNumber = "";
                    DataTable existingCustomer = new DataTable();
                    // An existing customer is found by the row's customer number when present,
                    // otherwise by telephone. With neither, existingCustomer stays an empty table
                    // and the row is inserted as new. For a telephone lookup, the first returned
                    // row is used.
                    if (dgvData.Rows[i].Cells["CusCustomerNumber"].Value.ToString().Trim() != "")
                    {
                        existingCustomer = new BLL.BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Relations,Cus_ServiceType", "Cus_CustomerNumber='" + EscapeSqlText(dgvData.Rows[i].Cells["CusCustomerNumber"].Value.ToString().Trim()) + "'").Tables[0];
                    }
                    else if (CusTelephone != "")
                    {
                        existingCustomer = new BLL.BLL_ErpCustomer().GetListCustomer("Cus_CustomerNumber,Cus_Relations,Cus_ServiceType", "Cus_Telephone='" + EscapeSqlText(dgvData.Rows[i].Cells["CusTelephone"].Value.ToString().Trim()) + "'").Tables[0];
                    }
                    if (existingCustomer.Rows.Count > 0)
                    {
                        customerNumber = existingCustomer.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                        // The child's number is appended to the member's relation text only when
                        // no pair already starts with it, so saving twice does not duplicate the
                        // link. For example, "A:x" with child B and relation cell y becomes
                        // "A:x,B:y". If the text already contains "B:z", it stays unchanged.
                        if (existingCustomer.Rows[0]["Cus_Relations"].ToString().Trim() != "")
                        {
                            strRelations = existingCustomer.Rows[0]["Cus_Relations"].ToString().Trim();
                            string[] Relationsstr = strRelations.Split(',');

                            bool isMissingRelation = true;
                            for (int a = 0; a < Relationsstr.Length; a++)
                            {
                                if (Relationsstr[a].Trim() != "")
                                {
                                    if (Relationsstr[a].Trim().Split(':')[0].Trim() == hs["RCusNumber"].ToString().Trim())
                                    {
                                        isMissingRelation = false;
                                        break;
                                    }
                                }
                            }
                            if (isMissingRelation)
                            {
                                // An append happens only when the child's number is non-empty, so
                                // a member is never linked to a blank number.
                                if (hs.ContainsKey("RCusNumber") && hs["RCusNumber"].ToString().Trim().Length > 0)
                                {
                                    if (strRelations.Trim().Length > 0)
                                    {
                                        strRelations = strRelations + "," + hs["RCusNumber"].ToString().Trim() + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                                    }
                                    else
                                    {
                                        strRelations = hs["RCusNumber"].ToString().Trim() + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With no stored relation text, the text becomes the single pair
                            // childNumber:relation, provided the child number is known.
                            if (hs.ContainsKey("RCusNumber") && hs["RCusNumber"].ToString().Trim().Length > 0)
                            {
                                strRelations = hs["RCusNumber"].ToString().Trim() + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                            }
                        }
                        // Baby is added to the member's service-type list when missing. For
                        // example, "X" becomes "X,Baby", while "X,Baby" and "Baby" stay as they
                        // are. An empty value stays empty. The result goes into BCusServiceType,
                        // which is overwritten for each row.
                        string SType = existingCustomer.Rows[0]["Cus_ServiceType"].ToString().Trim();
                        if (SType.IndexOf(',') != -1)
                        {
                            bool lacksBaby = true;
                            string[] serviceTypes = SType.Split(',');
                            foreach (string Cstr in serviceTypes)
                            {
                                if (Cstr.Trim() == "Baby")
                                {
                                    lacksBaby = false;
                                }
                            }
                            if (lacksBaby)
                            {
                                hs["BCusServiceType"] = SType + ",Baby";
                            }
                            else
                            {
                                hs["BCusServiceType"] = SType;
                            }
                        }
                        else
                        {
                            if (SType == "Baby")
                            {
                                hs["BCusServiceType"] = "Baby";
                            }
                            else
                            {
                                if (SType != "")
                                {
                                    hs["BCusServiceType"] = SType + ",Baby";
                                }
                                else
                                {
                                    hs["BCusServiceType"] = SType;
                                }
                            }
                        }

                        // The update rewrites type, service type, contact fields, source,
                        // relations, status and zodiac, but leaves Cus_Name and Cus_Sex as stored.
                        // Each statement ends with a space, so the next appended statement stays
                        // separated. The row is keyed by the number read back from the database.
                        string statusSet = ",Cus_Status = '" + hs["CusStatus"] + "'";

                        hs["Update"] += "update tb_ErpCustomer set Cus_Type = '" + CustomerClass + "',Cus_ServiceType = '" + hs["BCusServiceType"] + "'," + CusBirthday1 + "Cus_BirthdayLunar='" + CusBirthday4 + "',Cus_QQ='" + CusQQ + "',Cus_MicroSignal='" + CusMicroSignal + "',Cus_Telephone='" + CusTelephone + "',Cus_FixedPhone='" + CusFixedPhone + "',Cus_Region='" + CusRegion + "',Cus_Address='" + CusAddress + "',Cus_WorkUnit='" + CusWorkUnit + "',Cus_CustomerSource='" + CusSource + "',Cus_Relations='" + EscapeSqlText(strRelations) + "'" + statusSet + ",Cus_Zodiac ='" + CusBirthday5 + "' where Cus_CustomerNumber ='" + existingCustomer.Rows[0]["Cus_CustomerNumber"].ToString().Trim() + "' ";
                    }
                    else
                    {
                        // A new member's number is numberKey plus the current sequence. Its
                        // relation text starts as the single pair pointing to the child when the
                        // child number is known, and stays empty otherwise.
                        customerNumber = numberKey + customerSeq.ToString();
                        if (hs.ContainsKey("RCusNumber") && hs["RCusNumber"].ToString().Trim().Length > 0)
                        {
                            strRelations = hs["RCusNumber"].ToString().Trim() + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                        }

                        // Columns the form does not supply are filled with empty strings. Service
                        // type is fixed to Baby, and creator and create time come from hs.
                        // Birthday is listed only when present, via CusBirthday2 and CusBirthday3.
                        hs["Update"] += "insert into tb_ErpCustomer([Cus_CustomerNumber],[Cus_Type],[Cus_Name],[Cus_Sex]" + CusBirthday2 + ",[Cus_BirthdayLunar],[Cus_Relations],[Cus_QQ],[Cus_MicroSignal],[Cus_Telephone],[Cus_FixedPhone],[Cus_Region],[Cus_Address],[Cus_WorkUnit],[Cus_BabyWeight],[Cus_BornHospital],[Cus_Zodiac],[Cus_DayForMarriageLunar],[Cus_CustomerSource],[Cus_Status],[Cus_LossReason],[Cus_ServiceType],[Cus_Remark],[Cus_CreateName],[Cus_CreateDatetime],[Cus_CustomizeNumber],[Cus_DegreeOfIntent],Cus_Grade,Cus_TrackName) Values('" + customerNumber + "','" + CustomerClass + "','" + CusName + "','" + CusSex + "'" + CusBirthday3 + ",'" + CusBirthday4 + "','" + EscapeSqlText(strRelations) + "','" + CusQQ + "','" + CusMicroSignal + "','" + CusTelephone + "','" + CusFixedPhone + "','" + CusRegion + "','" + CusAddress + "','" + CusWorkUnit + "','','','" + CusBirthday5 + "','','" + CusSource + "','" + hs["CusStatus"] + "','','Baby','','" + hs["UserName"] + "','" + hs["StrTime"] + "','','','','') ";

                        customerSeq++;
                    }
                    // The first grid row becomes MainContact and starts CustomerListID as
                    // member,child. Later rows are appended after it. For example, members M1 and
                    // M2 with child C give "M1,C,M2".
                    if (i == 0)
                    {
                        hs["MainContact"] = customerNumber;
                        hs["CustomerListID"] = customerNumber + "," + hs["RCusNumber"];
                    }
                    else
                    {
                        if (hs.ContainsKey("CustomerListID") && hs["CustomerListID"].ToString().Trim().Length > 0)
                        {
                            hs["CustomerListID"] = hs["CustomerListID"] + "," + customerNumber;
                        }
                    }
                    // Builds the reverse link. Each member's number is added to the child's
                    // relation text unless a pair already starts with it, so RCusRelations ends
                    // with one pair per member. That text is returned in hs and is not written
                    // into the SQL batch here.
                    bool isNewRelation = true;
                    if (hs["RCusRelations"].ToString().Trim().Length > 0)
                    {
                        string[] Relationsstr = hs["RCusRelations"].ToString().Trim().Split(',');
                        for (int a = 0; a < Relationsstr.Length; a++)
                        {
                            if (Relationsstr[a].Trim() != "")
                            {
                                if (Relationsstr[a].Trim().Split(':')[0].Trim() == customerNumber)
                                {
                                    isNewRelation = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (isNewRelation)
                    {
                        if (hs["RCusRelations"].ToString().Trim().Length > 0)
                        {
                            hs["RCusRelations"] = hs["RCusRelations"] + "," + customerNumber + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                        }
                        else
                        {
                            hs["RCusRelations"] = customerNumber + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                        }
                    }
                }
            }
            #endregion

            //添加客写真订单信息
            if (ChildrenOrdNumber != "")
            {
                // A non-empty ChildrenOrdNumber marks an order that already exists. Otherwise a
                // new main order number is generated with the single-child prefix and kept in the
                // field, so later calls on this form see CCusBool true.
                hs["CCusBool"] = true;
            }
            else
            {
                ChildrenOrdNumber = orbll.GenerateNewMainOrderNo(SuccessfulLogin.GetPrefix(EnumPublic.OrderNumberPrefixType.SingalChildOrder));
            }
            hs["OrdNumber"] = ChildrenOrdNumber;
            hs["OrdSinceOrderNumber"] = txtSinceOrderNo.Text.Trim();
            hs["OrdMc_Number"] = "";
            if (txtOrd_Mc_Number.Text.Trim() != "")
            {
                // The member card number is read from the Tag, not the displayed text, so the Tag
                // must be set whenever the text box is not empty.
                hs["OrdMc_Number"] = txtOrd_Mc_Number.Tag.ToString().Trim();
            }
            // The branch is always the company of the logged-in user.
            hs["OrdDividedShop"] = SuccessfulLogin.GetCompanyInfoID();
            hs["OrdType"] = "1";
            hs["OrdClass"] = OrderClass;
            hs["OrdCustomerSource"] = cmbCustomerSource.Text.Trim();
            hs["OrdPhotographyCategory"] = cmbTaoXiCategory.Text.Trim();
            hs["OrdSeriesName"] = cmbSeriesName.Text.Trim();
            // An empty package price is stored as "0". Discount, authorize and order price are
            // fixed at zero here.
            hs["OrdSeriesPrice"] = txtTaoXiPrice.Text.Trim() != "" ? txtTaoXiPrice.Text.Trim() : "0";
            hs["OrdDiscount"] = 0;
            hs["OrdAfterDiscount"] = 0;
            hs["OrdAuthorize"] = 0;
            hs["OrdAfterAuthorize"] = 0;
            hs["OrdPrice"] = "0";
            hs["OrdIntoRegister"] = numIntoRegister.Value;
            hs["OrdIntoBottom"] = numIntoBottom.Value;

            string StrLove = "";
            // Builds the loved-style string by walking the panel's check boxes in
            // control-collection order. A checked box adds its Name plus "|", and an unchecked one
            // adds only "|", so positions stay aligned. For example, A checked, B unchecked and C
            // checked give "A||C|".
            foreach (Control ctr in panelEx5.Controls)
            {
                if (ctr is CheckBoxEx)
                {
                    CheckBoxEx chk = (CheckBoxEx)ctr;
                    if (chk.Checked)
                        StrLove = StrLove + chk.Name.Trim() + "|";
                    else
                        StrLove += "|";
                }
            }
            // Exactly one trailing separator is removed, so "A||C|" becomes "A||C". With no check
            // boxes, the string stays empty.
            if (StrLove.Length > 0)
                if (StrLove.LastIndexOf('|') == StrLove.Length - 1) StrLove = StrLove.Remove(StrLove.Length - 1, 1);

            hs["OrdLovedStyle"] = StrLove;
            hs["OrdRemark"] = txtRemark.Text.Trim();

            // Sights, products, services and product logs are reconciled only when PhotographedOK
            // is true. Otherwise none of those tables is touched.
            if (PhotographedOK)
            {
                // Stored sights are matched to grid rows purely by position, in Ordv_DigitalNumber
                // order. The first N stored rows are updated from the first N grid rows. Stored
                // rows beyond the grid count are deleted from both tables through JID and VID.
                // Grid rows beyond the stored count are handled by the insert pass.
                DataTable storedSights = odbll.GetView_DigitslAndTheScenery("Ordv_Number ='" + hs["OrdNumber"].ToString().Trim() + "' ", "Ordv_DigitalNumber ASC", "").Tables[0];
                DataGridViewEx NewdgvSights = new PublicCodeClasses().GetDgvToNewDgv(this.dgvSightsData);
                // matchedRowList records the indexes of grid rows already written as updates, so
                // they can be dropped before the insert pass. jCount counts updated rows and later
                // numbers the inserted digital rows.
                String matchedRowList = "";
                int jCount = 0;
                for (int i = 0; i < storedSights.Rows.Count; i++)
                {
                    if (i < NewdgvSights.Rows.Count)
                    {
                        jCount++;
                        hs["Update"] += "update tb_ErpOrdersPhotography set OrdPg_SightsLevel = '" + EscapeSqlText(NewdgvSights.Rows[i].Cells["S_LevelKey"].Value) + "',OrdPg_ApparelQuantity = '" + EscapeSqlText(NewdgvSights.Rows[i].Cells["S_Quantity"].Value) + "', Ordpg_Sights ='" + EscapeSqlText(NewdgvSights.Rows[i].Cells["S_Sights"].Value) + "' ,Ordpg_UpdateDateTime = '" + hs["StrTime"] + "',Ordpg_UpdateName = '" + hs["UserName"] + "' where ID ='" + storedSights.Rows[i]["JID"] + "' ";
                        if (matchedRowList != "")
                        {
                            matchedRowList = matchedRowList + "," + i;
                        }
                        else
                        {
                            matchedRowList = i.ToString();
                        }
                    }
                    else
                    {
                        hs["Update"] += "delete tb_ErpOrdersPhotography where ID = '" + storedSights.Rows[i]["JID"].ToString().Trim() + "' ";
                        hs["Update"] += "delete tb_ErpOrderDigital where ID = '" + storedSights.Rows[i]["VID"].ToString().Trim() + "' ";
                    }
                }

                if (matchedRowList.Trim() != "")
                {
                    string[] matchedRows = matchedRowList.Split(',');
                    for (int i = 0; i < matchedRows.Length; i++)
                    {
                        if (matchedRows[i].Trim() != "")
                        {
                            // Indexes were recorded in ascending order, so each removal shifts
                            // later rows down by one, and subtracting i compensates. For example,
                            // matched rows 0, 1 and 2 are removed at 0, 0 and 0, and matched rows
                            // 1 and 3 at 1 and 2.
                            NewdgvSights.Rows.RemoveAt(Convert.ToInt32(matchedRows[i].Trim()) - i);
                        }
                    }
                }

                string VNumber = "";
                for (int i = 0; i < NewdgvSights.Rows.Count; i++)
                {
                    // Only rows with an empty S_Number are inserted as new sights. Rows that
                    // already carry a number are skipped.
                    if (NewdgvSights.Rows[i].Cells["S_Number"].Value.ToString().Trim() == "")
                    {
                        // The first new sight continues from the highest stored vice number for
                        // the order. Later ones continue from the last generated value without
                        // another query.
                        if (VNumber == "")
                        {
                            DataTable viceNumbers = odbll.GetListDigital("Ordv_ViceNumber", "Ordv_Number = '" + hs["OrdNumber"] + "'", "Ordv_ViceNumber Desc").Tables[0];
                            if (viceNumbers.Rows.Count > 0)
                            {
                                // The suffix after the last underscore is incremented and
                                // left-padded with zeros to its previous width. For example, "009"
                                // gives "010" and "099" gives "100". "999" gives "1000", because
                                // padding only lengthens a shorter result.
                                string lastViceNumber = viceNumbers.Rows[0]["Ordv_ViceNumber"].ToString();
                                string[] nu = lastViceNumber.Split('_');
                                string lastSuffix = nu[nu.Length - 1].Trim();
                                string nextSuffix = (Convert.ToInt32(lastSuffix) + 1).ToString();
                                while (lastSuffix.Length > nextSuffix.Length)
                                {
                                    nextSuffix = "0" + nextSuffix;
                                }
                                VNumber = hs["OrdNumber"] + "_" + nextSuffix;
                            }
                            else
                            {
                                // With no stored vice numbers, numbering starts at suffix "001".
                                VNumber = hs["OrdNumber"] + "_001";
                            }
                        }
                        else
                        {
                            string[] nu = VNumber.Split('_');
                            string lastSuffix = nu[nu.Length - 1].Trim();
                            string nextSuffix = (Convert.ToInt32(lastSuffix) + 1).ToString();
                            while (lastSuffix.Length > nextSuffix.Length)
                            {
                                nextSuffix = "0" + nextSuffix;
                            }
                            VNumber = hs["OrdNumber"] + "_" + nextSuffix;
                        }

                        string Sights = EscapeSqlText(NewdgvSights.Rows[i].Cells["S_Sights"].Value.ToString().Trim());
                        string SightsType = EscapeSqlText(NewdgvSights.Rows[i].Cells["S_SightsType"].Value.ToString().Trim());
                        string Quantity = EscapeSqlText(NewdgvSights.Rows[i].Cells["S_Quantity"].Value.ToString().Trim() != "" ? NewdgvSights.Rows[i].Cells["S_Quantity"].Value.ToString().Trim() : "0");
                        string Level = EscapeSqlText(NewdgvSights.Rows[i].Cells["S_LevelKey"].Value.ToString().Trim());

                        // Each new sight writes a digital row and a photography row that share the
                        // vice number. The digital number is jCount + 1, so after two updated rows
                        // the first new sight gets 3 and the next gets 4.
                        hs["Update"] += "insert into tb_ErpOrderDigital(Ordv_Number,Ordv_ViceNumber,Ordv_DigitalNumber,Ordv_LookDesignClaim,Ordv_CreateDatetime,Ordv_CreateName,Ordv_ClothingName,Ordv_ClothingDispatcher,Ordv_EarlyRepairName,Ordv_EarlyRepairDispatcher,Ordv_FilmSelectionName,Ordv_FilmSelectionDispatcher,Ordv_DesignerName,Ordv_DesignerDispatcher,Ordv_RefinementName,Ordv_RefinementDispatcher,Ordv_LookDesignName,Ordv_LookDesignDispatcher,Ordv_ReservationFilmSelectionName,Ordv_ReservationLookDesignName) Values('" + hs["OrdNumber"] + "','" + VNumber + "','" + (jCount + 1) + "','','" + hs["StrTime"] + "','" + hs["UserName"] + "','','','','','','','','','','','','','','') ";
                        hs["Update"] += "insert into tb_ErpOrdersPhotography(Ordpg_Number,Ordpg_ViceNumber,OrdPg_Sights,OrdPg_SightsLevel,OrdPg_SightsType,OrdPg_ApparelQuantity,OrdPg_Photographer,OrdPg_PhotographyAssistant,OrdPg_MakeupArtist,OrdPg_MakeupAssistant,OrdPg_BootDivision,OrdPg_Remark,Ordpg_ReservationPhotographyName,Ordpg_Dispatcher,Ordpg_ImportPhotoer,Ordpg_CreateDateTime,Ordpg_CreateName) Values('" + hs["OrdNumber"] + "','" + VNumber + "','" + Sights + "','" + Level + "','" + SightsType + "','" + Quantity + "','','','','','','','','','','" + hs["StrTime"] + "','" + hs["UserName"] + "') ";
                        jCount++;
                    }
                }

                // Reconciles products through the merged grid returned by the helper. Each stored
                // type-1 product matched by product number is updated, and the matched grid row is
                // removed. A stored product with no grid row is deleted. Whatever remains in the
                // grid is inserted afterwards.
                DataGridViewEx NewdgvT = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Prod(this.dgvData_T);

                DataTable storedProducts = libll.GetList("OPlist_OrderNumber='" + hs["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'", "ID desc").Tables[0];
                for (int i = 0; i < storedProducts.Rows.Count; i++)
                {
                    bool isRemoved = true;
                    for (int j = 0; j < NewdgvT.Rows.Count; j++)
                    {
                        if (NewdgvT.Rows[j].Cells["T_Column1"].Value.ToString() == storedProducts.Rows[i]["OPlist_ProdNumber"].ToString().Trim())
                        {
                            isRemoved = false;
                            // Empty batch, price and quantity cells default to "0". The expedited
                            // flag is "1" only for the expedited label. The expedited time is set
                            // only when its cell is not empty.
                            string Batch = EscapeSqlText(NewdgvT.Rows[j].Cells["T_Column7"].Value.ToString().Trim() != "" ? NewdgvT.Rows[j].Cells["T_Column7"].Value.ToString().Trim() : "0");
                            string sPrice = EscapeSqlText(NewdgvT.Rows[j].Cells["T_Column3"].Value.ToString().Trim() != "" ? NewdgvT.Rows[j].Cells["T_Column3"].Value.ToString().Trim() : "0");
                            string Quantity = EscapeSqlText(NewdgvT.Rows[j].Cells["T_Column4"].Value.ToString().Trim() != "" ? NewdgvT.Rows[j].Cells["T_Column4"].Value.ToString().Trim() : "0");
                            string isExpedited = NewdgvT.Rows[j].Cells["T_Column5"].Value.ToString().Trim() == "加急" ? "1" : "0";
                            string expeditedTimeSet = "";
                            if (NewdgvT.Rows[j].Cells["T_Column6"].Value.ToString().Trim() != "")
                            {
                                expeditedTimeSet = ",OPlist_ExpeditedTime='" + EscapeSqlText(NewdgvT.Rows[j].Cells["T_Column6"].Value.ToString().Trim()) + "'";
                            }

                            hs["Update"] += "update tb_ErpOrderProductList set OPlist_Batch = '" + Batch + "',OPlist_ProdSoldPrice = '" + sPrice + "',OPlist_ProdQuantity = '" + Quantity + "',OPlist_IsExpedited = '" + isExpedited + "'" + expeditedTimeSet + " ,OPlist_UpdateDatetime = '" + hs["StrTime"] + "',OPlist_UpdateName = '" + hs["UserName"] + "' where OPlist_OrderNumber = '" + storedProducts.Rows[i]["OPlist_OrderNumber"].ToString().Trim() + "' and OPlist_ProdNumber = '" + storedProducts.Rows[i]["OPlist_ProdNumber"].ToString().Trim() + "' ";
                            // Removing the matched row keeps it out of the insert loop below. The
                            // loop then breaks, so one stored row consumes at most one grid row.
                            NewdgvT.Rows.RemoveAt(j);
                            if (j > 0)
                            {
                                j--;
                            }
                            break;
                        }
                    }
                    if (isRemoved)
                    {
                        hs["Update"] += "delete tb_ErpOrderProductList where OPlist_OrderNumber = '" + storedProducts.Rows[i]["OPlist_OrderNumber"].ToString().Trim() + "' and OPlist_ProdNumber = '" + storedProducts.Rows[i]["OPlist_ProdNumber"].ToString().Trim() + "' ";
                    }
                }
                for (int i = 0; i < NewdgvT.Rows.Count; i++)
                {
                    string strPro = EscapeSqlText(NewdgvT.Rows[i].Cells["T_Column1"].Value.ToString().Trim());
                    // Class and cost price come from the product table. pdt must contain a row for
                    // the product number, since Rows[0] is read without a check.
                    DataTable pdt = pdbll.GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + strPro + "'").Tables[0];
                    string Sclass = EscapeSqlText(pdt.Rows[0]["Prod_Class"].ToString().Trim());
                    string ProName = EscapeSqlText(NewdgvT.Rows[i].Cells["T_Column2"].Value.ToString().Trim());
                    // Here only batch defaults to "0" when empty. Price and quantity are written
                    // as entered.
                    string Batch = EscapeSqlText(NewdgvT.Rows[i].Cells["T_Column7"].Value.ToString().Trim() == "" ? "0" : NewdgvT.Rows[i].Cells["T_Column7"].Value.ToString().Trim());
                    string costPrice = EscapeSqlText(pdt.Rows[0]["Prod_CostPrice"].ToString().Trim());
                    string sPrice = EscapeSqlText(NewdgvT.Rows[i].Cells["T_Column3"].Value.ToString().Trim());
                    string Quantity = EscapeSqlText(NewdgvT.Rows[i].Cells["T_Column4"].Value.ToString().Trim());
                    string expeditedTimeColumn = "";
                    string expeditedTimeValue = "";
                    if (NewdgvT.Rows[i].Cells["T_Column6"].Value.ToString().Trim() != "")
                    {
                        expeditedTimeColumn = "OPlist_ExpeditedTime,";
                        expeditedTimeValue = "'" + EscapeSqlText(NewdgvT.Rows[i].Cells["T_Column6"].Value.ToString().Trim()) + "',";
                    }

                    // Each new product is written twice: once as a type-1 row with an empty vice
                    // number, and once as a type-2 row tied to vice number <order>_001. The
                    // reconciliation above reads only type-1 rows.
                    hs["Update"] += "insert into tb_ErpOrderProductList([OPlist_OrderNumber],[OPlist_ViceNumber],[OPlist_Type],[OPlist_ProdNumber],[OPlist_ProdName],[OPlist_Class],[OPlist_Batch],[OPlist_CostPrice],[OPlist_ProdSoldPrice],[OPlist_ProdQuantity]," + expeditedTimeColumn + "[OPlist_PickupName],[OPlist_ArrangeNmae],[OPlist_Remark],[OPlist_SendVendor],[OPlist_SendName],[OPlist_ReworName],[OPlist_ReworkRemark],[OPlist_CompletedName],[OPlist_CreateDatetime],[OPlist_CreateName],[OPlist_PickupStatus]) Values('" + hs["OrdNumber"] + "','','1','" + strPro + "','" + ProName + "','" + Sclass + "','" + Batch + "','" + costPrice + "','" + sPrice + "','" + Quantity + "'," + expeditedTimeValue + "'','','','','','','','','" + hs["StrTime"] + "','" + hs["UserName"] + "','0') ";

                    hs["Update"] += "insert into tb_ErpOrderProductList([OPlist_OrderNumber],[OPlist_ViceNumber],[OPlist_Type],[OPlist_ProdNumber],[OPlist_ProdName],[OPlist_Class],[OPlist_Batch],[OPlist_CostPrice],[OPlist_ProdSoldPrice],[OPlist_ProdQuantity]," + expeditedTimeColumn + "[OPlist_PickupName],[OPlist_ArrangeNmae],[OPlist_Remark],[OPlist_SendVendor],[OPlist_SendName],[OPlist_ReworName],[OPlist_ReworkRemark],[OPlist_CompletedName],[OPlist_CreateDatetime],[OPlist_CreateName],[OPlist_PickupStatus]) Values('" + hs["OrdNumber"] + "','" + hs["OrdNumber"].ToString().Trim() + "_001','2','" + strPro + "','" + ProName + "','" + Sclass + "','" + Batch + "','" + costPrice + "','" + sPrice + "','" + Quantity + "'," + expeditedTimeValue + "'','','','','','','','','" + hs["StrTime"] + "','" + hs["UserName"] + "','0') ";
                }

                // Services follow the product pattern. Stored type-1 service rows are matched by
                // product number against the merged service grid and are updated or deleted by ID.
                DataTable ser = wsbll.GetList("Ws_Number='" + hs["OrdNumber"].ToString().Trim() + "' and Ws_Type='1'", "ID desc").Tables[0];
                DataGridViewEx Newdgvs = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Service(this.dgvData_H);
                for (int i = 0; i < ser.Rows.Count; i++)
                {
                    bool isRemoved = true;
                    for (int j = 0; j < Newdgvs.Rows.Count; j++)
                    {
                        if (ser.Rows[i]["Ws_ProdNumber"].ToString().Trim() == Newdgvs.Rows[j].Cells["H_Column1"].Value.ToString().Trim())
                        {
                            isRemoved = false;
                            string sPrice = EscapeSqlText(Newdgvs.Rows[j].Cells["H_Column3"].Value.ToString().Trim() != "" ? Newdgvs.Rows[j].Cells["H_Column3"].Value.ToString().Trim() : "0");
                            string Quantity = EscapeSqlText(Newdgvs.Rows[j].Cells["H_Column4"].Value.ToString().Trim() != "" ? Newdgvs.Rows[j].Cells["H_Column4"].Value.ToString().Trim() : "0");

                            hs["Update"] += "update tb_ErpWeddingService set Ws_ProdSoldPrice = '" + sPrice + "',Ws_ProdQuantity='" + Quantity + "' where ID = '" + ser.Rows[i]["ID"].ToString().Trim() + "' ";

                            // Removing matched grid rows leaves only new services for the insert
                            // loop.
                            Newdgvs.Rows.RemoveAt(j);
                            break;
                        }
                    }
                    if (isRemoved)
                    {
                        hs["Update"] += "delete tb_ErpWeddingService where ID = '" + ser.Rows[i]["ID"].ToString().Trim() + "' ";
                    }
                }

                for (int i = 0; i < Newdgvs.Rows.Count; i++)
                {
                    string strPro = EscapeSqlText(Newdgvs.Rows[i].Cells["H_Column1"].Value.ToString().Trim());
                    // Cost price is looked up per product, and pdt must contain a row. Price and
                    // quantity are written as entered, with no "0" default.
                    DataTable pdt = pdbll.GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + strPro + "'").Tables[0];
                    string costPrice = EscapeSqlText(pdt.Rows[0]["Prod_CostPrice"].ToString().Trim());
                    string ProName = EscapeSqlText(Newdgvs.Rows[i].Cells["H_Column2"].Value.ToString().Trim());
                    string sPrice = EscapeSqlText(Newdgvs.Rows[i].Cells["H_Column3"].Value.ToString().Trim());
                    string Quantity = EscapeSqlText(Newdgvs.Rows[i].Cells["H_Column4"].Value.ToString().Trim());

                    hs["Update"] += "insert into tb_ErpWeddingService([Ws_Number],[Ws_Type],[Ws_ProdNumber],[Ws_ProdName],Ws_ProdCostPrice,[Ws_ProdSoldPrice],[Ws_ProdQuantity],[Ws_Serviceman1],[Ws_Serviceman2],[Ws_Remark],[Ws_WeddingDispatcher],[Ws_UpdateDateTime],[Ws_UpdateName]) Values('" + hs["OrdNumber"].ToString().Trim() + "','1','" + strPro + "','" + ProName + "','" + costPrice + "','" + sPrice + "','" + Quantity + "','','','','','" + hs["StrTime"] + "','" + hs["UserName"] + "') ";
                }

                bool logAsModify = true;
                // Chooses the log type. The product list is queried again before the batch runs,
                // so a count of zero means the order had no stored type-1 products yet. In that
                // case, if a package is selected and has goods, two logs are written and
                // logAsModify is cleared. Otherwise a single modify log is written.
                if (libll.GetList("OPlist_OrderNumber='" + hs["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'", "ID desc").Tables[0].Rows.Count <= 0)
                {
                    if (cmbSeriesName.SelectedItem != null)
                    {
                        DataTable packageGoods = pgbll.GetList("Pgm_PackagesCode='" + ((ListItem)cmbSeriesName.SelectedItem).Value + "'", "ID desc").Tables[0];
                        if (packageGoods.Rows.Count > 0)
                        {
                            // storedProducts is reused as an empty accumulator, with both rows and
                            // columns cleared. Each package product found in the product table is
                            // appended through GetDgvToTable, together with its give type and the
                            // order number.
                            storedProducts.Rows.Clear();
                            storedProducts.Columns.Clear();

                            for (int i = 0; i < packageGoods.Rows.Count; i++)
                            {
                                DataTable productTable = pdbll.GetList(" Prod_Number='" + packageGoods.Rows[i]["Pgm_ProductNumber"].ToString().Trim() + "'", "ID desc").Tables[0];
                                if (productTable.Rows.Count > 0)
                                {
                                    Hashtable productInfo = new Hashtable();
                                    productInfo["ProductVesting"] = packageGoods.Rows[i]["Pgm_GiveType"].ToString().Trim();
                                    productInfo["OrderNumber"] = hs["OrdNumber"].ToString().Trim();
                                    storedProducts = new PublicCodeClasses().GetDgvToTable(productTable, storedProducts, productInfo);
                                }
                            }

                            // The package-based snapshot is serialized to JSON, escaped and logged
                            // together with the user name and IP.
                            string StrPro = new Json.JsontoDataTable().toJson<DataTable>(storedProducts);

                            hs["Update"] += " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + hs["OrdNumber"].ToString().Trim() + "','儿童开单_原始','" + EscapeSqlText(StrPro) + "','" + hs["StrTime"].ToString().Trim() + "','" + hs["UserName"].ToString().Trim() + "','" + StrUserIP + "') ";


                            // The second log holds the booked grid products as JSON, prefixed with
                            // the table name.
                            string OreString = "tb_ErpOrderProductList" + new Json.JsontoDataTable().toJson<DataTable>(new PublicCodeClasses().GetDgvToTable(this.dgvData_T, hs["OrdNumber"].ToString().Trim(), true));
                            hs["Update"] += " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + hs["OrdNumber"].ToString().Trim() + "','儿童开单_预约','" + EscapeSqlText(OreString) + "','" + hs["StrTime"].ToString().Trim() + "','" + hs["UserName"].ToString().Trim() + "','" + StrUserIP + "') ";
                            logAsModify = false;
                        }
                    }
                }

                if (logAsModify)
                {
                    // The modify log stores the same table-name-prefixed JSON of the product grid
                    // as the booking log above.
                    string OreString = "tb_ErpOrderProductList" + new Json.JsontoDataTable().toJson<DataTable>(new PublicCodeClasses().GetDgvToTable(this.dgvData_T, hs["OrdNumber"].ToString().Trim(), true));
                    hs["Update"] += " insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) Values('" + hs["OrdNumber"].ToString().Trim() + "','儿童开单_修改','" + EscapeSqlText(OreString) + "','" + hs["StrTime"].ToString().Trim() + "','" + hs["UserName"].ToString().Trim() + "','" + StrUserIP + "') ";
                }
            }

            // The staff Tag holds two comma lists separated by "|": person names before it and
            // their types after, aligned by index. For example, "A,B|1,2" gives A with type 1 and
            // B with type 2. A Tag without "|" throws at the second split.
            string[] OrderPesonStr = txtOrdersPerson.Tag.ToString().Trim().Split('|')[0].Trim().Split(',');
            string[] OrderTypeStr = txtOrdersPerson.Tag.ToString().Trim().Split('|')[1].Trim().Split(',');
            DataTable storedPersons = opbll.GetList("OrdPe_OrderNumber='" + hs["OrdNumber"].ToString().Trim() + "'", "ID desc").Tables[0];
            // Stored order persons are matched by name. A match keeps its row, updates the type
            // when it differs, and records the list index. A stored person missing from the list
            // is deleted.
            if (storedPersons.Rows.Count > 0)
            {
                ArrayList matchedIndexes = new ArrayList();
                for (int i = 0; i < storedPersons.Rows.Count; i++)
                {
                    bool isMatched = false;
                    for (int l = 0; l < OrderPesonStr.Length; l++)
                    {
                        if (storedPersons.Rows[i]["OrdPe_OrdersPerson"].ToString().Trim() == OrderPesonStr[l].Trim())
                        {
                            if (storedPersons.Rows[i]["OrdPe_Type"].ToString().Trim() != OrderTypeStr[l].Trim())
                            {
                                hs["Update"] += "update tb_ErpOrdersPerson set OrdPe_Type = '" + EscapeSqlText(OrderTypeStr[l].Trim()) + "' where ID = '" + storedPersons.Rows[i]["ID"].ToString() + "' ";
                            }
                            matchedIndexes.Add(l);
                            isMatched = true;
                            break;
                        }
                    }
                    if (!isMatched)
                    {
                        hs["Update"] += "delete tb_ErpOrdersPerson where ID = '" + storedPersons.Rows[i]["ID"].ToString() + "' ";
                    }
                }

                // Matched indexes are removed from both arrays from highest to lowest, so earlier
                // removals do not shift later ones. A repeated index is skipped so it is not
                // removed twice. For example, persons A,B,C with A and C already stored leave only
                // B to insert.
                matchedIndexes.Sort();
                for (int i = matchedIndexes.Count - 1; i >= 0; i--)
                {
                    int index = (int)matchedIndexes[i];
                    if (i > 0 && (int)matchedIndexes[i - 1] == index)
                    {
                        continue;
                    }
                    List<string> personList = OrderPesonStr.ToList<string>();
                    personList.RemoveAt(index);
                    OrderPesonStr = personList.ToArray();

                    List<string> typeList = OrderTypeStr.ToList<string>();
                    typeList.RemoveAt(index);
                    OrderTypeStr = typeList.ToArray();
                }
            }
            // Each remaining person is inserted with the type at the same position.
            for (int i = 0; i < OrderPesonStr.Length; i++)
            {
                hs["Update"] += "insert into tb_ErpOrdersPerson([OrdPe_OrderNumber],[OrdPe_OrdersPerson],[OrdPe_Type],[OrdPe_CreateDateTime],[OrdPe_CreateName]) Values('" + hs["OrdNumber"].ToString().Trim() + "','" + EscapeSqlText(OrderPesonStr[i].Trim()) + "','" + EscapeSqlText(OrderTypeStr[i].Trim()) + "','" + hs["StrTime"].ToString().Trim() + "','" + hs["UserName"].ToString().Trim() + "') ";
            }


            if (txtOrd_Mc_Number.Text.Trim() != "")
            {
                hs["McNumber"] = txtOrd_Mc_Number.Tag.ToString().Trim();
                // Points are the price rounded to a whole number, divided by 100 with integer
                // division, then multiplied by the configured RMBToPoint value. For example, price
                // 2580 with a configured 2 gives 25, then 50 points. Any price below 100 gives 0
                // points.
                hs["IntPoint"] = Convert.ToInt32(Convert.ToDouble(hs["OrdSeriesPrice"])) / 100 * Convert.ToInt32(sgbll.GetSystemConfigure("Sconfig_Value", "RMBToPoint").Tables[0].Rows[0]["Sconfig_Value"]);
                hs["UsePoints"] = hs["IntPoint"];
                // UsePoints equals IntPoint. Remark is a message text combining the order number,
                // the price as typed, the card number and the points.
                hs["Remark"] = "您的朋友成功下单单号为" + hs["OrdNumber"] + "中消费了" + txtTaoXiPrice.Text + ",使用了你会员卡中的副卡卡号为" + txtOrd_Mc_Number.Text.Trim() + ",你获得介绍积分" + hs["IntPoint"];
            }
            // None of the accumulated statements runs here. The caller receives them in
            // hs["Update"], along with the customer, order and points values.
            return hs;
        }

        private static string EscapeSqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
            // null into an empty string. For example, it's becomes it''s.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
