namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpProduct
	{
        public Model_ErpProduct(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _prod_class;
		public string Prod_Class
		{
		    get{ return _prod_class; }
			set{ _prod_class = value;}
		}
		
		private decimal _prod_costprice;
		public decimal Prod_CostPrice
		{
		    get{ return _prod_costprice; }
			set{ _prod_costprice = value;}
		}
		
		private string _prod_number;
		public string Prod_Number
		{
		    get{ return _prod_number; }
			set{ _prod_number = value;}
		}
		
		private int _prod_quantity;
		public int Prod_Quantity
		{
		    get{ return _prod_quantity; }
			set{ _prod_quantity = value;}
		}
		
		private System.DateTime _prod_updatedatetime;
		public System.DateTime Prod_UpdateDateTime
		{
		    get{ return _prod_updatedatetime; }
			set{ _prod_updatedatetime = value;}
		}
		
		private string _prod_updatename;
		public string Prod_UpdateName
		{
		    get{ return _prod_updatename; }
			set{ _prod_updatename = value;}
		}
		
	}
}
