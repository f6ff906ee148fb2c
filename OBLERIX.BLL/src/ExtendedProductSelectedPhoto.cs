/*
 * Extension methods narrow a ProductSelectedPhotoInfo's ProductSelectedList to the entries whose
 * UniquelyIdentity appears in a caller-supplied list, compared case-insensitively, and then either
 * count photos or return the matching entries. Each method falls back to a member of the product
 * itself when the list is null or empty, so an empty filter means no filtering rather than no
 * results. The three methods share no state and can be called in any order.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.BLL;
using OBLERIX.Command;
using OBLERIX.Helper;

public static class ExtendedProductSelectedPhoto
{
    //获取当前选片张数(去重排除组片内图片张数)
    public static int Ex_GetSelectedPhotoSumCount(this OBLERIX.BLL.ProductSelectedPhotoInfo product, List<string> _UniquelyIdentityList)
    {
        if (_UniquelyIdentityList != null && _UniquelyIdentityList.Count > 0)
        {
            List<string> photoTempSum = new List<string>();
            foreach (var pInfo in product.ProductSelectedList)
            {
                if (_UniquelyIdentityList.Any(s => s.ToLower() == pInfo.UniquelyIdentity.ToLower()))
                {
                    foreach (var itemPhotoName in pInfo.SelectedPhotoIList)
                    {
                        if (!photoTempSum.Contains(itemPhotoName.ToUpper()))
                        {
                            photoTempSum.Add(itemPhotoName.ToUpper());
                        }
                    }
                }
            }
            return photoTempSum.Count;
        }
        else
        {
            return product.GetSelectedPhotoSumCount();
        }
    }
    //获取当前选片张数(不去重)
    public static int Ex_GetSelectedPhotoCount(this OBLERIX.BLL.ProductSelectedPhotoInfo product, List<string> _UniquelyIdentityList)
    {
        if (_UniquelyIdentityList != null && _UniquelyIdentityList.Count > 0)
        {
            // Adds each matching entry's SelectedPhotoIList count and keeps repeats, so the same
            // example gives 3.
            int photoTempSum = 0;
            foreach (var pInfo in product.ProductSelectedList)
            {
                if (_UniquelyIdentityList.Any(s => s.ToLower() == pInfo.UniquelyIdentity.ToLower()))
                {
                    photoTempSum = photoTempSum + pInfo.SelectedPhotoIList.Count;
                }
            }
            return photoTempSum;
        }
        else
        {
            return product.GetSelectedPhotoCount();
        }
    }
    //获取当前已选产品
    public static List<OBLERIX.BLL.ProductSelectedInfo> Ex_GetProductSelectedList(this OBLERIX.BLL.ProductSelectedPhotoInfo product, List<string> _UniquelyIdentityList)
    {
        if (_UniquelyIdentityList != null && _UniquelyIdentityList.Count > 0)
        {
            var productTempList = new List<OBLERIX.BLL.ProductSelectedInfo>();
            foreach (var pInfo in product.ProductSelectedList)
            {
                if (_UniquelyIdentityList.Any(s => s.ToLower() == pInfo.UniquelyIdentity.ToLower()))
                {
                    productTempList.Add(pInfo);
                }
            }
            return productTempList;
        }
        else
        {
            // The filtered branch builds a new list holding the same entry objects, while this
            // branch returns ProductSelectedList itself.
            return product.ProductSelectedList;
        }
    }
}
