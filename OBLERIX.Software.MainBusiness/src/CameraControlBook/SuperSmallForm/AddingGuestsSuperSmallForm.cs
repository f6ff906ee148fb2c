/*
 * Creates or edits the customer records of a couple, one column per guest, in a small WinForms
 * dialog. On load, both region lists are filled from the child categories of one category found by
 * class code. If EntOrdNumber is set, that order's customer list is read and each customer is
 * copied into the male or female column. Save checks dates, mobile numbers and QQ numbers in a
 * fixed order, gathers the values into a Hashtable and passes it to a single BLL_ErpOrder
 * transaction call. A new order number is generated only when EntOrdNumber is empty, and OutIsSave
 * turns true only after that call reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using OBLERIX.BLL;
using OBLERIX.ComponentLibrary;
using OBLERIX.Command;
using OBLERIX.Software.MainBusiness.CommonLogical;
using OBLERIX.Software.MainBusiness.DoorCityProcess;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
	public class AddingGuestsSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.AddingGuestsSuperSmallForm
	{
		/// <summary>
		/// Must be set before the form loads, because Load reads it. Empty means a new order, for
		/// which Save generates an order number. A non-empty value makes Load fill the fields from
		/// that order.
		/// </summary>
		public string EntOrdNumber = "";
		/// <summary>
		/// Stays false on cancel, on a failed save and on an unknown order number. It is set true
		/// only just before a successful save closes the form.
		/// </summary>
		public bool OutIsSave;

		public AddingGuestsSuperSmallForm()
		{
			this.OutIsSave = false;
		}
		/// <summary>
		/// Fills the region lists first, so that a region read from a customer record can then be
		/// shown in the combo boxes.
		/// </summary>
		protected override void AddingGuestsSuperSmallForm_Load(object sender1,EventArgs e1)
		{
			BLL_ErpSystemCategory bll_ErpSystemCategory = new BLL_ErpSystemCategory();
			// Takes the first row under "ID desc", which is the highest ID carrying that class
			// code, and builds the filter for its children. With no matching row, Rows[0] raises
			// an exception.
			string selectText = " Sc_ClassParentID = '" + bll_ErpSystemCategory.GetList("Sc_ClassCode='AAAAAAC'","ID desc").Tables[0].Rows[0]["ID"].ToString().Trim().Replace("'","''") + "'";
			DataTable dt = bll_ErpSystemCategory.GetList(selectText,"ID desc").Tables[0];
			// The blank first entry lets a region stay unset.
			this.cmbCus_Region1.Items.Add("");
			this.cmbCus_Region2.Items.Add("");
			int index;
			if (dt.Rows.Count > 0)
			{
				index = 0;
				while (index < dt.Rows.Count)
				{
					this.cmbCus_Region1.Items.Add(dt.Rows[index]["Sc_ClassName"].ToString().Trim());
					this.cmbCus_Region2.Items.Add(dt.Rows[index]["Sc_ClassName"].ToString().Trim());
					index++;
				}
			}
			if (this.EntOrdNumber != "")
			{
				// Reads only the Ord_CustomerListID column of the order with this number, with
				// quotes doubled inside the literal.
				DataTable orderTable = new BLL_ErpOrder().GetListOrders("Ord_CustomerListID","Ord_Number ='" + this.EntOrdNumber.Replace("'","''") + "'","ID ASC").Tables[0];
				if (orderTable.Rows.Count > 0)
				{
					string[] customerNumbers;
					// A list that contains a comma is split on commas, otherwise on spaces. Save
					// writes "T1,T2" for a couple, which becomes two numbers. A single "T1"
					// becomes a one-element array.
					if (orderTable.Rows[0]["Ord_CustomerListID"].ToString().Trim().IndexOf(',') != -1)
					{
						customerNumbers = orderTable.Rows[0]["Ord_CustomerListID"].ToString().Trim().Split(new char[]
						{
							','
						});
					}
					else
					{
						customerNumbers = orderTable.Rows[0]["Ord_CustomerListID"].ToString().Trim().Split(new char[]
						{
							' '
						});
					}
					for (int i = 0; i < customerNumbers.Length; i++)
					{
						// Each piece is trimmed in the query, so "T1, T2" still matches both
						// customers.
						string cus_CustomerNumber = customerNumbers[i];
						DataTable dataTable = new BLL_ErpCustomer().GetList("Cus_CustomerNumber='" + cus_CustomerNumber.Trim().Replace("'","''") + "'","ID desc").Tables[0];
						// A true Cus_Sex (女宾) fills the second column; false (男宾) fills the first.
						// Fixed phone and wedding date are shared fields, so the last customer
						// read wins.
						if (Convert.ToBoolean(dataTable.Rows[0]["Cus_Sex"]))
						{
							this.txtCus_Name2.Text = dataTable.Rows[0]["Cus_Name"].ToString().Trim();
							this.txtCus_Telephone2.Text = dataTable.Rows[0]["Cus_Telephone"].ToString().Trim();
							this.txtCus_QQ2.Text = dataTable.Rows[0]["Cus_QQ"].ToString().Trim();
							this.txtMicroSignal2.Text = dataTable.Rows[0]["Cus_MicroSignal"].ToString().Trim();
							this.cmbCus_Region2.Text = dataTable.Rows[0]["Cus_Region"].ToString().Trim();
							this.txtCus_Address2.Text = dataTable.Rows[0]["Cus_Address"].ToString().Trim();
							this.txtCus_WorkUnit2.Text = dataTable.Rows[0]["Cus_WorkUnit"].ToString().Trim();
							this.txtCus_Birthday2.Text = Command_Validate.DateTimeToString(dataTable.Rows[0]["Cus_Birthday"],"yyyy-MM-dd");
							this.chkCus_Lunar2.Checked = Command_Validate.DateLunar(dataTable.Rows[0]["Cus_BirthdayLunar"]);
							this.txtCus_FixedPhone.Text = dataTable.Rows[0]["Cus_FixedPhone"].ToString().Trim();
							this.txtCus_DayForMarriage.Text = Command_Validate.DateTimeToString(dataTable.Rows[0]["Cus_DayForMarriage"],"yyyy-MM-dd");
							this.chkCus_DayForMarriage.Checked = Command_Validate.DateLunar(dataTable.Rows[0]["Cus_DayForMarriageLunar"]);
						}
						else
						{
							this.txtCus_Name1.Text = dataTable.Rows[0]["Cus_Name"].ToString().Trim();
							this.txtCus_Telephone1.Text = dataTable.Rows[0]["Cus_Telephone"].ToString().Trim();
							this.txtCus_QQ1.Text = dataTable.Rows[0]["Cus_QQ"].ToString().Trim();
							this.txtMicroSignal1.Text = dataTable.Rows[0]["Cus_MicroSignal"].ToString().Trim();
							this.cmbCus_Region1.Text = dataTable.Rows[0]["Cus_Region"].ToString().Trim();
							this.txtCus_Address1.Text = dataTable.Rows[0]["Cus_Address"].ToString().Trim();
							this.txtCus_WorkUnit1.Text = dataTable.Rows[0]["Cus_WorkUnit"].ToString().Trim();
							this.txtCus_Birthday1.Text = Command_Validate.DateTimeToString(dataTable.Rows[0]["Cus_Birthday"],"yyyy-MM-dd");
							this.chkCus_Lunar1.Checked = Command_Validate.DateLunar(dataTable.Rows[0]["Cus_BirthdayLunar"]);
							this.txtCus_FixedPhone.Text = dataTable.Rows[0]["Cus_FixedPhone"].ToString().Trim();
							this.txtCus_DayForMarriage.Text = Command_Validate.DateTimeToString(dataTable.Rows[0]["Cus_DayForMarriage"],"yyyy-MM-dd");
							this.chkCus_DayForMarriage.Checked = Command_Validate.DateLunar(dataTable.Rows[0]["Cus_DayForMarriageLunar"]);
						}
					}
					// After the fields are filled, returning here skips the message and close
					// below.
					return;
				}
				// An order number was given but no order row exists, so the form closes with
				// OutIsSave still false.
				MessageBoxCustom.Show("非法进入","提示消息!",MessageBoxButtons.OK,null);
				base.Close();
			}
		}
		/// <summary>
		/// Gives an empty field today's date in yyyy-MM-dd as a starting value. Save checks that
		/// value with IsDateTime.
		/// </summary>
		protected override void txtCus_Birthday1_Enter(object sender,EventArgs e)
		{
			if (this.txtCus_Birthday1.Text.Trim() == "")
			{
				this.txtCus_Birthday1.Text = DateTime.Now.ToString("yyyy-MM-dd");
			}
		}
		/// <summary>
		/// Works the same way as the male birthday field.
		/// </summary>
		protected override void txtCus_Birthday2_Enter(object sender,EventArgs e)
		{
			if (this.txtCus_Birthday2.Text.Trim() == "")
			{
				this.txtCus_Birthday2.Text = DateTime.Now.ToString("yyyy-MM-dd");
			}
		}
		/// <summary>
		/// Pre-fills the shared wedding date the same way.
		/// </summary>
		protected override void txtCus_DayForMarriage_Enter(object sender,EventArgs e)
		{
			if (this.txtCus_DayForMarriage.Text.Trim() == "")
			{
				this.txtCus_DayForMarriage.Text = DateTime.Now.ToString("yyyy-MM-dd");
			}
		}
		protected override void btnQQCall2_Click(object sender,EventArgs e)
		{
			if (this.txtCus_QQ2.Text.Trim() != "")
			{
				// The QQ number is escaped before it goes into the query string. Process.Start
				// then hands the URL to the system's default handler.
				Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + Uri.EscapeDataString(this.txtCus_QQ2.Text.Trim()) + "&site=qq&menu=yes");
			}
		}
		protected override void btnQQCall1_Click(object sender,EventArgs e)
		{
			if (this.txtCus_QQ1.Text.Trim() != "")
			{
				Process.Start("http://wpa.qq.com/msgrd?v=3&uin=" + Uri.EscapeDataString(this.txtCus_QQ1.Text.Trim()) + "&site=qq&menu=yes");
			}
		}
		/// <summary>
		/// Reads the unmasked phone text, which must pass IsMobilePhone. The call wizard must also
		/// report ProgramStarts before GetCPhone is called. Any exception from these steps is shown
		/// as a message, not rethrown.
		/// </summary>
		protected override void btnDial2_Click(object sender,EventArgs e)
		{
			try
			{
				BLL_ErpCallWizard bLL_ErpCallWizard = new BLL_ErpCallWizard();
				string telephone = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone2);
				if (!Command_Validate.IsMobilePhone(telephone))
				{
					MessageBoxCustom.Show("请输入呼叫号码！","提示消息!",MessageBoxButtons.OK,null);
				}
				else
				{
					if (!bLL_ErpCallWizard.ProgramStarts())
					{
						MessageBoxCustom.Show("来电精灵未启动，请启动","提示消息!",MessageBoxButtons.OK,null);
					}
					else
					{
						bLL_ErpCallWizard.GetCPhone(telephone);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxCustom.Show(ex.Message,"提示消息!",MessageBoxButtons.OK,null);
			}
		}
		/// <summary>
		/// Does the same for the male column's phone.
		/// </summary>
		protected override void btnDial1_Click(object sender,EventArgs e)
		{
			try
			{
				BLL_ErpCallWizard bLL_ErpCallWizard = new BLL_ErpCallWizard();
				string telephone = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone1);
				if (!Command_Validate.IsMobilePhone(telephone))
				{
					MessageBoxCustom.Show("请输入呼叫号码！","提示消息!",MessageBoxButtons.OK,null);
				}
				else
				{
					if (!bLL_ErpCallWizard.ProgramStarts())
					{
						MessageBoxCustom.Show("来电精灵未启动，请启动","提示消息!",MessageBoxButtons.OK,null);
					}
					else
					{
						bLL_ErpCallWizard.GetCPhone(telephone);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxCustom.Show(ex.Message,"提示消息!",MessageBoxButtons.OK,null);
			}
		}
		/// <summary>
		/// The checks run in the order shown. The first failure shows a message, clears only the
		/// bad field and returns, leaving every other field and the form intact.
		/// </summary>
		protected override void btnSave_Click(object sender,EventArgs e)
		{
			if (this.txtCus_Birthday1.Text.Trim() != "")
			{
				if (!Command_Validate.IsDateTime(this.txtCus_Birthday1.Text.Trim()))
				{
					MessageBoxCustom.Show("男宾生日格式输入错误","提示消息!",MessageBoxButtons.OK,null);
					this.txtCus_Birthday1.Text = "";
					return;
				}
			}
			if (this.txtCus_Birthday2.Text.Trim() != "")
			{
				if (!Command_Validate.IsDateTime(this.txtCus_Birthday2.Text.Trim()))
				{
					MessageBoxCustom.Show("女宾生日格式输入错误","提示消息!",MessageBoxButtons.OK,null);
					this.txtCus_Birthday2.Text = "";
					return;
				}
			}
			if (this.txtCus_DayForMarriage.Text.Trim() != "")
			{
				if (!Command_Validate.IsDateTime(this.txtCus_DayForMarriage.Text.Trim()))
				{
					MessageBoxCustom.Show("婚期格式输入错误","提示消息!",MessageBoxButtons.OK,null);
					this.txtCus_DayForMarriage.Text = "";
					return;
				}
			}
			string telephone1 = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone1);
			string telephone2 = PublicCodeClasses.MaskedTextBoxExGetText(this.txtCus_Telephone2);
			// At least one mobile number is required. With both empty, only the message appears
			// and the form stays open.
			if (telephone1 == "" && telephone2 == "")
			{
				MessageBoxCustom.Show("请填写手机号码","提示消息!",MessageBoxButtons.OK,null);
			}
			else
			{
				if (telephone1 != "")
				{
					if (!Command_Validate.IsMobilePhone(telephone1))
					{
						MessageBoxCustom.Show("男宾手机号码格式填写错误","提示消息!",MessageBoxButtons.OK,null);
						this.txtCus_Telephone1.Text = "";
						return;
					}
				}
				if (telephone2 != "")
				{
					if (!Command_Validate.IsMobilePhone(telephone2))
					{
						MessageBoxCustom.Show("女宾手机号码格式填写错误","提示消息!",MessageBoxButtons.OK,null);
						this.txtCus_Telephone2.Text = "";
						return;
					}
				}
				// QQ numbers must pass IsNumber. The key-press filters limit typing but do not
				// stop pasted text.
				if (this.txtCus_QQ1.Text.Trim() != "")
				{
					if (!Command_Validate.IsNumber(this.txtCus_QQ1.Text.Trim()))
					{
						MessageBoxCustom.Show("男宾QQ格式输入错误","提示消息!",MessageBoxButtons.OK,null);
						this.txtCus_QQ1.Text = "";
						return;
					}
				}
				if (this.txtCus_QQ2.Text.Trim() != "")
				{
					if (!Command_Validate.IsNumber(this.txtCus_QQ2.Text.Trim()))
					{
						MessageBoxCustom.Show("女宾QQ格式输入错误","提示消息!",MessageBoxButtons.OK,null);
						this.txtCus_QQ2.Text = "";
						return;
					}
				}
				// The key names are what the BLL transaction method reads, so renaming a key here
				// breaks the save.
				Hashtable hashtable = new Hashtable();
				hashtable["StrTime"] = DateTime.Now.ToString().Trim();
				hashtable["UserName"] = SuccessfulLogin.LoginUserModel.User_EmployeeID;
				hashtable["FixedPhone"] = this.txtCus_FixedPhone.Text.Trim();
				// Defaults make sure both marriage keys always exist. The lunar flag is set only
				// when a date is also given.
				hashtable["MarriageLunar"] = false;
				hashtable["Marriage"] = "";
				if (this.txtCus_DayForMarriage.Text.Trim() != "")
				{
					// Convert.ToDateTime(...).ToString() stores the date in the current culture's
					// default format, not as yyyy-MM-dd.
					hashtable["Marriage"] = Convert.ToDateTime(this.txtCus_DayForMarriage.Text.Trim()).ToString();
					if (this.chkCus_DayForMarriage.Checked)
					{
						hashtable["MarriageLunar"] = true;
					}
				}
				// A millisecond timestamp T becomes T+"1" for the man and T+"2" for the woman. The
				// two numbers from one save therefore differ only in the last digit.
				string timestamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
				// A number, and all of that guest's fields, are added only when a name is filled
				// in. A guest with a phone but no name is left out.
				if (this.txtCus_Name1.Text.Trim() != "")
				{
					hashtable["ManNumber"] = timestamp + "1";
				}
				if (this.txtCus_Name2.Text.Trim() != "")
				{
					hashtable["WomenNumber"] = timestamp + "2";
				}
				if (this.txtCus_Name1.Text.Trim() != "")
				{
					hashtable["BirthdayLunar1"] = false;
					hashtable["Birthday1"] = "";
					if (this.txtCus_Birthday1.Text.Trim() != "")
					{
						hashtable["Birthday1"] = Convert.ToDateTime(this.txtCus_Birthday1.Text.Trim()).ToString();
						if (this.chkCus_Lunar1.Checked)
						{
							hashtable["BirthdayLunar1"] = true;
						}
					}
					hashtable["Name1"] = this.txtCus_Name1.Text.Trim();
					hashtable["Telephone1"] = telephone1;
					hashtable["QQ1"] = this.txtCus_QQ1.Text.Trim();
					hashtable["MicroSignal1"] = this.txtMicroSignal1.Text.Trim();
					hashtable["Region1"] = this.cmbCus_Region1.Text.Trim();
					hashtable["Address1"] = this.txtCus_Address1.Text.Trim();
					hashtable["WorkUnit1"] = this.txtCus_WorkUnit1.Text.Trim();
					// The man's number starts CustomerListID and becomes the main contact.
					hashtable["CustomerListID"] = hashtable["ManNumber"].ToString().Trim();
					hashtable["MainContactStr"] = hashtable["ManNumber"].ToString().Trim();
				}
				if (this.txtCus_Name2.Text.Trim() != "")
				{
					hashtable["Birthday2"] = "";
					hashtable["BirthdayLunar2"] = false;
					if (this.txtCus_Birthday2.Text.Trim() != "")
					{
						hashtable["Birthday2"] = Convert.ToDateTime(this.txtCus_Birthday2.Text.Trim()).ToString();
						if (this.chkCus_Lunar2.Checked)
						{
							hashtable["BirthdayLunar2"] = true;
						}
					}
					hashtable["Name2"] = this.txtCus_Name2.Text.Trim();
					hashtable["Telephone2"] = telephone2;
					hashtable["QQ2"] = this.txtCus_QQ2.Text.Trim();
					hashtable["MicroSignal2"] = this.txtMicroSignal2.Text.Trim();
					hashtable["Region2"] = this.cmbCus_Region2.Text.Trim();
					hashtable["Address2"] = this.txtCus_Address2.Text.Trim();
					hashtable["WorkUnit2"] = this.txtCus_WorkUnit2.Text.Trim();
					// Appending with a comma gives "T1,T2", the form Load splits on commas. With
					// only the woman named, the list is "T2".
					if (hashtable.ContainsKey("CustomerListID"))
					{
						hashtable["CustomerListID"] = hashtable["CustomerListID"].ToString().Trim() + "," + hashtable["WomenNumber"].ToString().Trim();
					}
					else
					{
						hashtable["CustomerListID"] = hashtable["WomenNumber"].ToString().Trim();
					}
					// The woman becomes the main contact only when no man was named. If neither
					// name is filled in, neither key is set.
					if (!hashtable.ContainsKey("MainContactStr") || hashtable["MainContactStr"].ToString().Trim().Length <= 0)
					{
						hashtable["MainContactStr"] = hashtable["WomenNumber"].ToString().Trim();
					}
				}
				// isSQL is true only for a new order. Only then are NowOrderNumber, with the
				// main-order prefix, and DividedShop added.
				bool isSQL = false;
				if (this.EntOrdNumber == "")
				{
					isSQL = true;
					hashtable["NowOrderNumber"] = new BLL_ErpOrder().GenerateNewMainOrderNo(SuccessfulLogin.GetPrefix(EnumPublic.OrderNumberPrefixType.OrderMainOrderNo));
					hashtable["DividedShop"] = SuccessfulLogin.GetCompanyInfoID();
				}
				// A result of zero or less counts as failure. The form stays open so the user can
				// retry.
				if (new BLL_ErpOrder().SQLCameraControlBook_SuperSmallForm_AddingGuestsSuperSmallForm_Tran(hashtable,isSQL) <= 0)
				{
					OBLERIX.ComponentLibrary.MessageBoxCustom.Show("保存失败","提示消息!",MessageBoxButtons.OK,null);
					return;
				}
				this.OutIsSave = true;
				MessageBoxCustom.Show("保存成功","提示消息!",MessageBoxButtons.OK,null);
				base.Close();
			}
		}
		protected override void btnCancel_Click(object sender,EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Lets letters, digits, numeric characters and control keys such as Backspace through.
		/// Spaces and punctuation are blocked.
		/// </summary>
		protected override void txtCus_Name1_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtCus_Name2_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Lets only numeric characters and control keys into the QQ field.
		/// </summary>
		protected override void txtCus_QQ1_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		protected override void txtCus_QQ2_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// '-' falls through the empty branch and is accepted. Together with digits and control
		/// keys, this lets yyyy-MM-dd be typed.
		/// </summary>
		protected override void txtCus_Birthday1_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
		protected override void txtCus_Birthday2_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
		/// <summary>
		/// Letters, digits, '-' and control keys are allowed, so spaces and other punctuation
		/// cannot be typed into the address.
		/// </summary>
		protected override void txtCus_Address1_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
		protected override void txtCus_Address2_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
		/// <summary>
		/// Uses the same filter as the address fields.
		/// </summary>
		protected override void txtCus_WorkUnit1_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
		protected override void txtCus_WorkUnit2_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
		/// <summary>
		/// Uses the same filter as the birthday fields.
		/// </summary>
		protected override void txtCus_DayForMarriage_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
		/// <summary>
		/// Allows digits, '-' and control keys. Save does no format check on this field.
		/// </summary>
		protected override void txtCus_FixedPhone_KeyPress(object sender,KeyPressEventArgs e)
		{
			if (Convert.ToString(e.KeyChar) == "-")
			{
			}
			else
			{
				if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
				{
					e.Handled = true;
				}
			}
		}
	}
}
