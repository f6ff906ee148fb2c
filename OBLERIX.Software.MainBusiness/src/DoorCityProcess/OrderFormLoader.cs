/*
 * Reads an existing order and its linked rows from the database with parameterized queries and
 * writes them into controls passed in by the order forms. GetOrder and GetCustomer return the
 * first matching row or null. Each Fill method clears or overwrites its own target and fills it
 * from one query. FillSights reports whether shooting has begun so the caller can lock editing,
 * and FillProducts and FillServices go through AddFilledRow so grid handlers see complete rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBLERIX.Command;
using OBLERIX.ComponentLibrary;
using OBLERIX.Helper;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess
{
    /// <summary>
    /// 开单窗体（婚纱、儿童）载入已有订单时共用的读取：订单与接单人员、套系、会员卡、景点、商品、服务、客人、喜爱风格。
    /// 做法同写真开单的 OnSingleFormMainLoad。
    /// </summary>
    public static class OrderFormLoader
    {
        /// <summary>订单行（含接单人员姓名、编号与门市类型），找不到时为 null</summary>
        public static DataRow GetOrder(string ordNumber)
        {
            DataTable table = SQLHelper.Query("select * from NewView_OrderBase where Ord_Number = @Ord_Number order by ID",
                new SqlParameter("@Ord_Number", ordNumber)).Tables[0];
            // With several matching rows, the one with the lowest ID is returned.
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>订单号、自编单号、客户来源、套系价格、入底、入册、备注与接单人员（Tag 为"编号|门市类型"）</summary>
        public static void FillHeader(DataRow order, Control txtOrderNumber, Control txtSinceOrderNo, Control cmbCustomerSource, Control txtTaoXiPrice,
            NumericUpDown numIntoBottom, NumericUpDown numIntoRegister, Control txtRemark, Control txtOrdersPerson)
        {
            txtOrderNumber.Text = order["Ord_Number"].ToString().Trim();
            txtSinceOrderNo.Text = order["Ord_SinceOrderNumber"].ToString().Trim();
            cmbCustomerSource.Text = order["Ord_CustomerSource"].ToString().Trim();
            txtTaoXiPrice.Text = order["Ord_SeriesPrice"].ToString().Trim();
            // Convert.ToInt32 throws on a database null, and setting NumericUpDown.Value outside
            // its Minimum and Maximum throws as well, so both columns must hold numbers within the
            // controls' ranges.
            numIntoBottom.Value = Convert.ToInt32(order["Ord_IntoBottom"]);
            numIntoRegister.Value = Convert.ToInt32(order["Ord_IntoRegister"]);
            txtRemark.Text = order["Ord_Remark"].ToString().Trim();
            txtOrdersPerson.Text = order["Ord_OrdersPerson"].ToString().Trim();
            // The Tag joins staff id and store type with '|'; for example, id E01 and type 2 give
            // E01|2.
            txtOrdersPerson.Tag = order["Ord_OrdersPersonID"].ToString().Trim() + "|" + order["Ord_OrdersPersonType"].ToString().Trim();
        }

        /// <summary>套系类别与套系名称（套系列表第一项为空白）</summary>
        public static void FillSeries(DataRow order, ComboBoxTreeViewEx cmbTaoXiCategory, ComboBox cmbSeriesName)
        {
            cmbTaoXiCategory.TextFindTag(order["Ord_PhotographyCategory"].ToString().Trim());
            // If the category box has no Tag after the lookup, the series list is left as it was.
            if (cmbTaoXiCategory.Tag == null)
            {
                return;
            }
            DataTable packages = SQLHelper.Query("select Pak_Name, Pak_PackagesID from tb_ErpPackages where Pak_PackagesClass = @Class order by ID desc",
                new SqlParameter("@Class", cmbTaoXiCategory.Tag.ToString())).Tables[0];
            // The list is cleared before the empty check, so a category without packages leaves it
            // empty, with no blank item.
            cmbSeriesName.Items.Clear();
            if (packages.Rows.Count == 0)
            {
                return;
            }
            int trueIndex = 0;
            cmbSeriesName.Items.Add("");
            for (int i = 0; i < packages.Rows.Count; i++)
            {
                // Names are compared after trimming, and with duplicate names the last match wins.
                if (packages.Rows[i]["Pak_Name"].ToString().Trim() == order["Ord_SeriesName"].ToString().Trim())
                {
                    trueIndex = i;
                }
                cmbSeriesName.Items.Add(new ListItem(packages.Rows[i]["Pak_Name"].ToString().Trim(), packages.Rows[i]["Pak_PackagesID"].ToString().Trim()));
            }
            // The +1 skips the blank first item. Packages A, B, C with the order's series B give
            // trueIndex 1 and SelectedIndex 2; with no match, trueIndex stays 0 and package A is
            // selected.
            cmbSeriesName.SelectedIndex = trueIndex + 1;
        }

        /// <summary>订单的会员卡：卡号、卡类型、持卡人，并停用录入卡号按钮</summary>
        public static void FillMemberCard(DataRow order, Control txtOrd_Mc_Number, Control txtCardType, Control txtCardName, Control btnInputCardNo)
        {
            string cardNumber = order["Ord_Mc_Number"].ToString().Trim();
            // An order without a card leaves the card fields and the input button untouched.
            if (cardNumber == "")
            {
                return;
            }
            // The Tag keeps the order's card number, while the text shows the card's own number
            // read from the card table.
            txtOrd_Mc_Number.Tag = cardNumber;
            DataTable card = SQLHelper.Query("select m.Mc_CradNumber, m.Mc_CardType, c.Cus_Name from tb_ErpMemberCard m left join tb_ErpCustomer c on c.Cus_CustomerNumber = m.Mc_CustomerNumber"
                + " where m.Mc_Number = @Mc_Number", new SqlParameter("@Mc_Number", cardNumber)).Tables[0];
            if (card.Rows.Count > 0)
            {
                txtOrd_Mc_Number.Text = card.Rows[0]["Mc_CradNumber"].ToString().Trim();
                txtCardType.Text = card.Rows[0]["Mc_CardType"].ToString().Trim();
                txtCardName.Text = card.Rows[0]["Cus_Name"].ToString().Trim();
            }
            // The input button is disabled even when no card row is found, and the text boxes then
            // stay as they were.
            btnInputCardNo.Enabled = false;
        }

        /// <summary>订单的景点（景点、服装数、级别名称、级别、类型；儿童开单的表格按列名另有第几次与附属单号）；返回是否已有景点开始拍摄（拍摄状态不为 0）</summary>
        public static bool FillSights(DataGridView dgvSightsData, string ordNumber)
        {
            bool started = false;
            // The grid is cleared first, so loading twice does not duplicate rows.
            dgvSightsData.Rows.Clear();
            // The inner join drops digital sub-orders that have no shooting row. The left join
            // keeps sights whose level has no category, and those show an empty level name.
            DataTable sights = SQLHelper.Query("select d.Ordv_ViceNumber, p.Ordpg_Sights, p.Ordpg_ApparelQuantity, p.Ordpg_SightsLevel, p.Ordpg_SightsType, p.Ordpg_PhotographyStatus, c.Sc_ClassName"
                + " from tb_ErpOrderDigital d inner join tb_ErpOrdersPhotography p on p.Ordpg_ViceNumber = d.Ordv_ViceNumber left join tb_ErpSystemCategory c on c.Sc_ClassCode = p.Ordpg_SightsLevel"
                + " where d.Ordv_Number = @Ordv_Number", new SqlParameter("@Ordv_Number", ordNumber)).Tables[0];
            foreach (DataRow row in sights.Rows)
            {
                // The S_C column marks the children's grid layout, which is filled by column name.
                // Other grids get their values by position, so their columns must be sight,
                // quantity, level name, level code and type.
                if (dgvSightsData.Columns.Contains("S_C"))
                {
                    // 儿童开单的景点表格：第几次、附属单号、景点、服装数、级别名称、级别、类型
                    int index = dgvSightsData.Rows.Add();
                    DataGridViewRow r = dgvSightsData.Rows[index];
                    // The count is the 1-based row position, so the first sight is numbered from
                    // 1.
                    r.Cells["S_C"].Value = "第" + Command_CalendarTurnLunar.DigitalTurnChinese(index + 1) + "次";
                    r.Cells["S_Number"].Value = row["Ordv_ViceNumber"].ToString().Trim();
                    r.Cells["S_Sights"].Value = row["Ordpg_Sights"].ToString().Trim();
                    r.Cells["S_Quantity"].Value = row["Ordpg_ApparelQuantity"].ToString().Trim();
                    r.Cells["S_Level"].Value = row["Sc_ClassName"].ToString().Trim();
                    r.Cells["S_LevelKey"].Value = row["Ordpg_SightsLevel"].ToString().Trim();
                    r.Cells["S_SightsType"].Value = row["Ordpg_SightsType"].ToString().Trim();
                }
                else
                {
                    dgvSightsData.Rows.Add(row["Ordpg_Sights"].ToString().Trim(), row["Ordpg_ApparelQuantity"].ToString().Trim(), row["Sc_ClassName"].ToString().Trim(),
                        row["Ordpg_SightsLevel"].ToString().Trim(), row["Ordpg_SightsType"].ToString().Trim());
                }
                // Any status other than 0 marks the order as started, and that includes an empty
                // status.
                if (row["Ordpg_PhotographyStatus"].ToString().Trim() != "0")
                {
                    started = true;
                }
            }
            return started;
        }

        /// <summary>订单的商品（OPlist_Type 为 1 的，新的在前）</summary>
        public static void FillProducts(DataGridView dgvData_T, string ordNumber)
        {
            dgvData_T.Rows.Clear();
            // OPlist_Type is compared as the text '1', and ID desc puts the newest rows first.
            DataTable products = SQLHelper.Query("select * from tb_ErpOrderProductList where OPlist_OrderNumber = @Number and OPlist_Type = '1' order by ID desc",
                new SqlParameter("@Number", ordNumber)).Tables[0];
            foreach (DataRow row in products.Rows)
            {
                // Values follow the product grid's column order: number, name, batch, price,
                // quantity, expedited flag, expedited date and cost.
                AddFilledRow(dgvData_T, row["OPlist_ProdNumber"].ToString().Trim(), row["OPlist_ProdName"].ToString().Trim(), row["OPlist_Batch"].ToString().Trim(),
                    row["OPlist_ProdSoldPrice"].ToString().Trim(), row["OPlist_ProdQuantity"].ToString().Trim(), Command_Validate.IsStrExpedited(row["OPlist_IsExpedited"]),
                    Command_Validate.DateTimeToString(row["OPlist_ExpeditedTime"], "yyyy-MM-dd"), row["OPlist_CostPrice"].ToString().Trim());
            }
        }

        /// <summary>订单的服务（Ws_Type 为 1 的，新的在前）</summary>
        public static void FillServices(DataGridView dgvData_H, string ordNumber)
        {
            dgvData_H.Rows.Clear();
            DataTable services = SQLHelper.Query("select * from tb_ErpWeddingService where Ws_Number = @Number and Ws_Type = '1' order by ID desc",
                new SqlParameter("@Number", ordNumber)).Tables[0];
            foreach (DataRow row in services.Rows)
            {
                // Values follow the service grid's column order: number, name, price, quantity and
                // cost.
                AddFilledRow(dgvData_H, row["Ws_ProdNumber"].ToString().Trim(), row["Ws_ProdName"].ToString().Trim(), row["Ws_ProdSoldPrice"].ToString().Trim(),
                    row["Ws_ProdQuantity"].ToString().Trim(), row["Ws_ProdCostPrice"].ToString().Trim());
            }
        }

        /// <summary>
        /// Adds a row that has its values before it is added: the screens' RowsAdded handlers read them (Mono raises
        /// RowsAdded before Rows.Add(values) fills the cells).
        /// </summary>
        private static void AddFilledRow(DataGridView grid, params object[] values)
        {
            DataGridViewRow line = new DataGridViewRow();
            // CreateCells builds the row's cells for the grid's columns and assigns the values by
            // position before the row joins the grid.
            line.CreateCells(grid, values);
            grid.Rows.Add(line);
        }

        /// <summary>按客户编号取客人，找不到时为 null</summary>
        public static DataRow GetCustomer(string customerNumber)
        {
            DataTable table = SQLHelper.Query("select * from tb_ErpCustomer where Cus_CustomerNumber = @Number order by ID",
                new SqlParameter("@Number", customerNumber)).Tables[0];
            // With several rows for one number, the row with the lowest ID is returned.
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        /// <summary>
        /// 亲友表格加一行：姓名、电话、QQ、微信、性别、区域、地址、单位、生日、农历、固话、与主客人的关系、客户编号
        /// </summary>
        public static void AddRelativeRow(DataGridView dgvData, DataRow customer, string mainCustomerNumber)
        {
            string relation = "";
            // Cus_Relations holds comma-separated number:relation pairs. For main contact C01 and
            // the value C01:父亲,C02:母亲, the relation is 父亲, and the last pair for that number wins.
            foreach (string item in customer["Cus_Relations"].ToString().Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Trim().Split(':');
                if (parts.Length > 1 && parts[0].Trim() == mainCustomerNumber)
                {
                    relation = parts[1].Trim();
                }
            }
            // Values follow the relatives grid's column order. A false sex value shows as 男, and
            // the customer number goes in the last column.
            dgvData.Rows.Add(customer["Cus_Name"].ToString().Trim(), customer["Cus_Telephone"].ToString().Trim(), customer["Cus_QQ"].ToString().Trim(),
                customer["Cus_MicroSignal"].ToString().Trim(), !Convert.ToBoolean(customer["Cus_Sex"]) ? "男" : "女", customer["Cus_Region"].ToString().Trim(),
                customer["Cus_Address"].ToString().Trim(), customer["Cus_WorkUnit"].ToString().Trim(), Command_Validate.DateTimeToString(customer["Cus_Birthday"], "yyyy-MM-dd"),
                Command_Validate.DateStrLunar(customer["Cus_BirthdayLunar"]), customer["Cus_FixedPhone"].ToString().Trim(), relation,
                customer["Cus_CustomerNumber"].ToString().Trim());
        }

        /// <summary>订单的喜爱风格（"名称|名称"）对应的复选框打勾</summary>
        public static void CheckLovedStyles(DataRow order, Control stylePanel)
        {
            string styles = order["Ord_LovedStyle"].ToString().Trim();
            // Only a value containing '|' is split; a value without one leaves every box as it is.
            if (styles.IndexOf('|') == -1)
            {
                return;
            }
            foreach (string name in styles.Split('|'))
            {
                // Controls[name] finds a box by its Name. Names with no matching check box are
                // skipped, and boxes that are already checked stay checked.
                CheckBoxEx box = stylePanel.Controls[name] as CheckBoxEx;
                if (box != null)
                {
                    box.Checked = true;
                }
            }
        }
    }
}
