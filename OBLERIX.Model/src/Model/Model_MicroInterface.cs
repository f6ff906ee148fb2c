namespace OBLERIX.Model
{
	/// <summary>
	/// 微信接口设置（以 Xml 存于系统配置表）
	/// </summary>
	[System.Serializable]
	public class Model_MicroInterface
	{
        public Model_MicroInterface(){}	
	}
}
