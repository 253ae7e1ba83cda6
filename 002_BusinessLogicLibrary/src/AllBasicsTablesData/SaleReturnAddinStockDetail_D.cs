/*
 * Carries one detail line of a sale-return add-in-stock voucher. It starts with the row's stored
 * columns, followed by display fields that SaleReturnAddinStockDetail_Service.GetUpdateUIValuesAll
 * fills from the header and stock lookups. It offers four sort keys to the shared sort helpers:
 * ID, VoucherDate, BarcodeMainID and UserBarcode.
 */
using BusinessLogic_Library.Utility;
using System;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    public sealed class SaleReturnAddinStockDetail_D : CommanFeilds_BAL, ISortable_Integer, ISortable_DateTime, ISortable_Integer2, ISortable_Long
    {
        public string BatchNo { get; set; } = string.Empty;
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
        public int Old_SaleRetrun_BarcodeMainID { get; set; }
        public long Old_SaleRetrun_UserBarcode { get; set; }
        public string SerialNo1 { get; set; } = string.Empty;
        public string SerialNo2 { get; set; } = string.Empty;

        /// <summary>
        /// Manufacturing and expiry dates are held as text, not as DateTime.
        /// </summary>
        public string MfgDate { get; set; } = string.Empty;
        public string ExpDate { get; set; } = string.Empty;

        public string Narration { get; set; } = string.Empty;

        /// <summary>
        /// Picture starts as an empty array rather than null.
        /// </summary>
        public byte[] Picture { get; set; } = Array.Empty<byte>();

        //GETTING VALUE 
        public int Sortby_Integer()
        {
            return this.ID;
        }
        public DateTime Sortby_DateTime()
        {
            // VoucherDate is not a stored column but is copied from the header. A row with no
            // matching header keeps DateTime.MinValue and sorts first by date.
            return this.VoucherDate;
        }
        public int Sortby_Integer2()
        {
            return this.BarcodeMainID;
        }
        public long Sortby_Long()
        {
            return this.UserBarcode;
        }


        /// <summary>
        /// Fields from here on are filled by the service, not read from the database. Their
        /// empty-string defaults let unfilled rows pass the null checks in SearchData.
        /// </summary>
        public string ItemName { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        public int UnitDecimalValue { get; set; }

        public int UnitIDItem { get; set; }
        public int StockGroupID_Item { get; set; }
        public string StockGroupName_Item { get; set; } = string.Empty;
        public string CategoryName { get; set; } = string.Empty;

        public string GodownName { get; set; } = string.Empty;
        public string GodownRackName { get; set; } = string.Empty;
        public string ItemSizeName { get; set; } = string.Empty;
        public string ItemColorName { get; set; } = string.Empty;
        public decimal SaleAmount { get; set; }

        public bool IsBarcodeUserGenrated { get; set; }

        public DateTime VoucherDate { get; set; }

        public int SaleReturnMainPKeyID { get; set; }
        public DateTime SaleReturnVoucherDate { get; set; }
        public int SaleReturnVoucherNo { get; set; }

        public int SaleReturnAddinStockPKey_ID { get; set; }

    }
}
