/*
 * Asks the user for one date. Entering an empty box pre-fills today's date as yyyy-MM-dd. OK
 * copies the trimmed text to StrDate and closes only when IsDateTime accepts it, and clears the
 * box otherwise. With an empty box OK does nothing, and Cancel closes without changing StrDate.
 */
using System;
using System.Windows.Forms;
using OBLERIX.ComponentLibrary;
using OBLERIX.Command;

namespace OBLERIX.Software.MainBusiness.CameraControlBook.SuperSmallForm
{
	public class ArrangedDateSuperSmallForm : OBLERIX.Software.UI.CameraControlBook.SuperSmallForm.ArrangedDateSuperSmallForm
	{
		private string _strdate = "";
		public string StrDate
		{
			get
			{
				return this._strdate;
			}
			set
			{
				this._strdate = value;
			}
		}
		public ArrangedDateSuperSmallForm()
		{
		}
		protected override void txtDate_Enter(object sender,EventArgs e)
		{
			if (this.txtDate.Text.Trim() == "")
			{
				if (!Command_Validate.IsDateTime(this.txtDate.Text.Trim()))
				{
					this.txtDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
				}
			}
		}
		protected override void btnOK_Click(object sender,EventArgs e)
		{
			if (this.txtDate.Text.Trim() != "")
			{
				if (!Command_Validate.IsDateTime(this.txtDate.Text.Trim()))
				{
					MessageBoxCustom.Show("日期格式错误","提示消息!",MessageBoxButtons.OK,null);
					this.txtDate.Text = "";
					return;
				}
				this.StrDate = this.txtDate.Text.Trim();
				base.Close();
			}
		}
		protected override void btnCancel_Click(object sender,EventArgs e)
		{
			base.Close();
		}
	}
}
