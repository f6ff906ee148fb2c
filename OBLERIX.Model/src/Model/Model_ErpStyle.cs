/*
 * Serializable record of a style entry: name, description and detail text, photo album and
 * thumbnail paths as strings, a star rating, and create and update timestamps. Properties only
 * wrap private fields; nothing here validates a value or derives one from another.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpStyle
	{
        public Model_ErpStyle(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _style_createdatetime;
		public System.DateTime Style_CreateDatetime
		{
		    get{ return _style_createdatetime; }
			set{ _style_createdatetime = value;}
		}
		
		private string _style_description;
		public string Style_Description
		{
		    get{ return _style_description; }
			set{ _style_description = value;}
		}
		
		private string _style_detail;
		public string Style_Detail
		{
		    get{ return _style_detail; }
			set{ _style_detail = value;}
		}
		
		private string _style_name;
		public string Style_Name
		{
		    get{ return _style_name; }
			set{ _style_name = value;}
		}
		
		private string _style_photoalbum;
		public string Style_PhotoAlbum
		{
		    get{ return _style_photoalbum; }
			set{ _style_photoalbum = value;}
		}
		
		private string _style_photothumbnail;
		public string Style_PhotoThumbnail
		{
		    get{ return _style_photothumbnail; }
			set{ _style_photothumbnail = value;}
		}
		
		/// <summary>
		/// Plain int with no range check; a rating that was never set reads 0.
		/// </summary>
		private int _style_starrating;
		public int Style_StarRating
		{
		    get{ return _style_starrating; }
			set{ _style_starrating = value;}
		}
		
		/// <summary>
		/// Non-nullable DateTime, so an instance that never had this set reads DateTime.MinValue
		/// rather than null, and callers cannot tell an unset value from that one.
		/// </summary>
		private System.DateTime _style_updatedatetime;
		public System.DateTime Style_UpdateDatetime
		{
		    get{ return _style_updatedatetime; }
			set{ _style_updatedatetime = value;}
		}
		
	}
}
