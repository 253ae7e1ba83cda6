/*
 * Holds a purchase voucher's supplier and dispatch details as static properties, so every instance
 * of the form shares one copy that persists until code resets it.
 */
using System;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase
{
    /// <summary>
    /// Purchase voucher add new form.
    /// </summary>
    public partial class PurchaseVoucherAddNew_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Text values start as empty strings rather than null, so readers need no null checks
        /// until something assigns null.
        /// </summary>
        public static string ReceiptDocumentDetail { get; set; } = string.Empty;
        public static string OtherReferences { get; set; } = string.Empty;
        public static string DispatchedThrough { get; set; } = string.Empty;
        public static string Destination { get; set; } = string.Empty;
        public static string TermsofDelivery { get; set; } = string.Empty;
        public static int SupplierLedger_ID { get; set; } = 0;
        public static string SupplierBillfrom { get; set; } = string.Empty;
        public static string SupplierMailingName { get; set; } = string.Empty;
        public static int SupplierCity_ID { get; set; } = 0;
        public static string SupplierAddress { get; set; } = string.Empty;
        /// <summary>
        /// Defaults are enum members cast to int, matching the integer ID type.
        /// </summary>
        public static int SupplierRegistrationType_ID { get; set; } = (int)RegistrationTypesValues.Regular_Registered;
        public static string SupplierGSTIN { get; set; } = string.Empty;
        public static int PlaceofSupply_StateID { get; set; } = (int)StateEnum_DefaultValues.Uttar_Pradesh_UP;
        public static string SupplierInVoiceNumber { get; set; } = string.Empty;
        /// <summary>
        /// Static initializers run once, so this default is the date the type was first used and is
        /// not refreshed afterwards.
        /// </summary>
        public static DateTime SupplierInVoiceDate { get; set; } = DateTime.Today.Date;
        public static bool IsConfigrationChanged { get; set; } = false;
    }
}
