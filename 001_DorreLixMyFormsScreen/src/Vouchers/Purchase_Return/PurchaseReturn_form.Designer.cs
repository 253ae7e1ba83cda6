using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Return
{
    public partial class PurchaseReturn_form : Basic_Foundation_Forms.TempleteSubformNewCreation_form
    {
        private DataGridView DTViewPurchaseReturnTotal;
        private Button BtnResetAllValues;
        private Button BtnSave;
        private Button BtnUpdate;
        private Button BtnDelete;
        private DataGridView DTViewTotal;
        private DataGridView DTViewList;
        private DataGridView DTViewPurchaseReturn;

        private DataGridViewTextBoxColumn ClmBarcode;
        private DataGridViewTextBoxColumn ClmMrp;
        private DataGridViewTextBoxColumn ClmBarcode2;
        private DataGridViewTextBoxColumn ClmBarcodeGenrateBy;
        private DataGridViewTextBoxColumn ClmGroupName;
        private DataGridViewTextBoxColumn ClmBatchNo;
        private DataGridViewTextBoxColumn ClmSerial1;
        private DataGridViewTextBoxColumn ClmSerial2;
        private DataGridViewTextBoxColumn ClmSize;
        private DataGridViewTextBoxColumn ClmColor;
        private DataGridViewTextBoxColumn ClmMfgDate;
        private DataGridViewTextBoxColumn ClmExpDate;
        
    }
}
