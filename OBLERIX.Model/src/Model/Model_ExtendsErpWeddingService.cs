/*
 * Adds two settable name strings to the inherited wedding service record; nothing here fills or
 * checks them, so both stay null until a caller sets them.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 婚庆服务项目，另带服务人员的姓名（保存服务时由界面传入）
	/// </summary>
	[System.Serializable]
	public class Model_ExtendsErpWeddingService : Model_ErpWeddingService
	{
        public Model_ExtendsErpWeddingService(){}	
		
		private string _ws_servicemanname1;
		public string Ws_ServicemanName1
		{
		    get{ return _ws_servicemanname1; }		
			set{ _ws_servicemanname1 = value;}
		} 		
		
		private string _ws_servicemanname2;
		public string Ws_ServicemanName2
		{
		    get{ return _ws_servicemanname2; }		
			set{ _ws_servicemanname2 = value;}
		} 		
		
	}
}
