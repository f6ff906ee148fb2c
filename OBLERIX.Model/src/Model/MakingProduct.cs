/*
 * Pairs one order product with a boolean flag for reporting. The product is null and the flag
 * false until set.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 制作中的商品（报表用）
	/// </summary>
	[System.Serializable]
	public class MakingProduct
	{
        public MakingProduct(){}
		
		private Model_ErpOrderProductList _orderproduct;
		/// <summary>
		/// 订单商品
		/// </summary>
		public Model_ErpOrderProductList OrderProduct
		{
		    get{ return _orderproduct; }
			set{ _orderproduct = value;}
		}
		
		private bool _isendorbook;
		/// <summary>
		/// IsEndorBook 标记（报表按此分开打印）
		/// </summary>
		public bool IsEndorBook
		{
		    get{ return _isendorbook; }
			set{ _isendorbook = value;}
		}
		
	}
}
