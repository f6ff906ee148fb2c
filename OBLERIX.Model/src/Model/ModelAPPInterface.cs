namespace OBLERIX.Model
{
	/// <summary>
	/// App 接口设置（以 Json 存于系统配置表，代码 AppInterface）
	/// </summary>
	[System.Serializable]
	public class ModelAPPInterface
	{
        public ModelAPPInterface(){}	
	}
}
