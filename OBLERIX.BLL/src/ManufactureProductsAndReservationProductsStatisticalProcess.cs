/*
 * Compares an order's manufacture product list with the reserved product statistics loaded for the
 * same order and sub number. Each matching reserved entry records whether it is used, its
 * quantity, batch and price, and any upgrade to a differently named product. The constructor loads
 * the reserved list, stores the manufacture list and photo selection, then runs RefreshCalculate,
 * which sends every manufacture product through UpdateProductUsageState. Each lookup walks
 * reservationProductList and stops at the first entry whose ExistProduct accepts the product. The
 * color methods turn that comparison into grid colors, and each also refreshes the matched entry,
 * so calling them changes reservationProductList.
 */
using System;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.DAL;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using OBLERIX.Helper;


namespace OBLERIX.BLL
{
    //制造产品和预约产品统计处理类
    public class ManufactureProductsAndReservationProductsStatisticalProcess
    {
        /// <summary>
        /// Used only by the constructor to load the reserved entries for the order.
        /// </summary>
        private BLL_ErpOrder obllDal = new BLL_ErpOrder();
        private string orderNumber = "";
        private string orderViceNumber = "";
        private ProductSelectedPhotoInfo orderSelectPhotoInfo = new ProductSelectedPhotoInfo();
        private List<OBLERIX.Model.Model_ErpOrderProductList> orderManufactureProductList = new List<Model_ErpOrderProductList>();
        /// <summary>
        /// Filled once in the constructor; entries are changed in place by the update methods and
        /// never replaced afterwards.
        /// </summary>
        private List<ReserveProductStatistical> reservationProductList = new List<ReserveProductStatistical>();

        /// <summary>
        /// The photo selection must be assigned before RefreshCalculate runs, because
        /// updateReserveProductStatistical reads orderSelectPhotoInfo to decide IsUsed.
        /// </summary>
        public ManufactureProductsAndReservationProductsStatisticalProcess(string orderNumber, string orderViceNumber, List<Model_ErpOrderProductList> manufactureProductList, ProductSelectedPhotoInfo SelectPhotoInfo)
        {
            this.orderNumber = orderNumber;
            this.orderViceNumber = orderViceNumber;
            reservationProductList = obllDal.DAL.GetOrderReserveProductStatistical(this.orderNumber, this.orderViceNumber);
            orderManufactureProductList = manufactureProductList;
            orderSelectPhotoInfo = SelectPhotoInfo;
            RefreshCalculate();
        }

        public ProductSelectedPhotoInfo OrderSelectPhotoInfo
        {
            set { orderSelectPhotoInfo = value; }
            get { return orderSelectPhotoInfo; }
        }
        /// <summary>
        /// Assigning a new list does not recalculate; reserved entries reflect it only after
        /// RefreshCalculate or one of the color methods runs.
        /// </summary>
        public List<Model_ErpOrderProductList> OrderManufactureProductList
        {
            set { orderManufactureProductList = value; }
            get { return orderManufactureProductList; }
        }

        /// <summary>
        /// Read-only reference, but its entries are changed in place by the update, remove and
        /// color methods.
        /// </summary>
        public List<ReserveProductStatistical> ReservationProductList
        {
             get { return reservationProductList; }
        }

        /// <summary>
        /// Nothing is reset first, so a reserved entry that no current product matches keeps
        /// whatever state it had before.
        /// </summary>
        public void RefreshCalculate()
        {

            foreach (Model_ErpOrderProductList p in orderManufactureProductList)
            {
                UpdateProductUsageState(p);
            }
        }

        /// <summary>
        /// With isDesete true the entry is marked deleted and every usage field is cleared;
        /// otherwise the usage fields are copied from mProduct.
        /// </summary>
        private void updateReserveProductStatistical(ReserveProductStatistical reserveProductStatistical, Model_ErpOrderProductList mProduct, bool isDesete)
        {
            if (isDesete == true)
            {
                reserveProductStatistical.IsDelete = true;
                reserveProductStatistical.IsUsed = false;
                reserveProductStatistical.UsedQuantity = 0;
                reserveProductStatistical.UpgradedNewProductName = "";
                reserveProductStatistical.UpgradedNewProductQuantity = 0;
                reserveProductStatistical.UsedBatch = 0;
                reserveProductStatistical.UsedPrice = 0;

            }
            else
            {
                reserveProductStatistical.IsDelete = isDesete;
                ProductSelectedInfo SelectedInfo = orderSelectPhotoInfo.GetSpecifyProductSelectedInfo(mProduct.OPlist_UniquelyIdentity);
                // IsUsed is true only when selection info exists for the product's unique identity
                // and holds at least one selected photo.
                if (SelectedInfo != null && SelectedInfo.SelectedPhotoIList.Count > 0)
                {
                    reserveProductStatistical.IsUsed = true;
                }
                else
                {
                    reserveProductStatistical.IsUsed = false;
                }
                reserveProductStatistical.UsedQuantity = mProduct.OPlist_ProdQuantity;
                reserveProductStatistical.UsedBatch = mProduct.OPlist_Batch;
                reserveProductStatistical.UsedPrice = mProduct.OPlist_ProdSoldPrice;
                // The upgrade fields are cleared before the name check so that an earlier upgrade
                // does not remain once the names match again.
                reserveProductStatistical.UpgradedNewProductName = "";
                reserveProductStatistical.UpgradedNewProductQuantity = 0;

                // Names are compared after trimming and upper-casing, so a reserved "Album A " and
                // an ordered "album a" count as the same product, while an ordered "Album B"
                // records an upgrade to "Album B" with the ordered quantity.
                if (reserveProductStatistical.OrderReserveProduct.OPlist_ProdName.Trim().ToUpper() != mProduct.OPlist_ProdName.Trim().ToUpper())
                {
                    //升级产品处理

                    reserveProductStatistical.UpgradedNewProductName = mProduct.OPlist_ProdName.Trim();
                    reserveProductStatistical.UpgradedNewProductQuantity = mProduct.OPlist_ProdQuantity;

                }

            }

        }

