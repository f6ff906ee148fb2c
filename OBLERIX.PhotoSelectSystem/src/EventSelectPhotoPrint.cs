/*
 * Gathers what the photo-selection screen hands to printing: the order, its selection list, the
 * selected photos, the extra-pick count and amount, the products being made and the customer
 * request. The constructor takes the customer request from the selection list, or an empty string
 * when there is no list. Photos are added one at a time and read back as a copy.
 */
using System.Collections.Generic;
using System.IO;
using OBLERIX.BLL;
using OBLERIX.Model;

namespace OBLERIX.PhotoSelectSystem
{
    /// <summary>
    /// 选片界面要求打印时交给打印方法的内容：订单、选片清单、选中的相片、加选张数与金额、制作中的产品、客人要求
    /// </summary>
    public class EventSelectPhotoPrint
    {
        private readonly List<SelectPhotoInfo> selectedPhotoList = new List<SelectPhotoInfo>();

        public EventSelectPhotoPrint(Model_ErpOrder currentModel, ProductSelectedPhotoInfo currentSelectPhotoInfo)
        {
            CurrentModel = currentModel;
            CurrentSelectPhotoInfo = currentSelectPhotoInfo;
            MakingProductList = new List<MakingProduct>();
            CustomerRequest = currentSelectPhotoInfo == null ? "" : currentSelectPhotoInfo.CustomerRequest;
        }

        /// <summary>当前订单</summary>
        public Model_ErpOrder CurrentModel { get; private set; }

        /// <summary>当前订单的选片清单</summary>
        public ProductSelectedPhotoInfo CurrentSelectPhotoInfo { get; private set; }

        /// <summary>加选张数</summary>
        public int PlusPickSumCount { get; set; }

        /// <summary>加选金额</summary>
        public decimal PlusPickAmount { get; set; }

        /// <summary>要制作的产品</summary>
        public List<MakingProduct> MakingProductList { get; set; }

        /// <summary>客人要求（处理意见）</summary>
        public string CustomerRequest { get; set; }

        /// <summary>加入一张选中的相片（缩略图路径）</summary>
        public void AddSelectedPhoto(string smallBmpFilePath)
        {
            selectedPhotoList.Add(new SelectPhotoInfo(smallBmpFilePath));
        }

        /// <summary>选中的相片</summary>
        public List<SelectPhotoInfo> GetSeletedPhotoList()
        {
            // A copy is returned, so callers can change the list without touching the photos
            // collected here.
            return new List<SelectPhotoInfo>(selectedPhotoList);
        }

        /// <summary>
        /// 选片清单中名为 productName 的产品所选相片的文件名，用 separator 连接；photoCount 为相片张数。
        /// isFullPath 为 true 时给出完整路径，否则只给文件名。
        /// </summary>
        public string GetSelectProductPhotoNameString(string productName, ref int photoCount, bool isFullPath, string separator)
        {
            List<string> names = new List<string>();
            if (CurrentSelectPhotoInfo != null)
            {
                foreach (ProductSelectedInfo product in CurrentSelectPhotoInfo.ProductSelectedList)
                {
                    // Names are compared after trimming. Every product with that name adds its
                    // photos, so duplicate products are all joined.
                    if (product.ProductName.Trim() != productName.Trim())
                    {
                        continue;
                    }
                    foreach (string photo in product.SelectedPhotoIList)
                    {
                        names.Add(isFullPath ? photo : Path.GetFileName(photo));
                    }
                }
            }
            // Example: photos D:\p\1.jpg and D:\p\2.jpg with separator "," and isFullPath false
            // give "1.jpg,2.jpg" and photoCount 2. No match, or no selection list, gives "" and 0.
            photoCount = names.Count;
            return string.Join(separator, names);
        }
    }
}
