/*
 * Defines a purchase voucher line and the row it is stored as. PurchaseVoucherDetail holds typed
 * values for callers, and Tb24 is the table row: most of its columns are strings filled with
 * encrypted text. PurchaseVoucherDetailService converts one type into the other in both
 * directions. PurchaseVoucherDetailService also compares the table's column count with the number
 * of properties on Tb24, so adding, removing or renaming a Tb24 property changes how the service
 * checks, creates and migrates the table.
 */
using System;
using SQLite;

namespace DataCreation_Library
{
    /// <summary>
    /// The caller-facing model. The base class supplies ID, TableID, CreatedBy, CreatedDate and
    /// CreatedByUserID, which the service maps to Tb24 R1 to R4 and E1.
    /// </summary>
    public class PurchaseVoucherDetail : CommanFeilds
    {
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerID { get; set; }
        public int ItemID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }
        /// <summary>
        /// Before saving, the service replaces an empty Narration with
        /// BasicsFixValuesInformation.DefaultValue. BatchNo, SerialNo1, SerialNo2, MfgDate and
        /// ExpDate get the same treatment.
        /// </summary>
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Stored as raw bytes in Tb24.R14 with no encryption, unlike every other field.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();
        public int QuantityPerUnitID { get; set; }
        public int RatePerUnitID { get; set; }
        public int GodownID { get; set; }
        public int GodownRackID { get; set; }
        public int ItemSizeID { get; set; }
        public int ItemColorID { get; set; }
        public string BatchNo { get; set; } = string.Empty;
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        /// <summary>
        /// MfgDate and ExpDate are kept as text, so no date parsing happens on save or load, unlike
        /// VoucherDate.
        /// </summary>
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public decimal DiscountValue { get; set; }
        public decimal SaleRate { get; set; }
        public decimal MRPAmount { get; set; }


        public int BarcodeMainNumber_ID { get; set; }
        /// <summary>
        /// A long, so the service reads it back with Convert_ToInt64 rather than Convert_ToInt32.
        /// </summary>
        public long UserBarcodeNumber { get; set; }


        public PurchaseVoucherDetail()
        {
        }
    }
    /// <summary>
    /// The row stored in the Tb24 table. R1 to R4 and E1 come from TBCommanFeilds. Each pairing
    /// between a column and a PurchaseVoucherDetail property exists only in the service's Encrept
    /// and Decrept, so renaming a column here means changing both.
    /// </summary>
    internal class Tb24 : TBCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        /// <summary>
        /// R14 is the only non-string column declared here and carries Picture unchanged.
        /// </summary>
        public byte[] R14 { get; set; } = Array.Empty<byte>();
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        /// <summary>
        /// E4 is not tied to any property. Encrept writes the encrypted DefaultValue into it, and
        /// Decrept never reads it back.
        /// </summary>
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
        public string E11 { get; set; } = string.Empty;
        public string E12 { get; set; } = string.Empty;
        public string E13 { get; set; } = string.Empty;
        public string E14 { get; set; } = string.Empty;
        public string E15 { get; set; } = string.Empty;
        public string E16 { get; set; } = string.Empty;
        public string E17 { get; set; } = string.Empty;
        public string E18 { get; set; } = string.Empty;



        public Tb24()
        {
        }
    }
}
