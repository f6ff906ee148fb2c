/*
 * Parses, edits and rebuilds the photo-selection record of an order, plus the per-stage photo
 * category themes. ProductSelectedPhotoInfo splits a string of the form products*encoded
 * description*deleted names into ProductSelectedInfo entries, a customer request, per-photo
 * requests and a delete list. ProductSelectedPhotoInfoString writes the same layout back from the
 * current state. Each ProductSelectedInfo holds either a flat photo list or SelectPage pages, and
 * both child types keep a reference to the owning ProductSelectedPhotoInfo so they can prune its
 * delete list and resolve note paths. PhotoCategoryThemeInfoList does the same for a '*'-separated
 * list of stages, each a PhotoCategoryThemeString, and exposes only the themes of the stage chosen
 * when it is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBLERIX.WinAPI;
using System.IO;
using OBLERIX.Model;
using OBLERIX.Helper;
using static OBLERIX.Model.Model_ErpOrder;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 选片商品类
    /// </summary>
    public class ProductSelectedPhotoInfo
    {
        /// <summary>
        /// 选片清单信息，字符串
        /// 格式：对照产品名1?商品唯一标识:图片文件名1,图片文件名2,图片文件名3 | 对照产品名2?商品唯一标识:图片文件名1,图片文件名2,图片文件名3 |.....   *   说明字符串  *   删除图片的字符串｜分割
        /// 图片文件名大写
        /// </summary>
        private string productSelectedPhotoInfoString = "";

        #region 其他属性

        /// <summary>
        /// Chooses how GetSpecifyPhototNameEffectivePath matches names. ORDV_DirectoryAddress
        /// compares design-confirm names, and any other value compares converted file names. The
        /// parameterless constructor leaves it at ORDR_DirectoryAddress.
        /// </summary>
        private DirectoryType DType = DirectoryType.ORDR_DirectoryAddress;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProductSelectedPhotoInfo()
        {
        }

        /// <summary>
        /// 构造函数，解析选片清单信息字符串
        /// </summary>
        /// <param name="productSelectInfo">选片清单信息字符串</param>
        /// <param name="dType">目录类型</param>
        public ProductSelectedPhotoInfo(string productSelectInfo, DirectoryType dType)
        {
            try
            {
                DType = dType;
                // The record has three '*'-separated sections. Example:
                // "A?ID1:X.JPG?Y.JPG|B:Z.JPG*ENC*Q.JPG|X.JPG" gives the product section, the
                // encoded description ENC and the delete list. A string with no '*' yields only
                // the product section, so description and delete list stay empty.
                string[] infoArray = productSelectInfo.Split('*');
                if (infoArray.Length > 1)
                {
                    InitializationDescription(infoArray[1]);
                }
                // The delete list must be filled before the products are parsed, because each
                // product and page constructor removes its own selected names from
                // DeletePhotoList. In the example X.JPG is removed again, so only Q.JPG remains
                // marked for deletion.
                if (infoArray.Length > 2)
                {
                    if (infoArray[2].Trim() != "")
                    {
                        // Delete entries are stored in uppercase so that the uppercase removals
                        // done by the product constructors and RemoveDeletePhoto can match them.
                        DeletePhotoList.AddRange(infoArray[2].Trim().ToUpper().Split('|'));
                    }
                }
                // The product section is split on '|'. Blank segments, such as one left by a
                // trailing '|', are skipped below, so they create no empty product.
                string[] productStrings = infoArray[0].Split('|');
                foreach (string productString in productStrings)
                {
                    if (productString.Trim().Length > 0)
                    {
                        // Each product receives this instance as its owner, which it needs while
                        // parsing to prune DeletePhotoList.
                        productSelectedList.Add(new ProductSelectedInfo(productString.Trim(), this));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parsing failure, such as a page index that is not a number, reaches the
                // caller, and no half-built object is returned.
                throw ex;
            }
        }

        #endregion

        #region 客户要求说明

        /// <summary>
        /// 客户要求说明
        /// </summary>
        private string customerRequest = "";

        /// <summary>
        /// 客户要求说明
        /// </summary>
        public string CustomerRequest
        {
            get { return customerRequest; }
            set
            {
                // Both the setter and the decoding path in InitializationDescription pass the text
                // through CustomPublicMethod.ConvertSpecialCharacter before storing it.
                customerRequest = CustomPublicMethod.ConvertSpecialCharacter(value);
            }
        }

        #endregion

        #region 客户要求照片下标

        /// <summary>
        /// 客户要求照片下表
        /// </summary>
        private List<string> photoRequest = new List<string>();
        /// <summary>
        /// 客户要求照片下标
        /// 照片名字是大写数据
        /// </summary>
        public List<string> PhotoRequest
        {
            // Each entry has the form "FILE NAME:request text" with the file name in uppercase.
            // Lookups compare only the part before the first ':', case-insensitively.
            get { return photoRequest; }
            set { photoRequest = value; }
        }
        /// <summary>
        /// 初始化客户要求及照片要求信息
        /// </summary>
        /// <param name="descriptionString"></param>
        private void InitializationDescription(string descriptionString)
        {
            // A blank description leaves CustomerRequest and PhotoRequest as they were.
            if (descriptionString.Trim() != "")
            {
                // The description is decoded with SDKSecurity.DecodeHex16String and then split on
                // '?'. Example: a decoded "Warm tone?IMG_1.JPG:crop|IMG_2.JPG:brighten" gives
                // CustomerRequest "Warm tone" and two PhotoRequest entries. Any text after a
                // second '?' is ignored.
                string decodeString = SDKSecurity.DecodeHex16String(descriptionString, null);
                string[] descriptionArray = decodeString.Split('?');
                CustomerRequest = descriptionArray[0];
                if (descriptionArray.Length > 1)
                {
                    string[] pRequestArray = descriptionArray[1].Split('|');
                    // AddRange appends to whatever PhotoRequest already holds. It does not replace
                    // the list.
                    PhotoRequest.AddRange(pRequestArray);
                }
            }
        }

        /// <summary>
        /// 获取指定名字的照片要求
        /// 如果为空串，则没有。
        /// </summary>
        /// <param name="photoPath"></param>
        /// <returns></returns>
        public string GetPhotoRequest(string photoPath)
        {
            // This returns the whole stored entry including its file-name prefix, for example
            // "IMG_1.JPG:crop" rather than "crop". It returns "" when no entry matches.
            string request = "";
            //图片大写名
            string filmName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath).ToUpper();
            // The directory part is dropped, so any path ending in the same converted file name
            // finds the same request.
            filmName = System.IO.Path.GetFileName(filmName);
            for (int i = 0; i < PhotoRequest.Count; i++)
            {
                string fileName = PhotoRequest[i].Split(':')[0];
                if (fileName.ToUpper() == filmName.ToUpper())
                {
                    request = PhotoRequest[i];
                    break;
                }
            }
            return request;
        }

        /// <summary>
        /// 获取照片要求的字符串
        /// </summary>
        /// <returns></returns>
        public string GetPhotoRequestString()
        {
            string request = "";
            // Entries are joined with '|', the reverse of the split in InitializationDescription.
            // The result goes into the encoded middle section of the record.
            for(int i=0;i<PhotoRequest.Count;i++)
            {
                if (request=="")
                {
                    request = PhotoRequest[i];
                }
                else
                {
                    request += "|" + PhotoRequest[i];
                }
            }
            return request;
        }

        /// <summary>
        /// 增加照片要求
        /// </summary>
        /// <param name="photoPath"></param>
        /// <param name="request"></param>
        public void AddPhotoRequest(string photoPath, string request)
        {
            bool found = false;
            //图片大写名
            string filmName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath);
            filmName = System.IO.Path.GetFileName(filmName).ToUpper();
            // ':', '?' and '|' in the request text are replaced with full-width forms because
            // those characters separate the file name, the description parts and the entries.
            // Example: "crop|tone" is stored as "IMG_1.JPG:crop｜tone", so it reloads as one entry.
            string pRequest = filmName + ":" + request.Replace(':', '：').Replace('?', '？').Replace('|', '｜');
            // An existing entry for the same file is overwritten in place. Files added through
            // this method therefore keep at most one request.
            for (int i = 0; i < PhotoRequest.Count; i++)
            {
                string fileName = PhotoRequest[i].Split(':')[0];
                if (fileName.ToUpper() == filmName.ToUpper())
                {
                    PhotoRequest[i] = pRequest;
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                PhotoRequest.Add(pRequest);
            }
        }

        /// <summary>
        /// 移除照片要求
        /// </summary>
        /// <param name="photoPath"></param>
        public void RemovePhotoRequest(string photoPath)
        {
            //图片大写名
            string filmName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath);
            filmName = System.IO.Path.GetFileName(filmName).ToUpper();
            // Only the first matching entry is removed. Nothing happens when no entry matches.
            int index = -1;
            for (int i = 0; i < PhotoRequest.Count; i++)
            {
                string fileName = PhotoRequest[i].Split(':')[0];
                if (fileName.ToUpper() == filmName.ToUpper())
                {
                    index = i;
                    break;
                }
            }
            if (index != -1)
            {
                PhotoRequest.RemoveAt(index);
            }
        }

        #endregion 客户要求照片下标

        /// <summary>
        /// 获取选片清单信息，字符串
        /// 格式：对照产品名1?商品唯一标识:图片文件名1,图片文件名2,图片文件名3 | 对照产品名2?商品唯一标识:图片文件名1,图片文件名2,图片文件名3 |.....   *   说明字符串  *   删除图片的字符串｜分割
        /// 图片文件名原名
        /// </summary>
        public string ProductSelectedPhotoInfoString
        {
            get
            {
                // The string is rebuilt from scratch on every read. The backing field serves only
                // as scratch space for this getter.
                productSelectedPhotoInfoString = "";
                // 获取商品的字符串
                foreach (ProductSelectedInfo productSelected in ProductSelectedList)
                {
                    // A product with no photos produces an empty string and is left out. Such
                    // products therefore disappear after a save and reload.
                    if (productSelected.ProductSelectedInfoString.Trim().Length > 0)
                    {
                        if (productSelectedPhotoInfoString == "")
                        {
                            productSelectedPhotoInfoString = productSelected.ProductSelectedInfoString;
                        }
                        else
                        {
                            productSelectedPhotoInfoString = productSelectedPhotoInfoString + "|" + productSelected.ProductSelectedInfoString;
                        }
                    }
                }
                // 获取说明字符串
                string PhotoRequestString = GetPhotoRequestString();
                // The description is encoded even when both parts are empty. Together with the
                // next step, the result always has exactly three '*'-separated sections, matching
                // what the constructor reads.
                string encodeString = SDKSecurity.EncodeHex16String(CustomerRequest + "?" + PhotoRequestString, null);
                productSelectedPhotoInfoString = productSelectedPhotoInfoString + "*" + encodeString;

                // 获取删除图片的字符串
                productSelectedPhotoInfoString = productSelectedPhotoInfoString + "*" + GetDeletePhotoListString();

 
                // Example: product A (id ID1, photos X.JPG, Y.JPG), product B parsed from
                // "B:Z.JPG", and delete list Q.JPG give "A?ID1:X.JPG?Y.JPG|B?B:Z.JPG*ENC*Q.JPG". A
                // product read without an id is written back with its name as the id.
                return productSelectedPhotoInfoString;
            }
        }

        /// <summary>
        /// 获取指定唯一标识的选片商品对象。
        /// </summary>
        /// <param name="uniquelyIdentity"></param>
        public ProductSelectedInfo GetSpecifyProductSelectedInfo(string uniquelyIdentity)
        {
            ProductSelectedInfo result = null;
            foreach (ProductSelectedInfo item in ProductSelectedList)
            {
                // Matching trims and uppercases both sides and stops at the first match. The
                // method returns null when nothing matches.
                if (item.UniquelyIdentity.Trim().ToUpper() == uniquelyIdentity.Trim().ToUpper())
                {
                    result = item;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 检查指定商品的选片情况。
        /// </summary>
        /// <param name="uniquelyIdentity"></param>
        public bool CheckingProductFilmSelection(string uniquelyIdentity)
        {
            // This tests only whether a product with that id exists. The product can still have no
            // photos.
            ProductSelectedInfo product = GetSpecifyProductSelectedInfo(uniquelyIdentity);
            if (product != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 检查选片列表是否存在指定的照片名。
        /// </summary>
        /// <param name="photoName"></param>
        public bool CheckingSelectPhotoListIsExist(string photoName)
        {
            bool exist = false;

            // Names are compared after conversion through ServerFileNameToOriginalName, ignoring
            // case. The check runs across every product's SelectedPhotoIList, including paged
            // photos.
            string name = SelectPhotoHandling.ServerFileNameToOriginalName(photoName).ToLower();
            foreach (ProductSelectedInfo item in ProductSelectedList)
            {
                foreach (string p in item.SelectedPhotoIList)
                {
                    string serverPhotoName = SelectPhotoHandling.ServerFileNameToOriginalName(p).ToLower();
                    if (serverPhotoName.ToUpper() == name.ToUpper())
                    {
                        exist = true;
                        break;
                    }
                }
                if (exist)
                {
                    break;
                }
            }
            return exist;
        }
        /// <summary>
        /// 检查精修or装书列表是否存在指定照片名
        /// </summary>
        /// <param name="photoName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool CheckingIntoEndOrBookPhotoListIsExist(string photoName, string type)
        {
            bool exist = false;
            // The type argument is looked up as a product id. Only the bare file name of each
            // stored entry is compared with photoName as given, so callers must pass a file name
            // without a directory.
            ProductSelectedInfo productSelect = GetSpecifyProductSelectedInfo(type);
            if (productSelect != null)
            {
                string name;
                foreach (string p in productSelect.SelectedPhotoIList)
                {
                    name = Path.GetFileName(p).ToUpper();
                    if (name.ToUpper() == photoName.ToUpper())
                    {
                        exist = true;
                        break;
                    }
                }

            }
            return exist;
        }
        /// <summary>
        /// 追加选片商品，如果存在同类型商品，则修改该商品
        /// </summary>
        /// <param name="pInfo"></param>
        public void AddProduct(ProductSelectedInfo pInfo)
        {
            // UniquelyIdentity trims its value, so an id made only of spaces also counts as empty
            // and throws.
            if (pInfo.UniquelyIdentity.Length <= 0)
            {
                throw new Exception("要添加商品的 UniquelyIdentity 不能为空");
            }
            else
            {
                bool found = false;

                for (int i = 0; i < ProductSelectedList.Count; i++)
                {
                    // Both sides come from the UniquelyIdentity getter and are already uppercase
                    // and trimmed. A replaced product keeps its position in the list.
                    if (ProductSelectedList[i].UniquelyIdentity == pInfo.UniquelyIdentity)
                    {
                        found = true;
                        // The old product's note files are left on disk here, whereas
                        // RemoveProduct deletes them.
                        ProductSelectedList[i] = pInfo;
                        break;
                    }
                }
                if (!found)
                {
                    ProductSelectedList.Add(pInfo);
                }
            }
        }
        /// <summary>
        /// 移除指定选片商品
        /// </summary>
        /// <param name="uniquelyIdentity"></param>
        public void RemoveProduct(string uniquelyIdentity)
        {
            bool found = false;

            int index = 0;
            for (int i = 0; i < ProductSelectedList.Count; i++)
            {
                // The argument is uppercased and trimmed to match the stored form of the id, so
                // "id1 " removes product ID1.
                if (ProductSelectedList[i].UniquelyIdentity == uniquelyIdentity.ToUpper().Trim())
                {
                    found = true;
                    index = i;
                    break;
                }
            }
            if (found)
            {
                // Notes are deleted before removal while the product still has its photos and its
                // id. The id is part of the note directory path.
                ProductSelectedList[index].DelAllExplainPhoto();
                ProductSelectedList.RemoveAt(index);
            }
        }

        /// <summary>
        /// 获取当前阶段指定图片名的有效路径。
        /// 当指定图片通过设计确认换名称后，则返回有效的老名称
        /// </summary>
        /// <param name="photoName"></param>
        /// <returns></returns>
        public string GetSpecifyPhototNameEffectivePath(string photoName)
        {
            // When no waiting photo matches, the trimmed input is returned unchanged.
            string effectivePath = photoName.Trim();
            string effectiveFileName= SelectPhotoHandling.ServerFileNameToOriginalName(photoName);
            // WaitingSelectionPhotoList is never filled in this class, so the caller must set it
            // first. With an empty list every name resolves to itself.
            foreach (string path in WaitingSelectionPhotoList)
            {
                string fileName = SelectPhotoHandling.ServerFileNameToOriginalName(path);
                if (DType == DirectoryType.ORDV_DirectoryAddress)
                {
                    // In ORDV mode each waiting path's design-confirm name is compared with
                    // photoName as given, not with its converted name. Callers must therefore pass
                    // the design-confirm name in that mode.
                    fileName = SelectPhotoHandling.GetDesignConfirmName(path, "", "", false).Trim();
                    if (fileName.ToLower() == photoName.ToLower())
                    {
                        effectivePath = path;
                        break;
                    }
                }
                else
                {
                    if (fileName.Trim().ToLower() == effectiveFileName.Trim().ToLower())
                    {
                        effectivePath = path;
                        break;
                    }
                }
            }
            return effectivePath;
        }

        /// <summary>
        /// 扫描选片目录，获得可选片照片列表。
        /// </summary>
        public List<string> WaitingSelectionPhotoList
        {
            // This list holds paths, not bare names. GetSpecifyPhototNameEffectivePath returns one
            // of these entries when a match is found.
            get { return waitingSelectionPhotoList; }
            set { waitingSelectionPhotoList = value; }
        }

        /// <summary>
        /// 扫描选片目录，获得可选片照片列表。
        /// </summary>
        private List<string> waitingSelectionPhotoList = new List<string>();

        /// <summary>
        /// 带选片照片的选片商品列表
        /// </summary>
        private List<ProductSelectedInfo> productSelectedList = new List<ProductSelectedInfo>();

        /// <summary>
        /// Products are kept in insertion order, and AddProduct replaces a product in place.
        /// ProductSelectedPhotoInfoString writes them in this order.
        /// </summary>
        public List<ProductSelectedInfo> ProductSelectedList
        {
            get { return productSelectedList; }
            set { productSelectedList = value; }
        }

        /// <summary>
        /// 获取已选照片的总数，不含精修，装书。
        /// </summary>
        /// <returns></returns>
        public int GetSelectedPhotoCount()
        {
            int count = 0;
            foreach (ProductSelectedInfo item in ProductSelectedList)
            {
                // Photos chosen by several products are counted once per product. Example: A {X,
                // Y} and B {Y, Z} give 4.
                count += item.SelectedPhotoIList.Count;
            }
            return count;
        }

        /// <summary>
        /// 获得选片照片的总数量，含精修，装书。
        /// 用于一键阶段流转的统计
        /// </summary>
        /// <returns>count</returns>
        public int GetSelectedPhotoSumCount()
        {
            // Counts distinct names. For the example above the result is 3.
            return GetSelectedPhotoAllList().Count;
        }
        /// <summary>
        /// 获得选片照片的总数量，含精修，装书
        /// 过滤掉不存在照片的比较
        /// </summary>
        /// <param name="actualPhotoPathList"></param>
        /// <returns></returns>
        public int GetSelectedPhotoSumCount(List<string> actualPhotoPathList)
        {
            return GetSelectedPhotoAllList(actualPhotoPathList).Count;
        }

        /// <summary>
        /// 获得所有商品所有选片照片的名单集合,含精修装书
        /// </summary>
        /// <returns></returns>
        public List<string> GetSelectedPhotoAllList()
        {
            List<string> fileList = new List<string>();
  
           foreach (ProductSelectedInfo item in ProductSelectedList)
           {
               foreach (string p in item.SelectedPhotoIList)
               {
                   // Names are deduplicated in uppercase across all products. A {X, Y} and B {Y,
                   // Z} yield [X, Y, Z].
                   if (!fileList.Contains(p.ToUpper()))
                   {
                       fileList.Add(p.ToUpper());
                   }
                   
               }
           }
            return fileList;
        }
        /// <summary>
        /// 获得所有商品所有文件的名单集合,含精修装书
        /// 过滤掉不存在的照片
        /// </summary>
        /// <returns></returns>
        public List<string> GetSelectedPhotoAllList(List<string> actualPhotoPathList)
        {
            List<string> fileList = new List<string>();

            foreach (ProductSelectedInfo item in ProductSelectedList)
            {
                foreach (string p in item.SelectedPhotoIList)
                {
                    // Only photos that isContains finds in actualPhotoPathList are kept. Passing
                    // null applies no filter.
                    if (isContains(actualPhotoPathList, p))
                    {
                        if (!fileList.Contains(p.ToUpper()))
                        {
                            fileList.Add(p.ToUpper());
                        }
                    }
                       
                   
                }
            }
            return fileList;
        }

        /// <summary>
        /// A null list means no filter and returns true. An empty list matches nothing and returns
        /// false.
        /// </summary>
        private bool isContains(List<string> actualPhotoPathList, string photoName)
        {
            if (actualPhotoPathList != null)
            {
                string serverFileName;
                string clientAddressFileName;
                foreach (string item in actualPhotoPathList)
                {
                    serverFileName = SelectPhotoHandling.ServerFileNameToOriginalName(item);
                    clientAddressFileName = SelectPhotoHandling.ServerFileNameToOriginalName(photoName);
                    // Only the file names after conversion are compared, ignoring case. Photos in
                    // different directories with the same name therefore match.
                    if (Path.GetFileName(serverFileName).ToUpper() == Path.GetFileName(clientAddressFileName).ToUpper())
                    {
                        return true;
                    }
                }
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 获取指定图片被选择的次数。
        /// </summary>
        /// <param name="imgFilePath"></param>
        /// <returns></returns>
        public int GetPhotoSelectedCount(string imgFilePath)
        {
            // Each product adds at most one, so the result is the number of products that contain
            // the photo.
            int count=0;
            foreach(ProductSelectedInfo item in ProductSelectedList)
            {
                if(item.CheckPhotoExist(imgFilePath))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 获取进入装书的照片数目
        /// </summary>
        /// <param name="isSelectPhotoIntoBookIncludeAllProduct">装订进入提示是否包含全部商品</param>
        /// <returns></returns>
        public int GetPhotoSelectedIntoBookCount(bool isSelectPhotoIntoBookIncludeAllProduct)
        {
            int count = 0;
            List<string> pList = new List<string>();//集合，用于去除其他商品重复选择的照片

            // In the include-all case the result is the distinct union of every product except the
            // one whose name equals IntoFilmText. Otherwise it is the raw count of the product
            // whose id equals IntoBookText.
            if (isSelectPhotoIntoBookIncludeAllProduct)
            {
                foreach (ProductSelectedInfo item in ProductSelectedList)
                {

                    // This branch compares the ProductName getter, not the id. Products whose name
                    // and id differ are filtered by name.
                    if (item.ProductName != SelectPhotoHandling.IntoFilmText)
                    {

                        foreach (string p in item.SelectedPhotoIList)
                        {
                            if (!pList.Contains(p.ToUpper()))
                            {
                                pList.Add(p.ToUpper());
                            }

                        }
                    }
                }
                count=pList.Count;
            }
            else
            {
                // This count is not deduplicated. Paged photos repeated across pages are counted
                // each time.
                ProductSelectedInfo item = GetSpecifyProductSelectedInfo(SelectPhotoHandling.IntoBookText);
                if (item != null)
	            {
		            count=item.SelectedPhotoIList.Count;
	            }
            }
            
            return count;
        }

        /// <summary>
        /// Returns the photo count of the product whose id equals IntoFilmText, or 0 when no such
        /// product exists.
        /// </summary>
        public int GetPhotoSelectedIntoBottomCount()
        {
            int count = 0;
            ProductSelectedInfo item = GetSpecifyProductSelectedInfo(SelectPhotoHandling.IntoFilmText);
            if (item != null)
            {
                count = item.SelectedPhotoIList.Count;
            }
            return count;
        }


        #region 删除图片清单

        /// <summary>
        /// 删除图片列表
        /// 均为图片大写名字
        /// </summary>
        private List<string> deletePhotoList = new List<string>();
        /// <summary>
        /// 删除图片列表
        /// </summary>
        public List<string> DeletePhotoList
        {
            // Entries are uppercase file names without directories. AddDeletePhoto keeps them
            // unique, and product and page constructors remove names that are still selected.
            get { return deletePhotoList; }
            set { deletePhotoList = value; }
        }

        /// <summary>
        /// 获取删除图片清单字符串
        /// </summary>
        /// <returns></returns>
        public string GetDeletePhotoListString()
        {
            // Entries are joined with '|' and become the third section of the record.
            string deletePhotoString = "";
            foreach (string photoPath in DeletePhotoList)
            {
                if (deletePhotoString == "")
                {
                    deletePhotoString = photoPath;
                }
                else
                {
                    deletePhotoString = deletePhotoString + "|" + photoPath;
                }
            }
            return deletePhotoString;
        }

        /// <summary>
        /// 增加要删除图片
        /// </summary>
        /// <param name="photoPath"></param>
        public void AddDeletePhoto(string photoPath)
        {
            //图片大写名
            string photoCaiPin = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath);
            // The directory is stripped and the name uppercased, so any path to the same converted
            // file maps to one entry.
            photoCaiPin = System.IO.Path.GetFileName(photoCaiPin).ToUpper();

            if (!DeletePhotoList.Contains(photoCaiPin.ToUpper()))
            {
                DeletePhotoList.Add(photoCaiPin.ToUpper());
            }
        }

        /// <summary>
        /// 移除不应删除图片
        /// </summary>
        /// <param name="photoPath"></param>
        public void RemoveDeletePhoto(string photoPath)
        {
            //图片大写名
            string photoCaiPin = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath);
            photoCaiPin = System.IO.Path.GetFileName(photoCaiPin).ToUpper();

            // List.Remove removes only the first occurrence. Entries added through AddDeletePhoto
            // are unique, so that one removal clears the name.
            if (DeletePhotoList.Contains(photoCaiPin.ToUpper()))
            {
                DeletePhotoList.Remove(photoCaiPin.ToUpper());
            }
        }
        #endregion
    }

    /// <summary>
    /// 商品选片信息类
    /// </summary>
    public class ProductSelectedInfo
    {
        /// <summary>
        /// 属于那个商品选片对象
        /// </summary>
        private ProductSelectedPhotoInfo belongProductSelectedObject = null;
        /// <summary>
        /// RemovePhoto, DelAllExplainPhoto and the parsing constructor all use this owner. Creating
        /// a product with a null owner makes those calls fail.
        /// </summary>
        public ProductSelectedPhotoInfo BelongProductSelectedObject
        {
            get { return belongProductSelectedObject; }
            set { belongProductSelectedObject = value; }
        }

        /// <summary>
        /// 商品选片信息字符串
        /// </summary>
        private string productSelectedInfoString="";

        /// <summary>
        /// 商品名称,大写
        /// </summary>
        private string productName = "";

        /// <summary>
        /// 商品唯一标识（内部处理已经转化为大写）
        /// </summary>
        private string _UniquelyIdentity = "";

        /// <summary>
        /// When any page holds photos, the pages replace the flat list in SelectedPhotoIList and
        /// ProductSelectedInfoString.
        /// </summary>
        private List<SelectPage> _SelectPageList = new List<SelectPage>();
        
        /// <summary>
        /// 已经选择的照片名称，均为大写字母
        /// </summary>
        private List<string> selectedPhotoIList = new List<string>();

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="belongObject"></param>
        public ProductSelectedInfo(ProductSelectedPhotoInfo belongObject)
        {
            // Creates an empty product with no name or id. The caller must set UniquelyIdentity
            // before AddProduct, which rejects an empty id.
            belongProductSelectedObject = belongObject;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="photoStrings"></param>
        /// <param name="belongObject"></param>
        public ProductSelectedInfo(string photoStrings, ProductSelectedPhotoInfo belongObject)
        {
            try
            {
                belongProductSelectedObject = belongObject;
                if (photoStrings.Trim().Length > 0)
                {
                    // Examples: the flat form "A?ID1:X.JPG?Y.JPG" and the paged form
                    // "A?ID1:Cover?1>X.JPG<Inside?2>Y.JPG". Only the text between the first and
                    // second ':' is read as photo data.
                    string[] infoArray = photoStrings.Split(':');
                    string[] productInfo = infoArray[0].Split('?');
                    // Without a '?' the name also serves as the id. For example "B:Z.JPG" gives
                    // name B and id B, which the getter reports in uppercase.
                    if (productInfo.Length == 2)
                    {
                        productName = productInfo[0];
                        _UniquelyIdentity = productInfo[1];
                    }
                    else
                    {
                        productName = productInfo[0];
                        _UniquelyIdentity = productName;
                    }
                    if (infoArray.Length > 1)
                    {
                        string openVirtual = infoArray[1];
                        // A '>' anywhere in the photo part selects the paged form. In that form
                        // the photos are read only by the SelectPage constructors.
                        if (openVirtual.Contains(">"))
                        {
                            // Pages are separated by '<'. Each piece is parsed by SelectPage as
                            // "PageName?Index>photos".
                            string[] openVirtualList = openVirtual.Split('<');
                            foreach (string str in openVirtualList)
                            {
                                if (str.Trim().Length > 0)
                                {
                                    this.SelectPageList.Add(new SelectPage(str.Trim(), this.belongProductSelectedObject));
                                }
                            }
                        }
                        else
                        {
                            //此处增加DeletePhotoList.Remove,用于清除商品中已选照片在DeletePhotoList中的记录
                            string[] SelectPhotoIListStrings = openVirtual.Trim().Split('?');
                            foreach (string str in SelectPhotoIListStrings)
                            {
                                if (str.Trim().Length > 0)
                                {
                                    // Photos are stored in uppercase and struck from the owner's
                                    // delete list, so a photo that is selected again is no longer
                                    // marked for deletion.
                                    SelectedPhotoIList.Add(str.ToUpper());
                                    belongProductSelectedObject.DeletePhotoList.Remove(str.ToUpper());
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Parsing failures reach the caller, and from there the ProductSelectedPhotoInfo
                // constructor.
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// 获取商品选片信息字符串
        /// </summary>
        public string ProductSelectedInfoString
        {
            get
            {
                // The string is rebuilt on every read. A product with nothing selected returns "",
                // and its owner then leaves it out.
                productSelectedInfoString = "";
                // The paged form is used only when some page has photos. In that case empty pages
                // are still written alongside the others.
                if (isOpenVirtualDesign())
                {
                    //现在存储页码
                    foreach (SelectPage _sPage in this.SelectPageList)
                    {
                        if (productSelectedInfoString == "")
                        {
                            // Example: pages Cover?1 with X.JPG and Inside?2 with Y.JPG give
                            // "A?ID1:Cover?1>X.JPG<Inside?2>Y.JPG".
                            productSelectedInfoString = ProductName + "?" + UniquelyIdentity + ":" + _sPage.ToString();
                        }
                        else
                        {
                            productSelectedInfoString = productSelectedInfoString + "<" + _sPage.ToString();
                        }
                    }
                }
                else
                {
                    //存储成功文件
                    foreach (string photo in SelectedPhotoIList)
                    {
                        if (productSelectedInfoString == "")
                        {
                            // Example: photos X.JPG and Y.JPG give "A?ID1:X.JPG?Y.JPG". This is
                            // the form the constructor's flat branch reads.
                            productSelectedInfoString = ProductName + "?" + UniquelyIdentity + ":" + photo;
                        }
                        else
                        {
                            productSelectedInfoString = productSelectedInfoString + "?" + photo;
                        }
                    }
                }
                return productSelectedInfoString;
            }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName
        {
            get
            {
                // Both the getter and the setter apply ConvertSpecialCharacter. The name the
                // constructor stores in the field is converted only when it is read.
                return CustomPublicMethod.ConvertSpecialCharacter(productName);
            }
            set { productName =  CustomPublicMethod.ConvertSpecialCharacter(value); }
        }

        /// <summary>
        /// 商品唯一标识，都转化为大写（内部处理已经转化为大写）
        /// </summary>
        public string UniquelyIdentity
        {
            get
            {
                // Both the getter and the setter uppercase and trim. AddProduct, RemoveProduct and
                // GetSpecifyProductSelectedInfo rely on this form when they compare ids.
                return _UniquelyIdentity.ToUpper().Trim();
            }
            set { _UniquelyIdentity = value.ToUpper().Trim(); }
        }

        /// <summary>
        /// 检查指定图片是否在选片图片列表中。
        /// </summary>
        /// <param name="photoPath">图片完整路径名</param>
        /// <returns></returns>
        public bool CheckPhotoExist(string photoPath)
        {
            bool isFind = false;
            
            // A blank path returns false without any lookup.
            if (photoPath.Trim().Length > 0)
            {
                string serverPhotoName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath).ToUpper();

                // The converted name is uppercased and looked up with exact, case-sensitive string
                // matching in SelectedPhotoIList, whose flat entries are uppercase.
                isFind = SelectedPhotoIList.Contains(serverPhotoName.ToUpper());
            }
            return isFind;
        }

        /// <summary>
        /// 在SelectPhotoIList 将请求的图片名原名转化，并进行大写处理
        /// </summary>
        /// <param name="photoPath"></param>
        public void AddPhoto(string photoPath)
        {
            // The photo goes into SelectedPhotoIList. When pages hold photos that getter returns a
            // new combined list, so the addition is not kept. In that case add photos through
            // SelectPage.AddPhoto.
            if (photoPath.Trim().Length > 0)
            {
                string serverPhotoName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath).ToUpper();

                if (!SelectedPhotoIList.Contains(serverPhotoName.ToUpper()))
                {
                    SelectedPhotoIList.Add(serverPhotoName.ToUpper());
                }
            }
        }

        /// <summary>
        /// 将指定图片移除商品列表
        /// </summary>
        /// <param name="photoPath"></param>
        public void RemovePhoto(string photoPath)
        {
            if (photoPath.Trim().Length > 0)
            {
                string serverPhotoName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath).ToUpper();

                // In paged mode this Remove acts on a temporary list. The photo is actually
                // removed by the per-page RemovePhoto calls that follow.
                if (SelectedPhotoIList.Contains(serverPhotoName.ToUpper()))
                {
                    SelectedPhotoIList.Remove(serverPhotoName.ToUpper());
                    foreach (SelectPage _page in this.SelectPageList)
                    {
                        _page.RemovePhoto(photoPath);
                    }
                    //当照片移出去的时候，同时把注释图片详细移除去
                    string _path = belongProductSelectedObject.GetSpecifyPhototNameEffectivePath(photoPath);
                    // The note path is resolved through the owner's WaitingSelectionPhotoList and
                    // DType, so which note files are deleted depends on that list being set.
                    DelExplainPhoto(_path);
                }
                
            }
        }

        #region 注释目录操作方法
        /// <summary>
        /// 获取注释目录
        /// </summary>
        /// <param name="photoFullPath"></param>
        /// <returns></returns>
        public string GetExplainDirPath(string photoFullPath)
        {
            string dir = SelectPhotoHandling.ServerFileNameToOriginalDirectory(photoFullPath);
            // The note directory is the resolved directory followed by "Explain\" (the enum member
            // name) and the product id. Example: id ID1 gives "...\Explain\ID1\". Each product
            // therefore has its own notes.
            dir = SelectPhotoHandling.GetFullPath(dir) + SelectPhotoHandling.PhotoType.Explain.ToString() + "\\" + UniquelyIdentity + "\\";

            return dir;
        }

        /// <summary>
        /// 删除注释
        /// </summary>
        /// <param name="photoFullPath"></param>
        public void DelExplainPhoto(string photoFullPath)
        {

            //不截取后缀名，兼容从客户端上传的没有后缀名的图片
            //转化为服务器照片名||兼容没有后缀的
            string serverFileName = SelectPhotoHandling.ServerFileNameToOriginalName(photoFullPath).ToUpper();
            //去除后缀说明
            string photoNameWithoutExten = System.IO.Path.GetFileNameWithoutExtension(serverFileName).ToUpper();
            //获得注释路径全称
            string photoDirPath = SelectPhotoHandling.GetFullPath(GetExplainDirPath(photoFullPath));
            //去除此照片的所有注释
            if (Directory.Exists(photoDirPath))
            {
                // Every annotation file named after the photo's base name and an underscore is
                // deleted, for any extension, so IMG_0010's notes stay when IMG_001 is removed.
                string[] pExplainFileArray = Directory.GetFiles(photoDirPath, photoNameWithoutExten + "_*.*");
                // A file that cannot be deleted is skipped silently, so the remaining notes are
                // still removed.
                foreach (string path in pExplainFileArray)
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    {
                    }
                }
                //当目录为空时，移除此目录
                try
                {
                    // The directory is deleted only when it has no files left. Any failure, for
                    // example from remaining subfolders, is ignored.
                    pExplainFileArray = Directory.GetFiles(photoDirPath, "*.*");
                    if (pExplainFileArray.Length == 0)
                    {
                        Directory.Delete(photoDirPath);
                    }
                }
                catch
                { }
                

            }
        }

        /// <summary>
        /// 删除此商品中所有的照片详情
        /// </summary>
        public void DelAllExplainPhoto()
        {

            // Each selected photo is resolved to its effective path through the owner before its
            // notes are deleted. Paged photos are included because SelectedPhotoIList merges them.
            foreach (string item in SelectedPhotoIList)
            {
                string _path = belongProductSelectedObject.GetSpecifyPhototNameEffectivePath(item);
                DelExplainPhoto(_path);
            }

        }
        #endregion

        #region 开通了分页，则显示为这里操作

        /// <summary>
        /// 是否开通了分页（存在含照片的页）
        /// </summary>
        /// <returns></returns>
        public bool isOpenVirtualDesign()
        {
            // Pages that exist but hold no photos do not count. In that case the product behaves
            // as a flat list.
            if (_SelectPageList.Count > 0)
            {
                foreach(SelectPage _page in this.SelectPageList)
                {
                    if(_page.PhotoList.Count>0)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// 分页列表
        /// </summary>
        public List<SelectPage> SelectPageList
        {
            get { return _SelectPageList; }
            set { _SelectPageList = value; }
        }

        
        /// <summary>
        /// 清除
        /// </summary>
        public void ClearOpenVirtualDesign()
        {
            // The pages themselves are kept, but all their photos are removed. isOpenVirtualDesign
            // then returns false, and SelectedPhotoIList falls back to the flat list.
            foreach (SelectPage _page in this.SelectPageList)
            {
                _page.PhotoList.Clear();
            }
        }

        #endregion


        /// <summary>
        /// 返回已经选择的照片名称，均为大写字母
        /// </summary>
        public List<string> SelectedPhotoIList
        {
            get
            {
                // In paged mode a new list is built on each read by concatenating page photos.
                // Names repeated across pages appear more than once.
                List<string> photos = new List<string>();
                if (this.SelectPageList.Count > 0)
                {
                    foreach (SelectPage _page in this.SelectPageList)
                    {
                        if (_page.PhotoList.Count > 0)
                        {
                            photos.AddRange(_page.PhotoList);
                        }
                    }
                    if (photos.Count > 0)
                    {
                        return photos;
                    }
                }
                // Without paged photos the stored flat list itself is returned, so edits a caller
                // makes to it are kept.
                return selectedPhotoIList;
            }
            // The setter replaces only the flat list. Page photos are unaffected and still take
            // precedence when present.
            set { selectedPhotoIList = value; }
        }

    }
    /// <summary>
    /// 选片商品的 所有页码类
    /// </summary>
    public class SelectPage
    {
        /// <summary>
        /// 属于那个商品选片对象
        /// </summary>
        private ProductSelectedPhotoInfo belongProductSelectedObject = null;
        /// <summary>
        /// 属于那个商品选片对象
        /// </summary>
        public ProductSelectedPhotoInfo BelongProductSelectedObject
        {
            get { return belongProductSelectedObject; }
            set { belongProductSelectedObject = value; }
        }

        
        /// <summary>
        /// When the page string has no "?index" part, the index stays 1.
        /// </summary>
        private int _pageIndex = 1;
        private string _PageName = "";
        private List<string> _photoList = new List<string>();
        
        /// <summary>
        /// Parses "PageName?Index&gt;P1?P2". Example: "Cover?2&gt;X.JPG?Y.JPG" gives name Cover,
        /// index 2 and photos X.JPG and Y.JPG.
        /// </summary>
        public SelectPage(string sPageString, ProductSelectedPhotoInfo belongObject)
        {
            belongProductSelectedObject=belongObject;
            if (sPageString.Trim().Length > 0)
            {
                string[] sPageList = sPageString.Trim().Split('>');
                // Photos are read only when there is exactly one '>'. A second '>' drops the
                // photos but still parses the name part.
                if (sPageList.Length == 2)
                {
                    string[] photoList = sPageList[1].Trim().Split('?');
                    foreach (string str in photoList)
                    {
                        if (str.Trim().Length > 0)
                        {
                            // The photo is kept as written, while its uppercase form is removed
                            // from the owner's delete list.
                            _photoList.Add(str);
                            belongProductSelectedObject.DeletePhotoList.Remove(str.ToUpper());
                        }
                    }
                }
                string[] p = sPageList[0].Trim().Split('?');
                if (p.Length == 2)
                {
                    _PageName = p[0].Trim();
                    // Convert.ToInt32 throws a FormatException for a non-numeric index such as
                    // "Cover?two". The error propagates up to the ProductSelectedPhotoInfo
                    // constructor.
                    _pageIndex = Convert.ToInt32(p[1].Trim());
                }
                else
                {
                    _PageName = p[0].Trim();
                }
            }

            if (!(_PageName.Trim().Length > 0))
            {
                _PageName = "";
            }
            
        }
        /// <summary>
        /// 号码
        /// </summary>
        public int PageIndex
        {
            get { return _pageIndex; }
            set { _pageIndex = value; }
        }
        /// <summary>
        /// 页名
        /// </summary>
        public string PageName
        {
            get { return _PageName; }
            set { _PageName = value; }
        }
        /// <summary>
        /// 照片列表
        /// </summary>
        public List<string> PhotoList
        {
            get { return _photoList; }
            set { _photoList = value; }
        }
        /// <summary>
        /// 添加图片
        /// </summary>
        /// <param name="photoPath"></param>
        public void AddPhoto(string photoPath)
        {
            if (photoPath.Trim().Length > 0)
            {
                // The converted name is stored in uppercase and only once per page.
                string serverPhotoName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath).ToUpper();

                if (!_photoList.Contains(serverPhotoName.ToUpper()))
                {
                    _photoList.Add(serverPhotoName.ToUpper());
                }
            }
        }
        /// <summary>
        /// 移除图片
        /// </summary>
        /// <param name="photoPath"></param>
        public void RemovePhoto(string photoPath)
        {
            if (photoPath.Trim().Length > 0)
            {
                // The photo is matched by its uppercase converted name, the same form AddPhoto
                // stores.
                string serverPhotoName = SelectPhotoHandling.ServerFileNameToOriginalName(photoPath).ToUpper();
                if (_photoList.Contains(serverPhotoName.ToUpper()))
                {
                    _photoList.Remove(serverPhotoName.ToUpper());
                }
            }
        }
        /// <summary>
        /// 传出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes the reverse of the constructor's format. Example: Cover, 2, [X.JPG, Y.JPG]
            // gives "Cover?2>X.JPG?Y.JPG", and an empty page gives "Cover?2>".
            string photoListString = _PageName + "?" + _pageIndex.ToString() + ">";
            foreach (string photoOne in _photoList)
            {
                photoListString = photoListString + photoOne + "?";
            }
            // TrimEnd removes the '?' that the loop appends after the last photo.
            return photoListString.TrimEnd('?');
        }
    }


    #region 照片分类主题类:
    /// <summary>
    /// 照片分类主题类:
    /// 使用时，只更改其中的ordv_ViceNumber项，以其为主题对照片操作；
    /// 其他阶段的分类主题也一直保存在列表中，便于归档
    /// </summary>
    public class PhotoCategoryThemeInfoList
    {
        /// <summary>
        /// 当前阶段的分类主题
        /// </summary>
        private PhotoCategoryThemeString currentStageTheme = null;

        /// <summary>
        /// Holds every stage parsed from the theme string. Only this list is serialized by the
        /// PhotoCategoryThemeString property.
        /// </summary>
        private List<PhotoCategoryThemeString> pThemeStingList = new List<PhotoCategoryThemeString>();

        /// <summary>
        /// 从主题字符串获取归档该图片的分类主题列表
        /// </summary>
        /// <param name="themeString">阶段转换主题列表字符串，以此取细类的分类主题列表</param>
        /// <param name="ordv_ViceNumber">阶段转换的标识信息</param>
        /// <param name="isGetAll">是否合并全部阶段的分类主题</param>
        public PhotoCategoryThemeInfoList(string themeString, string ordv_ViceNumber, bool isGetAll = false)
        {
            // Example: "V1>T1?T2*V2>T3" gives two stages, V1 with themes T1 and T2, and V2 with
            // theme T3. Blank stages are skipped.
            string[]  themeAll = themeString.Split('*');

            foreach (string s in themeAll)
	        {
                if ((s != null) && (s.Trim().Length > 0))
                {
                    pThemeStingList.Add(new PhotoCategoryThemeString(s));           //遍历阶段转换主题列表          
                }
	        }
            

           // Starts the current stage as a theme-less stage for ordv_ViceNumber. The loop below
           // replaces it when a stored stage has the same number.
           currentStageTheme = new PhotoCategoryThemeString(ordv_ViceNumber);   //获取主题信息

            bool isFindThemeString = false;
            foreach (PhotoCategoryThemeString p in pThemeStingList)
            {
                        // In merge mode every stage's themes are combined into the placeholder
                        // stage. That stage is not added to pThemeStingList, so it is never
                        // serialized.
                        if (isGetAll)
                        {
                            //归档时合并全部阶段的主题信息
                    AddPhotoCategoryTheme(p);

                        }
                        else
                        {
                            // Stage numbers are compared trimmed and case-sensitively, and the
                            // first matching stage becomes the current one.
                            if (p.Ordv_ViceNumber.Trim() == ordv_ViceNumber.Trim())
                            {
                                currentStageTheme = p;
                                isFindThemeString = true;
                                break;
                            }
                        }
            }
            if ((!isGetAll) && (!isFindThemeString))
            {
                // An unknown stage is appended so that themes added to it later appear in the
                // serialized string.
                pThemeStingList.Add(currentStageTheme);
            }
        }

        /// <summary>
        /// 将指定阶段的分类主题合并到当前分类主题列表
        /// </summary>
        /// <param name="pThemeString"></param>
        private void AddPhotoCategoryTheme(PhotoCategoryThemeString pThemeString)
        {
            // A theme whose name already exists, compared case-insensitively, receives the
            // incoming photos in uppercase. Otherwise the incoming theme is added as it is.
            foreach (PhotoCategoryTheme pTheme in pThemeString.PThemeList)
            {
                if (CheckingSpecifyTheme(pTheme.CategoryThemeName))
                {
                    PhotoCategoryTheme existTheme = GetSpecifyThemeSelectPhotoCategoryTheme(pTheme.CategoryThemeName);
                    foreach (string photo in pTheme.PhotoList)
                    {
                        existTheme.AddPhoto(photo.ToUpper());
                    }
                }
                else
                {
                    PhotoCategoryThemeList.Add(pTheme);
                }
            }
        }

        /// <summary>
        /// 当前操作阶段的照片分类主题列表
        /// </summary>
        public List<PhotoCategoryTheme> PhotoCategoryThemeList
        {
            // All theme edits and queries in this class act on the current stage only. Other
            // stages are only kept for serialization.
            get { return currentStageTheme.PThemeList; }
        }

        /// <summary>
        /// 将列表中不存在的分类主题追加到指定的分类列表
        /// </summary>
        /// <returns></returns>
        public void GetPhotoCategoryThemeModelList(List<OBLERIX.Model.Model_ErpSystemCategory> dbModelList)
        {
            // Appends to the caller's list, in place, each current theme whose trimmed name
            // matches no Sc_ClassName, ignoring case.
            foreach (PhotoCategoryTheme p in PhotoCategoryThemeList)
            {
                bool isExistTheme = false;

                foreach (OBLERIX.Model.Model_ErpSystemCategory ps in dbModelList)
                {
                    if (p.CategoryThemeName.Trim().ToLower() == ps.Sc_ClassName.Trim().ToLower())
                    {
                        isExistTheme = true;
                        break;
                    }
                }
                if (!isExistTheme)
                {
                    OBLERIX.Model.Model_ErpSystemCategory m = new OBLERIX.Model.Model_ErpSystemCategory();
                    // New entries get a lowercased name and an empty class code.
                    m.Sc_ClassName = p.CategoryThemeName.Trim().ToLower();
                    m.Sc_ClassCode = "";
                    dbModelList.Add(m);
                }
            }
        }

        /// <summary>
        ///返回一个,列表属性与指定类型名返回的列表属性一致的Theme
        /// </summary>
        /// <param name="themeName">类型主题名</param>
        /// <returns></returns>
        public PhotoCategoryTheme GetSpecifyThemeSelectPhotoCategoryTheme(string themeName)
        {
            // Returns a fresh theme with that name, not null, when nothing matches. That theme is
            // not in the list, so changes to it are not kept. Names are compared trimmed and
            // case-sensitively.
            PhotoCategoryTheme result = new PhotoCategoryTheme(themeName);
            foreach (PhotoCategoryTheme item in PhotoCategoryThemeList)
            {
                if (item.CategoryThemeName.Trim() == themeName.Trim())
                {
                    result = item;
                    break;
                }
            }
            return result;
        }


        /// <summary>
        /// 将照片主题信息输出为字符串
        /// </summary>
        public string PhotoCategoryThemeString
        {
            get
            {
                // Writes "stage>theme?theme" per stage, joined with '*'. For example
                // "V1>T1?T2*V2>T3", the reverse of the constructor. Stages whose themes produce no
                // text are left out.
                string pThemeString = "";
                string pThemeShowString;
                foreach (PhotoCategoryThemeString p in pThemeStingList)
                {
                    pThemeShowString = "";
                    foreach (PhotoCategoryTheme pThemeShow in p.PThemeList)
                    {
                        if (!(pThemeShowString.Trim().Length > 0))
                        {
                            pThemeShowString = pThemeShow.GetPhotoCategoryThemeString();
                        }
                        else
                        {
                            pThemeShowString = pThemeShowString + "?" + pThemeShow.GetPhotoCategoryThemeString();
                        }
                    }
                    if (pThemeShowString.Trim().Length > 0)
                    {
                        pThemeShowString = p.Ordv_ViceNumber + ">" + pThemeShowString;
                        if (!(pThemeString.Trim().Length > 0))
                        {
                            pThemeString = pThemeShowString;
                        }
                        else
                        {
                            pThemeString = pThemeString + "*" + pThemeShowString;
                        }
                    }
                }
                return pThemeString;
            }
        }

        /// <summary>
        /// 用于删除文件时清除
        /// </summary>
        public void Clear()
        {
            // Empties each current theme's photo list before removing the themes themselves. Other
            // stages are untouched.
            foreach (PhotoCategoryTheme photoTheme in PhotoCategoryThemeList)
            {
                photoTheme.PhotoList.Clear();
            }
            PhotoCategoryThemeList.Clear();
        }

        #region 添加，删除，检查照片分类主题类：PhotoCategoryTheme

        /// <summary>
        /// 向分类主题列表中添加指定分类的照片属性
        /// </summary>
        /// <param name="_pTheme"></param>
        public void AddPhotoCategoryTheme(PhotoCategoryTheme _pTheme)   //放在这里是因为，由于主题不能重复，此处较为方便
        {
            // A duplicate is detected by exact, case-sensitive name, unlike the case-insensitive
            // CheckingSpecifyTheme.
            bool isThemeExist = false;
            foreach (PhotoCategoryTheme p in PhotoCategoryThemeList)
            {
                if (p.CategoryThemeName == _pTheme.CategoryThemeName)
                {
                    isThemeExist = true;
                    break;
                }
            }
            if (!isThemeExist)
            {
                PhotoCategoryThemeList.Add(_pTheme);
            }
        }
       
        /// <summary>
        /// 向分类主题列表中移除指定分类的照片属性
        /// </summary>
        /// <param name="_pTheme"></param>
        public void RemovePhotoCategoryTheme(PhotoCategoryTheme _pTheme)  
        {
            // Only the first theme with exactly the same name is removed. Nothing happens when
            // none matches.
            int indexPhotoCategory = -1;
            for (int i = 0; i < PhotoCategoryThemeList.Count; i++)
            {
                if (PhotoCategoryThemeList[i].CategoryThemeName == _pTheme.CategoryThemeName)
                {
                    indexPhotoCategory = i;
                    break;
                }
            }
            if (indexPhotoCategory >= 0)
            {
                PhotoCategoryThemeList.RemoveAt(indexPhotoCategory);
            }
        }



        /// <summary>
        /// 检查此选片图片目录下是否存在某分类属性图片比，通过图片主题如："自拍"，只有目录名为"自拍"才说明存在
        /// </summary>
        /// <param name="themeName"></param>
        /// <returns></returns>
        public bool CheckingSpecifyTheme(string themeName)
        {
            // Names are compared trimmed and case-insensitively.
            bool isExit=false;
            foreach (PhotoCategoryTheme p in PhotoCategoryThemeList)
            {
                if (p.CategoryThemeName.Trim().ToLower() == themeName.Trim().ToLower())
                {
                    isExit = true;
                    break;
                }
            }
            return isExit;
        }
        /// <summary>
        /// 检查此选片图片目录下某主题下是否存在某图片
        /// </summary>
        /// <param name="themeName"></param>
        /// <param name="photoName"></param>
        /// <returns></returns>
        public bool CheckingSpecifyThemeInPhotoList(string themeName, string photoName)
        {
            // When the theme is missing, the check runs against an empty fresh theme, not against
            // an entry of the list.
            PhotoCategoryTheme photoTheme = GetSpecifyThemeSelectPhotoCategoryTheme(themeName);            //从列表中获得简单属性主题
            //转化为服务器照片名||兼容没有后缀的

            string _photoName = SelectPhotoHandling .ServerFileNameToOriginalName(photoName).ToUpper ();
            return photoTheme.CheckingInPhoto(_photoName);
        }
        /// <summary>
        /// 检查此选片图片目录下是否存在某图片
        /// </summary>
        /// <param name="photoName"></param>
        /// <returns></returns>
        public bool CheckingInPhotoList(string photoName)
        {
            bool isExit = false;
            //转化为服务器照片名||兼容没有后缀的
            string _photoName = SelectPhotoHandling.ServerFileNameToOriginalName(photoName).ToUpper();
            int i;
            for (i = 0; i < PhotoCategoryThemeList.Count; i++)
            {
                foreach (string photoPath in PhotoCategoryThemeList[i].PhotoList)
                {
                    if (photoPath.ToLower() == _photoName.ToLower())
                    {

                        isExit = true;
                        break; 
                    }
                }
                if (isExit)
                {
                    break;
                }
            }
            return isExit;
        }
        #endregion
    }

    /// <summary>
    /// 阶段转换照片存储方式类
    /// 记录阶段转换标识信息，和阶段转换对应下对应的细类分类主题列表
    /// ordv_ViceNumber   细类订单信息
    /// pThemeList        分类主题列表
    /// </summary>
    public class PhotoCategoryThemeString
    {
        /// <summary>
        /// The stage number that PhotoCategoryThemeInfoList matches against and writes before
        /// '&gt;'.
        /// </summary>
        private string ordv_ViceNumber = "";
        public string Ordv_ViceNumber
        {
            get { return ordv_ViceNumber; }
            set { ordv_ViceNumber = value; }
        }
        private List<PhotoCategoryTheme> pThemeList = new List<PhotoCategoryTheme>();

        public List<PhotoCategoryTheme> PThemeList
        {
            get { return pThemeList; }
            set { pThemeList = value; }
        }

        /// <summary>
        /// Parses "stage&gt;theme?theme". Example: "V1&gt;T1?T2" gives stage V1 with two themes,
        /// and "V1" alone gives a stage with no themes.
        /// </summary>
        public PhotoCategoryThemeString(string str)
        {
            if (str != null)
            {
                string[] pCategoryTheme = str.Split('>');

                ordv_ViceNumber = pCategoryTheme[0].Trim();
                // Themes are read only when there is exactly one '>'. Otherwise only the stage
                // number is kept.
                if (pCategoryTheme.Length == 2)
                {
                    string[] themeTexts = pCategoryTheme[1].Trim().Split('?');
                    foreach (string s in themeTexts)
                    {

                        //划分细致的主题属性如："标记","颜色"......
                        if (s.Trim().Length > 0)
                            pThemeList.Add(new PhotoCategoryTheme(s));
                    }
                }
            }
            else
            {
                ordv_ViceNumber = "null";    //这样，当ordv_ViceNumber为null时，不会影响本次和下面的比较
            }

        }

    }

    #endregion
}
