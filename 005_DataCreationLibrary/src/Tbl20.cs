/*
 * Row shape of the stock item log table: the same item columns as Tb20, on top of TBLCommanFeilds,
 * which supplies the logged item's key (TbR1) and the encrypted Insert, Update and Delete flags
 * (LI, LU, LD) alongside R1–R4 and E1. LogStockItemService fills these columns straight from a
 * stored Tb20 row and compares this class's property count with the table's columns, rebuilding
 * the table on a mismatch.
 */
using System;

namespace DataCreation_Library;
internal class Tbl20 : TBLCommanFeilds
{
    public string R5 { get; set; } = string.Empty; // Name
    public string R6 { get; set; } = string.Empty; // ItemNamePrint
    public string R7 { get; set; } = string.Empty; // StockGroup
    public string R8 { get; set; } = string.Empty; // StockUnit
    public string R9 { get; set; } = string.Empty; // Qunantity
    public string R10 { get; set; } = string.Empty; // Rate
    public string R11 { get; set; } = string.Empty; // Amount
    public string E2 { get; set; } = string.Empty; // BatchNo
    public string E3 { get; set; } = string.Empty; // MfgDate
    public string E4 { get; set; } = string.Empty; // ExpDate
    public string E5 { get; set; } = string.Empty; // SerialNo1
    public string E6 { get; set; } = string.Empty; // SerialNo2
    public string E7 { get; set; } = string.Empty; // Narration
    public string E8 { get; set; } = string.Empty; // StockCategory
    public string E9 { get; set; } = string.Empty; // Godown
    public string E10 { get; set; } = string.Empty; // Rack
    public string E11 { get; set; } = string.Empty; // Main BarcodeNumber
    public string E12 { get; set; } = string.Empty; // User Defined BarcodeNumber
    public string E13 { get; set; } = string.Empty; // PurchasePrice
    public string E14 { get; set; } = string.Empty; // SalePrice
    public string E15 { get; set; } = string.Empty; // MRP
    public string E16 { get; set; } = string.Empty; // MinimumSaleQuantity
    public string E17 { get; set; } = string.Empty; // SizeStockItem
    public string E18 { get; set; } = string.Empty; // ColorStockItem
    /// <summary>
    /// Receives the item picture bytes copied unchanged from Tb20.R12.
    /// </summary>
    public byte[] R12 { get; set; } = Array.Empty<byte>(); // Picture
}
