/*
 * Log-side record that LogPurchaseBulkItemsSplitMainService's Decrept fills from a Tbl49 row: the
 * voucher fields plus inherited log fields such as MainTableID and the Insert, Update and Delete
 * flags.
 */
using System;

namespace DataCreation_Library
{
    #region Main interface table

    public class LogPurchaseBulkItemsSplitMain : LogCommanFeilds
    {
        #region Properties of table

        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int PurchaseVocMain_PKey_ID { get; set; }

        public decimal TotalAmount_Splitted { get; set; }
        public string Narration { get; set; } = string.Empty;



        #endregion
    }
    #endregion
}
