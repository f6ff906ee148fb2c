/*
 * A serializable row for one product line sent out to a vendor, holding product details, prices
 * and quantity, when and by whom it was sent, and completion and rework stamps with create and
 * update audit fields. It links to other data only by Odlst_ProductListID and the string keys
 * Odlst_OrdNumber and Odlst_ViceNumber, and none of these is checked here. All setters store
 * values as given.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderOutSendDesignList
	{
        public Model_ErpOrderOutSendDesignList(){}	
			
		private int _id;
		public int ID
		{
		    get{ return _id; }		
			set{ _id = value;}
		} 		
		
		/// <summary>
		/// This int link starts at 0, so a row that was never linked to a product list reads as 0.
		/// </summary>
		private int _odlst_productlistid;
		public int Odlst_ProductListID
		{
		    get{ return _odlst_productlistid; }		
			set{ _odlst_productlistid = value;}
		} 		
		
		private string _odlst_ordnumber;
		public string Odlst_OrdNumber
		{
		    get{ return _odlst_ordnumber; }		
			set{ _odlst_ordnumber = value;}
		} 		
		
		private string _odlst_vicenumber;
		public string Odlst_ViceNumber
		{
		    get{ return _odlst_vicenumber; }		
			set{ _odlst_vicenumber = value;}
		} 		
		
		private string _odlst_prodnumber;
		public string Odlst_ProdNumber
		{
		    get{ return _odlst_prodnumber; }		
			set{ _odlst_prodnumber = value;}
		} 		
		
		private string _odlst_prodname;
		public string Odlst_ProdName
		{
		    get{ return _odlst_prodname; }		
			set{ _odlst_prodname = value;}
		} 		
		
		private string _odlst_class;
		public string Odlst_Class
		{
		    get{ return _odlst_class; }		
			set{ _odlst_class = value;}
		} 		
		
		private int _odlst_batch;
		public int Odlst_Batch
		{
		    get{ return _odlst_batch; }		
			set{ _odlst_batch = value;}
		} 		
		
		private string _odlst_unit;
		public string Odlst_Unit
		{
		    get{ return _odlst_unit; }		
			set{ _odlst_unit = value;}
		} 		
		
		/// <summary>
		/// The decimal prices hold exact base-10 amounts with no rounding or currency, and nothing
		/// multiplies them by Odlst_ProdQuantity, so a line total must be computed by the caller;
		/// for example a quantity of 2 at a sold price of 15.50 gives 31.00.
		/// </summary>
		private decimal _odlst_costprice;
		public decimal Odlst_CostPrice
		{
		    get{ return _odlst_costprice; }		
			set{ _odlst_costprice = value;}
		} 		
		
		private decimal _odlst_prodsoldprice;
		public decimal Odlst_ProdSoldPrice
		{
		    get{ return _odlst_prodsoldprice; }		
			set{ _odlst_prodsoldprice = value;}
		} 		
		
		/// <summary>
		/// Each DateTime stamp on this row reads as DateTime.MinValue until set, which is how an
		/// unset send, completion or rework time shows.
		/// </summary>
		private System.DateTime _odlst_expeditedtime;
		public System.DateTime Odlst_ExpeditedTime
		{
		    get{ return _odlst_expeditedtime; }		
			set{ _odlst_expeditedtime = value;}
		} 		
		
		private int _odlst_prodquantity;
		public int Odlst_ProdQuantity
		{
		    get{ return _odlst_prodquantity; }		
			set{ _odlst_prodquantity = value;}
		} 		
		
		private string _odlst_sendvendor;
		public string Odlst_SendVendor
		{
		    get{ return _odlst_sendvendor; }		
			set{ _odlst_sendvendor = value;}
		} 		
		
		private string _odlst_sendvendorqq;
		public string Odlst_SendVendorQQ
		{
		    get{ return _odlst_sendvendorqq; }		
			set{ _odlst_sendvendorqq = value;}
		} 		
		
		private System.DateTime _odlst_sendtime;
		public System.DateTime Odlst_SendTime
		{
		    get{ return _odlst_sendtime; }		
			set{ _odlst_sendtime = value;}
		} 		
		
		private string _odlst_sendname;
		public string Odlst_SendName
		{
		    get{ return _odlst_sendname; }		
			set{ _odlst_sendname = value;}
		} 		
		
		/// <summary>
		/// Completion is kept as free text rather than a bool, so readers must match the exact
		/// strings that writers use.
		/// </summary>
		private string _odlst_completedstatus;
		public string Odlst_CompletedStatus
		{
		    get{ return _odlst_completedstatus; }		
			set{ _odlst_completedstatus = value;}
		} 		
		
		private System.DateTime _odlst_completedtime;
		public System.DateTime Odlst_CompletedTime
		{
		    get{ return _odlst_completedtime; }		
			set{ _odlst_completedtime = value;}
		} 		
		
		private string _odlst_completedname;
		public string Odlst_CompletedName
		{
		    get{ return _odlst_completedname; }		
			set{ _odlst_completedname = value;}
		} 		
		
		/// <summary>
		/// Only one rework time, name and explanation are held, so a second rework written to the
		/// same row replaces the first.
		/// </summary>
		private System.DateTime _odlst_reworktime;
		public System.DateTime Odlst_ReworkTime
		{
		    get{ return _odlst_reworktime; }		
			set{ _odlst_reworktime = value;}
		} 		
		
		private string _odlst_reworkname;
		public string Odlst_ReworkName
		{
		    get{ return _odlst_reworkname; }		
			set{ _odlst_reworkname = value;}
		} 		
		
		private string _odlst_reworkexplain;
		public string Odlst_ReworkExplain
		{
		    get{ return _odlst_reworkexplain; }		
			set{ _odlst_reworkexplain = value;}
		} 		
		
		/// <summary>
		/// The spelling Datetime here differs from UpdateDateTime below, so name-based mappers that
		/// match case-sensitively must use each property name exactly as written.
		/// </summary>
		private System.DateTime _odlst_createdatetime;
		public System.DateTime Odlst_CreateDatetime
		{
		    get{ return _odlst_createdatetime; }		
			set{ _odlst_createdatetime = value;}
		} 		
		
		private string _odlst_createname;
		public string Odlst_CreateName
		{
		    get{ return _odlst_createname; }		
			set{ _odlst_createname = value;}
		} 		
		
		private System.DateTime _odlst_updatedatetime;
		public System.DateTime Odlst_UpdateDateTime
		{
		    get{ return _odlst_updatedatetime; }		
			set{ _odlst_updatedatetime = value;}
		} 		
		
		private string _odlst_updatename;
		public string Odlst_UpdateName
		{
		    get{ return _odlst_updatename; }		
			set{ _odlst_updatename = value;}
		} 		
		
	}
}
