/*
 * Mutable record for one product line of an order, keyed by ID and carrying the order number. It
 * also holds fields for arranging, completing, picking up, reworking, sending, reserving and
 * expediting the line, with its prices and quantities. Every property is a bare get/set over a
 * same-named private field, with no validation, no derived values and no link between fields.
 * Keeping a status string consistent with its time and quantity is left to the code that fills the
 * object. The parameterless constructor sets nothing, so unset fields keep their type defaults.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// Runtime serializers such as BinaryFormatter write the private backing fields of a
	/// [Serializable] type. Renaming or retyping a field therefore stops data serialized before the
	/// change from mapping back onto it.
	/// </summary>
	[System.Serializable]
	public class Model_ErpOrderProductList
	{
        /// <summary>
        /// Leaves every field at its default: null for strings, 0 for int and decimal, false for
        /// bool and DateTime.MinValue for dates.
        /// </summary>
        public Model_ErpOrderProductList(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _oplist_arrangenmae;
		public string OPlist_ArrangeNmae
		{
		    get{ return _oplist_arrangenmae; }
			set{ _oplist_arrangenmae = value;}
		}
		
		private string _oplist_arrangeremark;
		public string OPlist_ArrangeRemark
		{
		    get{ return _oplist_arrangeremark; }
			set{ _oplist_arrangeremark = value;}
		}
		
		/// <summary>
		/// Unset times read DateTime.MinValue, not null, so a reader must compare against that
		/// value to tell whether an arrange time was ever given.
		/// </summary>
		private System.DateTime _oplist_arrangetime;
		public System.DateTime OPlist_ArrangeTime
		{
		    get{ return _oplist_arrangetime; }
			set{ _oplist_arrangetime = value;}
		}
		
		/// <summary>
		/// Plain int with no range check. Any value, negative included, is stored exactly as given.
		/// </summary>
		private int _oplist_batch;
		public int OPlist_Batch
		{
		    get{ return _oplist_batch; }
			set{ _oplist_batch = value;}
		}
		
		private string _oplist_class;
		public string OPlist_Class
		{
		    get{ return _oplist_class; }
			set{ _oplist_class = value;}
		}
		
		/// <summary>
		/// Kept apart from OPlist_CompletedQuantity and OPlist_ProdQuantity. No setter here keeps
		/// these counts in step with one another.
		/// </summary>
		private int _oplist_completedhadlessquantity;
		public int OPlist_CompletedHadLessQuantity
		{
		    get{ return _oplist_completedhadlessquantity; }
			set{ _oplist_completedhadlessquantity = value;}
		}
		
		private string _oplist_completedname;
		public string OPlist_CompletedName
		{
		    get{ return _oplist_completedname; }
			set{ _oplist_completedname = value;}
		}
		
		private int _oplist_completedquantity;
		public int OPlist_CompletedQuantity
		{
		    get{ return _oplist_completedquantity; }
			set{ _oplist_completedquantity = value;}
		}
		
		private string _oplist_completedstatus;
		public string OPlist_CompletedStatus
		{
		    get{ return _oplist_completedstatus; }
			set{ _oplist_completedstatus = value;}
		}
		
		/// <summary>
		/// decimal keeps base-10 amounts exact, so a price such as 19.90 round-trips without binary
		/// rounding. This cost price, the sold price and the unit price are three separate fields,
		/// and none is derived from the others.
		/// </summary>
		private decimal _oplist_costprice;
		public decimal OPlist_CostPrice
		{
		    get{ return _oplist_costprice; }
			set{ _oplist_costprice = value;}
		}
		
		private System.DateTime _oplist_createdatetime;
		public System.DateTime OPlist_CreateDatetime
		{
		    get{ return _oplist_createdatetime; }
			set{ _oplist_createdatetime = value;}
		}
		
		private string _oplist_createname;
		public string OPlist_CreateName
		{
		    get{ return _oplist_createname; }
			set{ _oplist_createname = value;}
		}
		
		private string _oplist_dividedshop;
		public string OPlist_DividedShop
		{
		    get{ return _oplist_dividedshop; }
			set{ _oplist_dividedshop = value;}
		}
		
		/// <summary>
		/// Not tied to OPlist_IsExpedited. Setting the flag leaves this at DateTime.MinValue unless
		/// a caller sets the time as well.
		/// </summary>
		private System.DateTime _oplist_expeditedtime;
		public System.DateTime OPlist_ExpeditedTime
		{
		    get{ return _oplist_expeditedtime; }
			set{ _oplist_expeditedtime = value;}
		}
		
		private bool _oplist_isexpedited;
		public bool OPlist_IsExpedited
		{
		    get{ return _oplist_isexpedited; }
			set{ _oplist_isexpedited = value;}
		}
		
		/// <summary>
		/// Defaults to false on a new instance and changes only when a caller sets it.
		/// </summary>
		private bool _oplist_issendountremind;
		public bool OPlist_IsSendOuntRemind
		{
		    get{ return _oplist_issendountremind; }
			set{ _oplist_issendountremind = value;}
		}
		
		private string _oplist_mark;
		public string OPlist_Mark
		{
		    get{ return _oplist_mark; }
			set{ _oplist_mark = value;}
		}
		
		private string _oplist_materialname;
		public string OPlist_MaterialName
		{
		    get{ return _oplist_materialname; }
			set{ _oplist_materialname = value;}
		}
		
		private string _oplist_oldproductid;
		public string OPlist_OldProductID
		{
		    get{ return _oplist_oldproductid; }
			set{ _oplist_oldproductid = value;}
		}
		
		private string _oplist_openorderremark;
		public string OPlist_OpenOrderRemark
		{
		    get{ return _oplist_openorderremark; }
			set{ _oplist_openorderremark = value;}
		}
		
		private string _oplist_openordersource;
		public string OPlist_OpenOrderSource
		{
		    get{ return _oplist_openordersource; }
			set{ _oplist_openordersource = value;}
		}
		
		/// <summary>
		/// Stored as given. The class does not sort or renumber anything by this value.
		/// </summary>
		private int _oplist_orderbynumber;
		public int OPlist_OrderByNumber
		{
		    get{ return _oplist_orderbynumber; }
			set{ _oplist_orderbynumber = value;}
		}
		
		private string _oplist_ordernumber;
		public string OPlist_OrderNumber
		{
		    get{ return _oplist_ordernumber; }
			set{ _oplist_ordernumber = value;}
		}
		
		private int _oplist_originalp;
		public int OPlist_OriginalP
		{
		    get{ return _oplist_originalp; }
			set{ _oplist_originalp = value;}
		}
		
		private string _oplist_pickupname;
		public string OPlist_PickupName
		{
		    get{ return _oplist_pickupname; }
			set{ _oplist_pickupname = value;}
		}
		
		/// <summary>
		/// Only stored, never compared. If a caller needs the quantity still to pick up, it works
		/// it out itself: OPlist_ProdQuantity 5 minus OPlist_PickupQuantity 3 gives 2.
		/// </summary>
		private int _oplist_pickupquantity;
		public int OPlist_PickupQuantity
		{
		    get{ return _oplist_pickupquantity; }
			set{ _oplist_pickupquantity = value;}
		}
		
		private string _oplist_pickupremark;
		public string OPlist_PickupRemark
		{
		    get{ return _oplist_pickupremark; }
			set{ _oplist_pickupremark = value;}
		}
		
		/// <summary>
		/// Free-form string, so any status text is accepted, including null or empty. The class
		/// never reads it to change other fields.
		/// </summary>
		private string _oplist_pickupstatus;
		public string OPlist_PickupStatus
		{
		    get{ return _oplist_pickupstatus; }
			set{ _oplist_pickupstatus = value;}
		}
		
		private System.DateTime _oplist_pickuptime;
		public System.DateTime OPlist_PickupTime
		{
		    get{ return _oplist_pickuptime; }
			set{ _oplist_pickuptime = value;}
		}
		
		private string _oplist_prodname;
		public string OPlist_ProdName
		{
		    get{ return _oplist_prodname; }
			set{ _oplist_prodname = value;}
		}
		
		private string _oplist_prodnumber;
		public string OPlist_ProdNumber
		{
		    get{ return _oplist_prodnumber; }
			set{ _oplist_prodnumber = value;}
		}
		
		private int _oplist_prodquantity;
		public int OPlist_ProdQuantity
		{
		    get{ return _oplist_prodquantity; }
			set{ _oplist_prodquantity = value;}
		}
		
		private decimal _oplist_prodsoldprice;
		public decimal OPlist_ProdSoldPrice
		{
		    get{ return _oplist_prodsoldprice; }
			set{ _oplist_prodsoldprice = value;}
		}
		
		private string _oplist_remark;
		public string OPlist_Remark
		{
		    get{ return _oplist_remark; }
			set{ _oplist_remark = value;}
		}
		
		private string _oplist_reservationtakedividedshop;
		public string OPlist_ReservationTakeDividedShop
		{
		    get{ return _oplist_reservationtakedividedshop; }
			set{ _oplist_reservationtakedividedshop = value;}
		}
		
		private string _oplist_reservationtakename;
		public string OPlist_ReservationTakeName
		{
		    get{ return _oplist_reservationtakename; }
			set{ _oplist_reservationtakename = value;}
		}
		
		private System.DateTime _oplist_reservationtaketime;
		public System.DateTime OPlist_ReservationTakeTime
		{
		    get{ return _oplist_reservationtaketime; }
			set{ _oplist_reservationtaketime = value;}
		}
		
		private string _oplist_reworkremark;
		public string OPlist_ReworkRemark
		{
		    get{ return _oplist_reworkremark; }
			set{ _oplist_reworkremark = value;}
		}
		
		/// <summary>
		/// Kept apart from OPlist_ReworkRemark. Neither setter touches the other remark.
		/// </summary>
		private string _oplist_reworkremark2;
		public string OPlist_ReworkRemark2
		{
		    get{ return _oplist_reworkremark2; }
			set{ _oplist_reworkremark2 = value;}
		}
		
		private string _oplist_reworkstatus;
		public string OPlist_ReworkStatus
		{
		    get{ return _oplist_reworkstatus; }
			set{ _oplist_reworkstatus = value;}
		}
		
		private System.DateTime _oplist_reworktime;
		public System.DateTime OPlist_ReworkTime
		{
		    get{ return _oplist_reworktime; }
			set{ _oplist_reworktime = value;}
		}
		
		private string _oplist_reworname;
		public string OPlist_ReworName
		{
		    get{ return _oplist_reworname; }
			set{ _oplist_reworname = value;}
		}
		
		/// <summary>
		/// Another independent int count, not checked against OPlist_ProdQuantity or the completed
		/// quantities.
		/// </summary>
		private int _oplist_reworquantity;
		public int OPlist_ReworQuantity
		{
		    get{ return _oplist_reworquantity; }
			set{ _oplist_reworquantity = value;}
		}
		
		/// <summary>
		/// Held as an opaque string. The class neither parses it nor updates it when other fields
		/// change.
		/// </summary>
		private string _oplist_selectfilmproductlog;
		public string OPlist_SelectFilmProductLog
		{
		    get{ return _oplist_selectfilmproductlog; }
			set{ _oplist_selectfilmproductlog = value;}
		}
		
		private string _oplist_sendname;
		public string OPlist_SendName
		{
		    get{ return _oplist_sendname; }
			set{ _oplist_sendname = value;}
		}
		
		private string _oplist_sendnumber;
		public string OPlist_SendNumber
		{
		    get{ return _oplist_sendnumber; }
			set{ _oplist_sendnumber = value;}
		}
		
		private string _oplist_sendstatus;
		public string OPlist_SendStatus
		{
		    get{ return _oplist_sendstatus; }
			set{ _oplist_sendstatus = value;}
		}
		
		/// <summary>
		/// Like the other time fields, it reads DateTime.MinValue until set. Setting
		/// OPlist_SendStatus does not set it.
		/// </summary>
		private System.DateTime _oplist_sendtime;
		public System.DateTime OPlist_SendTime
		{
		    get{ return _oplist_sendtime; }
			set{ _oplist_sendtime = value;}
		}
		
		private string _oplist_sendvendor;
		public string OPlist_SendVendor
		{
		    get{ return _oplist_sendvendor; }
			set{ _oplist_sendvendor = value;}
		}
		
		private string _oplist_type;
		public string OPlist_Type
		{
		    get{ return _oplist_type; }
			set{ _oplist_type = value;}
		}
		
		/// <summary>
		/// A plain string. Nothing in this class checks it against other instances, so two lines
		/// may carry the same value.
		/// </summary>
		private string _oplist_uniquelyidentity;
		public string OPlist_UniquelyIdentity
		{
		    get{ return _oplist_uniquelyidentity; }
			set{ _oplist_uniquelyidentity = value;}
		}
		
		private string _oplist_unit;
		public string OPlist_Unit
		{
		    get{ return _oplist_unit; }
			set{ _oplist_unit = value;}
		}
		
		/// <summary>
		/// No line total is stored or computed. A value such as 12.50 × 4 = 50.00 has to be worked
		/// out by the caller from this field and OPlist_ProdQuantity.
		/// </summary>
		private decimal _oplist_unitprice;
		public decimal OPlist_UnitPrice
		{
		    get{ return _oplist_unitprice; }
			set{ _oplist_unitprice = value;}
		}
		
		/// <summary>
		/// Not refreshed when other setters run. The caller must set it together with
		/// OPlist_UpdateName.
		/// </summary>
		private System.DateTime _oplist_updatedatetime;
		public System.DateTime OPlist_UpdateDateTime
		{
		    get{ return _oplist_updatedatetime; }
			set{ _oplist_updatedatetime = value;}
		}
		
		private string _oplist_updatename;
		public string OPlist_UpdateName
		{
		    get{ return _oplist_updatename; }
			set{ _oplist_updatename = value;}
		}
		
		private string _oplist_vicenumber;
		public string OPlist_ViceNumber
		{
		    get{ return _oplist_vicenumber; }
			set{ _oplist_vicenumber = value;}
		}
		
	}
}
