/*
 * Extends Api_SightsModel with two string fields, one holding a photography time as text, and two
 * integer counts that default to 0.
 */
namespace OBLERIX.Model.API
{
    /// <summary>
    /// API实体
    /// <para>分段或者客流数据对象</para>
    /// </summary>
    public class Api_StagesModel : Api_SightsModel
    {
        public string StagesReservationPhotographyTime
        {
            get;
            set;
        }

        public string StagesViceNumber
        {
            get;
            set;
        }
     
        public int RegisterNumber
        {
            get;
            set;
        }

        public int BottomNumber
        {
            get;
            set;
        }
    }
}
