/*
 * Serializable record of one wedding service line: order and product identifiers, quantities, cost
 * and sold prices, shop and source strings, assigned staff, status and type, and the wedding and
 * dispatch dates with audit data. Each property is an unchecked wrapper over its private field, so
 * no totals, margins or status transitions are computed or guarded here. Callers own every rule
 * that links the fields.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpWeddingService
	{
        public Model_ErpWeddingService(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Plain int, 0 on a new instance; nothing ties it to Ws_ProdQuantity or stops it from
		/// exceeding that value.
		/// </summary>
		private int _ws_completedhadlessquantity;
		public int Ws_CompletedHadLessQuantity
		{
		    get{ return _ws_completedhadlessquantity; }
			set{ _ws_completedhadlessquantity = value;}
		}
		
		private string _ws_dividedshop;
		public string Ws_DividedShop
		{
		    get{ return _ws_dividedshop; }
			set{ _ws_dividedshop = value;}
		}
		
		private string _ws_number;
		public string Ws_Number
		{
		    get{ return _ws_number; }
			set{ _ws_number = value;}
		}
		
		private string _ws_openorderremark;
		public string Ws_OpenOrderRemark
		{
		    get{ return _ws_openorderremark; }
			set{ _ws_openorderremark = value;}
		}
		
		private string _ws_openordersource;
		public string Ws_OpenOrderSource
		{
		    get{ return _ws_openordersource; }
			set{ _ws_openordersource = value;}
		}
		
		/// <summary>
		/// Integer sort position, 0 by default; duplicates across records are not prevented here.
		/// </summary>
		private int _ws_orderbynumber;
		public int Ws_OrderByNumber
		{
		    get{ return _ws_orderbynumber; }
			set{ _ws_orderbynumber = value;}
		}
		
		/// <summary>
		/// Cost and sold price are separate decimals that start at 0m. No line total is derived, so
		/// a caller that needs one multiplies by Ws_ProdQuantity itself; for example, 2 units at
		/// 150m gives 300m.
		/// </summary>
		private decimal _ws_prodcostprice;
		public decimal Ws_ProdCostPrice
		{
		    get{ return _ws_prodcostprice; }
			set{ _ws_prodcostprice = value;}
		}
		
		private string _ws_prodname;
		public string Ws_ProdName
		{
		    get{ return _ws_prodname; }
			set{ _ws_prodname = value;}
		}
		
		private string _ws_prodnumber;
		public string Ws_ProdNumber
		{
		    get{ return _ws_prodnumber; }
			set{ _ws_prodnumber = value;}
		}
		
		private int _ws_prodquantity;
		public int Ws_ProdQuantity
		{
		    get{ return _ws_prodquantity; }
			set{ _ws_prodquantity = value;}
		}
		
		private decimal _ws_prodsoldprice;
		public decimal Ws_ProdSoldPrice
		{
		    get{ return _ws_prodsoldprice; }
			set{ _ws_prodsoldprice = value;}
		}
		
		private string _ws_remark;
		public string Ws_Remark
		{
		    get{ return _ws_remark; }
			set{ _ws_remark = value;}
		}
		
		private string _ws_reservationservicedividedshop;
		public string Ws_ReservationServiceDividedShop
		{
		    get{ return _ws_reservationservicedividedshop; }
			set{ _ws_reservationservicedividedshop = value;}
		}
		
		/// <summary>
		/// The two staff slots are plain strings; either or both may be null, and they may hold the
		/// same value.
		/// </summary>
		private string _ws_serviceman1;
		public string Ws_Serviceman1
		{
		    get{ return _ws_serviceman1; }
			set{ _ws_serviceman1 = value;}
		}
		
		private string _ws_serviceman2;
		public string Ws_Serviceman2
		{
		    get{ return _ws_serviceman2; }
			set{ _ws_serviceman2 = value;}
		}
		
		/// <summary>
		/// Status is free text, with no allowed set or order of transitions enforced.
		/// </summary>
		private string _ws_status;
		public string Ws_Status
		{
		    get{ return _ws_status; }
			set{ _ws_status = value;}
		}
		
		private string _ws_type;
		public string Ws_Type
		{
		    get{ return _ws_type; }
			set{ _ws_type = value;}
		}
		
		private string _ws_unit;
		public string Ws_Unit
		{
		    get{ return _ws_unit; }
			set{ _ws_unit = value;}
		}
		
		private System.DateTime _ws_updatedatetime;
		public System.DateTime Ws_UpdateDateTime
		{
		    get{ return _ws_updatedatetime; }
			set{ _ws_updatedatetime = value;}
		}
		
		private string _ws_updatename;
		public string Ws_UpdateName
		{
		    get{ return _ws_updatename; }
			set{ _ws_updatename = value;}
		}
		
		private string _ws_vicenumber;
		public string Ws_ViceNumber
		{
		    get{ return _ws_vicenumber; }
			set{ _ws_vicenumber = value;}
		}
		
		/// <summary>
		/// Nullable, so a service with no wedding date reads null. By contrast,
		/// Ws_WeddingDispatchDate is non-nullable and reads DateTime.MinValue when never set.
		/// </summary>
		private System.DateTime? _ws_weddingdate;
		public System.DateTime? Ws_WeddingDate
		{
		    get{ return _ws_weddingdate; }
			set{ _ws_weddingdate = value;}
		}
		
		/// <summary>
		/// Free-text companion to Ws_WeddingDate; nothing keeps the two in agreement.
		/// </summary>
		private string _ws_weddingdatelunar;
		public string Ws_WeddingDateLunar
		{
		    get{ return _ws_weddingdatelunar; }
			set{ _ws_weddingdatelunar = value;}
		}
		
		private System.DateTime _ws_weddingdispatchdate;
		public System.DateTime Ws_WeddingDispatchDate
		{
		    get{ return _ws_weddingdispatchdate; }
			set{ _ws_weddingdispatchdate = value;}
		}
		
		private string _ws_weddingdispatcher;
		public string Ws_WeddingDispatcher
		{
		    get{ return _ws_weddingdispatcher; }
			set{ _ws_weddingdispatcher = value;}
		}
		
	}
}
