/*
 * Maps barcode rows both ways between the data-creation entity BarcodeManagment and the
 * BarcodeManagment_Dal copy used by this layer. ReadData walks every row from
 * GetSet_DataBaseValues.Barcodes() and copies the seven fields into a new list on each call, with
 * no cache in between. Insert and Update copy the same seven fields the other way. They hand the
 * entity straight to the database calls without checking any of its values.
 */
using System.Collections.Generic;
using DataCreation_Library;

namespace DataAccess_Library.BacisTables
{
    public class BarcodeManagmentService_Dal
    {
        #region "Public Area"
        /// <summary>
        /// A new list is built on every call, so callers get their own list rather than a shared
        /// one; an empty table gives an empty list.
        /// </summary>
        public static List<BarcodeManagment_Dal> ReadData()
        {
            var List = new List<BarcodeManagment_Dal>();
            foreach (BarcodeManagment item in GetSet_DataBaseValues.Barcodes())
            {
                var Data = new BarcodeManagment_Dal
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,
                    UserBarcodeNumber = item.UserBarcodeNumber,
                    BarcodeGenrateFormsID = item.BarcodeGenrateFormsID
                };
                List.Add(Data);
            }

            // Return List
            return List;
        }
        public static void Insert(BarcodeManagment_Dal Data)
        {
            var mm = Data;
            var Barcode = new BarcodeManagment
            {
                ID = mm.ID,
                TableID = mm.TableID,
                CreatedBy = mm.CreatedBy,
                CreatedDate = mm.CreatedDate,
                CreatedByUserID = mm.CreatedByUserID,
                UserBarcodeNumber = mm.UserBarcodeNumber,
                BarcodeGenrateFormsID = mm.BarcodeGenrateFormsID
            };
            GetSet_DataBaseValues.Insert_Barcode(Barcode);
        }
        /// <summary>
        /// The target row is chosen by IDforUpdateDal alone; Data.ID is copied into the entity but
        /// never compared with it.
        /// </summary>
        public static void Update(int IDforUpdateDal, BarcodeManagment_Dal Data)
        {
            var mm = Data;
            var Data1 = new BarcodeManagment
            {
                ID = mm.ID,
                TableID = mm.TableID,
                CreatedBy = mm.CreatedBy,
                CreatedDate = mm.CreatedDate,
                CreatedByUserID = mm.CreatedByUserID,
                UserBarcodeNumber = mm.UserBarcodeNumber,
                BarcodeGenrateFormsID = mm.BarcodeGenrateFormsID
            };
            var Barcode = Data1;
            GetSet_DataBaseValues.Update_Barcode(IDforUpdateDal, Barcode);
        }
        public static string GetTableName() { return AllTablesNameEnum.BarcodeManagment.ToString(); }
        /// <summary>
        /// Returns the hash code of the BarcodeManagment enum member, not a value read from the
        /// database.
        /// </summary>
        public static int GetTableID() { return AllTablesNameEnum.BarcodeManagment.GetHashCode(); }

        public static int GetSystemDefaultRecords()
        {
            int SystemDefaultRecords = ApplicationConstants.TablesConstants.StBarcodemanage.DefaultsystemRecords();
            return SystemDefaultRecords;
        }
        #endregion
    }
}
