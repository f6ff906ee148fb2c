namespace OBLERIX.BLL
{
	/// <summary>
	/// No members of its own; all behaviour comes from BaseBLL_ErpInformation.
	/// </summary>
	public class BLL_ErpInformation : BaseBLL.BaseBLL_ErpInformation
	{
	}
}
