/*
 * Holds an integer-ID account row that can fill itself from a DataRow by reflection and returns
 * itself; a null row yields null.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_FTPServiceUserAccount
	{
        public Model_FTPServiceUserAccount(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// 由数据行得到一个对象实体（按列名给同名属性赋值）
		/// </summary>
		public Model_FTPServiceUserAccount DataRowToModel(System.Data.DataRow row)
		{
			if (row == null)
				return null;
			foreach (System.Reflection.PropertyInfo pro in GetType().GetProperties())
			{
				// Sets only writable properties whose same-named column exists and is not DBNull;
				// ChangeType throws on data that will not convert, such as text "abc" into int ID.
				if (pro.CanWrite && row.Table.Columns.Contains(pro.Name) && row[pro.Name] != System.DBNull.Value)
					pro.SetValue(this, System.Convert.ChangeType(row[pro.Name], pro.PropertyType), null);
			}
			return this;
		}

	}
}
