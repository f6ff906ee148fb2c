/*
 * Serializable holder carrying just an integer ID, initially 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_lonintimeset
	{
        public Model_lonintimeset(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
