/*
 * Maps a number string to an interface name and records the last updater's name and time, in a
 * serializable class with unchecked get/set properties.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardInterfaceManagement
	{
        public Model_ErpMemberCardInterfaceManagement(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Any string, including null, is accepted; nothing checks that the name exists.
		/// </summary>
		private string _mcim_interfacename;
		public string Mcim_InterfaceName
		{
		    get{ return _mcim_interfacename; }
			set{ _mcim_interfacename = value;}
		}
		
		private string _mcim_number;
		public string Mcim_Number
		{
		    get{ return _mcim_number; }
			set{ _mcim_number = value;}
		}
		
		private System.DateTime _mcim_updatedatetime;
		public System.DateTime Mcim_UpdateDatetime
		{
		    get{ return _mcim_updatedatetime; }
			set{ _mcim_updatedatetime = value;}
		}
		
		private string _mcim_updatename;
		public string Mcim_UpdateName
		{
		    get{ return _mcim_updatename; }
			set{ _mcim_updatename = value;}
		}
		
	}
}
