/*
 * Carries a printer setting made of a sort number, names, a path, an applies-type string and a
 * shop. The properties use the lowercase ps_ prefix, so code that names them has to match that
 * casing exactly.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPrinterSet
	{
        public Model_ErpPrinterSet(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}

		/// <summary>
		/// Defaults to 0 when unset, so records that are never given a sort value share the same
		/// one.
		/// </summary>
		private int _ps_singlesort;
		public int ps_SingleSort
		{
		    get{ return _ps_singlesort; }
			set{ _ps_singlesort = value;}
		}

		private string _ps_singlename;
		public string ps_SingleName
		{
		    get{ return _ps_singlename; }
			set{ _ps_singlename = value;}
		}

		private string _ps_printername;
		public string ps_PrinterName
		{
		    get{ return _ps_printername; }
			set{ _ps_printername = value;}
		}

		private string _ps_printerpath;
		public string ps_PrinterPath
		{
		    get{ return _ps_printerpath; }
			set{ _ps_printerpath = value;}
		}

		private string _ps_printappliestype;
		public string ps_PrintAppliesType
		{
		    get{ return _ps_printappliestype; }
			set{ _ps_printappliestype = value;}
		}

		private string _ps_dividedshop;
		public string ps_DividedShop
		{
		    get{ return _ps_dividedshop; }
			set{ _ps_dividedshop = value;}
		}

	}
}
