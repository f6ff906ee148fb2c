/*
 * Parses a pipe-separated server reply and keeps only its second field, as an integer business
 * type.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 服务器返回的软件信息（以 | 分隔的各段）
	/// </summary>
	[System.Serializable]
	public class Model_SoftwareInfo
	{
        public Model_SoftwareInfo(){}	

		/// <summary>
		/// 解析服务器返回的软件信息字符串；第二段（下标 1）为业务类型编号
		/// </summary>
		public Model_SoftwareInfo(string softwareInfo)
		{
			string[] items = (softwareInfo ?? "").Split('|');
			int businessType;
			// For example, "a| 3 |b" gives 3 after Trim. Null input, a single field or a
			// non-number leaves the value at 0.
			if (items.Length > 1 && int.TryParse(items[1].Trim(), out businessType))
				_businesstype = businessType;
		}
		
		private int _businesstype;
		/// <summary>
		/// 业务类型编号
		/// </summary>
		public int BusinessType
		{
		    get{ return _businesstype; }		
			set{ _businesstype = value;}
		} 		
		
	}
}
