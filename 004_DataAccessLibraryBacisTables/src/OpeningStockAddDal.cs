/*
 * Carries one opening-stock line on top of the shared base fields: item and location IDs,
 * quantities and prices, barcode numbers and descriptive text.
 */
using System;

using DataCreation_Library;
namespace DataAccess_Library.BacisTables
{
    public class OpeningStockAddDal: CommanFeilds_Dal
    {
        public int ItemID { get; set; }
        public int GodownID { get; set; }
        public int GodownRackID { get; set; }
        public int ItemSizeID { get; set; }
        public int ItemColorID { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }
        public decimal AmountPrice { get; set; }
        public decimal SaleRate { get; set; }
        public decimal MRPAmount { get; set; }
        /// <summary>
        /// String fields start as empty strings rather than null.
        /// </summary>
        public string BatchNo { get; set; } = string.Empty;
        public int Barcode_MainNumber_ID { get; set; }
        public long UserBarcodeNumber { get; set; }
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;
        /// <summary>
        /// Manufacture and expiry dates are kept as plain strings, not DateTime values.
        /// </summary>
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;
        public string Narration { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty byte array rather than null.
        /// </summary>
        public Byte[] Picture { get; set; } = new Byte[0];
    }
}
