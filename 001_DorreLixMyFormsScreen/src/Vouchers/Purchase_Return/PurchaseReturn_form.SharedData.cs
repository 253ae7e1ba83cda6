/*
 * Static state shared by every purchase return form instance: a configuration-changed flag, plus
 * one purchase voucher header with its detail lines.
 */
using BusinessLogic_Library;
using DorreLix.MyFormsScreen.Vouchers.Purchase;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    public partial class PurchaseReturn_form : DorreLix.MyFormsScreen.Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {

        public static bool IsConfigrationChanged { get; set; } = false;
        /// <summary>
        /// The header and detail list start as new empty objects rather than null, and their public
        /// setters let any caller replace them.
        /// </summary>
        public static BusinessLogic_Library.AllBasicsTablesData.PurchaseVocMain_D PurchaseVocMain_forGetData { get; set; } = new BusinessLogic_Library.AllBasicsTablesData.PurchaseVocMain_D();
        public static List<BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D> PurchaseVoucherDetailData_forGetData { get; set; } = new List<BusinessLogic_Library.AllBasicsTablesData.PurchaseVocDetail_D>();
    }
}
