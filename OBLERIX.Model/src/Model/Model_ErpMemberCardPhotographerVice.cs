/*
 * Holds a use status string with the last updater's name and time for one ID, in a serializable
 * class with plain get/set properties.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPhotographerVice
	{
        public Model_ErpMemberCardPhotographerVice(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _mcpv_updatedatetime;
		public System.DateTime Mcpv_UpdateDatetime
		{
		    get{ return _mcpv_updatedatetime; }
			set{ _mcpv_updatedatetime = value;}
		}
		
		private string _mcpv_updatename;
		public string Mcpv_UpdateName
		{
		    get{ return _mcpv_updatename; }
			set{ _mcpv_updatename = value;}
		}
		
		/// <summary>
		/// Any string, including null, is accepted as the status.
		/// </summary>
		private string _mcpv_usestatus;
		public string Mcpv_UseStatus
		{
		    get{ return _mcpv_usestatus; }
			set{ _mcpv_usestatus = value;}
		}
		
	}
}
