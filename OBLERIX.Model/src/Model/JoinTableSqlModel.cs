namespace OBLERIX.Model
{
	/// <summary>
	/// 可写入数据表的模型的基类（由实际表模型派生，写入时按实际类型的属性生成 SQL）
	/// </summary>
	[System.Serializable]
	public abstract class JoinTableSqlModel
	{
	}
}
