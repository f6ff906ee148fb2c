/*
 * Serializable holder whose only data is an integer ID, defaulting to 0.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_Loginsign
	{
        public Model_Loginsign(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
