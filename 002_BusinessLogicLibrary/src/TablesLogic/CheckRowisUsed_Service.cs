/*
 * Counts how many stored records refer to one row of one table, so a caller can tell whether that
 * row is in use and by how much. The switch on the table id picks which in-memory lists in
 * LogginInformation, or which service reads, hold references to that table. Each reference found
 * becomes one CheckRowisUsed record in a local list, and a final loop counts the records whose
 * table and row ids equal the request. Most cases collect every positive foreign key and leave the
 * rowID filter to that final loop. The voucher and barcode cases match rowID themselves, and three
 * of them return 1 at once when the requested main row cannot be found.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.TablesLogic
{
    /// <summary>
    /// Holds no state of its own. Its single static method reads lists shared through
    /// LogginInformation, so the result reflects whatever those lists hold at the moment of the
    /// call.
    /// </summary>
    public class CheckRowisUsed_Service
    {

        /// <summary>
        /// tableID is compared with AllTablesNameEnum members cast to int, and rowID is the ID of
        /// the row being checked. The result is 0 when nothing refers to the row or when no case
        /// handles the table. The PurchaseVoucherMain, PurchaseBulkItemsSplit_Main and
        /// SaleReturnItems_AddinStock_Main cases return 1 for a row they cannot find.
        /// </summary>
        public static int UsedRowCounts(int tableID, int rowID)
        {
            // Holds one record per reference found. A row referenced by several lines appears
            // several times, which is why the result is a number of uses rather than a yes or no.
            List<CheckRowisUsed> CheckRowisUsedData = new List<CheckRowisUsed>();

            int TotalCount = 0;

            // Each case scans only the lists that can hold a key pointing at the requested table.
            // A tableID that matches no case leaves the list empty, so the method returns 0.
            switch (tableID)
            {
                #region 1-AllBasics
                // Account groups are counted through the group id stored on each ledger.
                case (int)AllTablesNameEnum.AcGroupForLedger:
                    #region 
                    foreach (Ledger_D DT in LogginInformation.LedgerList)
                    {
                        // A key of zero or less is treated as no reference and skipped. Every
                        // foreign-key scan below uses the same test, so a rowID of 0 or less can
                        // never be counted in those cases.
                        if (DT.AcGroupforLedgerID > 0)
                        {
                            // The record takes the ledger's own group id, not rowID, and rowID is
                            // only compared in the final loop. For example, ledgers with group ids
                            // 3, 3 and 8 and a request for row 3 give three records and a result
                            // of 2.
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.AcGroupForLedger,
                                RowID = DT.AcGroupforLedgerID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // Cities are counted through the CityID on each ledger. A city used by no ledger
                // returns 0 even if other tables hold its id.
                case (int)AllTablesNameEnum.City:
                    #region 
                    foreach (Ledger_D DT in LogginInformation.LedgerList)
                    {
                        if (DT.CityID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.City,
                                RowID = DT.CityID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // Districts are counted through the cities that point at them, and not through
                // ledgers. Each level of the chain State, District, City, Ledger is checked only
                // one level down.
                case (int)AllTablesNameEnum.District:
                    #region 
                    foreach (City_D DT in LogginInformation.CityList)
                    {
                        if (DT.DistrictID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.District,
                                RowID = DT.DistrictID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // States are counted through the StateID on each district.
                case (int)AllTablesNameEnum.State:
                    #region 
                    foreach (District_D DT in LogginInformation.DistrictList)
                    {
                        if (DT.StateID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.State,
                                RowID = DT.StateID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // Users are counted through the usage-time records that the service reads on this
                // call, not through a LogginInformation list. Each record with a positive UserID
                // counts as one use.
                case (int)AllTablesNameEnum.User:
                    #region 
                    foreach (UsersCompanyUsageTime_D AcGroupforLedger in UsersCompanyUsageTime_Service.ReadData())
                    {
                        if (AcGroupforLedger.UserID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.User,
                                RowID = AcGroupforLedger.UserID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // User posts are counted through the UserPostID of every user returned by
                // User_Service.ReadData_forValnevex.
                case (int)AllTablesNameEnum.UserPost:
                    #region 
                    foreach (User_D DT in User_Service.ReadData_forValnevex())
                    {
                        if (DT.UserPostID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.UserPost,
                                RowID = DT.UserPostID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // A ledger's count is the sum over seven lists. Sale details refer to it through
                // LedgerIDParty, and every other list through LedgerID. For example, a ledger on
                // two purchase lines and one closing stock row gives a result of 3.
                case (int)AllTablesNameEnum.Ledger:
                    #region 
                    foreach (SaleVocDetail_D DT in LogginInformation.SaleVoucher_DetailList)
                    {
                        if (DT.LedgerIDParty > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.Ledger,
                                RowID = DT.LedgerIDParty
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    // Purchase detail lines add to the same list, so their matches add to the sale
                    // matches instead of replacing them.
                    foreach (PurchaseVocDetail_D DT in LogginInformation.PurchaseVoucher_DetailList)
                    {
                        if (DT.LedgerID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.Ledger,
                                RowID = DT.LedgerID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    // Journal, payment, receipt and contra detail lines are each checked in the
                    // same way through LedgerID.
                    foreach (JournalVocDetail_D DT in LogginInformation.JournalVoucher_DetailList)
                    {
                        if (DT.LedgerID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.Ledger,
                                RowID = DT.LedgerID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (PaymentVocDetail_D DT in LogginInformation.PaymentVoucher_DetailList)
                    {
                        if (DT.LedgerID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.Ledger,
                                RowID = DT.LedgerID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    foreach (ReceiptVocDetail_D DT in LogginInformation.ReceiptVoucher_DetailList)
                    {
                        if (DT.LedgerID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.Ledger,
                                RowID = DT.LedgerID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    foreach (ContraVocDetail_D DT in LogginInformation.ContraVoucher_DetailList)
                    {
                        if (DT.LedgerID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.Ledger,
                                RowID = DT.LedgerID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    // Closing stock rows count as well, so a ledger that appears only in closing
                    // stock is still reported as used.
                    foreach (ClosingStock_D DT in LogginInformation.ClosingStockList)
                    {
                        if (DT.LedgerID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.Ledger,
                                RowID = DT.LedgerID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // Stock groups are counted through the GroupID on each stock item.
                case (int)AllTablesNameEnum.StockGroup:
                    #region 
                    foreach (StockItem_D DT in LogginInformation.StockItemList)
                    {
                        if (DT.GroupID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockGroup,
                                RowID = DT.GroupID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // Stock units are counted through the UnitID on each stock item.
                case (int)AllTablesNameEnum.StockUnit:
                    #region 
                    foreach (StockItem_D DT in LogginInformation.StockItemList)
                    {
                        if (DT.UnitID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockUnit,
                                RowID = DT.UnitID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // A stock item is counted across sale details, purchase details and opening stock.
                // An item bought once and sold twice gives a result of 3.
                case (int)AllTablesNameEnum.StockItem:
                    #region 
                    foreach (SaleVocDetail_D DT in LogginInformation.SaleVoucher_DetailList)
                    {
                        if (DT.ItemID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockItem,
                                RowID = DT.ItemID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (PurchaseVocDetail_D DT in LogginInformation.PurchaseVoucher_DetailList)
                    {
                        if (DT.ItemID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockItem,
                                RowID = DT.ItemID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (OpeningStock_D DT in LogginInformation.OpeningStockList)
                    {
                        if (DT.ItemID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockItem,
                                RowID = DT.ItemID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // Stock categories are counted through the CategoryID on each stock item.
                case (int)AllTablesNameEnum.StockCategory:
                    #region 
                    foreach (StockItem_D DT in LogginInformation.StockItemList)
                    {
                        if (DT.CategoryID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockCategory,
                                RowID = DT.CategoryID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // A godown is counted across the racks inside it, the stock items assigned to it
                // and the opening stock rows placed in it.
                case (int)AllTablesNameEnum.StockGodown:
                    #region 
                    foreach (StockGodownRack_D DT in LogginInformation.StockGodownRackList)
                    {
                        if (DT.GodownID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockGodown,
                                RowID = DT.GodownID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (StockItem_D DT in LogginInformation.StockItemList)
                    {
                        if (DT.GodownID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockGodown,
                                RowID = DT.GodownID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (OpeningStock_D DT in LogginInformation.OpeningStockList)
                    {
                        if (DT.GodownID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockGodown,
                                RowID = DT.GodownID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // A godown rack is counted through stock items and opening stock rows.
                case (int)AllTablesNameEnum.StockGodownRack:
                    #region 
                    foreach (StockItem_D DT in LogginInformation.StockItemList)
                    {
                        if (DT.GodownRackID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockGodownRack,
                                RowID = DT.GodownRackID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (OpeningStock_D DT in LogginInformation.OpeningStockList)
                    {
                        if (DT.GodownRackID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockGodownRack,
                                RowID = DT.GodownRackID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // An item size is counted through stock items and opening stock rows.
                case (int)AllTablesNameEnum.StockItemSizes:
                    #region 
                    foreach (StockItem_D DT in LogginInformation.StockItemList)
                    {
                        if (DT.ItemSizeID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockItemSizes,
                                RowID = DT.ItemSizeID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (OpeningStock_D DT in LogginInformation.OpeningStockList)
                    {
                        if (DT.ItemSizeID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockItemSizes,
                                RowID = DT.ItemSizeID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // An item color is counted through stock items and opening stock rows.
                case (int)AllTablesNameEnum.StockItemColors:
                    #region 
                    foreach (StockItem_D DT in LogginInformation.StockItemList)
                    {
                        if (DT.ItemColorID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockItemColors,
                                RowID = DT.ItemColorID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    foreach (OpeningStock_D DT in LogginInformation.OpeningStockList)
                    {
                        if (DT.ItemColorID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.StockItemColors,
                                RowID = DT.ItemColorID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                #endregion

                #region 2-Sales
                // A sale line whose barcode came from opening stock entry counts when both barcode
                // fields equal those of the requested opening stock row, as in the purchase case,
                // so the count is the number of sale lines that sold that row's barcode.
                case (int)AllTablesNameEnum.OpeningStockNewAdd:
                    #region 
                    // Only sale lines that carry a barcode id can have come from an opening stock
                    // entry, so lines without one are dropped before the scan.
                    List<SaleVocDetail_D> Dt1 = LogginInformation.SaleVoucher_DetailList.Where(x => x.BarcodeMainID > 0).ToList();
                    foreach (var theTable in Dt1)
                    {
                        bool isFound = false;
                        // The x.ID == rowID test ties the match to the requested opening stock
                        // row. If that row does not exist, nothing matches and the result is 0,
                        // unlike the purchase cases below, which return 1.
                        if (theTable.BarcodeGenrateFormsID == (int)BarcodeComeFrom.OpeningStockEnter
                            && LogginInformation.OpeningStockList.Exists(x => x.ID == rowID && x.BarcodeMainNumber_ID == theTable.BarcodeMainID && x.UserBarcodeNumber == theTable.UserBarcode))
                        {
                            isFound = true;
                        }
                        if (isFound)
                        {
                            // The record is built from tableID and rowID directly, so it always
                            // passes the final filter. Each matching sale line adds exactly one.
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = tableID,
                                RowID = rowID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // No lists are scanned for closing stock, so the method returns 0 for any row of
                // this table.
                case (int)AllTablesNameEnum.ClosingStock:

                    break;

                case (int)AllTablesNameEnum.PurchaseVoucherMain:
                    #region 
                    // The main row is looked up first because its VoucherNo is the key used to
                    // load the purchase detail lines below.
                    PurchaseVocMain_D CheckPurchase = LogginInformation.PurchaseVoucher_MainList.Find(x => x.ID == rowID);
                    // A missing row, or one with ID 0 or less, makes the method return 1 at once,
                    // skipping every scan and the final count, so the row is reported as used.
                    if (CheckPurchase == null || CheckPurchase.ID <= 0)
                    {
                        return 1;
                    }

                    // Only sale lines with a barcode id are examined, and only those whose barcode
                    // came from a purchase voucher go on to the detail lookup.
                    List<SaleVocDetail_D> Dt2 = LogginInformation.SaleVoucher_DetailList.Where(x => x.BarcodeMainID > 0).ToList();
                    foreach (var theTable in Dt2)
                    {
                        bool isFound = false;
                        if (theTable.BarcodeGenrateFormsID == (int)BarcodeComeFrom.PurchaseVoucher)
                        {
                            isFound = true;
                        }
                        if (isFound)
                        {
                            // The detail lines are fetched by voucher number inside the loop, so
                            // the service is called again for each qualifying sale line.
                            List<PurchaseVocDetail_D> PurchaseVocDetailData = PurchaseVocDetail_Service.GetaDataWithVocherNo(CheckPurchase.VoucherNo);
                            if (PurchaseVocDetailData.Count > 0)
                            {
                                // A sale line matches when both the barcode id and the user
                                // barcode equal those of a detail line in this purchase. Find
                                // stops at the first match, so each sale line adds at most one
                                // record.
                                PurchaseVocDetail_D CheckIsFoundInBarcode = PurchaseVocDetailData.Find(x => x.BarcodeMainNumber_ID == theTable.BarcodeMainID && x.UserBarcodeNumber == theTable.UserBarcode);
                                if (CheckIsFoundInBarcode != null && CheckIsFoundInBarcode.ID > 0)
                                {
                                    var newCategory = new CheckRowisUsed
                                    {
                                        TableID = tableID,
                                        RowID = rowID
                                    };
                                    CheckRowisUsedData.Add(newCategory);
                                }

                            }
                        }
                    }

                    // Bulk split entries that point back to this purchase through
                    // PurchaseVocMain_PKey_ID each add one use.
                    List<PurchaseBulkItemsSplitMain_D> Dt3 = LogginInformation.PurchaseBulkItemsSplit_MainList.Where(x => x.PurchaseVocMain_PKey_ID > 0).ToList();
                    foreach (var theTable in Dt3)
                    {
                        if (theTable.PurchaseVocMain_PKey_ID == rowID)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.PurchaseVoucherMain,
                                RowID = theTable.PurchaseVocMain_PKey_ID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }

                    // Purchase returns raised against this purchase each add one use. For example,
                    // two matched sale lines, one bulk split and one return give a result of 4.
                    List<PurchaseReturnMain_D> Dt5 = LogginInformation.PurchaseReturn_MainList.Where(x => x.PurchaseVocMain_PKeyID > 0).ToList();
                    foreach (var theTable in Dt5)
                    {
                        if (theTable.PurchaseVocMain_PKeyID == rowID)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.PurchaseVoucherMain,
                                RowID = theTable.PurchaseVocMain_PKeyID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // A sale voucher is counted through the sale returns that point at it through
                // SaleVocMain_PKeyID. This case has no existence check, so a missing row gives 0.
                case (int)AllTablesNameEnum.SaleVoucherMain:
                    #region 
                    foreach (SaleReturnMain_D DT in LogginInformation.SaleReturn_MainList)
                    {
                        if (DT.SaleVocMain_PKeyID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.SaleVoucherMain,
                                RowID = DT.SaleVocMain_PKeyID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                case (int)AllTablesNameEnum.PurchaseBulkItemsSplit_Main:
                    #region 
                    // The bulk split row is looked up for its VoucherNo, which loads its split
                    // detail lines, and for its PurchaseBill_VoucherNo, which links purchase
                    // returns.
                    PurchaseBulkItemsSplitMain_D CheckPurchaseBulkItems = LogginInformation.PurchaseBulkItemsSplit_MainList.Find(x => x.ID == rowID);
                    // As in the purchase case, a row that cannot be found returns 1 without
                    // scanning.
                    if (CheckPurchaseBulkItems == null || CheckPurchaseBulkItems.ID <= 0)
                    {
                        return 1;
                    }

                    // Sale lines with a barcode that was produced by bulk splitting are compared
                    // against this split's detail lines.
                    List<SaleVocDetail_D> Dt7 = LogginInformation.SaleVoucher_DetailList.Where(x => x.BarcodeMainID > 0).ToList();
                    foreach (var theTable in Dt7)
                    {
                        bool isFound = false;
                        if (theTable.BarcodeGenrateFormsID == (int)BarcodeComeFrom.PurchaseBulkItems_Splitin_ManyBarcode)
                        {
                            isFound = true;
                        }
                        if (isFound)
                        {
                            // Every detail row is compared, not just the first match, so a sale
                            // line whose barcode pair appears on two split detail rows adds 2.
                            List<PurchaseBulkItemsSplitDetail_D> PurchaseBulkItemsSplitDetailData = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(CheckPurchaseBulkItems.VoucherNo);
                            if (PurchaseBulkItemsSplitDetailData.Count > 0)
                            {
                                foreach (var item in PurchaseBulkItemsSplitDetailData)
                                {
                                    if (item.BarcodeMainID == theTable.BarcodeMainID && item.UserBarcode == theTable.UserBarcode)
                                    {
                                        var newCategory = new CheckRowisUsed
                                        {
                                            TableID = tableID,
                                            RowID = rowID
                                        };
                                        CheckRowisUsedData.Add(newCategory);
                                    }
                                }
                            }
                        }
                    }

                    // Purchase return lines with a barcode id are the second source of uses for a
                    // bulk split.
                    List<PurchaseReturnDetail_D> Dt6 = LogginInformation.PurchaseReturn_DetailList.Where(x => x.BarcodeMainID > 0).ToList();
                    foreach (var theTable in Dt6)
                    {
                        bool isFound = false;
                        // A return line belongs to this split when its Purchase_VoucherNo equals
                        // the split's PurchaseBill_VoucherNo. It then counts once for each split
                        // detail row that has the same barcode pair.
                        if (theTable.Purchase_VoucherNo == CheckPurchaseBulkItems.PurchaseBill_VoucherNo)
                        {
                            isFound = true;
                        }
                        if (isFound)
                        {
                            List<PurchaseBulkItemsSplitDetail_D> PurchaseBulkItemsSplitDetailData = PurchaseBulkItemsSplitDetail_Service.GetaDataWithVocherNo(CheckPurchaseBulkItems.VoucherNo);
                            if (PurchaseBulkItemsSplitDetailData.Count > 0)
                            {
                                foreach (var item in PurchaseBulkItemsSplitDetailData)
                                {
                                    if (item.BarcodeMainID == theTable.BarcodeMainID && item.UserBarcode == theTable.UserBarcode)
                                    {
                                        var newCategory = new CheckRowisUsed
                                        {
                                            TableID = tableID,
                                            RowID = rowID
                                        };
                                        CheckRowisUsedData.Add(newCategory);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    break;

                case (int)AllTablesNameEnum.SaleReturnItems_AddinStock_Main:
                    #region 
                    // The stock-in main row is needed for its VoucherNo, which loads the detail
                    // lines whose barcodes are compared with sold lines.
                    SaleReturnAddinStockMain_D CheckSaleReturnAddinStockMain = LogginInformation.SaleReturnAddinStock_MainList.Find(x => x.ID == rowID);
                    // A missing row, or one with ID 0 or less, returns 1 immediately, the same
                    // rule as for purchases and bulk splits.
                    if (CheckSaleReturnAddinStockMain == null || CheckSaleReturnAddinStockMain.ID <= 0)
                    {
                        return 1;
                    }

                    List<SaleVocDetail_D> Dt4 = LogginInformation.SaleVoucher_DetailList.Where(x => x.BarcodeMainID > 0).ToList();
                    foreach (var theTable in Dt4)
                    {
                        bool isFound = false;
                        // Only sale lines whose barcode came from returned items put back into
                        // stock are examined.
                        if (theTable.BarcodeGenrateFormsID == (int)BarcodeComeFrom.SaleReturnItems_Add_In_theStock)
                        {
                            isFound = true;
                        }
                        if (isFound)
                        {
                            // The detail list is reloaded by voucher number for each qualifying
                            // sale line.
                            List<SaleReturnAddinStockDetail_D> SaleReturnAddinStockDetailData = SaleReturnAddinStockDetail_Service.GetaDataWithVocherNo(CheckSaleReturnAddinStockMain.VoucherNo);
                            if (SaleReturnAddinStockDetailData.Count > 0)
                            {
                                // Both the barcode id and the user barcode must match. Find takes
                                // the first match, so each sale line adds at most one record.
                                SaleReturnAddinStockDetail_D CheckIsFoundInBarcode = SaleReturnAddinStockDetailData.Find(x => x.BarcodeMainID == theTable.BarcodeMainID && x.UserBarcode == theTable.UserBarcode);
                                if (CheckIsFoundInBarcode != null && CheckIsFoundInBarcode.ID > 0)
                                {
                                    var newCategory = new CheckRowisUsed
                                    {
                                        TableID = tableID,
                                        RowID = rowID
                                    };
                                    CheckRowisUsedData.Add(newCategory);
                                }

                            }
                        }
                    }
                    #endregion
                    break;

                // A sale return is counted through the stock-in entries that point at it through
                // SaleReturnMain_PKey_ID.
                case (int)AllTablesNameEnum.SaleReturnMain:
                    #region 
                    foreach (SaleReturnAddinStockMain_D DT in LogginInformation.SaleReturnAddinStock_MainList)
                    {
                        if (DT.SaleReturnMain_PKey_ID > 0)
                        {
                            var newCategory = new CheckRowisUsed
                            {
                                TableID = (int)AllTablesNameEnum.SaleReturnMain,
                                RowID = DT.SaleReturnMain_PKey_ID
                            };
                            CheckRowisUsedData.Add(newCategory);
                        }
                    }
                    #endregion
                    break;

                // No lists are scanned for purchase returns, so the method returns 0 for any row
                // of this table.
                case (int)AllTablesNameEnum.PurchaseReturnMain:

                    break;

                #endregion

            }


            // Every case tags its records with the same table id that was requested, so the
            // TableID test never drops a record. The RowID test is what picks out the requested
            // row from the foreign-key scans.
            foreach (var U in CheckRowisUsedData)
            {
                if (U.TableID == tableID && U.RowID == rowID)
                {
                    TotalCount++;
                }
            }

            // This line is reached by every case except the three early returns of 1, so the
            // result here is 0 or more.
            return TotalCount;
        }
    }
}
