/*
 * Mutable record linking an order number to a person string and a type, with creation and update
 * name and time stamps. Each property is a bare get/set over a private field, with no checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrdersPerson
	{
        public Model_ErpOrdersPerson(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _ordpe_createdatetime;
		public System.DateTime OrdPe_CreateDateTime
		{
		    get{ return _ordpe_createdatetime; }
			set{ _ordpe_createdatetime = value;}
		}
		
		private string _ordpe_createname;
		public string OrdPe_CreateName
		{
		    get{ return _ordpe_createname; }
			set{ _ordpe_createname = value;}
		}
		
		/// <summary>
		/// Nothing here ties this to any other record, so several instances may hold the same order
		/// number.
		/// </summary>
		private string _ordpe_ordernumber;
		public string OrdPe_OrderNumber
		{
		    get{ return _ordpe_ordernumber; }
			set{ _ordpe_ordernumber = value;}
		}
		
		private string _ordpe_ordersperson;
		public string OrdPe_OrdersPerson
		{
		    get{ return _ordpe_ordersperson; }
			set{ _ordpe_ordersperson = value;}
		}
		
		private string _ordpe_type;
		public string OrdPe_Type
		{
		    get{ return _ordpe_type; }
			set{ _ordpe_type = value;}
		}
		
		/// <summary>
		/// Separate from OrdPe_CreateDateTime and never set by another setter. An unset value reads
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _ordpe_updatedatetime;
		public System.DateTime OrdPe_UpdateDateTime
		{
		    get{ return _ordpe_updatedatetime; }
			set{ _ordpe_updatedatetime = value;}
		}
		
		private string _ordpe_updatename;
		public string OrdPe_UpdateName
		{
		    get{ return _ordpe_updatename; }
			set{ _ordpe_updatename = value;}
		}
		
	}
}
