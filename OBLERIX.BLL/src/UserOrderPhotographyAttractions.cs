/*
 * Holds an order's comma-separated sights-level text and counts its entries. Unlike the row-based
 * rating class, it is filled only through the property setter.
 */
using OBLERIX.Model;
using System;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 订单摄影景点情况对象
    /// </summary>
    public class UserOrderPhotographyAttractions
    {
        private string _Ordpg_SightsLevel = "";

        public UserOrderPhotographyAttractions()
        { 
        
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
                // Counts the non-empty comma-separated entries after trimming whitespace and edge
                // commas: "a,b" gives 2, and " , " gives 0.
                return _Ordpg_SightsLevel.Trim().Trim(new char[] { ',' }).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
        }
    }
}
