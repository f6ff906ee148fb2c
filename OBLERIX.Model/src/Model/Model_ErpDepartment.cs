/*
 * Holds one department: an int ID, a name and an int Dt_ClassParentID. The parent value reads 0
 * when unset, and nothing here checks that it refers to an existing department or differs from the
 * department's own ID.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDepartment
	{
        public Model_ErpDepartment(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private int _dt_classparentid;
		public int Dt_ClassParentID
		{
		    get{ return _dt_classparentid; }
			set{ _dt_classparentid = value;}
		}
		
		private string _dt_name;
		public string Dt_Name
		{
		    get{ return _dt_name; }
			set{ _dt_name = value;}
		}
		
	}
}
