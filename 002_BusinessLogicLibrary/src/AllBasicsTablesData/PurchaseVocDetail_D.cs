/*
 * Holds one purchase voucher line: item, quantity, rates, discount, storage location, barcode and
 * lot data, and display names for the linked records. Three sortable interfaces expose ID,
 * BarcodeMainNumber_ID and UserBarcodeNumber as keys, so shared sorting utilities can order lines
 * without knowing this type.
 */
using System;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.AllBasicsTablesData;

public sealed class PurchaseVocDetail_D : CommanFeilds_BAL, ISortable_Integer, ISortable_Integer2, ISortable_Long
{
    public int VoucherNo { get; set; }
    public DateTime VoucherDate { get; set; }
    public int LedgerID { get; set; }
    public int ItemID { get; set; }
    public int QuantityPerUnitID { get; set; }
    public int RatePerUnitID { get; set; }
    public int GodownID { get; set; }
    public int GodownRackID { get; set; }
    public int ItemSizeID { get; set; }
    public int ItemColorID { get; set; }
    public decimal Quantity { get; set; }
    public decimal Rate { get; set; }
    public decimal DiscountPercent { get; set; }
    public decimal ItemNetAmount_Credit { get; set; }
    public decimal SaleRate { get; set; }
    public decimal MRPAmount { get; set; }
    public int BarcodeMainNumber_ID { get; set; }
    public long UserBarcodeNumber { get; set; }

    /// <summary>
    /// Returns the ID inherited from CommanFeilds_BAL, so sorting by this key orders lines by
    /// record ID.
    /// </summary>
    public int Sortby_Integer()
    {
        return base.ID;
    }

    public int Sortby_Integer2()
    {
        return BarcodeMainNumber_ID;
    }

    /// <summary>
    /// The long key lets lines be ordered by the barcode number the user entered.
    /// </summary>
    public long Sortby_Long()
    {
        return UserBarcodeNumber;
    }

    public bool IsBarcodeUserGenrated { get; set; }
    /// <summary>
    /// String members start as string.Empty and Picture as an empty array, so a new instance holds
    /// no nulls in these members.
    /// </summary>
    public string BatchNo { get; set; } = string.Empty;
    public string SerialNo1 { get; set; } = string.Empty;
    public string SerialNo2 { get; set; } = string.Empty;
    public string MfgDate { get; set; } = string.Empty;
    public string ExpDate { get; set; } = string.Empty;

    public decimal SaleAmount { get; set; }
    public decimal DiscountAmount { get; set; }
    public decimal ItemAmount { get; set; }

    public string NarrationItem { get; set; } = string.Empty;

    public byte[] Picture { get; set; } = Array.Empty<byte>();

    /// <summary>
    /// These name fields sit beside the matching ID fields for display, and nothing in this class
    /// keeps the two in step.
    /// </summary>
    public string LedgerName { get; set; } = string.Empty;

    public string ItemName { get; set; } = string.Empty;

    public int GroupID_Item { get; set; }

    public string GroupName_Item { get; set; } = string.Empty;

    public int UnitIDItem { get; set; }

    public string UnitNameItem { get; set; } = string.Empty;

    public int UnitDecimalValue_Item { get; set; }

    public int CategoryIDItem { get; set; }

    public string CategoryNameItem { get; set; } = string.Empty;

    public string QuantityPerUnitName { get; set; } = string.Empty;

    public string RatePerUnitName { get; set; } = string.Empty;

    public string GodownName { get; set; } = string.Empty;
    public string GodownRackName { get; set; } = string.Empty;

    public string ItemSizeName { get; set; } = string.Empty;

    public string ItemColorName { get; set; } = string.Empty;

    public int BarcodeGenrateFormsID { get; set; }

    public string VoucherName_ThatGenrateBarcode { get; set; } = string.Empty;
}
