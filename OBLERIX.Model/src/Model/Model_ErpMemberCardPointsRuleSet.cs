/*
 * Serializable holder whose only state is an integer ID.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpMemberCardPointsRuleSet
	{
        public Model_ErpMemberCardPointsRuleSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
	}
}
