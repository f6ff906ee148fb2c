/*
 * Mutable record for one income or expense entry. It holds an amount, payer, handler, payment
 * method, project name, invoice and serial number, an optional order number and a shop. It also
 * has three audit person/state pairs, plus create and update stamps. Each property is a bare
 * get/set over a private field, and the class enforces no audit order and no set of allowed state
 * values.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOtherIncomeAndExpenses
	{
        public Model_ErpOtherIncomeAndExpenses(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// The CEO, financial and manager audit pairs are independent. Nothing here requires one
		/// state to be set before another or matches a person to a state.
		/// </summary>
		private string _oiae_ceoauditpeople;
		public string Oiae_CEOAuditPeople
		{
		    get{ return _oiae_ceoauditpeople; }
			set{ _oiae_ceoauditpeople = value;}
		}
		
		private string _oiae_ceoauditstate;
		public string Oiae_CEOAuditState
		{
		    get{ return _oiae_ceoauditstate; }
			set{ _oiae_ceoauditstate = value;}
		}
		
		private System.DateTime _oiae_createdatetime;
		public System.DateTime Oiae_CreateDateTime
		{
		    get{ return _oiae_createdatetime; }
			set{ _oiae_createdatetime = value;}
		}
		
		private string _oiae_dividedshop;
		public string Oiae_DividedShop
		{
		    get{ return _oiae_dividedshop; }
			set{ _oiae_dividedshop = value;}
		}
		
		private string _oiae_financialauditpeople;
		public string Oiae_FinancialAuditPeople
		{
		    get{ return _oiae_financialauditpeople; }
			set{ _oiae_financialauditpeople = value;}
		}
		
		private string _oiae_financialauditstate;
		public string Oiae_FinancialAuditState
		{
		    get{ return _oiae_financialauditstate; }
			set{ _oiae_financialauditstate = value;}
		}
		
		/// <summary>
		/// Distinct from Oiae_CreateDateTime. Both default to DateTime.MinValue when unset.
		/// </summary>
		private System.DateTime _oiae_iedatetime;
		public System.DateTime Oiae_IEDatetime
		{
		    get{ return _oiae_iedatetime; }
			set{ _oiae_iedatetime = value;}
		}
		
		private string _oiae_invoice;
		public string Oiae_Invoice
		{
		    get{ return _oiae_invoice; }
			set{ _oiae_invoice = value;}
		}
		
		private string _oiae_managerauditpeople;
		public string Oiae_ManagerAuditPeople
		{
		    get{ return _oiae_managerauditpeople; }
			set{ _oiae_managerauditpeople = value;}
		}
		
		private string _oiae_managerauditstate;
		public string Oiae_ManagerAuditState
		{
		    get{ return _oiae_managerauditstate; }
			set{ _oiae_managerauditstate = value;}
		}
		
		/// <summary>
		/// decimal amount with no sign rule. Whether 150.00 or -150.00 is stored depends only on
		/// the caller, and Oiae_Type is not consulted.
		/// </summary>
		private decimal _oiae_money;
		public decimal Oiae_Money
		{
		    get{ return _oiae_money; }
			set{ _oiae_money = value;}
		}
		
		/// <summary>
		/// May stay null, since nothing here requires the entry to belong to an order.
		/// </summary>
		private string _oiae_ordernumber;
		public string Oiae_OrderNumber
		{
		    get{ return _oiae_ordernumber; }
			set{ _oiae_ordernumber = value;}
		}
		
		private string _oiae_paymentmethod;
		public string Oiae_PaymentMethod
		{
		    get{ return _oiae_paymentmethod; }
			set{ _oiae_paymentmethod = value;}
		}
		
		private string _oiae_personhandling;
		public string Oiae_PersonHandling
		{
		    get{ return _oiae_personhandling; }
			set{ _oiae_personhandling = value;}
		}
		
		private string _oiae_projectname;
		public string Oiae_ProjectName
		{
		    get{ return _oiae_projectname; }
			set{ _oiae_projectname = value;}
		}
		
		private string _oiae_remark;
		public string Oiae_Remark
		{
		    get{ return _oiae_remark; }
			set{ _oiae_remark = value;}
		}
		
		private string _oiae_serialnumber;
		public string Oiae_SerialNumber
		{
		    get{ return _oiae_serialnumber; }
			set{ _oiae_serialnumber = value;}
		}
		
		/// <summary>
		/// int code stored as given. This class defines no allowed values for it.
		/// </summary>
		private int _oiae_sourcetype;
		public int Oiae_SourceType
		{
		    get{ return _oiae_sourcetype; }
			set{ _oiae_sourcetype = value;}
		}
		
		private string _oiae_thepayer;
		public string Oiae_ThePayer
		{
		    get{ return _oiae_thepayer; }
			set{ _oiae_thepayer = value;}
		}
		
		private string _oiae_type;
		public string Oiae_Type
		{
		    get{ return _oiae_type; }
			set{ _oiae_type = value;}
		}
		
		private System.DateTime _oiae_updatedatetime;
		public System.DateTime Oiae_UpdateDateTime
		{
		    get{ return _oiae_updatedatetime; }
			set{ _oiae_updatedatetime = value;}
		}
		
		private string _oiae_updatename;
		public string Oiae_UpdateName
		{
		    get{ return _oiae_updatename; }
			set{ _oiae_updatename = value;}
		}
		
	}
}
