/*
 * Serializable record for one points entry of a member card. It is keyed by card number, with an
 * optional vice card number, and ties an order number and shop to original, existing and used
 * point counts. It also carries a redeemed amount and article, a type, a remark, and who created
 * it and when. Every property is a plain get/set over its own field, and the class does no
 * arithmetic, so it does not check that the point counts agree.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPointsLOG
	{
        public Model_ErpMemberCardPointsLOG(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _mplg_createdatetime;
		public System.DateTime MPlg_CreateDatetime
		{
		    get{ return _mplg_createdatetime; }
			set{ _mplg_createdatetime = value;}
		}
		
		private string _mplg_createname;
		public string MPlg_CreateName
		{
		    get{ return _mplg_createname; }
			set{ _mplg_createname = value;}
		}
		
		private string _mplg_dividedshop;
		public string MPlg_DividedShop
		{
		    get{ return _mplg_dividedshop; }
			set{ _mplg_dividedshop = value;}
		}
		
		private int _mplg_existingpoints;
		public int MPlg_ExistingPoints
		{
		    get{ return _mplg_existingpoints; }
			set{ _mplg_existingpoints = value;}
		}
		
		private string _mplg_number;
		public string MPlg_Number
		{
		    get{ return _mplg_number; }
			set{ _mplg_number = value;}
		}
		
		private string _mplg_ordernumber;
		public string MPlg_OrderNumber
		{
		    get{ return _mplg_ordernumber; }
			set{ _mplg_ordernumber = value;}
		}
		
		private int _mplg_originalpoints;
		public int MPlg_OriginalPoints
		{
		    get{ return _mplg_originalpoints; }
			set{ _mplg_originalpoints = value;}
		}
		
		/// <summary>
		/// A decimal, unlike the whole-number int point fields, so money amounts keep exact
		/// fractional digits.
		/// </summary>
		private decimal _mplg_redeemamount;
		public decimal MPlg_RedeemAmount
		{
		    get{ return _mplg_redeemamount; }
			set{ _mplg_redeemamount = value;}
		}
		
		private string _mplg_redeemarticle;
		public string MPlg_RedeemArticle
		{
		    get{ return _mplg_redeemarticle; }
			set{ _mplg_redeemarticle = value;}
		}
		
		private string _mplg_remark;
		public string MPlg_Remark
		{
		    get{ return _mplg_remark; }
			set{ _mplg_remark = value;}
		}
		
		/// <summary>
		/// A free string with no enum behind it, so any text, null included, is accepted.
		/// </summary>
		private string _mplg_type;
		public string MPlg_Type
		{
		    get{ return _mplg_type; }
			set{ _mplg_type = value;}
		}
		
		private int _mplg_usepoints;
		public int MPlg_UsePoints
		{
		    get{ return _mplg_usepoints; }
			set{ _mplg_usepoints = value;}
		}
		
		private string _mplg_vicecardnumber;
		public string MPlg_ViceCardNumber
		{
		    get{ return _mplg_vicecardnumber; }
			set{ _mplg_vicecardnumber = value;}
		}
		
	}
}
