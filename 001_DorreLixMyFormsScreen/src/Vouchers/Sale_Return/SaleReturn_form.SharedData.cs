/*
 * Keeps static state on the sale return form that all instances share: a configuration flag plus
 * one sale voucher header object and its detail list.
 */
using System.Windows.Forms;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.MyFormsScreen;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System.Collections.Generic;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Xml.Serialization;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return
{
    public partial class SaleReturn_form : TempleteSubformNewCreation_form
    {

        /// <summary>
        /// Starts false, and since it is static, a value set through one form instance stays
        /// visible to the others.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; } = false;
        /// <summary>
        /// Created once per application domain, not per form, so anything stored here outlives a
        /// form instance unless it is replaced.
        /// </summary>
        public static SaleVocMain_D SaleVocMain_forGetData { get; set; } = new SaleVocMain_D();
        public static List<SaleVocDetail_D> SaleVoucherDetailData_forGetData { get; set; } = new List<SaleVocDetail_D>();
    }
}
