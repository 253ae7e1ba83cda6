/*
 * Keeps the sale voucher's dispatch details, buyer ledger and address data, registration type,
 * GSTIN, place of supply, a configuration-changed flag and barcode data in static properties.
 * Every form instance and any other code share one copy, which keeps its last value until
 * reassigned.
 */
using System.Windows.Forms;

using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using CrystalDecisions.CrystalReports.Engine;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.AllInventoryTablesBAL;

namespace DorreLix.MyFormsScreen.Vouchers.Sale
{
    public partial class SaleVoucherAddNew_form : TempleteSubformNewCreation_form
    {

        #region "Propety and data sharing Variable"
        public static string DispatchDocumentDetail { get; set; } = string.Empty;
        public static string DispatchedThrough { get; set; } = string.Empty;
        public static string Destination { get; set; } = string.Empty;
        public static string TermsofDelivery { get; set; } = string.Empty;
        public static string OtherReferences { get; set; } = string.Empty;
        /// <summary>
        /// Starts at 0 (00 is plain zero) until a buyer ledger ID is assigned.
        /// </summary>
        public static int BuyerLedger_ID { get; set; } = 00;
        public static string BuyerBillfrom { get; set; } = string.Empty;
        public static string BuyerMailingName { get; set; } = string.Empty;
        public static int BuyerCity_ID { get; set; } = 00;
        public static string BuyerAddress { get; set; } = string.Empty;
        /// <summary>
        /// GetHashCode on an enum value returns its underlying integer, so this starts as the
        /// UnRegistered member's number.
        /// </summary>
        public static int BuyerRegistrationType_ID { get; set; } = RegistrationTypesValues.UnRegistered.GetHashCode();
        public static string BuyerGSTIN { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to the Rajasthan member's integer value, by the same enum step.
        /// </summary>
        public static int PlaceofSupply_StateID { get; set; } = StateEnum_DefaultValues.Rajasthan.GetHashCode();

        public static bool IsConfigrationChanged { get; set; } = false;

        /// <summary>
        /// One Barcode_D object is created at type initialization and shared by every reader of
        /// this property.
        /// </summary>
        public static Barcode_D BarcodeData {  get; set; }  = new Barcode_D(); 

        #endregion
    }
}
