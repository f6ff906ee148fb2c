namespace OBLERIX.Software.UI.Customers.OldCustomer
{
		public partial class FrmOldCustomerOtherAdd : OBLERIX.ComponentLibrary.BaseContentsFormMain
		{
		}
}
