/*
 * Serializable holder with just one member, an integer ID that starts at 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_Loninbansets
	{
        public Model_Loninbansets(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
