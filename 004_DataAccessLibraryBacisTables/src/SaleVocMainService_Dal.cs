/*
 * Keeps sale voucher headers and their detail lines in step between an in-memory cache and the
 * database. ReadData serves headers from the cache, filling it on a miss by mapping each row from
 * GetSet_DataBaseValues into a SaleVocMainDal. Insert, Update and Delete first validate a header
 * together with its detail lines. They then drop both the header and the detail cache entries and
 * write through GetSet_DataBaseValues, so the next read of either table reloads. Update and Delete
 * find the old detail lines by the stored voucher number and remove them before touching the
 * header row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class SaleVocMainService_Dal
    {
        #region Other Things

        /// <summary>
        /// Cache entry name for the header list; it is the same enum text that GetTableName
        /// returns.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.SaleVoucherMain.ToString();

        /// <summary>
        /// Builds the header list from every database row, renaming Narration to Narrattion and
        /// DrAmountParty to DrAmountParty_Total on the way. An empty table gives an empty list, and
        /// any exception is rethrown with its original stack.
        /// </summary>
        private static List<SaleVocMainDal> LoadDatafromDatabase()
        {
            List<SaleVocMainDal> list_of_basic_table = [];

            try
            {
                List<SaleVoucherMain> TableData = GetSet_DataBaseValues.SaleVoucherMains();

                foreach (SaleVoucherMain item in TableData)
                {
                    SaleVocMainDal tb = new()
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        PartyLedgerID = item.PartyLedgerID,
                        SalesLedgerID = item.SalesLedgerID,
                        Narrattion = item.Narration,
                        DrAmountParty_Total = item.DrAmountParty,
                        BillDiscountAmount = item.BillDiscountAmount,
                        DispatchDocumentDetail = item.DispatchDocumentDetail,
                        OtherReferences = item.OtherReferences,
                        DispatchedThrough = item.DispatchedThrough,
                        Destination = item.Destination,
                        TermsofDelivery = item.TermsofDelivery,
                        BuyerLedger_ID = item.BuyerLedger_ID,
                        BuyerBillfrom = item.BuyerBillfrom,
                        BuyerMailingName = item.BuyerMailingName,
                        BuyerCity_ID = item.BuyerCity_ID,
                        BuyerAddress = item.BuyerAddress,
                        BuyerRegistrationType_ID = item.BuyerRegistrationType_ID,
                        BuyerGSTIN = item.BuyerGSTIN,
                        PlaceofSupply_StateID = item.PlaceofSupply_StateID,
                    };

                    list_of_basic_table.Add(tb);
                }
            }
            catch (Exception)
            {
                throw;
            }

            return list_of_basic_table;
        }

        /// <summary>
        /// All Records of Sale Voucher Main (From Cache Memory)
        /// </summary>
        public static List<SaleVocMainDal> ReadData()
        {
            // Update and Delete look up the existing header through this list, so they see
            // whatever the cache holds until RemoveData clears it.
            try
            {
                //Agar cache me hoga to return karega nahi to Load karega cahce me fir usko return karega.
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the header cache and the detail cache together, because every write here changes
        /// rows in both tables; the detail key comes from SaleVocDetailService_Dal so both classes
        /// use one name for it.
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemory_Service.Remove_inCache(SaleVocDetailService_Dal.CacheKey);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Validations

        /// <summary>
        /// Accepts a header only with a positive voucher number, party ledger, sales ledger and
        /// party debit total, plus at least one detail line. Each line must carry the header's
        /// voucher number, positive barcode IDs, item, quantity, rate and rate unit, and amounts
        /// that are non-negative with at least one of them non-zero. Example: a line with
        /// DebitAmount 0 and CreditAmount 250 passes, while 0 and 0, or -5 and 250, fail. The first
        /// failing line ends the check with false.
        /// </summary>
        private static bool IsDataOk_forInsertion(SaleVocMainDal Data, List<SaleVocDetailDal> list)
        {
            // ------------------ Validation Code Start ------------------

            // PartyLedgerID Validation
            if (Data == null || Data.VoucherNo <= 0 || Data.PartyLedgerID <= 0 || Data.SalesLedgerID <= 0 || Data.DrAmountParty_Total <= 0 || list.Count <= 0)
            {
                return false;
            }

            foreach (var item in list)
            {
                // One mismatched voucher number rejects the whole set, so every line written
                // belongs to this header.
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }

                if (item.BarcodeMainID <= 0 || item.UserBarcode <= 0 || item.BarcodeGenrateFormsID <= 0)
                {
                    return false;
                }

                if (item.ItemID <= 0 || item.Quantity <= 0 || item.Rate <= 0 || item.RatePerUnitID <= 0)
                {
                    return false;
                }

                if (item.DebitAmount < 0 || item.CreditAmount < 0)
                {
                    return false;
                }

                // Negative amounts were already refused above, so only lines with at least one
                // positive side get past this point.
                if (item.DebitAmount == 0 && item.CreditAmount == 0)
                {
                    return false;
                }
            }

            // Final Validation Check
            return true;

            // ------------------ Validation Code End ------------------
        }


        /// <summary>
        /// Maps the DAL header back to the database type, reversing the two renamed fields. A null
        /// header or a non-positive voucher number yields a blank SaleVoucherMain instead, though
        /// Insert and Update call it only after validation has required a positive voucher number.
        /// </summary>
        private static SaleVoucherMain Get_MainData(SaleVocMainDal item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                return new SaleVoucherMain
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PartyLedgerID = item.PartyLedgerID,
                    SalesLedgerID = item.SalesLedgerID,
                    Narration = item.Narrattion,
                    DrAmountParty = item.DrAmountParty_Total,
                    BillDiscountAmount = item.BillDiscountAmount,
                    DispatchDocumentDetail = item.DispatchDocumentDetail,
                    OtherReferences = item.OtherReferences,
                    DispatchedThrough = item.DispatchedThrough,
                    Destination = item.Destination,
                    TermsofDelivery = item.TermsofDelivery,
                    BuyerLedger_ID = item.BuyerLedger_ID,
                    BuyerBillfrom = item.BuyerBillfrom,
                    BuyerMailingName = item.BuyerMailingName,
                    BuyerCity_ID = item.BuyerCity_ID,
                    BuyerAddress = item.BuyerAddress,
                    BuyerRegistrationType_ID = item.BuyerRegistrationType_ID,
                    BuyerGSTIN = item.BuyerGSTIN,
                    PlaceofSupply_StateID = item.PlaceofSupply_StateID,
                };
            }

            return new SaleVoucherMain();
        }

        /// <summary>
        /// Same mapping for a detail line, with the same blank fallback; the local alias refers to
        /// the same object as Data.
        /// </summary>
        private static SaleVoucherDetail Get_DetailData(SaleVocDetailDal Data)
        {
            SaleVocDetailDal item = Data;

            if (item != null && item.VoucherNo > 0)
            {
                return new SaleVoucherDetail
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    LedgerID = item.LedgerID,
                    ItemID = item.ItemID,
                    Quantity = item.Quantity,
                    Rate = item.Rate,
                    DebitAmount = item.DebitAmount,
                    CreditAmount = item.CreditAmount,
                    Narration = item.Narration,
                    BarcodeMainID = item.BarcodeMainID,
                    UserBarcode = item.UserBarcode,
                    BarcodeGenrateFormsID = item.BarcodeGenrateFormsID,
                    VoucherRowID_PrimaryKey = item.VoucherRowID_PrimaryKey,
                    VoucherTableID = item.VoucherTableID,
                    RatePerUnitID = item.RatePerUnitID,
                    DiscountValue = item.DiscountValue,
                    MRPAmount = item.MRPAmount,
                    Picture = item.Picture,
                };
            }

            return new SaleVoucherDetail();
        }

        /// <summary>
        /// Returns the detail lines stored under one voucher number, taken from the detail cache;
        /// zero or negative numbers return an empty list without reading it. ToList copies the
        /// matches into a new list before the callers clear the caches.
        /// </summary>
        private static List<SaleVocDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            List<SaleVocDetailDal> list = [];

            if (VoucherNo > 0)
            {
                list = SaleVocDetailService_Dal.ReadData().Where(x => x.VoucherNo == VoucherNo).ToList();
            }

            return list;
        }

        #endregion

        #region CRUD Opertaion

        /// <summary>
        /// This function only Insert with Validation
        /// </summary>
        public static bool Insert(SaleVocMainDal Data, List<SaleVocDetailDal> list)
        {
            try
            {
                // Caches are dropped before any row is written, so even a write that throws leaves
                // the next ReadData to reload.
                if (IsDataOk_forInsertion(Data, list))
                {
                    RemoveData();

                    // The header goes in first, then each detail line in list order.
                    GetSet_DataBaseValues.Insert_SaleVoucherMain(Get_MainData(Data));

                    bool IsDetailDataInserted = false;

                    // Validation guarantees at least one line, so the flag ends true once every
                    // insert returns; an insert that throws skips the return and propagates
                    // through the rethrow.
                    foreach (var item in list)
                    {
                        IsDetailDataInserted = false;
                        GetSet_DataBaseValues.Insert_SaleVoucherDetail(Get_DetailData(item));
                        IsDetailDataInserted = true;
                    }

                    return IsDetailDataInserted;
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Reached only when validation rejects the input; nothing has been cleared or written.
            return false;
        }

        /// <summary>
        /// This function only Update with Validation
        /// </summary>
        public static bool Update(int IDforUpdateDal, SaleVocMainDal Data, List<SaleVocDetailDal> list)
        {
            try
            {
                // Check Data is Correct or Not for Insertion (Validation Check)
                if (IDforUpdateDal > 0 && IDforUpdateDal == Data.ID && IsDataOk_forInsertion(Data, list))
                {
                    // The existing header must be in the cached list. Its stored voucher number,
                    // not the one in Data, selects the old lines, so a changed voucher number
                    // still removes the lines saved under the old one.
                    SaleVocMainDal? PreRecord = ReadData().Find(x => x.ID == IDforUpdateDal);

                    if (PreRecord != null && PreRecord.ID > 0)
                    {
                        // Example: header ID 7 stored with voucher 12 and three lines, updated
                        // with two lines: the three old lines are deleted, the header row
                        // rewritten, and the two new lines inserted, returning true.
                        List<SaleVocDetailDal> olddata = GetDataWithVoucherNo(PreRecord.VoucherNo);

                        // A header with no saved lines is left untouched and Update returns false.
                        if (olddata.Count > 0)
                        {
                            // The old lines are already collected, so the caches can be dropped
                            // before the deletes start.
                            RemoveData();

                            bool IsDetailDataDeleted = false;

                            // Delete All Detail Records of Current Voucher
                            foreach (var item in olddata)
                            {
                                IsDetailDataDeleted = false;
                                GetSet_DataBaseValues.Delete_SaleVoucherDetail(item.ID);
                                IsDetailDataDeleted = true;
                            }

                            if (IsDetailDataDeleted == false)
                            {
                                return false;
                            }

                            // Update Main Record
                            SaleVoucherMain updatedata_main = Get_MainData(Data);
                            // Runs after every old line is gone and before the new ones are added;
                            // IDforUpdateDal equals Data.ID here, as the entry check required.
                            GetSet_DataBaseValues.Update_SaleVoucherMain(IDforUpdateDal, updatedata_main);

                            bool IsDetailDataInserted = false;

                            // Insert All Detail Records
                            foreach (var item in list)
                            {
                                IsDetailDataInserted = false;
                                GetSet_DataBaseValues.Insert_SaleVoucherDetail(Get_DetailData(item));
                                IsDetailDataInserted = true;
                            }

                            // True once every new line has been inserted; validation ensured there
                            // is at least one.
                            return IsDetailDataInserted;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// This Function only Delete with Validation
        /// </summary>
        public static bool Delete(SaleVocMainDal data)
        {
            try
            {
                // Needs a positive ID and voucher number on the argument, but the lines to remove
                // are chosen by the voucher number of the cached record with that ID.
                if (data != null && data.ID > 0 && data.VoucherNo > 0)
                {
                    SaleVocMainDal? PreRecord = ReadData().Find(x => x.ID == data.ID);

                    if (PreRecord != null && PreRecord.ID > 0)
                    {
                        List<SaleVocDetailDal> olddata = GetDataWithVoucherNo(PreRecord.VoucherNo);

                        // With no saved lines the header is not deleted and the method returns
                        // false.
                        if (olddata.Count > 0)
                        {
                            RemoveData();

                            bool IsDetailDataDeleted = false;

                            // Delete All Detail Records of Current Voucher
                            foreach (var item in olddata)
                            {
                                IsDetailDataDeleted = false;
                                GetSet_DataBaseValues.Delete_SaleVoucherDetail(item.ID);
                                IsDetailDataDeleted = true;
                            }

                            if (IsDetailDataDeleted == false)
                            {
                                return false;
                            }

                            // Delete Main Record
                            GetSet_DataBaseValues.Delete_SaleVoucherMain(data.ID);

                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            // Reached when the argument is incomplete, no cached header has its ID, or that header
            // has no lines.
            return false;
        }

        #endregion

        #region Default Functions

        public static string GetTableName() => AllTablesNameEnum.SaleVoucherMain.ToString();

        /// <summary>
        /// The table ID is the enum member's hash code, which for an int-based enum is its numeric
        /// value.
        /// </summary>
        public static int GetTableID() => AllTablesNameEnum.SaleVoucherMain.GetHashCode();

        #endregion


    }
}
