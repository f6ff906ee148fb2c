/*
 * Builds a Hashtable that describes one save of the portrait order form. It holds customer flags
 * and values, order header fields, and a growing batch of SQL statement text under the "Update"
 * key. Values come from the form's text boxes, combo boxes and grids. Stored rows are read through
 * the ctbll, odbll, libll, wsbll, pdbll, pgbll and opbll objects and compared with what the grids
 * hold now: a stored row that still matches becomes an update, one that does not becomes a delete,
 * and each grid row left unmatched becomes an insert. The PortraitOrdNumber field is shared state:
 * when it is empty a new number is generated and stored in it, so later calls reuse that number.
 * None of the statements is executed here; they are only collected in the returned table.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Json;
using OBLERIX.BLL;
using OBLERIX.Model;
using OBLERIX.Helper;
using OBLERIX.Command;
using OBLERIX.DiscBurner;
using OBLERIX.ImageFunction;
using OBLERIX.WinAPI;
using OBLERIX.ComponentLibrary;
using OBLERIX.PhotoSelectSystem;
using OBLERIX.Software.MainBusiness.CommonLogical;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 名字：写真30人模块-写真报单界面主程序模块
    /// </summary>
    public partial class OnSinglePortraitFormMain : OBLERIX.Software.UI.DoorCityProcess.OnSinglePortraitFormMain
    {
        //SQL字符串中的单引号转义
        private static string EscapeSqlText(object value)
        {
            // Turns a value into text that can sit inside a single-quoted SQL literal by doubling
            // every single quote, so it's becomes it''s; a null value gives "" instead of
            // throwing. Many statements below pass form and grid text through this before quoting
            // it.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        //添加订单信息
        private Hashtable OrdersAdd(string OrderClass, string CustomerClass)
        {
            // The table mixes flags (RCusBool, CCusBool), customer values under keys prefixed R,
            // order values under keys prefixed Ord, and statement text under "Update". The caller
            // reads all of them after the method returns.
            Hashtable ht = new Hashtable();

            // RCusBool starts true, so it still reads true when no main customer name is typed. It
            // becomes false only when a typed name matches no stored customer. CCusBool becomes
            // true further down only when the form already holds an order number.
            ht["RCusBool"] = true;  //主顾是否已存在
            ht["CCusBool"] = false;
            // "Update" starts empty, and every later statement is appended to it by plain
            // concatenation. Statements are separated only by the spaces their own text carries.
            ht["Update"] = "";       //SQL

            //初始化时间
            ht["StrTime"] = System.DateTime.Now.ToString().Trim();
            //初始化登录用户名称
            ht["UserName"] = StrUserID;

            // OrderClass "0" gives the customer status "意向"; any other value, including null,
            // gives "正常". Both the inserted and the updated companion rows below receive this
            // status.
            if (OrderClass == "0")
            {
                ht["CusStatus"] = "意向";
            }
            else
            {
                ht["CusStatus"] = "正常";
            }

            //初始化顾客编号
            string number = DateTime.Now.ToString("yyyyMMddHHmmssfff");

            // The main customer block runs only when a name is typed. number is a 17-digit
            // millisecond timestamp from the format above, and every customer created in this save
            // shares it: a new main customer becomes number+"1", and new companions become
            // number+"2", number+"3" and so on.
            if (txtCus_Name.Text.Trim() != "")
            {
                DataTable dtcus = new DataTable();

                // The telephone is read through MaskedTextBoxExGetText, not Text. The three
                // birthday keys default to "" so that they exist even when no birthday is typed.
                ht["RCusTelephone"] = PublicCodeClasses.MaskedTextBoxExGetText(txtCus_Telephone);
                ht["RCusBirthday"] = "";
                ht["RCusBirthdayLunar"] = "";
                ht["RCusZodiac"] = "";

                ht["RCusName"] = txtCus_Name.Text.Trim();
                // Sex is stored as 0 when rdoCus_Sex1_1 is checked and as 1 otherwise. The same
                // 0/1 code is set again on the new-customer path.
                ht["RCusSex"] = rdoCus_Sex1_1.Checked == true ? 0 : 1;
                // Zodiac, birthday and the lunar flag ("1" when chkCus_Lunar is checked, "0"
                // otherwise) are filled only when a birthday is typed.
                if (txtCus_Birthday.Text.Trim() != "")
                {
                    ht["RCusZodiac"] = Command_CalendarTurnLunar.GetZodiac(txtCus_Birthday.Text.Trim());
                    ht["RCusBirthday"] = txtCus_Birthday.Text.Trim();
                    if (chkCus_Lunar.Checked)
                        ht["RCusBirthdayLunar"] = "1";
                    else
                        ht["RCusBirthdayLunar"] = "0";
                }

                // The stored customer is looked up by the customer number kept in the name box's
                // Tag first, and by telephone only when the Tag is empty. When both are empty,
                // dtcus stays an empty table and the customer is treated as new.
                if (txtCus_Name.Tag.ToString().Trim() != "")
                {
                    dtcus = ctbll.GetListCustomer("Cus_CustomerNumber,Cus_ServiceType,ID,Cus_Relations", "Cus_CustomerNumber='" + EscapeSqlText(txtCus_Name.Tag) + "'").Tables[0];
                }
                else if (ht["RCusTelephone"].ToString() != "")
                {
                    dtcus = ctbll.GetListCustomer("Cus_CustomerNumber,Cus_ServiceType,ID,Cus_Relations", "Cus_Telephone='" + EscapeSqlText(ht["RCusTelephone"]) + "'").Tables[0];
                }
                // When several rows match, only the first is used.
                if (dtcus.Rows.Count > 0)
                {
                    //如果存在则主顾存在状态为true
                    ht["RCusBool"] = true;
                    ht["RCusNumber"] = dtcus.Rows[0]["Cus_CustomerNumber"].ToString().Trim();

                    string BCusServiceType = dtcus.Rows[0]["Cus_ServiceType"].ToString().Trim();
                    // Portrait is added to the customer's comma-separated service list unless it
                    // is already there. For example, "Wedding" becomes "Wedding,Portrait",
                    // "Wedding,Portrait" stays as it is, and an empty value becomes ",Portrait"
                    // because it neither contains a comma nor equals "Portrait".
                    if (BCusServiceType.IndexOf(',') != -1)
                    {
                        bool is_add = true;
                        foreach (string str_service in BCusServiceType.Split(','))
                        {
                            if (str_service.Trim() == "Portrait")
                            {
                                is_add = false;
                            }
                        }
                        if (is_add)
                        {
                            ht["RCusServiceType"] = BCusServiceType + ",Portrait";
                        }
                        else
                        {
                            ht["RCusServiceType"] = BCusServiceType;
                        }
                    }
                    else
                    {
                        if (BCusServiceType == "Portrait")
                        {
                            ht["RCusServiceType"] = "Portrait";
                        }
                        else
                        {
                            ht["RCusServiceType"] = BCusServiceType + ",Portrait";
                        }
                    }

                    // RID holds the stored row ID. RCusRelations starts from the stored relation
                    // list, which the companion loop below extends.
                    ht["RID"] = dtcus.Rows[0]["ID"].ToString();
                    if (dtcus.Rows[0]["Cus_Relations"].ToString().Trim() != "")
                    {
                        ht["RCusRelations"] = dtcus.Rows[0]["Cus_Relations"].ToString().Trim();
                    }
                    else
                    {
                        ht["RCusRelations"] = "";
                    }
                }
                else
                {
                    //如果不存在则主顾存在状态为false
                    ht["RCusBool"] = false;

                    // Only a new main customer gets the contact, source, region and address keys.
                    // No insert statement for the main customer is built in this method; its
                    // values leave through ht under the R-prefixed keys.
                    ht["RCusNumber"] = number + "1";

                    ht["RCusSex"] = rdoCus_Sex1_1.Checked == true ? 0 : 1;
                    ht["RCusCustomerSource"] = cmbCustomerSource.Text.Trim();
                    ht["RCusServiceType"] = "Portrait";
                    ht["RCusQQ"] = txtCus_QQ.Text.Trim();
                    ht["RCusMicroSignal"] = txtMicroSignal.Text.Trim();
                    ht["RCusFixedPhone"] = txtCus_FixedPhone.Text.Trim();
                    ht["RCusWorkUnit"] = txtCus_WorkUnit.Text.Trim();
                    ht["RCusRegion"] = cmbCus_Region.Text.Trim();
                    ht["RCusAddress"] = txtCus_Address.Text.Trim();


                    ht["RCusRelations"] = "";
                    // Reads any stored relation list for the freshly generated number. When no row
                    // has that number, RCusRelations stays "".
                    DataTable dt = ctbll.GetListCustomer("Cus_Relations,Cus_ServiceType", "Cus_CustomerNumber ='" + ht["RCusNumber"] + "'").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        ht["RCusRelations"] = dt.Rows[0]["Cus_Relations"].ToString().Trim();
                    }
                }
                // MainContact and CustomerListID start as the main customer number. The companion
                // loop then appends each companion number to CustomerListID.
                ht["RCusType"] = CustomerClass;
                ht["MainContact"] = ht["RCusNumber"];
                ht["CustomerListID"] = ht["RCusNumber"];
            }
            // Each grid row is a companion customer. It is either updated, when a stored match is
            // found, or inserted with a new number, and its relation to the main customer is
            // recorded in both directions.
            if (dgvData.Rows.Count > 0)
            {
                // customerSeq supplies the suffix for new companion numbers. It starts at 2
                // because suffix 1 is reserved for the main customer.
                int customerSeq = 2;
                //添加子单信息
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // A grid sex of "男" gives 0 and any other text gives 1. Every cell is read
                    // through Value.ToString(), so each listed column must hold a non-null value.
                    string BCusName = EscapeSqlText(dgvData.Rows[i].Cells["CusName"].Value.ToString());
                    int BCusSex = dgvData.Rows[i].Cells["CusSex"].Value.ToString().Trim() == "男" ? 0 : 1;

                    string birthday = "";
                    string BCusBirthdayField = "";
                    string BCusBirthday = "";
                    string BCusBirthdayLunar = "";
                    string BCusZodiac = "";

                    // With a birthday present, three fragments are prepared: the column name and
                    // the value for the insert, and an assignment with its trailing comma for the
                    // update. With no birthday, the insert omits Cus_Birthday and the update
                    // leaves it unchanged, while the lunar flag and zodiac are still written as
                    // ''.
                    if (dgvData.Rows[i].Cells["CusBirthday"].Value.ToString().Trim() != "")
                    {
                        BCusBirthdayField = ",Cus_Birthday";
                        birthday = ",'" + EscapeSqlText(dgvData.Rows[i].Cells["CusBirthday"].Value.ToString()) + "'";
                        //修改
                        BCusBirthday = "Cus_Birthday = '" + EscapeSqlText(dgvData.Rows[i].Cells["CusBirthday"].Value.ToString()) + "',";
                        // The lunar flag is "1" only when the cell reads exactly "农历"; any other
                        // text gives "0".
                        if (dgvData.Rows[i].Cells["CusBirthdayLunar"].Value.ToString().Trim() == "农历")
                        {
                            BCusBirthdayLunar = "1";
                        }
                        else
                        {
                            BCusBirthdayLunar = "0";
                        }

                        BCusZodiac = Command_CalendarTurnLunar.GetZodiac(dgvData.Rows[i].Cells["CusBirthday"].Value.ToString().Trim());
                    }

                    // The contact fields are trimmed and escaped once here and reused in both the
                    // update and the insert. The customer source comes from the form's combo box,
                    // not from the grid, so every companion gets the same source.
                    string BCusQQ = EscapeSqlText(dgvData.Rows[i].Cells["CusQQ"].Value.ToString().Trim());
                    string BMicroSignal = EscapeSqlText(dgvData.Rows[i].Cells["CusMicroSignal"].Value.ToString().Trim());
                    string BCusTelephone = EscapeSqlText(dgvData.Rows[i].Cells["CusTelephone"].Value.ToString().Trim());
                    string BCusFixedPhone = EscapeSqlText(dgvData.Rows[i].Cells["CusFixedPhone"].Value.ToString().Trim());
                    string BCusRegion = EscapeSqlText(dgvData.Rows[i].Cells["CusRegion"].Value.ToString().Trim());
                    string BCusAddress = EscapeSqlText(dgvData.Rows[i].Cells["CusAddress"].Value.ToString().Trim());
                    string BCusWorkUnit = EscapeSqlText(dgvData.Rows[i].Cells["CusWorkUnit"].Value.ToString().Trim());
                    string BCusCustomerSource = EscapeSqlText(cmbCustomerSource.Text.Trim());
                    string BCusID = "";
                    string BCusRelations = "";

                    // As for the main customer, a companion is looked up by its stored customer
                    // number first and by telephone second. When both are empty, dtB stays empty
                    // and an insert follows.
                    DataTable dtB = new DataTable();

                    //判断子单是否存在
                    if (dgvData.Rows[i].Cells["CusCustomerNumber"].Value.ToString().Trim() != "")
                    {
                        dtB = ctbll.GetListCustomer("Cus_CustomerNumber,Cus_Relations,Cus_ServiceType", "Cus_CustomerNumber='" + EscapeSqlText(dgvData.Rows[i].Cells["CusCustomerNumber"].Value.ToString().Trim()) + "'").Tables[0];
                    }
                    else if (BCusTelephone != "")
                    {
                        dtB = ctbll.GetListCustomer("Cus_CustomerNumber,Cus_Relations,Cus_ServiceType", "Cus_Telephone='" + EscapeSqlText(dgvData.Rows[i].Cells["CusTelephone"].Value.ToString().Trim()) + "'").Tables[0];
                    }
                    // For an existing companion, BCusID is the stored customer number, and the
                    // stored row is rewritten with the current grid values.
                    if (dtB.Rows.Count > 0)
                    {
                        BCusID = dtB.Rows[0]["Cus_CustomerNumber"].ToString().Trim();
                        if (dtB.Rows[0]["Cus_Relations"].ToString().Trim() != "")
                        {
                            // Relation lists hold comma-separated "number:relation" pairs. The
                            // main customer's pair is appended only when no pair already starts
                            // with its number; for example, "C9:friend" with main customer M1 and
                            // grid relation "sister" becomes "C9:friend,M1:sister".
                            string[] relation = dtB.Rows[0]["Cus_Relations"].ToString().Trim().Split(',');
                            bool is_add = true;
                            for (int a = 0; a < relation.Length; a++)
                            {
                                string r = relation[a].Trim();
                                string[] item = r.Split(':');
                                if (item[0].Trim() == ht["RCusNumber"].ToString().Trim())
                                {
                                    is_add = false;
                                    break;
                                }
                            }
                            if (is_add)
                            {
                                BCusRelations = dtB.Rows[0]["Cus_Relations"].ToString().Trim() + "," + ht["RCusNumber"].ToString().Trim() + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                            }
                            else
                            {
                                BCusRelations = dtB.Rows[0]["Cus_Relations"].ToString().Trim();
                            }
                        }
                        else
                        {
                            // With no stored relations, a single pair is written, and only when a
                            // main customer number exists; otherwise BCusRelations stays "".
                            if (ht.ContainsKey("RCusNumber") && ht["RCusNumber"].ToString().Trim().Length > 0)
                            {
                                BCusRelations = ht["RCusNumber"].ToString().Trim() + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                            }
                        }

                        // This is the same Portrait-merging rule used for the main customer. The
                        // result is parked in ht["BCusServiceType"], which each companion
                        // overwrites and which is read right away in its update.
                        string BCusServiceType = dtB.Rows[0]["Cus_ServiceType"].ToString().Trim();
                        if (BCusServiceType.IndexOf(',') != -1)
                        {
                            bool is_add = true;
                            foreach (string str_service in BCusServiceType.Split(','))
                            {
                                if (str_service.Trim() == "Portrait")
                                {
                                    is_add = false;
                                }
                            }
                            if (is_add)
                            {
                                ht["BCusServiceType"] = BCusServiceType + ",Portrait";

                            }
                            else
                            {
                                ht["BCusServiceType"] = BCusServiceType;
                            }
                        }
                        else
                        {
                            if (BCusServiceType == "Portrait")
                            {
                                ht["BCusServiceType"] = "Portrait";
                            }
                            else
                            {
                                ht["BCusServiceType"] = BCusServiceType + ",Portrait";
                            }
                        }

                        // The update overwrites type, service list, birthday (when given), lunar
                        // flag, contact fields, source, relations, status and zodiac. Empty grid
                        // cells replace stored values with ''. The row is matched by the customer
                        // number read back from dtB.
                        string statusSet = ",Cus_Status = '" + ht["CusStatus"] + "'";
                        //主顾重复的则更改资料
                        ht["Update"] = ht["Update"] + ("update tb_ErpCustomer set Cus_Type = '" + EscapeSqlText(CustomerClass)
                                       + "',Cus_ServiceType = '" + EscapeSqlText(ht["BCusServiceType"]) + "'," + BCusBirthday
                                       + "Cus_BirthdayLunar='" + BCusBirthdayLunar
                                       + "',Cus_QQ='" + BCusQQ
                                       + "',Cus_MicroSignal='" + BMicroSignal
                                       + "',Cus_Telephone='" + BCusTelephone
                                       + "',Cus_FixedPhone='" + BCusFixedPhone
                                       + "',Cus_Region='" + BCusRegion
                                       + "',Cus_Address='" + BCusAddress
                                       + "',Cus_WorkUnit='" + BCusWorkUnit
                                       + "',Cus_CustomerSource='" + BCusCustomerSource
                                       + "',Cus_Relations='" + EscapeSqlText(BCusRelations)
                                       + "'" + statusSet
                                       + ",Cus_Zodiac = '" + EscapeSqlText(BCusZodiac)
                                       + "' where Cus_CustomerNumber ='" + EscapeSqlText(dtB.Rows[0]["Cus_CustomerNumber"].ToString().Trim()) + "' ");
                    }
                    else
                    {
                        // A companion that was not found gets the next timestamp-based number. The
                        // sequence advances only on this path, so found companions leave gaps in
                        // nothing.
                        BCusID = number + customerSeq.ToString();

                        // The new companion's relation list holds just its pair pointing at the
                        // main customer, when a main customer number exists. The insert that
                        // follows fixes the service type to 'Portrait' and leaves the unused
                        // columns as ''.
                        if (ht.ContainsKey("RCusNumber") && ht["RCusNumber"].ToString().Trim().Length > 0)
                        {
                            BCusRelations = ht["RCusNumber"].ToString().Trim() + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                        }

                        //如果不存在则增加主顾
                        ht["Update"] = ht["Update"] + ("insert into tb_ErpCustomer([Cus_CustomerNumber],[Cus_Type],[Cus_Name],[Cus_Sex]"
                                       + BCusBirthdayField + ",[Cus_BirthdayLunar],[Cus_Relations],[Cus_QQ],[Cus_MicroSignal],[Cus_Telephone],"
                                       + "[Cus_FixedPhone],[Cus_Region],[Cus_Address],[Cus_WorkUnit],[Cus_BabyWeight],[Cus_BornHospital],[Cus_Zodiac],"
                                       + "[Cus_DayForMarriageLunar],[Cus_CustomerSource],[Cus_Status],[Cus_LossReason],[Cus_ServiceType],"
                                       + "[Cus_Remark],[Cus_CreateName],[Cus_CreateDatetime],[Cus_CustomizeNumber],[Cus_DegreeOfIntent],"
                                       + "Cus_TrackName,Cus_Grade) "
                                       + "Values('" + EscapeSqlText(BCusID) + "','" + EscapeSqlText(CustomerClass) + "','" + BCusName + "','" + BCusSex + "'"
                                       + birthday + ",'" + BCusBirthdayLunar + "','" + EscapeSqlText(BCusRelations) + "','" + BCusQQ + "','" + BMicroSignal + "','" + BCusTelephone
                                       + "','" + BCusFixedPhone + "','" + BCusRegion + "','" + BCusAddress + "','" + BCusWorkUnit + "','','',"
                                       + "'" + EscapeSqlText(BCusZodiac) + "','','" + BCusCustomerSource + "','" + EscapeSqlText(ht["CusStatus"]) + "','','Portrait'"
                                       + ",'','" + EscapeSqlText(ht["UserName"]) + "','" + EscapeSqlText(ht["StrTime"]) + "',"
                                       + "'','','','') ");
                        customerSeq = customerSeq + 1;
                    }
                    // The first companion resets CustomerListID to "main,companion". Later
                    // companions are appended only while the list is non-empty; for example, M1,
                    // C2 and C3 give "M1,C2,C3".
                    if (i == 0)
                    {
                        ht["CustomerListID"] = ht["RCusNumber"] + "," +BCusID;
                    }
                    else
                    {
                        if (ht.ContainsKey("CustomerListID") && ht["CustomerListID"].ToString().Trim().Length > 0)
                        {
                            ht["CustomerListID"] = (string)ht["CustomerListID"] + "," + BCusID;
                        }
                    }
                    //判断关系表主顾关系是否存在
                    bool is_addB = true;
                    // Records the reverse direction of the relation: the main customer's list gets
                    // "companion:relation" unless a pair for that companion number already exists.
                    // Empty items, such as those left by a leading comma, are skipped while
                    // checking.
                    if (ht["RCusRelations"].ToString().Trim().Length > 0)
                    {
                        string[] relationB = ht["RCusRelations"].ToString().Trim().Split(',');
                        for (int a = 0; a < relationB.Length; a++)
                        {
                            if (relationB[a].Trim() != "")
                            {
                                string[] itemB = relationB[a].Trim().Split(':');
                                if (itemB[0].Trim() == BCusID)
                                {
                                    is_addB = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (is_addB)
                    {
                        if (ht["RCusRelations"].ToString().Trim().Length > 0)
                        {
                            // For example, "C2:sister" plus companion C3 with grid relation
                            // "brother" becomes "C2:sister,C3:brother". The relation text is the
                            // same grid cell that was written into the companion's own list.
                            ht["RCusRelations"] = ht["RCusRelations"] + "," + BCusID + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                        }
                        else
                        {
                            ht["RCusRelations"] = BCusID + ":" + dgvData.Rows[i].Cells["CusRelations"].Value.ToString().Trim();
                        }
                    }
                }
            }

            // A non-empty PortraitOrdNumber means the order already exists, so CCusBool is set
            // true. Otherwise a new main order number is generated with the portrait-order prefix
            // and stored in the field, which later calls will see.
            if (PortraitOrdNumber != "")
            {
                ht["CCusBool"] = true;
            }
            else
            {
                PortraitOrdNumber = orbll.GenerateNewMainOrderNo(SuccessfulLogin.GetPrefix(EnumPublic.OrderNumberPrefixType.写真服务单));
            }

            ht["OrdNumber"] = PortraitOrdNumber; //订单单号
            ht["OrdSinceOrderNumber"] = txtSinceOrderNo.Text.Trim();
            // The reservation number comes from the Tag of txtOrd_Mc_Number, and only when its
            // Text is non-empty; otherwise it stays "".
            ht["OrdMc_Number"] = ""; //预约单号
            if (txtOrd_Mc_Number.Text.Trim() != "")
            {
                ht["OrdMc_Number"] = txtOrd_Mc_Number.Tag.ToString().Trim();
            }
            // The owning shop is the logged-in company ID. The order type is fixed at "2", and the
            // order class repeats the OrderClass argument.
            ht["OrdDividedShop"] = SuccessfulLogin.GetCompanyInfoID(); //所属店铺
            ht["OrdType"] = "2"; //订单类型
            ht["OrdClass"] = OrderClass; ////订单性质

            ht["OrdCustomerSource"] = cmbCustomerSource.Text.Trim(); //渠道来源
            ht["OrdPhotographyCategory"] = cmbTaoXiCategory.Text.Trim(); //摄影分类
            ht["OrdSeriesName"] = cmbSeriesName.Text.Trim(); //系列作名称
            // An empty series price is stored as "0". That value also feeds the point calculation
            // at the end.
            ht["OrdSeriesPrice"] = txtTaoXiPrice.Text.Trim() != "" ? txtTaoXiPrice.Text.Trim() : "0";//系列实际价格
            // Discount, authorization and price keys are fixed at zero here rather than read from
            // the form.
            ht["OrdDiscount"] = 0; //折扣
            ht["OrdAfterDiscount"] = 0; //折扣后实际价格
            ht["OrdAuthorize"] = 0; //授权金额
            ht["OrdAfterAuthorize"] = 0;//扣除授权费后的实际价格
            ht["OrdPrice"] = "0";

            // Both amounts are taken from numeric controls as they are, without text parsing.
            ht["OrdIntoRegister"] = numIntoRegister.Value;////已收登记
            ht["OrdIntoBottom"] = numIntoBottom.Value; ////已收底价
            string OrdLovedStyle = "";
            // Every CheckBoxEx in panelEx5 contributes one '|'-terminated slot, holding its Name
            // when checked and nothing when unchecked, so positions stay aligned with control
            // order. For example, boxes A checked, B unchecked and C checked give "A||C|".
            foreach (Control cban in panelEx5.Controls)
            {
                if (cban is CheckBoxEx)
                {
                    CheckBoxEx chk = (CheckBoxEx)cban;
                    if (chk.Checked)
                        OrdLovedStyle = OrdLovedStyle + chk.Name.Trim() + "|";
                    else
                        OrdLovedStyle += "|";
                }
            }
            // Only the final '|' is removed, so "A||C|" becomes "A||C" and "A|||" (C unchecked)
            // becomes "A||". With no check boxes at all, the string stays "".
            if (OrdLovedStyle.Length > 0)
                if (OrdLovedStyle.LastIndexOf('|') == (OrdLovedStyle.Length - 1))
                    OrdLovedStyle = OrdLovedStyle.Remove(OrdLovedStyle.Length - 1, 1);
            ht["OrdLovedStyle"] = OrdLovedStyle;

            ht["OrdRemark"] = txtRemark.Text.Trim();

            // The sight, product and service lists are reconciled only when PhotographedOK is set.
            // Each list uses the same pattern: for every stored row, find a matching grid row,
            // emit an update and drop that grid row from the working grid, or emit a delete when
            // none matches; then insert whatever grid rows remain.
            if (PhotographedOK)
            {
                // Stored sight rows for this order number. A freshly generated number normally
                // returns none, so every sight is then inserted.
                DataTable dtls = odbll.GetView_DigitslAndTheScenery(" Ordv_Number='" + PortraitOrdNumber + "' ", "", "").Tables[0];//写真订单景点列表
                DataGridView dgvls = new PublicCodeClasses().GetDgvToNewDgv(dgvSightsData);//当前列表中的写真订单景点列表
                if (dtls.Rows.Count > 0)
                {
                    for (int ls = 0; ls < dtls.Rows.Count; ls++)
                    {
                        bool is_dels = true;
                        for (int ln = 0; ln < dgvls.Rows.Count; ln++)
                        {
                            // Sights match on the sight name alone. Within one stored row, only
                            // the first matching grid row is used.
                            if (dgvls.Rows[ln].Cells["S_Sights"].Value.ToString().Trim() == dtls.Rows[ls]["OrdPg_Sights"].ToString().Trim())
                            {
                                is_dels = false;

                                string OrdPg_ApparelQuantity = EscapeSqlText(dgvls.Rows[ln].Cells["S_Quantity"].Value.ToString().Trim() != "" ? dgvls.Rows[ln].Cells["S_Quantity"].Value.ToString().Trim() : "0");//着装数量
                                string OrdPg_SightsLevel = EscapeSqlText(dgvls.Rows[ln].Cells["S_LevelKey"].Value.ToString().Trim());//景点等级

                                ht["Update"] = ht["Update"] + ("update tb_ErpOrdersPhotography set OrdPg_SightsLevel = '" + OrdPg_SightsLevel
                                               + "', OrdPg_ApparelQuantity='" + OrdPg_ApparelQuantity + "' where ID ='" + dtls.Rows[ls]["JID"].ToString().Trim() + "' ");


                                // Removing the matched row keeps it out of the insert loop and
                                // stops it from matching a second stored row with the same name.
                                // Such a second stored row is then deleted, unless the grid holds
                                // another row with that name.
                                dgvls.Rows.RemoveAt(ln);

                                if (ln > 0)
                                {
                                    ln--;
                                }
                                break;
                            }
                        }
                        // A stored sight with no grid counterpart is deleted by its JID.
                        if (is_dels)
                        {
                            ht["Update"] = ht["Update"] + ("delete tb_ErpOrdersPhotography where ID='" + dtls.Rows[ls]["JID"].ToString().Trim() + "' ");
                        }
                    }
                }
                // The rows still left in the working grid are new sights. They are inserted with
                // the sub-number OrdNumber+"_001", and the unused staff and remark columns are
                // left as ''.
                for (int ln = 0; ln < dgvls.Rows.Count; ln++)
                {
                    string OrdPg_Sights = EscapeSqlText(dgvls.Rows[ln].Cells["S_Sights"].Value.ToString().Trim());//景点名称
                    string OrdPg_SightsType = EscapeSqlText(dgvls.Rows[ln].Cells["S_SightsType"].Value.ToString().Trim());//景点类型
                    string OrdPg_ApparelQuantity = EscapeSqlText(dgvls.Rows[ln].Cells["S_Quantity"].Value.ToString().Trim() != "" ? dgvls.Rows[ln].Cells["S_Quantity"].Value.ToString().Trim() : "0");//着装数量
                    string OrdPg_SightsLevel = EscapeSqlText(dgvls.Rows[ln].Cells["S_LevelKey"].Value.ToString().Trim());//景点等级
                    ht["Update"] = ht["Update"] + (" insert into tb_ErpOrdersPhotography(Ordpg_Number,Ordpg_ViceNumber,OrdPg_Sights,OrdPg_SightsLevel,OrdPg_SightsType,OrdPg_ApparelQuantity,"
                                   + "OrdPg_Photographer,OrdPg_PhotographyAssistant,OrdPg_MakeupArtist,OrdPg_MakeupAssistant,OrdPg_BootDivision,"
                                   + "OrdPg_Remark,Ordpg_ReservationPhotographyName,Ordpg_Dispatcher,Ordpg_ImportPhotoer,"
                                   + "Ordpg_CreateName,Ordpg_CreateDateTime) "
                                   + "Values('" + ht["OrdNumber"] + "','" + ht["OrdNumber"].ToString().Trim() + "_001','" + OrdPg_Sights + "','" + OrdPg_SightsLevel
                                   + "','" + OrdPg_SightsType + "','" + OrdPg_ApparelQuantity
                                   + "','','','','','','','','','','" + ht["UserName"] + "','" + ht["StrTime"] + "') ");
                }

                // Only type '1' product rows are loaded, so the type '2' rows inserted below are
                // never updated or deleted by this reconciliation. Products match on product
                // number (T_Column1) against the grid returned by GetDgvMergeDuplicateNewDgv_Prod.
                DataTable dtls_T = libll.GetList("OPlist_OrderNumber='" + ht["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'", "ID desc").Tables[0];//统筹报价列表
                DataGridView dgvls_T = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Prod(dgvData_T);//当前列表中的统筹报价列表
                if (dtls_T.Rows.Count > 0)
                {
                    for (int ls = 0; ls < dtls_T.Rows.Count; ls++)
                    {
                        bool is_dels = true;
                        for (int ln = 0; ln < dgvls_T.Rows.Count; ln++)
                        {
                            if (dgvls_T.Rows[ln].Cells["T_Column1"].Value.ToString() == dtls_T.Rows[ls]["OPlist_ProdNumber"].ToString().Trim())
                            {
                                is_dels = false;

                                // On update, empty batch, price and quantity cells are written as
                                // "0". The expedited flag is "1" only for "加急".
                                string OPlist_Batch = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column7"].Value.ToString().Trim() != "" ? dgvls_T.Rows[ln].Cells["T_Column7"].Value.ToString().Trim() : "0");
                                string OPlist_ProdSoldPrice = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column3"].Value.ToString().Trim() != "" ? dgvls_T.Rows[ln].Cells["T_Column3"].Value.ToString().Trim() : "0");
                                string OPlist_ProdQuantity = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column4"].Value.ToString().Trim() != "" ? dgvls_T.Rows[ln].Cells["T_Column4"].Value.ToString().Trim() : "0");
                                string OPlist_IsExpedited = dgvls_T.Rows[ln].Cells["T_Column5"].Value.ToString().Trim() == "加急" ? "1" : "0";

                                string OPlist_ExpeditedTime = "";
                                if (dgvls_T.Rows[ln].Cells["T_Column6"].Value.ToString().Trim() != "")
                                {
                                    // The expedited time is set only when the cell has a value;
                                    // otherwise the stored time is left unchanged.
                                    OPlist_ExpeditedTime = ", OPlist_ExpeditedTime = '" + EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column6"].Value.ToString().Trim()) + "'";
                                }

                                ht["Update"] = ht["Update"] + ("update tb_ErpOrderProductList set OPlist_Batch = '" + OPlist_Batch + "',OPlist_ProdSoldPrice = '" + OPlist_ProdSoldPrice + "', "
                                               + "OPlist_ProdQuantity = '" + OPlist_ProdQuantity + "', OPlist_IsExpedited = '" + OPlist_IsExpedited + "'" + OPlist_ExpeditedTime
                                               + " , OPlist_UpdateDatetime = '" + ht["StrTime"] + "', OPlist_UpdateName = '" + ht["UserName"]
                                               + "' where OPlist_OrderNumber = '" + dtls_T.Rows[ls]["OPlist_OrderNumber"].ToString().Trim()
                                               + "' and OPlist_ProdNumber = '" + dtls_T.Rows[ls]["OPlist_ProdNumber"].ToString().Trim() + "' ");

                                dgvls_T.Rows.RemoveAt(ln);

                                if (ln > 0)
                                {
                                    ln--;
                                }
                                break;
                            }
                        }
                        if (is_dels)
                        {
                            ht["Update"] = ht["Update"] + ("delete tb_ErpOrderProductList where OPlist_OrderNumber = '" + dtls_T.Rows[ls]["OPlist_OrderNumber"].ToString().Trim() + "' and OPlist_ProdNumber = '" + dtls_T.Rows[ls]["OPlist_ProdNumber"].ToString().Trim() + "' ");
                        }
                    }
                }
                // Class and cost price come from the product master by product number. An empty
                // lookup result throws when Rows[0] is read, so every grid product is expected to
                // exist there.
                for (int ln = 0; ln < dgvls_T.Rows.Count; ln++)
                {
                    string OPlist_ProdNumber = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column1"].Value.ToString().Trim());
                    string OPlist_ProdName = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column2"].Value.ToString().Trim());
                    DataTable productTable = new BLL_ErpProduct().GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column1"].Value.ToString().Trim()) + "'").Tables[0];
                    string OPlist_Class = EscapeSqlText(productTable.Rows[0]["Prod_Class"].ToString().Trim());
                    string OPlist_Batch = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column7"].Value.ToString().Trim() == "" ? "0" : dgvls_T.Rows[ln].Cells["T_Column7"].Value.ToString().Trim());
                    string OPlist_CostPrice = EscapeSqlText(productTable.Rows[0]["Prod_CostPrice"].ToString().Trim());
                    string OPlist_ProdSoldPrice = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column3"].Value.ToString().Trim());
                    string OPlist_ProdQuantity = EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column4"].Value.ToString().Trim());
                    string OPlist_IsExpedited = dgvls_T.Rows[ln].Cells["T_Column5"].Value.ToString().Trim() != "" && dgvls_T.Rows[ln].Cells["T_Column5"].Value.ToString().Trim() == "加急" ? "1" : "0";

                    string OPlist_ExpeditedTimeA = "";
                    string OPlist_ExpeditedTimeB = "";
                    if (dgvls_T.Rows[ln].Cells["T_Column6"].Value.ToString().Trim() != "")
                    {
                        OPlist_ExpeditedTimeA = ",OPlist_ExpeditedTime";
                        OPlist_ExpeditedTimeB = ",'" + EscapeSqlText(dgvls_T.Rows[ln].Cells["T_Column6"].Value.ToString().Trim()) + "'";
                    }

                    // Each new product produces two rows. The first has an empty sub-number and
                    // type '1'; the second, built next, has sub-number OrdNumber+"_001" and type
                    // '2'. Pickup status starts at '0' in both.
                    ht["Update"] = ht["Update"] + (" insert into tb_ErpOrderProductList(OPlist_OrderNumber,OPlist_ViceNumber,OPlist_ProdNumber,OPlist_ProdName,OPlist_Class,"
                                   + "OPlist_Batch,OPlist_CostPrice,OPlist_ProdSoldPrice,OPlist_ProdQuantity,OPlist_IsExpedited" + OPlist_ExpeditedTimeA
                                   + ",OPlist_Type,OPlist_PickupName,OPlist_Remark,OPlist_SendVendor,OPlist_SendName,OPlist_ReworkRemark,OPlist_CompletedName,"
                                   + "OPlist_CreateDatetime,OPlist_CreateName,[OPlist_PickupStatus]) "
                                   + "Values('" + ht["OrdNumber"].ToString().Trim() + "','','" + OPlist_ProdNumber + "','" + OPlist_ProdName + "','" + OPlist_Class
                                   + "','" + OPlist_Batch + "','" + OPlist_CostPrice + "','" + OPlist_ProdSoldPrice + "','" + OPlist_ProdQuantity + "','" + OPlist_IsExpedited
                                   + "'" + OPlist_ExpeditedTimeB + ",'1','','','','','','','" + ht["StrTime"].ToString().Trim()
                                   + "','" + ht["UserName"].ToString().Trim() + "','0') ");

                    ht["Update"] = ht["Update"] + (" insert into tb_ErpOrderProductList(OPlist_OrderNumber,OPlist_ViceNumber,OPlist_ProdNumber,OPlist_ProdName,OPlist_Class,"
                                   + "OPlist_Batch,OPlist_CostPrice,OPlist_ProdSoldPrice,OPlist_ProdQuantity,OPlist_IsExpedited" + OPlist_ExpeditedTimeA
                                   + ",OPlist_Type,OPlist_PickupName,OPlist_Remark,OPlist_SendVendor,OPlist_SendName,OPlist_ReworkRemark,"
                                   + "OPlist_CompletedName,"
                                   + "OPlist_CreateDatetime,OPlist_CreateName,[OPlist_PickupStatus]) "
                                   + "Values('" + ht["OrdNumber"].ToString().Trim() + "','" + ht["OrdNumber"].ToString().Trim() + "_001','" + OPlist_ProdNumber + "','" + OPlist_ProdName + "','" + OPlist_Class
                                   + "','" + OPlist_Batch + "','" + OPlist_CostPrice + "','" + OPlist_ProdSoldPrice + "','" + OPlist_ProdQuantity + "','" + OPlist_IsExpedited
                                   + "'" + OPlist_ExpeditedTimeB + ",'2','','','','','','',"
                                   + "'" + ht["StrTime"].ToString().Trim()
                                   + "','" + ht["UserName"].ToString().Trim() + "','0') ");
                }

                // Service rows are loaded with Ws_Type '1', and the type is checked again per row,
                // so only those rows are reconciled. They match on product number against the grid
                // returned by GetDgvMergeDuplicateNewDgv_Service.
                DataTable dtls_H = wsbll.GetList("Ws_Number='" + ht["OrdNumber"].ToString().Trim() + "' and Ws_Type='1'", "ID desc").Tables[0];//服务列表
                DataGridView dgvls_H = new PublicCodeClasses().GetDgvMergeDuplicateNewDgv_Service(dgvData_H);//当前列表中的服务列表
                if (dtls_H.Rows.Count > 0)
                {
                    for (int ls = 0; ls < dtls_H.Rows.Count; ls++)
                    {
                        if (dtls_H.Rows[ls]["Ws_Type"].ToString().Trim() == "1")
                        {
                            bool is_dels = true;
                            for (int ln = 0; ln < dgvls_H.Rows.Count; ln++)
                            {
                                if (dtls_H.Rows[ls]["Ws_ProdNumber"].ToString().Trim() == dgvls_H.Rows[ln].Cells["H_Column1"].Value.ToString().Trim())
                                {
                                    is_dels = false;

                                    string Ws_ProdSoldPrice = EscapeSqlText(dgvls_H.Rows[ln].Cells["H_Column3"].Value.ToString().Trim() != "" ? dgvls_H.Rows[ln].Cells["H_Column3"].Value.ToString().Trim() : "0");
                                    string Ws_ProdQuantity = EscapeSqlText(dgvls_H.Rows[ln].Cells["H_Column4"].Value.ToString().Trim() != "" ? dgvls_H.Rows[ln].Cells["H_Column4"].Value.ToString().Trim() : "0");

                                    ht["Update"] = ht["Update"] + ("update tb_ErpWeddingService set Ws_ProdSoldPrice ='" + Ws_ProdSoldPrice + "',Ws_ProdQuantity='" + Ws_ProdQuantity + "' where ID='" + dtls_H.Rows[ls]["ID"].ToString().Trim() + "' ");

                                    // The matched grid row is removed so that it is not inserted
                                    // again below. Unlike the sight and product loops, the index
                                    // is not stepped back here.
                                    dgvls_H.Rows.RemoveAt(ln);
                                    break;
                                }
                            }
                            if (is_dels)
                            {
                                ht["Update"] = ht["Update"] + ("delete tb_ErpWeddingService where ID ='" + dtls_H.Rows[ls]["ID"].ToString().Trim() + "'");
                            }
                        }
                    }
                }
                // Remaining service rows are inserted as type '1'. Empty price and quantity become
                // "0", and the cost price comes from the product master through pdbll, which must
                // return a row.
                for (int ln = 0; ln < dgvls_H.Rows.Count; ln++)
                {
                    string Ws_ProdNumber = EscapeSqlText(dgvls_H.Rows[ln].Cells["H_Column1"].Value.ToString().Trim());
                    string Ws_ProdName = EscapeSqlText(dgvls_H.Rows[ln].Cells["H_Column2"].Value.ToString().Trim());
                    DataTable productTable = pdbll.GetErpProduct("Prod_Class,Prod_CostPrice", "Prod_Number = '" + EscapeSqlText(dgvls_H.Rows[ln].Cells["H_Column1"].Value.ToString().Trim()) + "'").Tables[0];
                    string Ws_ProdCostPrice = EscapeSqlText(productTable.Rows[0]["Prod_CostPrice"].ToString().Trim());
                    string Ws_ProdSoldPrice = EscapeSqlText(dgvls_H.Rows[ln].Cells["H_Column3"].Value.ToString().Trim() == "" ? "0" : dgvls_H.Rows[ln].Cells["H_Column3"].Value.ToString().Trim());
                    string Ws_ProdQuantity = EscapeSqlText(dgvls_H.Rows[ln].Cells["H_Column4"].Value.ToString().Trim() == "" ? "0" : dgvls_H.Rows[ln].Cells["H_Column4"].Value.ToString().Trim());
                    ht["Update"] = ht["Update"] + ("insert into tb_ErpWeddingService(Ws_Number,Ws_Type,Ws_ProdNumber,Ws_ProdName,"
                                   + "Ws_ProdCostPrice,"
                                   + "Ws_ProdSoldPrice,"
                                   + "Ws_ProdQuantity,"
                                   + "Ws_Serviceman1,Ws_Serviceman2,Ws_Remark,Ws_WeddingDispatcher,Ws_UpdateDateTime,"
                                   + "Ws_UpdateName) "
                                   + "Values('" + ht["OrdNumber"].ToString().Trim() + "'"
                                   + ",'1','" + Ws_ProdNumber + "','" + Ws_ProdName + "',"
                                   + "'" + Ws_ProdCostPrice + "',"
                                   + "'" + Ws_ProdSoldPrice + "',"
                                   + "'" + Ws_ProdQuantity + "',"
                                   + "'','','','','" + ht["StrTime"].ToString().Trim()
                                   + "','" + ht["UserName"].ToString().Trim() + "') ");
                }
                // Exactly one kind of product log is written per save. The modification log is the
                // default; the two opening logs replace it only when the branch below finds
                // package products.
                bool logAsModify = true;

                // This query runs before any statement in "Update" is executed, so it sees the
                // state from before this save. No stored type '1' product rows means the order's
                // products are being recorded for the first time.
                if (libll.GetListProductList("OPlist_OrderNumber", "OPlist_OrderNumber='" + ht["OrdNumber"].ToString().Trim() + "' and OPlist_Type='1'").Tables[0].Rows.Count <= 0)
                {
                    if (cmbSeriesName.SelectedItem != null)
                    {
                        DataTable SeriesName_dt = pgbll.GetList("Pgm_PackagesCode='" + EscapeSqlText(((ListItem)cmbSeriesName.SelectedItem).Value) + "'", "ID desc").Tables[0];
                        if (SeriesName_dt.Rows.Count > 0)
                        {
                            // dtls_T is emptied, both rows and columns, and reused as the
                            // accumulator for GetDgvToTable. Its earlier contents were already
                            // consumed by the product reconciliation above.
                            dtls_T.Rows.Clear();
                            dtls_T.Columns.Clear();

                            for (int o = 0; o < SeriesName_dt.Rows.Count; o++)
                            {
                                // Only package entries whose Pgm_GiveType is "0" or "1" are
                                // collected, and only when the product number is found in the
                                // product master. The give type is passed along as ProductVesting.
                                if (SeriesName_dt.Rows[o]["Pgm_GiveType"].ToString().Trim() == "0" || SeriesName_dt.Rows[o]["Pgm_GiveType"].ToString().Trim() == "1")
                                {
                                    DataTable pdt = pdbll.GetList(" Prod_Number='" + EscapeSqlText(SeriesName_dt.Rows[o]["Pgm_ProductNumber"].ToString().Trim()) + "'", "ID desc").Tables[0];
                                    if (pdt.Rows.Count > 0)
                                    {
                                        Hashtable htt = new Hashtable();
                                        htt["ProductVesting"] = SeriesName_dt.Rows[o]["Pgm_GiveType"].ToString().Trim();
                                        htt["OrderNumber"] = ht["OrdNumber"].ToString().Trim();
                                        dtls_T = new PublicCodeClasses().GetDgvToTable(pdt, dtls_T, htt);
                                    }
                                }
                            }
                            // Two log rows are written. The one labelled "写真开单_原始" holds the
                            // package-derived table as JSON, and the one labelled "写真开单_预约" holds
                            // the current product grid. The JSON text is escaped, while the IP and
                            // user name are placed in the statement as they are.
                            string originalJson = new Json.JsontoDataTable().toJson(dtls_T);
                            ht["Update"] = ht["Update"] + (" insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) "
                                               + "Values('" + ht["OrdNumber"].ToString().Trim() + "','写真开单_原始','" + EscapeSqlText(originalJson) + "','" + ht["StrTime"].ToString().Trim() + "','"
                                               + ht["UserName"].ToString().Trim() + "','" + StrUserIP + "') ");


                            // The grid's JSON is prefixed with the literal table name
                            // "tb_ErpOrderProductList". The same prefixing is used in the
                            // modification log.
                            string productListJson = "tb_ErpOrderProductList" + new Json.JsontoDataTable().toJson(new PublicCodeClasses().GetDgvToTable(dgvData_T, ht["OrdNumber"].ToString().Trim(), true));
                            ht["Update"] = ht["Update"] + (" insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) "
                                               + "Values('" + ht["OrdNumber"].ToString().Trim() + "','写真开单_预约','" + EscapeSqlText(productListJson) + "','" + ht["StrTime"].ToString().Trim() + "','"
                                               + ht["UserName"].ToString().Trim() + "','" + StrUserIP + "') ");

                            logAsModify = false;
                        }
                    }
                }
                // Reached when products were already stored, no series is selected, or the package
                // has no rows. In each case a single "写真开单_修改" log holds the current product grid.
                if (logAsModify)
                {
                    string productListJson = "tb_ErpOrderProductList" + new Json.JsontoDataTable().toJson(new PublicCodeClasses().GetDgvToTable(dgvData_T, ht["OrdNumber"].ToString().Trim(), true));
                    ht["Update"] = ht["Update"] + (" insert into tb_ErpOrderProductLOG([Ordplg_OrderNumber],[Ordplg_LOGType],[Ordplg_ContentJson],[Ordplg_CreateDatetime],[Ordplg_CreateName],[Ordplg_CreateIP]) "
                                                   + "Values('" + ht["OrdNumber"].ToString().Trim() + "','写真开单_修改','" + EscapeSqlText(productListJson) + "','" + ht["StrTime"].ToString().Trim() + "','"
                                                   + ht["UserName"].ToString().Trim() + "','" + StrUserIP + "') ");

                }
            }

            // The Tag of txtOrdersPerson holds two parallel comma lists separated by '|': persons
            // first, then their types, as in "P1,P2|T1,T2". Without a '|', reading index 1 throws.
            string[] OrdersPerson = this.txtOrdersPerson.Tag.ToString().Trim().Split('|')[0].Trim().Split(',');
            string[] OrdersPersonType = this.txtOrdersPerson.Tag.ToString().Trim().Split('|')[1].Trim().Split(',');
            // Stored person rows are matched to the first Tag person with the same name. A type
            // change produces an update, and a stored person absent from the Tag is deleted.
            DataTable ldta = opbll.GetList("OrdPe_OrderNumber='" + ht["OrdNumber"].ToString().Trim() + "'", "ID desc").Tables[0];
            if (ldta.Rows.Count > 0)
            {
                // matchedIndexes collects the Tag positions that already have a stored row, so
                // those persons are not inserted again.
                ArrayList matchedIndexes = new ArrayList();
                for (int i = 0; i < ldta.Rows.Count; i++)
                {
                    bool isMatched = false;
                    for (int o = 0; o < OrdersPerson.Length; o++)
                    {
                        if (ldta.Rows[i]["OrdPe_OrdersPerson"].ToString().Trim() == OrdersPerson[o].Trim())
                        {
                            if (ldta.Rows[i]["OrdPe_Type"].ToString().Trim() != OrdersPersonType[o].Trim())
                            {
                                ht["Update"] = ht["Update"] + ("update tb_ErpOrdersPerson set OrdPe_Type = '" + EscapeSqlText(OrdersPersonType[o].Trim()) + "' where ID = '" + ldta.Rows[i]["ID"].ToString() + "' ");
                            }
                            matchedIndexes.Add(o);
                            isMatched = true;
                            break;
                        }
                    }
                    if (!isMatched)
                    {
                        ht["Update"] = ht["Update"] + ("delete tb_ErpOrdersPerson where ID = '" + ldta.Rows[i]["ID"].ToString() + "' ");
                    }
                }
                // Positions are removed from both arrays from the highest down, so lower positions
                // stay valid, and repeated positions are skipped. For example, matches [2,0,2]
                // sort to [0,2,2]: position 2 is removed once, its duplicate is skipped, and then
                // position 0 is removed.
                matchedIndexes.Sort();
                for (int i = matchedIndexes.Count - 1; i >= 0; i--)
                {
                    int index = (int)matchedIndexes[i];
                    if (i < matchedIndexes.Count - 1 && (int)matchedIndexes[i + 1] == index)
                    {
                        continue;
                    }
                    List<string> OrPerson = OrdersPerson.ToList();
                    OrPerson.RemoveAt(index);
                    OrdersPerson = OrPerson.ToArray();
                    List<string> OrPersonType = OrdersPersonType.ToList();
                    OrPersonType.RemoveAt(index);
                    OrdersPersonType = OrPersonType.ToArray();
                }
            }
            // Every person left in the arrays is inserted with its type at the same position.
            for (int i = 0; i < OrdersPerson.Length; i++)
            {
                ht["Update"] = ht["Update"] + ("insert into tb_ErpOrdersPerson"
                               + "([OrdPe_OrderNumber],[OrdPe_OrdersPerson],[OrdPe_Type],[OrdPe_UpdateDatetime]) "
                               + "Values('" + ht["OrdNumber"].ToString().Trim() + "','" + EscapeSqlText(OrdersPerson[i].Trim()) + "','" + EscapeSqlText(OrdersPersonType[i].Trim()) + "','" + ht["StrTime"].ToString().Trim() + "') ");
            }

            //验证是否存在预约单
            if (txtOrd_Mc_Number.Text.Trim() != "")
            {
                // McNumber is taken from the Tag of the reservation box, like OrdMc_Number above.
                ht["McNumber"] = txtOrd_Mc_Number.Tag.ToString().Trim();

                //此段方法是自动增加会员积分
                ht["IntPoint"] = Convert.ToInt32(Convert.ToDouble(ht["OrdSeriesPrice"])) / 100 * Convert.ToInt32(sgbll.GetSystemConfigure("Sconfig_Value", "RMBToPoint").Tables[0].Rows[0]["Sconfig_Value"]);
                ht["UsePoints"] = ht["IntPoint"];

                // The remark embeds the order number, the price text as typed and the reservation
                // box's Text (not its Tag).
                ht["Remark"] = "您的朋友成功下单单号为" + ht["OrdNumber"] + "中消费了" + txtTaoXiPrice.Text + ",使用了你会员卡中的副卡卡号为" + txtOrd_Mc_Number.Text.Trim() + ",你获得介绍积分" + ht["IntPoint"];
            }
            // The table holds the flags, field values and statement text collected above.
            return ht;
        }
    }
}
