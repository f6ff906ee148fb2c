/*
 * Carries a shop matter record with a title, category, int type, content, state, opinion,
 * instruction details, two leave times, and creator and updater names and times. Every property
 * wraps one private field, and no rule links the state to the instruction fields or puts the times
 * in order.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpShopEvententry
	{
        public Model_ErpShopEvententry(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _matter_category;
		public string Matter_Category
		{
		    get{ return _matter_category; }
			set{ _matter_category = value;}
		}
		
		private string _matter_content;
		public string Matter_content
		{
		    get{ return _matter_content; }
			set{ _matter_content = value;}
		}
		
		private System.DateTime _matter_createdatetime;
		public System.DateTime Matter_CreateDatetime
		{
		    get{ return _matter_createdatetime; }
			set{ _matter_createdatetime = value;}
		}
		
		private string _matter_createname;
		public string Matter_CreateName
		{
		    get{ return _matter_createname; }
			set{ _matter_createname = value;}
		}
		
		/// <summary>
		/// Matter_EndLeaveTime is set apart from Matter_StarLeaveTime below, and nothing checks
		/// their order. Both read DateTime.MinValue when they are unset.
		/// </summary>
		private System.DateTime _matter_endleavetime;
		public System.DateTime Matter_EndLeaveTime
		{
		    get{ return _matter_endleavetime; }
			set{ _matter_endleavetime = value;}
		}
		
		/// <summary>
		/// The instructed person, the instructed time and the instruction text are three separate
		/// fields, and setting one does not fill in the others.
		/// </summary>
		private string _matter_instructedpeople;
		public string Matter_InstructedPeople
		{
		    get{ return _matter_instructedpeople; }
			set{ _matter_instructedpeople = value;}
		}
		
		private System.DateTime _matter_instructedtime;
		public System.DateTime Matter_InstructedTime
		{
		    get{ return _matter_instructedtime; }
			set{ _matter_instructedtime = value;}
		}
		
		private string _matter_leadershipinstruction;
		public string Matter_LeadershipInstruction
		{
		    get{ return _matter_leadershipinstruction; }
			set{ _matter_leadershipinstruction = value;}
		}
		
		private string _matter_opinion;
		public string Matter_opinion
		{
		    get{ return _matter_opinion; }
			set{ _matter_opinion = value;}
		}
		
		private System.DateTime _matter_starleavetime;
		public System.DateTime Matter_StarLeaveTime
		{
		    get{ return _matter_starleavetime; }
			set{ _matter_starleavetime = value;}
		}
		
		/// <summary>
		/// Free text, and this class has no set of allowed values.
		/// </summary>
		private string _matter_state;
		public string Matter_state
		{
		    get{ return _matter_state; }
			set{ _matter_state = value;}
		}
		
		private string _matter_title;
		public string Matter_Title
		{
		    get{ return _matter_title; }
			set{ _matter_title = value;}
		}
		
		/// <summary>
		/// An int that defaults to 0, while the category and the state are strings.
		/// </summary>
		private int _matter_type;
		public int Matter_Type
		{
		    get{ return _matter_type; }
			set{ _matter_type = value;}
		}
		
		private System.DateTime _matter_updatedatetime;
		public System.DateTime Matter_UpdateDatetime
		{
		    get{ return _matter_updatedatetime; }
			set{ _matter_updatedatetime = value;}
		}
		
		private string _matter_updatename;
		public string Matter_UpdateName
		{
		    get{ return _matter_updatename; }
			set{ _matter_updatename = value;}
		}
		
	}
}
