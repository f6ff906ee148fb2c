/*
 * Serializable holder containing just an integer ID that defaults to 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_Test
	{
        public Model_Test(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
