/*
 * Plain data holder for one line of a bulk purchase split: the item with its godown, rack, size
 * and colour, its quantity and money amounts, barcode numbers, batch, serial and date text, and a
 * picture. String and byte-array members start empty rather than null, so readers can use them
 * without null checks. The two Old_Purchase members hold a second barcode ID and barcode number
 * alongside the current pair.
 */
using System;

namespace DataAccess_Library.BacisTables
{
    public class PurchaseBulkItemsSplitDetailDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }

        public int ItemID { get; set; }

        public int GodownID { get; set; }

        public int GodownRackID { get; set; }

        public int ItemSizeID { get; set; }

        public int ItemColorID { get; set; }

        public decimal Quantity { get; set; }

        public decimal Rate { get; set; }

        public decimal ItemAmount { get; set; }

        public decimal SaleRate { get; set; }

        public decimal MRPAmount { get; set; }

        public int BarcodeMainID { get; set; }

        public long UserBarcode { get; set; }

        public string BatchNo { get; set; } = string.Empty;

        public string SerialNo1 { get; set; } = string.Empty;

        public string SerialNo2 { get; set; } = string.Empty;

        public string MfgDate { get; set; } = string.Empty;

        public string ExpDate { get; set; } = string.Empty;

        public string Narration { get; set; } = string.Empty;

        public byte[] Picture { get; set; } = Array.Empty<byte>();

        public int Old_Purchase_BarcodeMainID { get; set; }
        public long Old_Purchase_UserBarcode { get; set; }
    }
}
