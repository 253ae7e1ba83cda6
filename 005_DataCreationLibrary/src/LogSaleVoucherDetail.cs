/*
 * Holds one decoded log entry for a sale voucher detail row. LogSaleVoucherDetailService.Decrept
 * fills it from a Tbl22 row, adding the voucher line values to the inherited log fields, including
 * the Insert, Update and Delete flags.
 */
using System;

namespace DataCreation_Library
{
    public class LogSaleVoucherDetail : LogCommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }

        public int LedgerID { get; set; }

        public int ItemID { get; set; }

        public decimal Quantity { get; set; }

        public decimal Rate { get; set; }

        public decimal DebitAmount { get; set; }

        public decimal CreditAmount { get; set; }

        public string Narration { get; set; } = string.Empty;

        public int BarcodeMainID { get; set; }

        /// <summary>
        /// Read back with Convert_ToInt64, so barcodes beyond the int range survive the round trip.
        /// </summary>
        public long UserBarcode { get; set; }

        public int BarcodeGenrateFormsID { get; set; }

        public int VoucherRowID_PrimaryKey { get; set; }

        public int VoucherTableID { get; set; }

        public int RatePerUnitID { get; set; }

        public decimal DiscountValue { get; set; }
        public decimal MRPAmount { get; set; }
        /// <summary>
        /// Copied straight from Tbl22.E11 without decryption, and starts as an empty array rather
        /// than null.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();
    }
}
