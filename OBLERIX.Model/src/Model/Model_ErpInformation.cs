/*
 * Serializable class whose only state is an integer ID defaulting to zero.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpInformation
	{
        public Model_ErpInformation(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
