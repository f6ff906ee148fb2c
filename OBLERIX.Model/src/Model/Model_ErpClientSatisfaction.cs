/*
 * Serializable satisfaction survey for one order and vice number. Five stages repeat the same four
 * fields (staff name, satisfaction text, visit time and visit people): designer, early repair,
 * film selection, look design and refinement. Three more satisfaction fields rate the order,
 * product and progress overall, and create and update names and times record who wrote the row.
 * Nothing here computes or validates scores; every value is passed through as given.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpClientSatisfaction
	{
        public Model_ErpClientSatisfaction(){}
		
		/// <summary>
		/// Zero until assigned.
		/// </summary>
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Creation and update stamps are separate fields, and no setter here updates
		/// Csf_UpdateDatetime when another field changes.
		/// </summary>
		private System.DateTime _csf_createdatetime;
		public System.DateTime Csf_CreateDatetime
		{
		    get{ return _csf_createdatetime; }
			set{ _csf_createdatetime = value;}
		}
		
		private string _csf_createname;
		public string Csf_CreateName
		{
		    get{ return _csf_createname; }
			set{ _csf_createname = value;}
		}
		
		/// <summary>
		/// Designer group, the first of the five stage groups. Each group has the same layout:
		/// name, satisfaction, time and visit people.
		/// </summary>
		private string _csf_designername;
		public string Csf_DesignerName
		{
		    get{ return _csf_designername; }
			set{ _csf_designername = value;}
		}
		
		/// <summary>
		/// Satisfaction values are free text, not numbers, so any averaging or comparison must
		/// parse them first.
		/// </summary>
		private string _csf_designersatisfaction;
		public string Csf_DesignerSatisfaction
		{
		    get{ return _csf_designersatisfaction; }
			set{ _csf_designersatisfaction = value;}
		}
		
		/// <summary>
		/// Each stage time is a DateTime that stays DateTime.MinValue if it is never assigned, so
		/// an unset stage shows MinValue rather than null.
		/// </summary>
		private System.DateTime _csf_designertime;
		public System.DateTime Csf_DesignerTime
		{
		    get{ return _csf_designertime; }
			set{ _csf_designertime = value;}
		}
		
		private string _csf_designervisitpeople;
		public string Csf_DesignerVisitPeople
		{
		    get{ return _csf_designervisitpeople; }
			set{ _csf_designervisitpeople = value;}
		}
		
		/// <summary>
		/// Early repair group, laid out the same way as the designer group.
		/// </summary>
		private string _csf_earlyrepairname;
		public string Csf_EarlyRepairName
		{
		    get{ return _csf_earlyrepairname; }
			set{ _csf_earlyrepairname = value;}
		}
		
		private string _csf_earlyrepairsatisfaction;
		public string Csf_EarlyRepairSatisfaction
		{
		    get{ return _csf_earlyrepairsatisfaction; }
			set{ _csf_earlyrepairsatisfaction = value;}
		}
		
		private System.DateTime _csf_earlyrepairtime;
		public System.DateTime Csf_EarlyRepairTime
		{
		    get{ return _csf_earlyrepairtime; }
			set{ _csf_earlyrepairtime = value;}
		}
		
		private string _csf_earlyrepairvisitpeople;
		public string Csf_EarlyRepairVisitPeople
		{
		    get{ return _csf_earlyrepairvisitpeople; }
			set{ _csf_earlyrepairvisitpeople = value;}
		}
		
		/// <summary>
		/// Film selection group, laid out the same way.
		/// </summary>
		private string _csf_filmselectionname;
		public string Csf_FilmSelectionName
		{
		    get{ return _csf_filmselectionname; }
			set{ _csf_filmselectionname = value;}
		}
		
		private string _csf_filmselectionsatisfaction;
		public string Csf_FilmSelectionSatisfaction
		{
		    get{ return _csf_filmselectionsatisfaction; }
			set{ _csf_filmselectionsatisfaction = value;}
		}
		
		private System.DateTime _csf_filmselectiontime;
		public System.DateTime Csf_FilmSelectionTime
		{
		    get{ return _csf_filmselectiontime; }
			set{ _csf_filmselectiontime = value;}
		}
		
		private string _csf_filmselectionvisitpeople;
		public string Csf_FilmSelectionVisitPeople
		{
		    get{ return _csf_filmselectionvisitpeople; }
			set{ _csf_filmselectionvisitpeople = value;}
		}
		
		/// <summary>
		/// Look design group, laid out the same way.
		/// </summary>
		private string _csf_lookdesignname;
		public string Csf_LookDesignName
		{
		    get{ return _csf_lookdesignname; }
			set{ _csf_lookdesignname = value;}
		}
		
		private string _csf_lookdesignsatisfaction;
		public string Csf_LookDesignSatisfaction
		{
		    get{ return _csf_lookdesignsatisfaction; }
			set{ _csf_lookdesignsatisfaction = value;}
		}
		
		private System.DateTime _csf_lookdesigntime;
		public System.DateTime Csf_LookDesignTime
		{
		    get{ return _csf_lookdesigntime; }
			set{ _csf_lookdesigntime = value;}
		}
		
		private string _csf_lookdesignvisitpeople;
		public string Csf_LookDesignVisitPeople
		{
		    get{ return _csf_lookdesignvisitpeople; }
			set{ _csf_lookdesignvisitpeople = value;}
		}
		
		/// <summary>
		/// The overall ratings begin here. They have no name, time or visit fields of their own.
		/// </summary>
		private string _csf_ordersatisfaction;
		public string Csf_OrderSatisfaction
		{
		    get{ return _csf_ordersatisfaction; }
			set{ _csf_ordersatisfaction = value;}
		}
		
		/// <summary>
		/// The order number and vice number identify the rated order. Both are text and stay null
		/// until assigned.
		/// </summary>
		private string _csf_ordersnumber;
		public string Csf_OrdersNumber
		{
		    get{ return _csf_ordersnumber; }
			set{ _csf_ordersnumber = value;}
		}
		
		private string _csf_ordersvicenumber;
		public string Csf_OrdersViceNumber
		{
		    get{ return _csf_ordersvicenumber; }
			set{ _csf_ordersvicenumber = value;}
		}
		
		/// <summary>
		/// Overall product rating, as free text like the stage ratings.
		/// </summary>
		private string _csf_productsatisfaction;
		public string Csf_ProductSatisfaction
		{
		    get{ return _csf_productsatisfaction; }
			set{ _csf_productsatisfaction = value;}
		}
		
		private string _csf_progresssatisfaction;
		public string Csf_ProgressSatisfaction
		{
		    get{ return _csf_progresssatisfaction; }
			set{ _csf_progresssatisfaction = value;}
		}
		
		/// <summary>
		/// Refinement group, laid out the same way as the other four stage groups.
		/// </summary>
		private string _csf_refinementname;
		public string Csf_RefinementName
		{
		    get{ return _csf_refinementname; }
			set{ _csf_refinementname = value;}
		}
		
		private string _csf_refinementsatisfaction;
		public string Csf_RefinementSatisfaction
		{
		    get{ return _csf_refinementsatisfaction; }
			set{ _csf_refinementsatisfaction = value;}
		}
		
		private System.DateTime _csf_refinementtime;
		public System.DateTime Csf_RefinementTime
		{
		    get{ return _csf_refinementtime; }
			set{ _csf_refinementtime = value;}
		}
		
		private string _csf_refinementvisitpeople;
		public string Csf_RefinementVisitPeople
		{
		    get{ return _csf_refinementvisitpeople; }
			set{ _csf_refinementvisitpeople = value;}
		}
		
		/// <summary>
		/// DateTime.MinValue until a caller stamps it.
		/// </summary>
		private System.DateTime _csf_updatedatetime;
		public System.DateTime Csf_UpdateDatetime
		{
		    get{ return _csf_updatedatetime; }
			set{ _csf_updatedatetime = value;}
		}
		
		/// <summary>
		/// Paired with Csf_UpdateDatetime; only callers set either one.
		/// </summary>
		private string _csf_updatename;
		public string Csf_UpdateName
		{
		    get{ return _csf_updatename; }
			set{ _csf_updatename = value;}
		}
		
	}
}
