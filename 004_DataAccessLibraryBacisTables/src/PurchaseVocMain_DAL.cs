/*
 * Defines the purchase voucher header and the service that caches headers and writes a header
 * together with its detail lines. ReadData loads PurchaseVoucherMain rows into PurchaseVocMainDal
 * objects cached under CacheKey, and PurchaseVocDetailService_Dal supplies the matching lines.
 * Insert, Update and Delete validate or look up first, then call RemoveData to evict both caches,
 * then write through GetSet_DataBaseValues. A header and its lines are linked by VoucherNo: every
 * line must repeat it, and the stored header's number selects the lines to delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.CacheMemorySystem;
using DataCreation_Library;



namespace DataAccess_Library.BacisTables
{
    /// <summary>
    /// Header of one purchase voucher. Validation requires VoucherNo, PartyLedgerID,
    /// PurchaseLedgerID and CrAmountParty to be positive. The other fields pass through unchecked.
    /// </summary>
    public class PurchaseVocMainDal : CommanFeilds_Dal
    {
        public int VoucherNo { get; set; }

        public DateTime VoucherDate { get; set; }

        public int PartyLedgerID { get; set; }

        public int PurchaseLedgerID { get; set; }

        public string Narrattion { get; set; } = string.Empty;


        public decimal CrAmountParty { get; set; }

        public string ReceiptDocumentDetail { get; set; } = string.Empty;


        public string OtherReferences { get; set; } = string.Empty;


        public string DispatchedThrough { get; set; } = string.Empty;


        public string Destination { get; set; } = string.Empty;


        public string TermsofDelivery { get; set; } = string.Empty;


        /// <summary>
        /// The supplier, invoice and delivery fields are copied to and from the database as given;
        /// IsDataOk_forInsertion reads none of them.
        /// </summary>
        public int SupplierLedger_ID { get; set; }

        public string SupplierBillfrom { get; set; } = string.Empty;


        public string SupplierMailingName { get; set; } = string.Empty;


        public int SupplierCity_ID { get; set; }

        public string SupplierAddress { get; set; } = string.Empty;


        public int SupplierRegistrationType_ID { get; set; }

        public string SupplierGSTIN { get; set; } = string.Empty;


        public int PlaceofSupply_StateID { get; set; }

        public string InvoiceNumber { get; set; } = string.Empty;


        public DateTime InvoiceDate { get; set; }

        public decimal BillDiscountAmount { get; set; }

    }

    public class PurchaseVocMainService_Dal
    {
        /// <summary>
        /// Private, because only RemoveData in this class evicts it.
        /// </summary>
        private static string CacheKey { get; } = AllTablesNameEnum.PurchaseVoucherMain.ToString();

        /// <summary>
        /// Copies every stored header field by field into a new list. Failures are rethrown
        /// unchanged, keeping their stack trace.
        /// </summary>
        private static List<PurchaseVocMainDal> LoadDatafromDatabase()
        {
            List<PurchaseVocMainDal> list = new List<PurchaseVocMainDal>();
            try
            {
                foreach (PurchaseVoucherMain purchaseVoucherMain in GetSet_DataBaseValues.PurchaseVoucherMains())
                {
                    PurchaseVocMainDal item = new PurchaseVocMainDal
                    {
                        ID = purchaseVoucherMain.ID,
                        TableID = purchaseVoucherMain.TableID,
                        CreatedBy = purchaseVoucherMain.CreatedBy,
                        CreatedDate = purchaseVoucherMain.CreatedDate,
                        CreatedByUserID = purchaseVoucherMain.CreatedByUserID,
                        VoucherNo = purchaseVoucherMain.VoucherNo,
                        VoucherDate = purchaseVoucherMain.VoucherDate,
                        PartyLedgerID = purchaseVoucherMain.PartyLedgerID,
                        PurchaseLedgerID = purchaseVoucherMain.PurchaseLedgerID,
                        Narrattion = purchaseVoucherMain.Narrattion,
                        CrAmountParty = purchaseVoucherMain.CrAmountParty,
                        ReceiptDocumentDetail = purchaseVoucherMain.ReceiptDocumentDetail,
                        OtherReferences = purchaseVoucherMain.OtherReferences,
                        DispatchedThrough = purchaseVoucherMain.DispatchedThrough,
                        Destination = purchaseVoucherMain.Destination,
                        TermsofDelivery = purchaseVoucherMain.TermsofDelivery,
                        SupplierLedger_ID = purchaseVoucherMain.SupplierLedger_ID,
                        SupplierBillfrom = purchaseVoucherMain.SupplierBillfrom,
                        SupplierMailingName = purchaseVoucherMain.SupplierMailingName,
                        SupplierCity_ID = purchaseVoucherMain.SupplierCity_ID,
                        SupplierAddress = purchaseVoucherMain.SupplierAddress,
                        SupplierRegistrationType_ID = purchaseVoucherMain.SupplierRegistrationType_ID,
                        SupplierGSTIN = purchaseVoucherMain.SupplierGSTIN,
                        PlaceofSupply_StateID = purchaseVoucherMain.PlaceofSupply_StateID,
                        InvoiceNumber = purchaseVoucherMain.InvoiceNumber,
                        InvoiceDate = purchaseVoucherMain.InvoiceDate,
                        BillDiscountAmount = purchaseVoucherMain.BillDiscountAmount
                    };
                    list.Add(item);
                }

                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The lambda defers the database read until the cache service invokes it. Update and
        /// Delete look headers up in this list before they evict it.
        /// </summary>
        public static List<PurchaseVocMainDal> ReadData()
        {
            try
            {
                return CacheMemory_Service.GetOrAdd_inCache(CacheKey, () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the header and detail keys together, since every write here changes both tables.
        /// A key left behind could serve rows from before the write.
        /// </summary>
        private static void RemoveData()
        {
            try
            {
                CacheMemory_Service.Remove_inCache(CacheKey);
                CacheMemory_Service.Remove_inCache(PurchaseVocDetailService_Dal.CacheKey);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Shared by Insert and Update. Each line must repeat the header's VoucherNo and have
        /// non-negative amounts, and at least one amount must be above zero. For example, Quantity
        /// 2, Rate 50, Debit 100 and Credit 0 passes these checks, but the same line with
        /// GodownRackID 0 fails below.
        /// </summary>
        private static bool IsDataOk_forInsertion(PurchaseVocMainDal Data, List<PurchaseVocDetailDal> list)
        {
            // A null Data returns false because of the short-circuit, but a null list throws at
            // list.Count.
            if (Data == null || Data.VoucherNo <= 0 || Data.PartyLedgerID <= 0 || Data.PurchaseLedgerID <= 0 || !(Data.CrAmountParty > 0m) || list.Count <= 0)
            {
                return false;
            }

            foreach (PurchaseVocDetailDal item in list)
            {
                if (Data.VoucherNo != item.VoucherNo)
                {
                    return false;
                }

                if (item.DebitAmount < 0m || item.CreditAmount < 0m)
                {
                    return false;
                }

                if (item.DebitAmount == 0m && item.CreditAmount == 0m)
                {
                    return false;
                }

                // Item, quantity, rate, godown, rack and both unit IDs must all be positive. Size,
                // colour, discount, sale rate and MRP may be zero.
                if (item.ItemID <= 0 || item.Quantity <= 0m || item.Rate <= 0m || item.GodownID <= 0 || item.GodownRackID <= 0 || item.QuantityPerUnitID <= 0 || item.RatePerUnitID <= 0)
                {
                    return false;
                }

                // Both barcode values must be positive on every line, so a line without a barcode
                // is rejected.
                if (item.BarcodeMainNumber_ID <= 0 || item.UserBarcodeNumber <= 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns a default PurchaseVoucherMain for a null item or a non-positive VoucherNo.
        /// Validated headers always have a positive number, so Insert and Update get the filled
        /// copy.
        /// </summary>
        private static PurchaseVoucherMain Get_MainData(PurchaseVocMainDal? item)
        {
            if (item != null && item.VoucherNo > 0)
            {
                return new PurchaseVoucherMain
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    VoucherNo = item.VoucherNo,
                    VoucherDate = item.VoucherDate,
                    PartyLedgerID = item.PartyLedgerID,
                    PurchaseLedgerID = item.PurchaseLedgerID,
                    Narrattion = item.Narrattion,
                    CrAmountParty = item.CrAmountParty,
                    ReceiptDocumentDetail = item.ReceiptDocumentDetail,
                    OtherReferences = item.OtherReferences,
                    DispatchedThrough = item.DispatchedThrough,
                    Destination = item.Destination,
                    TermsofDelivery = item.TermsofDelivery,
                    SupplierLedger_ID = item.SupplierLedger_ID,
                    SupplierBillfrom = item.SupplierBillfrom,
                    SupplierMailingName = item.SupplierMailingName,
                    SupplierCity_ID = item.SupplierCity_ID,
                    SupplierAddress = item.SupplierAddress,
                    SupplierRegistrationType_ID = item.SupplierRegistrationType_ID,
                    SupplierGSTIN = item.SupplierGSTIN,
                    PlaceofSupply_StateID = item.PlaceofSupply_StateID,
                    InvoiceNumber = item.InvoiceNumber,
                    InvoiceDate = item.InvoiceDate,
                    BillDiscountAmount = item.BillDiscountAmount
                };
            }

            return new PurchaseVoucherMain();
        }

        /// <summary>
        /// Validated lines repeat the header's positive VoucherNo, so calls from Insert and Update
        /// take the filled branch.
        /// </summary>
        private static PurchaseVoucherDetail Get_DetailData(PurchaseVocDetailDal? Data)
        {
            PurchaseVocDetailDal item = Data;
            if (item != null && item.VoucherNo > 0)
            {
                return new PurchaseVoucherDetail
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
                    Picture = item.Picture,
                    QuantityPerUnitID = item.QuantityPerUnitID,
                    RatePerUnitID = item.RatePerUnitID,
                    GodownID = item.GodownID,
                    GodownRackID = item.GodownRackID,
                    ItemSizeID = item.ItemSizeID,
                    ItemColorID = item.ItemColorID,
                    DiscountValue = item.DiscountValue,
                    SaleRate = item.SaleRate,
                    MRPAmount = item.MRPAmount,
                    BarcodeMainNumber_ID = item.BarcodeMainNumber_ID,
                    UserBarcodeNumber = item.UserBarcodeNumber,
                    BatchNo = item.BatchNo,
                    SerialNo1 = item.SerialNo1,
                    SerialNo2 = item.SerialNo2,
                    MfgDate = item.MfgDate,
                    ExpDate = item.ExpDate
                };
            }

            return new PurchaseVoucherDetail();
        }

        /// <summary>
        /// A non-positive number returns an empty list without touching the detail cache. Otherwise
        /// the cached lines are filtered by VoucherNo.
        /// </summary>
        private static List<PurchaseVocDetailDal> GetDataWithVoucherNo(int VoucherNo)
        {
            List<PurchaseVocDetailDal> list = new List<PurchaseVocDetailDal>();
            if (VoucherNo > 0)
            {
                list = PurchaseVocDetailService_Dal.ReadData().Where(x => x.VoucherNo == VoucherNo).ToList();
            }

            return list;
        }

        /// <summary>
        /// When validation fails, it returns false and writes nothing. Otherwise it evicts both
        /// caches, writes the header, then writes each line in list order. flag is reset before
        /// each write and set after it, so a non-empty list ends with true. A write that throws
        /// reaches the caller.
        /// </summary>
        public static bool Insert(PurchaseVocMainDal Data, List<PurchaseVocDetailDal> list)
        {
            try
            {
                if (IsDataOk_forInsertion(Data, list))
                {
                    RemoveData();
                    GetSet_DataBaseValues.Insert_PurchaseVoucherMain(Get_MainData(Data));
                    bool flag = false;
                    foreach (PurchaseVocDetailDal item in list)
                    {
                        flag = false;
                        GetSet_DataBaseValues.Insert_PurchaseVoucherDetail(Get_DetailData(item));
                        flag = true;
                    }

                    return flag;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        /// <summary>
        /// IDforUpdateDal must equal Data.ID. A null Data throws before validation. The old lines
        /// are looked up by the stored header's voucher number.
        /// </summary>
        public static bool Update(int IDforUpdateDal, PurchaseVocMainDal Data, List<PurchaseVocDetailDal> list)
        {
            try
            {
                if (IDforUpdateDal <= 0 || IDforUpdateDal != Data.ID || !IsDataOk_forInsertion(Data, list))
                {
                    return false;
                }

                // A missing header returns false before any eviction or write.
                PurchaseVocMainDal purchaseVocMainDal = ReadData().Find((PurchaseVocMainDal x) => x.ID == IDforUpdateDal);
                if (purchaseVocMainDal == null || purchaseVocMainDal.ID <= 0)
                {
                    return false;
                }

                // The old lines are captured before RemoveData, because the deletion loop needs
                // their IDs after the caches are cleared.
                List<PurchaseVocDetailDal> dataWithVoucherNo = GetDataWithVoucherNo(purchaseVocMainDal.VoucherNo);
                if (dataWithVoucherNo.Count == 0)
                {
                    return false;
                }

                // Eviction comes only after every check has passed, so an early false leaves the
                // caches untouched.
                RemoveData();
                bool flag = false;
                foreach (PurchaseVocDetailDal item in dataWithVoucherNo)
                {
                    flag = false;
                    GetSet_DataBaseValues.Delete_PurchaseVoucherDetail(item.ID);
                    flag = true;
                }

                if (!flag)
                {
                    return false;
                }

                PurchaseVoucherMain data = Get_MainData(Data);
                // Overwrites the header row by IDforUpdateDal with the new values, then inserts
                // the replacement lines in list order.
                GetSet_DataBaseValues.Update_PurchaseVoucherMain(IDforUpdateDal, data);
                flag = false;
                foreach (PurchaseVocDetailDal item2 in list)
                {
                    flag = false;
                    GetSet_DataBaseValues.Insert_PurchaseVoucherDetail(Get_DetailData(item2));
                    flag = true;
                }

                return flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the header by ID and deletes its stored lines before the header itself. It returns
        /// false when the ID is unknown or the voucher has no lines.
        /// </summary>
        public static bool Delete(PurchaseVocMainDal data)
        {
            try
            {
                // data.VoucherNo only has to be positive. The stored header's number, not this
                // one, selects the lines.
                if (data == null || data.ID <= 0 || data.VoucherNo <= 0)
                {
                    return false;
                }

                PurchaseVocMainDal purchaseVocMainDal = ReadData().Find((PurchaseVocMainDal x) => x.ID == data.ID);
                if (purchaseVocMainDal == null || purchaseVocMainDal.ID <= 0)
                {
                    return false;
                }

                List<PurchaseVocDetailDal> dataWithVoucherNo = GetDataWithVoucherNo(purchaseVocMainDal.VoucherNo);
                if (dataWithVoucherNo.Count == 0)
                {
                    return false;
                }

                RemoveData();
                bool flag = false;
                foreach (PurchaseVocDetailDal item in dataWithVoucherNo)
                {
                    flag = false;
                    GetSet_DataBaseValues.Delete_PurchaseVoucherDetail(item.ID);
                    flag = true;
                }

                if (!flag)
                {
                    return false;
                }

                // The header row is removed by the caller's ID, which matched the stored header in
                // the lookup above.
                GetSet_DataBaseValues.Delete_PurchaseVoucherMain(data.ID);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string GetTableName()
        {
            return AllTablesNameEnum.PurchaseVoucherMain.ToString();
        }

        /// <summary>
        /// Derives the number from GetHashCode on the PurchaseVoucherMain enum member.
        /// </summary>
        public static int GetTableID()
        {
            return AllTablesNameEnum.PurchaseVoucherMain.GetHashCode();
        }
    }
}
