/*
 * Lets the user pick a membership card and returns the choice through DictDataArray, which the
 * caller reads after the form closes. Typing in the card box filters a member-card view by prefix
 * on card number, Cus_Name, Cus_PName or telephone. The view is loaded once and cached in
 * tbl_TextQuery. Picking a match by double-click or Enter fills the boxes and stores the card's
 * Mc_Number and MainVice in the text boxes' Tags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace OBLERIX.Software.MainBusiness.DoorCityProcess.SetSmallForm
{
    /// <summary>
    /// 输入会员卡号小窗体
    /// 日期2012/11/26
    /// </summary>
    public partial class EnterMembershipCardNumberSmallForm : UI.DoorCityProcess.SetSmallForm.EnterMembershipCardNumberSmallForm
    {
        BLL.BLL_ErpOrder orbll = new BLL.BLL_ErpOrder();
        /// <summary>
        /// OK writes the keys CardType, CardName, CardNumber, Number and MainVice. The dictionary
        /// stays empty on cancel.
        /// </summary>
        public Dictionary<string, string> DictDataArray = new Dictionary<string, string>();  //记录数据

        /// <summary>
        /// Filled on the first non-empty search and reused after that. Until then it is empty, so
        /// clicking the box lists nothing.
        /// </summary>
        DataTable tbl_TextQuery = new DataTable();  //会员卡表--用于卡号检索

        /// <summary>
        /// 构造函数
        /// </summary>
        public EnterMembershipCardNumberSmallForm()
        {
        }

        /// <summary>
        /// 窗体最终显示之前
        /// </summary>
        protected override void EnterMembershipCardNumberSmallForm_Shown(object sender, EventArgs e)
        {
            txtCardNumber.Focus();
        }

        #region 确认按钮事件
        /// <summary>
        /// 确认按钮事件
        /// </summary>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            // A blank holder name or card number leaves the form open and the dictionary
            // unchanged.
            if (txtCardMasters.Text.Trim() != "" && txtCardNumber.Text.Trim() != "")
            {
                DictDataArray["CardType"] = txtCardType.Text.Trim();
                DictDataArray["CardName"] = txtCardMasters.Text.Trim();
                DictDataArray["CardNumber"] = txtCardNumber.Text.Trim();
                // Tags are set only by picking a list entry; typing a number by hand leaves them
                // null, which is returned as an empty string.
                DictDataArray["Number"] = Convert.ToString(txtCardNumber.Tag).Trim();
                DictDataArray["MainVice"] = Convert.ToString(txtCardType.Tag).Trim();
                this.Close();
            }
        }
        #endregion

        #region 取消按钮事件
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        protected override void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 开始新建或编辑会员卡字段相关

        //输入文字检索会员卡信息
        protected override void txtCardNumber_EventTextBoxEx_TextChanged(object sender, EventArgs e)
        {
            lstTextQuery.Items.Clear();
            // A null sender means the call came from txtCardNumber_Click, which keeps tags from an
            // earlier pick. Real text changes clear them so a typed number can't carry another
            // card's ids.
            if (sender != null)
            {
                txtCardNumber.Tag = null;
                txtCardType.Tag = null;
            }
            string s = txtCardNumber.Text.Trim();
            if (s != "")
            {
                DataRow[] dr;
                if (!(tbl_TextQuery.Rows.Count > 0))
                {
                    tbl_TextQuery = orbll.GetView_Custom("NewView_DoorCityInputMemberCard", "", "", "*").Tables[0];
                }
                // Quotes are doubled for the DataTable filter. For example, the key 12 matches
                // rows whose card number, names or phone begin with '12'.
                string key = txtCardNumber.Text.Trim().Replace("'", "''");
                dr = tbl_TextQuery.Select("Mc_CradNumber like '" + key + "%' or Cus_Name like '" + key + "%' or Cus_PName like '" + key + "%' or Cus_Telephone like '" + key + "%'");
                for (int i = 0; i < dr.Length; i++)
                {
                    // The display text is number_name_type and the value is Mc_Number_MainVice;
                    // the double-click handler splits both on '_' by position.
                    lstTextQuery.Items.Add(new ListItem(dr[i]["Mc_CradNumber"].ToString().Trim() + "_" + dr[i]["Cus_Name"].ToString().Trim() + "_" + dr[i]["Mc_CardType"].ToString().Trim(), dr[i]["Mc_Number"].ToString().Trim() + "_" + dr[i]["MainVice"].ToString().Trim()));
                }
                lstTextQuery.Cursor = Cursors.Default;
                lstTextQuery.SelectedIndex = -1;
                // Places the list just under the card box.
                lstTextQuery.Location = new System.Drawing.Point(txtCardNumber.Location.X, txtCardNumber.Location.Y + txtCardNumber.Height);
            }
            else
            {
                // With empty text, every cached row is listed.
                for (int i = 0; i < tbl_TextQuery.Rows.Count; i++)
                {
                    lstTextQuery.Items.Add(new ListItem(tbl_TextQuery.Rows[i]["Mc_CradNumber"].ToString().Trim() + "_" + tbl_TextQuery.Rows[i]["Cus_Name"].ToString().Trim() + "_" + tbl_TextQuery.Rows[i]["Mc_CardType"].ToString().Trim(), tbl_TextQuery.Rows[i]["Mc_Number"].ToString().Trim() + "_" + tbl_TextQuery.Rows[i]["MainVice"].ToString().Trim()));
                }
            }
            lstTextQuery.Visible = true;
            lstTextQuery.Height = 200;
            lstTextQuery.BringToFront();
        }

        //从文字检索中读取卡号信息到文本框
        protected override void lstTextQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lstTextQuery.Items.Count > 0)
            {
                if ((ListItem)lstTextQuery.SelectedItem != null)
                {
                    ListItem li = (ListItem)lstTextQuery.SelectedItem;
                    // Parts 0, 1 and 2 of the display text fill the number, holder and type boxes;
                    // the value parts fill the Tags.
                    string[] sArray = li.Key.ToString().Trim().Split('_');
                    string[] cardParts = li.Value.Trim().Split('_');
                    txtCardNumber.Text = sArray[0].Trim();
                    txtCardNumber.Tag = cardParts[0].Trim();
                    txtCardMasters.Text = sArray[1].Trim();
                    txtCardType.Text = sArray[2].Trim();
                    txtCardType.Tag = cardParts[1].Trim();
                    lstTextQuery.Visible = false;
                    txtCardNumber.Focus();
                }
            }
        }

        //检索列表快捷键切换
        protected override void lstTextQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the double-click handler, which reads only the selected item and
                // not its arguments.
                lstTextQuery_MouseDoubleClick(this, null);
            }
        }

        //检索列表消失
        protected override void plExMainContainer_Click(object sender, EventArgs e)
        {
            lstTextQuery.Visible = false;
        }

        //初始时显示文字检索列表
        protected override void txtCardNumber_Click(object sender, EventArgs e)
        {
            txtCardNumber_EventTextBoxEx_TextChanged(null, null);
        }

        //文本框按向下方向键指向列表
        protected override void txtCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (lstTextQuery.Items.Count > 0)
                {
                    // Up or Down selects the first match and moves focus so the keyboard can
                    // browse the list.
                    lstTextQuery.SelectedIndex = 0;
                }
                lstTextQuery.Focus();
            }
        }
        #endregion
    }
}
