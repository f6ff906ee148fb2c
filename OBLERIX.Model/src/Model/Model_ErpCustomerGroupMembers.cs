/*
 * Links one customer to one customer group. It also records the member's relation, related person,
 * shop, order flag and order number, and two int markers. All of these are plain field-backed
 * properties with no checks.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpCustomerGroupMembers
	{
        public Model_ErpCustomerGroupMembers(){}
		
		/// <summary>
		/// Unlike the other models here, ID is a string, so it defaults to null rather than 0 and
		/// is not numeric by type.
		/// </summary>
		private string _id;
		public string ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// A string group ID, matching the type of GP_CustomerGroupID rather than the int ID of
		/// Model_ErpCustomerGroup.
		/// </summary>
		private string _gm_customergroupid;
		public string GM_CustomerGroupID
		{
		    get{ return _gm_customergroupid; }
			set{ _gm_customergroupid = value;}
		}
		
		private string _gm_customerid;
		public string GM_CustomerID
		{
		    get{ return _gm_customerid; }
			set{ _gm_customerid = value;}
		}
		
		private string _gm_dividedshop;
		public string GM_DividedShop
		{
		    get{ return _gm_dividedshop; }
			set{ _gm_dividedshop = value;}
		}
		
		/// <summary>
		/// An int flag stored beside the string GM_IsOrderNumber; the two are set independently and
		/// nothing keeps them consistent.
		/// </summary>
		private int _gm_isorder;
		public int GM_IsOrder
		{
		    get{ return _gm_isorder; }
			set{ _gm_isorder = value;}
		}
		
		private string _gm_isordernumber;
		public string GM_IsOrderNumber
		{
		    get{ return _gm_isordernumber; }
			set{ _gm_isordernumber = value;}
		}
		
		/// <summary>
		/// GM_Master and GM_ProtagonistCustomer are ints, not bools. Nothing here limits how many
		/// members of one group have them set.
		/// </summary>
		private int _gm_master;
		public int GM_Master
		{
		    get{ return _gm_master; }
			set{ _gm_master = value;}
		}
		
		private int _gm_protagonistcustomer;
		public int GM_ProtagonistCustomer
		{
		    get{ return _gm_protagonistcustomer; }
			set{ _gm_protagonistcustomer = value;}
		}
		
		private string _gm_relatedpersonid;
		public string GM_RelatedPersonID
		{
		    get{ return _gm_relatedpersonid; }
			set{ _gm_relatedpersonid = value;}
		}
		
		private string _gm_relation;
		public string GM_Relation
		{
		    get{ return _gm_relation; }
			set{ _gm_relation = value;}
		}
		
	}
}
