/*
 * Abstract base for converters between text and T that stores the delimiters subclasses use: a
 * two-character row wrapper plus a row separator and a column separator. These default to "{}" and
 * two commas.
 */
namespace Json
{   
    public abstract class IJson<T>
    {
        //行信息:如果行信息不为{或[，则所有的数据都从下一行开始分析
        //如果为{，则该"{数据}"内的是一行数据；如果为[，则"{数据}{数据}..."内的是一行数据
        private string _rowInfo = "{}";

        //行分割符，区分行，请注意行的分割标志是根据json数据决定的，可能是','也可能是其他标识
        private char _rowSp = ',';

        //列分割符:区分列
        private char _columnSp = ',';


        public IJson() : this(',', ',', "{}") { }
        /// <summary>
        /// JsontoDataTable indexes RowInfo as an opening and a closing character and refuses to
        /// write when its length is not 2.
        /// </summary>
        public IJson(char rSplit, char cSplit, string rInfo)
        {
            _rowSp = rSplit;
            _columnSp = cSplit;
            _rowInfo = rInfo;
        }

        public char RowSplit { get { return _rowSp; } set { _rowSp = value; } }
        public char ColumnSplit { get { return _columnSp; } set { _columnSp = value; } }
        public string RowInfo { get { return _rowInfo; } set { _rowInfo = value; } }


        public abstract string toJson<r>(r t);
        public abstract string toJsonAjax<r>(r t);
        public abstract T toObject(string json);
    }


}