        /// <summary>
        /// Only the first matching reserved entry is updated; a product with no match changes
        /// nothing.
        /// </summary>
        public void UpdateProductUsageState(Model_ErpOrderProductList thisProduct)
        {
            foreach (ReserveProductStatistical reserveProductStatistical in reservationProductList)
            {
                if (reserveProductStatistical.ExistProduct(thisProduct))
                {
                    updateReserveProductStatistical(reserveProductStatistical, thisProduct, false);
                    break;
                }
            }
        }

        /// <summary>
        /// Marks the first matching reserved entry as deleted and clears its usage fields; a
        /// product with no match changes nothing.
        /// </summary>
        public void RemoveProductUsageState(Model_ErpOrderProductList thisProduct, bool isDel = false)
        {

            foreach (ReserveProductStatistical reserveProductStatistical in reservationProductList)
            {
                if (reserveProductStatistical.ExistProduct(thisProduct))
                {
                    updateReserveProductStatistical(reserveProductStatistical, thisProduct, true);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the first entry whose ExistProduct accepts the product, or null when none does.
        /// </summary>
        public ReserveProductStatistical GetReserveProductStatistical(Model_ErpOrderProductList orderProduct)
        {
            foreach (ReserveProductStatistical reserveProductStatistical in reservationProductList)
            {
                if (reserveProductStatistical.ExistProduct(orderProduct))
                {
                    return reserveProductStatistical;
                }
            }
            return null;
        }

        /// <summary>
        /// Red means the product matches no reserved entry, Blue means it matches one under a
        /// different name (an upgrade), and White means it matches by name.
        /// </summary>
        public Color GetRowMarkColor(Model_ErpOrderProductList orderProduct)
        {
            ReserveProductStatistical reserveProductStatistical = GetReserveProductStatistical(orderProduct);
            if (reserveProductStatistical == null)
            {
                return Color.Red;
            }
            else
            {
                updateReserveProductStatistical(reserveProductStatistical, orderProduct, false);

                if (reserveProductStatistical.OrderReserveProduct.OPlist_ProdName.Trim().ToUpper() != orderProduct.OPlist_ProdName.Trim().ToUpper())
                {
                    return Color.Blue;
                }
                return Color.White;
            }

        }

        /// <summary>
        /// Compares the reserved quantity with the ordered quantity: reserved 3 and ordered 2 gives
        /// Green, reserved 3 and ordered 4 gives Red, and equal values or no reserved entry give
        /// Black.
        /// </summary>
        public Color GetRowProdQuantityTextColor(Model_ErpOrderProductList orderProduct)
        {
            ReserveProductStatistical reserveProductStatistical = GetReserveProductStatistical(orderProduct);
            if (reserveProductStatistical != null)
            {
                updateReserveProductStatistical(reserveProductStatistical, orderProduct, false);

                if (reserveProductStatistical.OrderReserveProduct.OPlist_ProdQuantity > orderProduct.OPlist_ProdQuantity)
                {
                    return Color.Green;

                }

                if (reserveProductStatistical.OrderReserveProduct.OPlist_ProdQuantity < orderProduct.OPlist_ProdQuantity)
                {
                    return Color.Red;
                }

            }
            return Color.Black;
        }

        /// <summary>
        /// Same rule as the quantity color, applied to the batch: a lower ordered batch gives
        /// Green, a higher one gives Red, and equal or unreserved gives Black.
        /// </summary>
        public Color GetRowBatchTextColor(Model_ErpOrderProductList orderProduct)
        {
            ReserveProductStatistical reserveProductStatistical = GetReserveProductStatistical(orderProduct);
            if (reserveProductStatistical != null)
            {
                updateReserveProductStatistical(reserveProductStatistical, orderProduct, false);

                if (reserveProductStatistical.OrderReserveProduct.OPlist_Batch > orderProduct.OPlist_Batch)
                {
                    return Color.Green;
                }

                if (reserveProductStatistical.OrderReserveProduct.OPlist_Batch < orderProduct.OPlist_Batch)
                {
                    return Color.Red;
                }

            }
            return Color.Black;
        }

        /// <summary>
        /// Same rule applied to the sold price: an ordered price below the reserved price gives
        /// Green, one above gives Red, and equal or unreserved gives Black.
        /// </summary>
        public Color GetRowPriceTextColor(Model_ErpOrderProductList orderProduct)
        {
            ReserveProductStatistical reserveProductStatistical = GetReserveProductStatistical(orderProduct);
            if (reserveProductStatistical != null)
            {
                updateReserveProductStatistical(reserveProductStatistical, orderProduct, false);

                if (reserveProductStatistical.OrderReserveProduct.OPlist_ProdSoldPrice > orderProduct.OPlist_ProdSoldPrice)
                {
                    return Color.Green;
                }

                if (reserveProductStatistical.OrderReserveProduct.OPlist_ProdSoldPrice < orderProduct.OPlist_ProdSoldPrice)
                {
                    return Color.Red;
                }


            }
            return Color.Black;
        }

    }

}
