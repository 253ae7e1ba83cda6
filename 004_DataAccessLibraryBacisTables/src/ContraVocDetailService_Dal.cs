/*
 * Gives cached, read-only access to contra voucher detail lines; ContraVocMainService_Dal writes
 * the lines together with their master record. ReadData returns the list held in the shared cache
 * under CacheKey, which LoadDatafromDatabase fills by copying each database row into a
 * ContraVocDetailDal.
 */
using DataCreation_Library;
using System;
using System.Collections.Generic;

namespace DataAccess_Library.BacisTables
{
    public class ContraVocDetailService_Dal
    {
        /// <summary>
        /// Load the Data from Database
        /// </summary>
        /// <returns>Data List</returns>
        /// <exception cref="Exception">Throw Exception</exception>
        internal static List<ContraVocDetailDal> LoadDatafromDatabase()
        {
            // Starts empty, so a table with no lines gives an empty list.
            List<ContraVocDetailDal> list_rec_dal = [];

            try
            {
                var list_rec = GetSet_DataBaseValues.ContraVoucherDetails();

                foreach (var item in list_rec)
                {
                    // The VoucherNo copied here is what ContraVocMainService_Dal filters on to
                    // find a voucher's lines.
                    var item_rec = new ContraVocDetailDal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,

                        VoucherNo = item.VoucherNo,
                        VoucherDate = item.VoucherDate,
                        LedgerID = item.LedgerID,
                        DebitAmount = item.DebitAmount,
                        CreditAmount = item.CreditAmount,
                        Narration = item.Narration,
                    };
                    list_rec_dal.Add(item_rec);
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged so database failures reach the caller.
                throw;
            }

            return list_rec_dal;
        }

        /// <summary>
        /// Read the Data Values
        /// </summary>
        /// <returns>Retrun the List</returns>
        /// <exception cref="Exception">Throw Exceptions</exception>
        public static List<ContraVocDetailDal> ReadData()
        {
            try
            {
                // The loader runs only when the cache helper invokes the delegate for CacheKey.
                return CacheMemorySystem.CacheMemory_Service.GetOrAdd_inCache(CacheKey,
                    () => LoadDatafromDatabase());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Internal so ContraVocMainService_Dal can clear this entry whenever it writes lines,
        /// keeping detail reads in step with the master table.
        /// </summary>
        internal static string CacheKey { get; } = AllTablesNameEnum.ContraVoucherDetail.ToString();

        /// <summary>
        /// Get table name for service
        /// </summary>
        /// <returns>Retrun table name</returns>
        public static string GetTableName()
        {
            return AllTablesNameEnum.ContraVoucherDetail.ToString();
        }
        public static int GetTableID()
        {
            // Numeric value of the ContraVoucherDetail enum member.
            return (int)AllTablesNameEnum.ContraVoucherDetail;
        }
    }
}
