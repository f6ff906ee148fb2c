/*
 * Holds an order's sights-level text, taken from a data row's Ordpg_SightsLevel column or set
 * directly, and counts the comma-separated entries in it.
 */
using OBLERIX.Model;
using System;
using System.Data;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单景点星级评定信息
    /// </summary>
    public class OrderAttractionsRatingInfo
    {
        private string _Ordpg_SightsLevel = "";

        public OrderAttractionsRatingInfo()
        { 
        
        }

        /// <summary>
        /// The null check does not catch DBNull, but DBNull.ToString gives an empty string, so the
        /// count is 0 in that case.
        /// </summary>
        public OrderAttractionsRatingInfo(DataRow row)
        {
            if (row["Ordpg_SightsLevel"] != null)
                _Ordpg_SightsLevel = row["Ordpg_SightsLevel"].ToString();
        }

        public string Ordpg_SightsLevel {
            set {
                _Ordpg_SightsLevel = value;
            }
            get {
                return _Ordpg_SightsLevel;
            }
        }
        /// <summary>
        /// OrdPg_SightsLevel
        /// </summary>
        /// <returns></returns>
        public int SightsCount {
            get {
                // Trims whitespace, then outer commas, then splits on commas and drops empty
                // pieces: " ,a,,b, " becomes "a,,b" and gives 2.
                return _Ordpg_SightsLevel.Trim().Trim(new char[] { ',' }).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
        }
    }
}
