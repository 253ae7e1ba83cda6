/*
 * Voucher record that PurchaseBulkItemsSplitMainService encodes into Tb49 rows. Inserts and
 * updates are dropped unless VoucherNo, PurchaseVocMain_PKey_ID and TotalAmount_Splitted are all
 * above zero.
 */
using System;

namespace DataCreation_Library
{
    #region Main interface table


    public class PurchaseBulkItemsSplitMain : CommanFeilds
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
