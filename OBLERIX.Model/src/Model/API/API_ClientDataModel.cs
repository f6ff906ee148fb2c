/*
 * A plain, serializable client record: an integer ID plus text fields for name, birthday, phone
 * numbers, address, ID number and other personal details. Each property reads and writes its own
 * private field with no checks or conversion, so dates and numbers stay unparsed strings.
 */
namespace OBLERIX.Model.API
{
	/// <summary>
	/// Runtime serialization with this attribute stores the private fields, so renaming a field
	/// changes the serialized form even when the property names stay the same.
	/// </summary>
	[System.Serializable]
	public class API_ClientDataModel
	{
        public API_ClientDataModel(){}
		
		/// <summary>
		/// Until set, ID is 0 and every string property is null, because the constructor assigns
		/// nothing.
		/// </summary>
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _cus_birthday;
		public string Cus_Birthday
		{
		    get{ return _cus_birthday; }
			set{ _cus_birthday = value;}
		}
		
		private string _cus_birthdaylunar;
		public string Cus_BirthdayLunar
		{
		    get{ return _cus_birthdaylunar; }
			set{ _cus_birthdaylunar = value;}
		}
		
		private string _cus_name;
		public string Cus_Name
		{
		    get{ return _cus_name; }
			set{ _cus_name = value;}
		}
		
		private string _cus_namepinyin;
		public string Cus_NamePinyin
		{
		    get{ return _cus_namepinyin; }
			set{ _cus_namepinyin = value;}
		}
		
		private string _cus_sex;
		public string Cus_Sex
		{
		    get{ return _cus_sex; }
			set{ _cus_sex = value;}
		}
		
		private string _cus_zodiac;
		public string Cus_Zodiac
		{
		    get{ return _cus_zodiac; }
			set{ _cus_zodiac = value;}
		}
		
		private string _cusaddress;
		public string CusAddress
		{
		    get{ return _cusaddress; }
			set{ _cusaddress = value;}
		}
		
		private string _cusfixedphone;
		public string CusFixedPhone
		{
		    get{ return _cusfixedphone; }
			set{ _cusfixedphone = value;}
		}
		
		private string _cusidnumber;
		public string CusIDNumber
		{
		    get{ return _cusidnumber; }
			set{ _cusidnumber = value;}
		}
		
		private string _cusmicrosignal;
		public string CusMicroSignal
		{
		    get{ return _cusmicrosignal; }
			set{ _cusmicrosignal = value;}
		}
		
		private string _cusqq;
		public string CusQQ
		{
		    get{ return _cusqq; }
			set{ _cusqq = value;}
		}
		
		private string _cusregion;
		public string CusRegion
		{
		    get{ return _cusregion; }
			set{ _cusregion = value;}
		}
		
		private string _cusrelations;
		public string CusRelations
		{
		    get{ return _cusrelations; }
			set{ _cusrelations = value;}
		}
		
		private string _custelephone;
		public string CusTelephone
		{
		    get{ return _custelephone; }
			set{ _custelephone = value;}
		}
		
		private string _cusworkunit;
		public string CusWorkUnit
		{
		    get{ return _cusworkunit; }
			set{ _cusworkunit = value;}
		}
		
	}
}
