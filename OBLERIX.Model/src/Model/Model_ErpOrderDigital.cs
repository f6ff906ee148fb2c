/*
 * Serializable record of an order's digital work, keyed by Ordv_Number with a second
 * Ordv_ViceNumber. Most properties come in groups per stage (clothing, designer, early repair,
 * film selection, look design, refinement): a dispatcher, a name, a status string and a time. A
 * matching reservation group per stage holds a name, a time and, for some stages, a shop. Counts,
 * cloud identifiers and selection strings sit alongside. The only logic is
 * GetSelectPhotoDirectoryType, which turns Ordv_SelectedPhotoType into a
 * Model_ErpOrder.DirectoryType usable as an index into an order's PhotoDirectoryList.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpOrderDigital
	{
        public Model_ErpOrderDigital(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// The clothing fields are independent, and nothing here keeps them consistent, so a status
		/// can be set while the time stays DateTime.MinValue.
		/// </summary>
		private string _ordv_clothingdispatcher;
		public string Ordv_ClothingDispatcher
		{
		    get{ return _ordv_clothingdispatcher; }
			set{ _ordv_clothingdispatcher = value;}
		}
		
		private System.DateTime _ordv_clothingdispatchtime;
		public System.DateTime Ordv_ClothingDispatchTime
		{
		    get{ return _ordv_clothingdispatchtime; }
			set{ _ordv_clothingdispatchtime = value;}
		}
		
		private string _ordv_clothingname;
		public string Ordv_ClothingName
		{
		    get{ return _ordv_clothingname; }
			set{ _ordv_clothingname = value;}
		}
		
		private string _ordv_clothingnumber;
		public string Ordv_ClothingNumber
		{
		    get{ return _ordv_clothingnumber; }
			set{ _ordv_clothingnumber = value;}
		}
		
		private string _ordv_clothingremark;
		public string Ordv_ClothingRemark
		{
		    get{ return _ordv_clothingremark; }
			set{ _ordv_clothingremark = value;}
		}
		
		/// <summary>
		/// Status values are free strings, here and in the other stage status fields; no enum
		/// restricts what text is stored.
		/// </summary>
		private string _ordv_clothingstatus;
		public string Ordv_ClothingStatus
		{
		    get{ return _ordv_clothingstatus; }
			set{ _ordv_clothingstatus = value;}
		}
		
		private System.DateTime _ordv_clothingtime;
		public System.DateTime Ordv_ClothingTime
		{
		    get{ return _ordv_clothingtime; }
			set{ _ordv_clothingtime = value;}
		}
		
		/// <summary>
		/// The cloud fields are plain strings with no format checks, and the two identifiers and
		/// two statuses are set independently.
		/// </summary>
		private string _ordv_clouddesignuniquelyidentify;
		public string Ordv_CloudDesignUniquelyIdentify
		{
		    get{ return _ordv_clouddesignuniquelyidentify; }
			set{ _ordv_clouddesignuniquelyidentify = value;}
		}
		
		private string _ordv_cloudlookstatus;
		public string Ordv_CloudLookStatus
		{
		    get{ return _ordv_cloudlookstatus; }
			set{ _ordv_cloudlookstatus = value;}
		}
		
		private string _ordv_cloudselectfilmstatus;
		public string Ordv_CloudSelectFilmStatus
		{
		    get{ return _ordv_cloudselectfilmstatus; }
			set{ _ordv_cloudselectfilmstatus = value;}
		}
		
		private string _ordv_clouduniquelyidentify;
		public string Ordv_CloudUniquelyIdentify
		{
		    get{ return _ordv_clouduniquelyidentify; }
			set{ _ordv_clouduniquelyidentify = value;}
		}
		
		/// <summary>
		/// Unset DateTime properties such as this one hold DateTime.MinValue, since DateTime is a
		/// value type and cannot be null.
		/// </summary>
		private System.DateTime _ordv_createdatetime;
		public System.DateTime Ordv_CreateDatetime
		{
		    get{ return _ordv_createdatetime; }
			set{ _ordv_createdatetime = value;}
		}
		
		private string _ordv_createname;
		public string Ordv_CreateName
		{
		    get{ return _ordv_createname; }
			set{ _ordv_createname = value;}
		}
		
		/// <summary>
		/// Follows the clothing pattern of dispatcher, name, status and time, but has no dispatch
		/// time field.
		/// </summary>
		private string _ordv_designerdispatcher;
		public string Ordv_DesignerDispatcher
		{
		    get{ return _ordv_designerdispatcher; }
			set{ _ordv_designerdispatcher = value;}
		}
		
		private string _ordv_designername;
		public string Ordv_DesignerName
		{
		    get{ return _ordv_designername; }
			set{ _ordv_designername = value;}
		}
		
		private string _ordv_designerstatus;
		public string Ordv_DesignerStatus
		{
		    get{ return _ordv_designerstatus; }
			set{ _ordv_designerstatus = value;}
		}
		
		private System.DateTime _ordv_designertime;
		public System.DateTime Ordv_DesignerTime
		{
		    get{ return _ordv_designertime; }
			set{ _ordv_designertime = value;}
		}
		
		/// <summary>
		/// A separate string from Ordv_DesignerStatus, so either can change without the other.
		/// </summary>
		private string _ordv_designvalidation;
		public string Ordv_DesignValidation
		{
		    get{ return _ordv_designvalidation; }
			set{ _ordv_designvalidation = value;}
		}
		
		/// <summary>
		/// An int, so an unset count reads as 0 and cannot be told apart from an explicit zero.
		/// </summary>
		private int _ordv_digitalnumber;
		public int Ordv_DigitalNumber
		{
		    get{ return _ordv_digitalnumber; }
			set{ _ordv_digitalnumber = value;}
		}
		
		/// <summary>
		/// Dispatcher, name, status and time, with the reservation pair
		/// Ordv_ReservationEarlyRepairName and Ordv_ReservationEarlyRepairTime further down.
		/// </summary>
		private string _ordv_earlyrepairdispatcher;
		public string Ordv_EarlyRepairDispatcher
		{
		    get{ return _ordv_earlyrepairdispatcher; }
			set{ _ordv_earlyrepairdispatcher = value;}
		}
		
		private string _ordv_earlyrepairname;
		public string Ordv_EarlyRepairName
		{
		    get{ return _ordv_earlyrepairname; }
			set{ _ordv_earlyrepairname = value;}
		}
		
		private string _ordv_earlyrepairstatus;
		public string Ordv_EarlyRepairStatus
		{
		    get{ return _ordv_earlyrepairstatus; }
			set{ _ordv_earlyrepairstatus = value;}
		}
		
		private System.DateTime _ordv_earlyrepairtime;
		public System.DateTime Ordv_EarlyRepairTime
		{
		    get{ return _ordv_earlyrepairtime; }
			set{ _ordv_earlyrepairtime = value;}
		}
		
		/// <summary>
		/// Unlike early repair, this group also has a dispatch time, kept apart from
		/// Ordv_FilmSelectionTime.
		/// </summary>
		private string _ordv_filmselectiondispatcher;
		public string Ordv_FilmSelectionDispatcher
		{
		    get{ return _ordv_filmselectiondispatcher; }
			set{ _ordv_filmselectiondispatcher = value;}
		}
		
		private System.DateTime _ordv_filmselectiondispatchtime;
		public System.DateTime Ordv_FilmSelectionDispatchTime
		{
		    get{ return _ordv_filmselectiondispatchtime; }
			set{ _ordv_filmselectiondispatchtime = value;}
		}
		
		private string _ordv_filmselectionname;
		public string Ordv_FilmSelectionName
		{
		    get{ return _ordv_filmselectionname; }
			set{ _ordv_filmselectionname = value;}
		}
		
		private string _ordv_filmselectionstatus;
		public string Ordv_FilmSelectionStatus
		{
		    get{ return _ordv_filmselectionstatus; }
			set{ _ordv_filmselectionstatus = value;}
		}
		
		private System.DateTime _ordv_filmselectiontime;
		public System.DateTime Ordv_FilmSelectionTime
		{
		    get{ return _ordv_filmselectiontime; }
			set{ _ordv_filmselectiontime = value;}
		}
		
		/// <summary>
		/// The six IntoBottom and IntoRegister counts are independent ints, and no property here
		/// combines them, so any total is computed by callers.
		/// </summary>
		private int _ordv_intobottomaddpickquantity;
		public int Ordv_IntoBottomAddPickQuantity
		{
		    get{ return _ordv_intobottomaddpickquantity; }
			set{ _ordv_intobottomaddpickquantity = value;}
		}
		
		private int _ordv_intobottomquantity;
		public int Ordv_IntoBottomQuantity
		{
		    get{ return _ordv_intobottomquantity; }
			set{ _ordv_intobottomquantity = value;}
		}
		
		private int _ordv_intobottomquantitypackage;
		public int Ordv_IntoBottomQuantityPackage
		{
		    get{ return _ordv_intobottomquantitypackage; }
			set{ _ordv_intobottomquantitypackage = value;}
		}
		
		private int _ordv_intoregisteraddpickquantity;
		public int Ordv_IntoRegisterAddPickQuantity
		{
		    get{ return _ordv_intoregisteraddpickquantity; }
			set{ _ordv_intoregisteraddpickquantity = value;}
		}
		
		private int _ordv_intoregisterquantity;
		public int Ordv_IntoRegisterQuantity
		{
		    get{ return _ordv_intoregisterquantity; }
			set{ _ordv_intoregisterquantity = value;}
		}
		
		private int _ordv_intoregisterquantitypackage;
		public int Ordv_IntoRegisterQuantityPackage
		{
		    get{ return _ordv_intoregisterquantitypackage; }
			set{ _ordv_intoregisterquantitypackage = value;}
		}
		
		/// <summary>
		/// This group has the fullest set: claim text, dispatcher, dispatch time, name, status and
		/// time.
		/// </summary>
		private string _ordv_lookdesignclaim;
		public string Ordv_LookDesignClaim
		{
		    get{ return _ordv_lookdesignclaim; }
			set{ _ordv_lookdesignclaim = value;}
		}
		
		private string _ordv_lookdesigndispatcher;
		public string Ordv_LookDesignDispatcher
		{
		    get{ return _ordv_lookdesigndispatcher; }
			set{ _ordv_lookdesigndispatcher = value;}
		}
		
		private System.DateTime _ordv_lookdesigndispatchtime;
		public System.DateTime Ordv_LookDesignDispatchTime
		{
		    get{ return _ordv_lookdesigndispatchtime; }
			set{ _ordv_lookdesigndispatchtime = value;}
		}
		
		private string _ordv_lookdesignname;
		public string Ordv_LookDesignName
		{
		    get{ return _ordv_lookdesignname; }
			set{ _ordv_lookdesignname = value;}
		}
		
		private string _ordv_lookdesignstatus;
		public string Ordv_LookDesignStatus
		{
		    get{ return _ordv_lookdesignstatus; }
			set{ _ordv_lookdesignstatus = value;}
		}
		
		private System.DateTime _ordv_lookdesigntime;
		public System.DateTime Ordv_LookDesignTime
		{
		    get{ return _ordv_lookdesigntime; }
			set{ _ordv_lookdesigntime = value;}
		}
		
		/// <summary>
		/// Ordv_Number and Ordv_ViceNumber are independent strings, and this class does not link
		/// either to Model_ErpOrder.Ord_Number.
		/// </summary>
		private string _ordv_number;
		public string Ordv_Number
		{
		    get{ return _ordv_number; }
			set{ _ordv_number = value;}
		}
		
		private string _ordv_photopassword;
		public string Ordv_PhotoPassword
		{
		    get{ return _ordv_photopassword; }
			set{ _ordv_photopassword = value;}
		}
		
		/// <summary>
		/// Unlike the int quantity fields this is a string, so callers must parse it before
		/// arithmetic; nothing here stops it from being empty or non-numeric.
		/// </summary>
		private string _ordv_realaddpickquantity;
		public string Ordv_RealAddPickQuantity
		{
		    get{ return _ordv_realaddpickquantity; }
			set{ _ordv_realaddpickquantity = value;}
		}
		
		/// <summary>
		/// Dispatcher, name, status and time, without a dispatch time.
		/// </summary>
		private string _ordv_refinementdispatcher;
		public string Ordv_RefinementDispatcher
		{
		    get{ return _ordv_refinementdispatcher; }
			set{ _ordv_refinementdispatcher = value;}
		}
		
		private string _ordv_refinementname;
		public string Ordv_RefinementName
		{
		    get{ return _ordv_refinementname; }
			set{ _ordv_refinementname = value;}
		}
		
		private string _ordv_refinementstatus;
		public string Ordv_RefinementStatus
		{
		    get{ return _ordv_refinementstatus; }
			set{ _ordv_refinementstatus = value;}
		}
		
		private System.DateTime _ordv_refinementtime;
		public System.DateTime Ordv_RefinementTime
		{
		    get{ return _ordv_refinementtime; }
			set{ _ordv_refinementtime = value;}
		}
		
		/// <summary>
		/// The reservation fields run from here to Ordv_ReservationSendPhotoTime, one group per
		/// stage. Clothing, film selection and look design also carry a shop, and send photo is the
		/// only group with its own status.
		/// </summary>
		private string _ordv_reservationclothingdividedshop;
		public string Ordv_ReservationClothingDividedShop
		{
		    get{ return _ordv_reservationclothingdividedshop; }
			set{ _ordv_reservationclothingdividedshop = value;}
		}
		
		private string _ordv_reservationclothingname;
		public string Ordv_ReservationClothingName
		{
		    get{ return _ordv_reservationclothingname; }
			set{ _ordv_reservationclothingname = value;}
		}
		
		private System.DateTime _ordv_reservationclothingtime;
		public System.DateTime Ordv_ReservationClothingTime
		{
		    get{ return _ordv_reservationclothingtime; }
			set{ _ordv_reservationclothingtime = value;}
		}
		
		private string _ordv_reservationdesignername;
		public string Ordv_ReservationDesignerName
		{
		    get{ return _ordv_reservationdesignername; }
			set{ _ordv_reservationdesignername = value;}
		}
		
		private System.DateTime _ordv_reservationdesignertime;
		public System.DateTime Ordv_ReservationDesignerTime
		{
		    get{ return _ordv_reservationdesignertime; }
			set{ _ordv_reservationdesignertime = value;}
		}
		
		private string _ordv_reservationearlyrepairname;
		public string Ordv_ReservationEarlyRepairName
		{
		    get{ return _ordv_reservationearlyrepairname; }
			set{ _ordv_reservationearlyrepairname = value;}
		}
		
		private System.DateTime _ordv_reservationearlyrepairtime;
		public System.DateTime Ordv_ReservationEarlyRepairTime
		{
		    get{ return _ordv_reservationearlyrepairtime; }
			set{ _ordv_reservationearlyrepairtime = value;}
		}
		
		private string _ordv_reservationfilmselectiondividedshop;
		public string Ordv_ReservationFilmSelectionDividedShop
		{
		    get{ return _ordv_reservationfilmselectiondividedshop; }
			set{ _ordv_reservationfilmselectiondividedshop = value;}
		}
		
		private string _ordv_reservationfilmselectionname;
		public string Ordv_ReservationFilmSelectionName
		{
		    get{ return _ordv_reservationfilmselectionname; }
			set{ _ordv_reservationfilmselectionname = value;}
		}
		
		private System.DateTime _ordv_reservationfilmselectiontime;
		public System.DateTime Ordv_ReservationFilmSelectionTime
		{
		    get{ return _ordv_reservationfilmselectiontime; }
			set{ _ordv_reservationfilmselectiontime = value;}
		}
		
		private string _ordv_reservationlookdesigndividedshop;
		public string Ordv_ReservationLookDesignDividedShop
		{
		    get{ return _ordv_reservationlookdesigndividedshop; }
			set{ _ordv_reservationlookdesigndividedshop = value;}
		}
		
		private string _ordv_reservationlookdesignname;
		public string Ordv_ReservationLookDesignName
		{
		    get{ return _ordv_reservationlookdesignname; }
			set{ _ordv_reservationlookdesignname = value;}
		}
		
		private System.DateTime _ordv_reservationlookdesigntime;
		public System.DateTime Ordv_ReservationLookDesignTime
		{
		    get{ return _ordv_reservationlookdesigntime; }
			set{ _ordv_reservationlookdesigntime = value;}
		}
		
		private string _ordv_reservationrefinementname;
		public string Ordv_ReservationRefinementName
		{
		    get{ return _ordv_reservationrefinementname; }
			set{ _ordv_reservationrefinementname = value;}
		}
		
		private System.DateTime _ordv_reservationrefinementtime;
		public System.DateTime Ordv_ReservationRefinementTime
		{
		    get{ return _ordv_reservationrefinementtime; }
			set{ _ordv_reservationrefinementtime = value;}
		}
		
		private string _ordv_reservationsendphotoname;
		public string Ordv_ReservationSendPhotoName
		{
		    get{ return _ordv_reservationsendphotoname; }
			set{ _ordv_reservationsendphotoname = value;}
		}
		
		private string _ordv_reservationsendphotostatus;
		public string Ordv_ReservationSendPhotoStatus
		{
		    get{ return _ordv_reservationsendphotostatus; }
			set{ _ordv_reservationsendphotostatus = value;}
		}
		
		private System.DateTime _ordv_reservationsendphototime;
		public System.DateTime Ordv_ReservationSendPhotoTime
		{
		    get{ return _ordv_reservationsendphototime; }
			set{ _ordv_reservationsendphototime = value;}
		}
		
		/// <summary>
		/// Read by GetSelectPhotoDirectoryType; storing an alias such as JingPian here selects the
		/// same type as FineRetouch.
		/// </summary>
		private string _ordv_selectedphototype;
		public string Ordv_SelectedPhotoType
		{
		    get{ return _ordv_selectedphototype; }
			set{ _ordv_selectedphototype = value;}
		}
		
		private string _ordv_selectiondesign;
		public string Ordv_SelectionDesign
		{
		    get{ return _ordv_selectiondesign; }
			set{ _ordv_selectiondesign = value;}
		}
		
		private string _ordv_selectionfilm;
		public string Ordv_SelectionFilm
		{
		    get{ return _ordv_selectionfilm; }
			set{ _ordv_selectionfilm = value;}
		}
		
		/// <summary>
		/// Like Ordv_SelectionDesign and Ordv_SelectionFilm, an unchecked string whose content
		/// format this class does not define.
		/// </summary>
		private string _ordv_selectphotocollection;
		public string Ordv_SelectPhotoCollection
		{
		    get{ return _ordv_selectphotocollection; }
			set{ _ordv_selectphotocollection = value;}
		}
		
		/// <summary>
		/// The create and update name/time pairs are separate properties, and nothing here stamps
		/// them, so callers set both.
		/// </summary>
		private System.DateTime _ordv_updatedatetime;
		public System.DateTime Ordv_UpdateDateTime
		{
		    get{ return _ordv_updatedatetime; }
			set{ _ordv_updatedatetime = value;}
		}
		
		private string _ordv_updatename;
		public string Ordv_UpdateName
		{
		    get{ return _ordv_updatename; }
			set{ _ordv_updatename = value;}
		}
		
		private string _ordv_vicenumber;
		public string Ordv_ViceNumber
		{
		    get{ return _ordv_vicenumber; }
			set{ _ordv_vicenumber = value;}
		}
		
		/// <summary>
		/// 选片所用的目录类型（由 Ordv_SelectedPhotoType 得到）
		/// </summary>
		public Model_ErpOrder.DirectoryType GetSelectPhotoDirectoryType()
		{
			// Delegates to the static overload, so a stored value and text with no record around
			// it follow the same rule.
			return GetSelectPhotoDirectoryType(Ordv_SelectedPhotoType);
		}

		/// <summary>
		/// 选片所用的目录类型：Ordv_SelectedPhotoType 存目录类型的名称，空或无法识别时为订单目录（ORDR_DirectoryAddress）
		/// </summary>
		public static Model_ErpOrder.DirectoryType GetSelectPhotoDirectoryType(string selectedPhotoType)
		{
			Model_ErpOrder.DirectoryType dirType;
			// Spaces around the text are trimmed first, and the generic TryParse is
			// case-sensitive, so " JingPian " gives FineRetouch while "jingpian" falls back.
			// Numeric text also parses: "2" gives FineRetouch, and a number with no named member,
			// such as "99", still succeeds and returns that undefined value.
			if (!string.IsNullOrEmpty(selectedPhotoType) && System.Enum.TryParse(selectedPhotoType.Trim(), out dirType))
				return dirType;
			// Null, empty, whitespace-only text (trimmed to "", which TryParse rejects) and
			// unknown names all end up here.
			return Model_ErpOrder.DirectoryType.ORDR_DirectoryAddress;
		}

	}
}
