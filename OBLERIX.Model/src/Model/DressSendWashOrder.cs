/*
 * Pairs one wash order with its list of detail records.
 */
using System.Collections.Generic;

namespace OBLERIX.Model
{
    public class DressSendWashOrder
    {
       public  Model_ErpDressSendWashOrder washOrder;
       public List<Model_ErpDressSendWashDetail> detialList;
    }
}
