/*
 * Defines the row layout of the sale-return detail log table. It mirrors the detail table field
 * for field, so LogSaleReturnAddinStockService can copy encrypted values straight across.
 */
using SQLite;


namespace DataCreation_Library
{
    /// <summary>
    /// R5 to R23, R25 and R26 hold encrypted text copied unchanged from the Tb48 row, and R24 holds
    /// raw picture bytes. The base class supplies the shared columns, including those Encrept fills
    /// with the source key and operation flags. ISTablePresent compares this type's public property
    /// count, inherited ones included, with the table's column count. Adding or removing a property
    /// here therefore triggers CreateTable on the next call.
    /// </summary>
    internal class Tbl48 : TBLCommanFeilds
    {
        ///VoucherNo = 5
        public string R5 { get; set; } = string.Empty;
        ///ItemID = 6;
        public string R6 { get; set; } = string.Empty;
        ///GodownID = 7;
        public string R7 { get; set; } = string.Empty;
        ///GodownRackID = 8;
        public string R8 { get; set; } = string.Empty;
        ///ItemSizeID = 9;
        public string R9 { get; set; } = string.Empty;
        ///ItemColorID = 10;
        public string R10 { get; set; } = string.Empty;
        ///Quantity = 11;
        public string R11 { get; set; } = string.Empty;
        ///Rate = 12;
        public string R12 { get; set; } = string.Empty;
        ///ItemAmount = 13;
        public string R13 { get; set; } = string.Empty;
        ///SaleRate = 14;
        public string R14 { get; set; } = string.Empty;
        ///MRPAmount = 15;
        public string R15 { get; set; } = string.Empty;
        ///BarcodeMainNumber_ID = 16;
        public string R16 { get; set; } = string.Empty;
        ///UserBarcodeNumber = 17;
        public string R17 { get; set; } = string.Empty;
        ///Extra
        ///BatchNo = 18;
        public string R18 { get; set; } = string.Empty;
        ///SerialNo1 = 19;
        public string R19 { get; set; } = string.Empty;
        ///SerialNo2 = 20;
        public string R20 { get; set; } = string.Empty;
        ///MfgDate = 21;
        public string R21 { get; set; } = string.Empty;
        ///ExpDate = 22;
        public string R22 { get; set; } = string.Empty;
        ///Narration = 23;
        public string R23 { get; set; } = string.Empty;
        ///Picture = 24;
        public byte[] R24 { get; set; } = new byte[0];
        ///Old_SaleRetrun_BarcodeMainID = 25;
        public string R25 { get; set; } = string.Empty;
        ///Old_SaleRetrun_UserBarcode = 26;
        public string R26 { get; set; } = string.Empty;
    }
}
