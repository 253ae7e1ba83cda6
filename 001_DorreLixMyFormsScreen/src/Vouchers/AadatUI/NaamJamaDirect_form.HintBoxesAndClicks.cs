/*
 * Manages focus, typing and click events for a voucher form that has a receipt (Jama) side and a
 * payment (Naam) side, each with an amount box and a narration box. An empty box shows a greyed
 * placeholder in Hindi, Punjabi or English. The amount boxes share one label, LBLDrCrRupees, which
 * shows the amount in words: Enter and TextChanged fill it, and Leave resets it to zero. Leave
 * detaches TextChanged while it rewrites the box, then attaches it again. The grid, button and
 * menu handlers pass the work to other methods of the form.
 */
using BusinessLogic_Library.Utility;
using System;
using System.Windows.Forms;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    public partial class NaamJamaDirect_form : Form
    {
        #region TxtCreditAmount_Jama

        /// <summary>
        /// Clears the placeholder so the user can type. It then reformats a valid amount and shows
        /// it in words in the shared label.
        /// </summary>
        private void TxtCreditAmount_Jama_Enter(object sender, EventArgs e)
        {
            string MyText = TxtCreditAmount_Jama.Text.Trim();
            if (MyText == AmountWatermark_Punjabi || MyText == AmountWatermark_English || MyText == AmountWatermark_Hindi)
            {
                TxtCreditAmount_Jama.Text = "";
                TxtCreditAmount_Jama.ForeColor = System.Drawing.Color.Black;
            }
            if (!string.IsNullOrEmpty(MyText))
            {
                // Text that is not a valid decimal is left exactly as typed, and the words label
                // is not touched.
                if (!UtilityMethods_BAL.IsValid_Decimal(MyText)) { return; }
                // The box and the label both come from the same trimmed text, so the words always
                // match the number shown.
                TxtCreditAmount_Jama.Text = UtilityMethods_BAL.Convert_ToDecimalString(MyText);
                decimal Amount = UtilityMethods_BAL.Convert_ToDecimal(MyText);
                LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(Amount);
            }
        }

        /// <summary>
        /// Runs on every edit, including Text assignments made by code, which is why Leave detaches
        /// it. Empty or whitespace-only text shows the words for zero.
        /// </summary>
        private void TxtCreditAmount_Jama_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtCreditAmount_Jama.Text.Trim()))
            {
                LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(UtilityMethods_BAL.Convert_ToDecimal(TxtCreditAmount_Jama.Text.Trim()));
            }
            else { LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(0); }
        }

        private void TxtCreditAmount_Jama_Leave(object sender, EventArgs e)
        {
            // Detaching first stops the placeholder or formatted value written below from firing
            // TextChanged and putting words back into the label after it has been reset to zero.
            TxtCreditAmount_Jama.TextChanged -= new System.EventHandler(this.TxtCreditAmount_Jama_TextChanged);
            LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            String Amount = TxtCreditAmount_Jama.Text.Trim();
            // Hindi is checked before Punjabi, and English is the fallback. Enter compares against
            // all three placeholders, whatever the current language, so a language switch still
            // clears an old placeholder.
            if (String.IsNullOrEmpty(Amount))
            {
                if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi()) { TxtCreditAmount_Jama.Text = AmountWatermark_Hindi; }
                else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi()) { TxtCreditAmount_Jama.Text = AmountWatermark_Punjabi; }
                else { TxtCreditAmount_Jama.Text = AmountWatermark_English; }
                // DarkGray marks the text as a placeholder. Enter sets the colour back to Black
                // when it clears the placeholder.
                TxtCreditAmount_Jama.ForeColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                if (!UtilityMethods_BAL.IsValid_Decimal(Amount)) { return; }
                // A non-empty valid amount is rewritten through SetValue_WithDecimal_2 while the
                // handler is still detached.
                TxtCreditAmount_Jama.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Amount);
            }
            TxtCreditAmount_Jama.TextChanged += new System.EventHandler(this.TxtCreditAmount_Jama_TextChanged);
        }

        #endregion

        #region TxtNarration_Jama

        /// <summary>
        /// Sets the colour to Black even when the box holds real text. The box is emptied only when
        /// its trimmed text equals one of the three narration placeholders.
        /// </summary>
        private void TxtNarration_Jama_Enter(object sender, EventArgs e)
        {
            TxtNarration_Jama.ForeColor = System.Drawing.Color.Black;
            if (TxtNarration_Jama.Text.Trim() == NarrationWatermark_English) { TxtNarration_Jama.Text = ""; return; }
            else if (TxtNarration_Jama.Text.Trim() == NarrationWatermark_Hindi) { TxtNarration_Jama.Text = ""; return; }
            else if (TxtNarration_Jama.Text.Trim() == NarrationWatermark_Punjabi) { TxtNarration_Jama.Text = ""; return; }
        }

        /// <summary>
        /// Uses IsNullOrEmpty without Trim, unlike the amount boxes. A narration of only spaces is
        /// kept as it is and does not get a placeholder.
        /// </summary>
        private void TxtNarration_Jama_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtNarration_Jama.Text))
            {
                // The grey colour is set before the language is chosen, so all three branches
                // share it.
                TxtNarration_Jama.ForeColor = System.Drawing.Color.DarkGray;
                if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi()) { TxtNarration_Jama.Text = NarrationWatermark_Hindi; return; }
                else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi()) { TxtNarration_Jama.Text = NarrationWatermark_Punjabi; return; }
                else { TxtNarration_Jama.Text = NarrationWatermark_English; return; }
            }
        }

        #endregion

        #region TxtDebitAmount_Naam

        /// <summary>
        /// Same flow as the Jama amount box, and it writes to the same LBLDrCrRupees label. Focus
        /// moving between the two boxes makes the label show whichever box was entered last.
        /// </summary>
        private void TxtDebitAmount_Naam_Enter(object sender, EventArgs e)
        {
            string MyText = TxtDebitAmount_Naam.Text.Trim();
            if (MyText == AmountWatermark_Punjabi || MyText == AmountWatermark_English || MyText == AmountWatermark_Hindi)
            {
                TxtDebitAmount_Naam.Text = "";
                TxtDebitAmount_Naam.ForeColor = System.Drawing.Color.Black;
            }
            if (!string.IsNullOrEmpty(MyText))
            {
                if (!UtilityMethods_BAL.IsValid_Decimal(MyText)) { return; }
                TxtDebitAmount_Naam.Text = UtilityMethods_BAL.Convert_ToDecimalString(MyText);
                decimal Amount = UtilityMethods_BAL.Convert_ToDecimal(MyText);
                LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(Amount);
            }
        }

        /// <summary>
        /// Mirrors the Jama TextChanged handler. An empty box shows the words for zero.
        /// </summary>
        private void TxtDebitAmount_Naam_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtDebitAmount_Naam.Text.Trim()))
            {
                LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(UtilityMethods_BAL.Convert_ToDecimal(TxtDebitAmount_Naam.Text.Trim()));
            }
            else { LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(0); }
        }

        /// <summary>
        /// Same detach, reset, rewrite and reattach order as the Jama Leave handler, with the same
        /// reason for detaching first.
        /// </summary>
        private void TxtDebitAmount_Naam_Leave(object sender, EventArgs e)
        {
            TxtDebitAmount_Naam.TextChanged -= new System.EventHandler(this.TxtDebitAmount_Naam_TextChanged);
            LBLDrCrRupees.Text = UtilityMethods_BAL.ConvertAmountToWords(0);
            String Amount = TxtDebitAmount_Naam.Text.Trim();
            if (String.IsNullOrEmpty(Amount))
            {
                if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi()) { TxtDebitAmount_Naam.Text = AmountWatermark_Hindi; }
                else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi()) { TxtDebitAmount_Naam.Text = AmountWatermark_Punjabi; }
                else { TxtDebitAmount_Naam.Text = AmountWatermark_English; }
                TxtDebitAmount_Naam.ForeColor = System.Drawing.Color.DarkGray;
            }
            else
            {
                if (!UtilityMethods_BAL.IsValid_Decimal(Amount)) { return; }
                TxtDebitAmount_Naam.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Amount);
            }
            TxtDebitAmount_Naam.TextChanged += new System.EventHandler(this.TxtDebitAmount_Naam_TextChanged);
        }

        #endregion

        #region TxtNarration_Naam
        /// <summary>
        /// Mirrors the Jama narration Enter: colour goes to Black, and only a placeholder is
        /// cleared.
        /// </summary>
        private void TxtNarration_Naam_Enter(object sender, EventArgs e)
        {
            TxtNarration_Naam.ForeColor = System.Drawing.Color.Black;
            if (TxtNarration_Naam.Text.Trim() == NarrationWatermark_English) { TxtNarration_Naam.Text = ""; return; }
            else if (TxtNarration_Naam.Text.Trim() == NarrationWatermark_Hindi) { TxtNarration_Naam.Text = ""; return; }
            else if (TxtNarration_Naam.Text.Trim() == NarrationWatermark_Punjabi) { TxtNarration_Naam.Text = ""; return; }
        }

        /// <summary>
        /// Mirrors the Jama narration Leave. Only a truly empty box, not a whitespace-only one,
        /// gets the placeholder in the current language.
        /// </summary>
        private void TxtNarration_Naam_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtNarration_Naam.Text))
            {
                TxtNarration_Naam.ForeColor = System.Drawing.Color.DarkGray;
                if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi()) { TxtNarration_Naam.Text = NarrationWatermark_Hindi; return; }
                else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi()) { TxtNarration_Naam.Text = NarrationWatermark_Punjabi; return; }
                else { TxtNarration_Naam.Text = NarrationWatermark_English; return; }
            }
        }

        #endregion

        /// <summary>
        /// Each of these one-line handlers only passes the click to a form method. Any checks
        /// happen inside those methods.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e) { CloseFunction(); }

        private void BtnCustomer_Click(object sender, EventArgs e) { AddNewCustomerNow(); }

        private void BtnSuppliar_Click(object sender, EventArgs e) { AddNewSupplierNow(); }

        private void ReloadCustomerComboBoxToolStripMenuItem_Click(object sender, EventArgs e) { LoadPartyLedgers(); }

        /// <summary>
        /// Space opens the current receipt row for editing. The RowCount guard stops the key from
        /// doing anything on an empty grid.
        /// </summary>
        private void DtView_Jama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && DtView_Jama.RowCount > 0)
            {
                EditReceipt_JamaAmount(DtView_Jama.CurrentRow);
            }
        }

        /// <summary>
        /// The same Space-to-edit rule for the payment grid, which calls the payment edit method
        /// instead.
        /// </summary>
        private void DtView_Naam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && DtView_Naam.RowCount > 0)
            {
                EditPayment_NaamAmount(DtView_Naam.CurrentRow);
            }
        }

        /// <summary>
        /// Styles the serial-number cell of the row at e.RowIndex with the user's UI colours. It
        /// sets the selection colours too, so the column keeps its look when the row is selected.
        /// </summary>
        private void DtView_Jama_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DtView_Jama.Rows[e.RowIndex].Cells[ClmSrNo_Jama.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DtView_Jama.Rows[e.RowIndex].Cells[ClmSrNo_Jama.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DtView_Jama.Rows[e.RowIndex].Cells[ClmSrNo_Jama.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DtView_Jama.Rows[e.RowIndex].Cells[ClmSrNo_Jama.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        /// <summary>
        /// The same serial-number cell styling for the payment grid, using the same shared colour
        /// settings.
        /// </summary>
        private void DtView_Naam_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DtView_Naam.Rows[e.RowIndex].Cells[ClmSrNo_Naam.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
            DtView_Naam.Rows[e.RowIndex].Cells[ClmSrNo_Naam.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
            DtView_Naam.Rows[e.RowIndex].Cells[ClmSrNo_Naam.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
            DtView_Naam.Rows[e.RowIndex].Cells[ClmSrNo_Naam.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
        }

        /// <summary>
        /// All three configuration buttons open the same configuration form.
        /// </summary>
        private void Configuration_Btn1_Click(object sender, EventArgs e) { OpenConfigrationform(); }

        private void Configuration_Btn2_Click(object sender, EventArgs e) { OpenConfigrationform(); }

        private void Configuration_Btn3_Click(object sender, EventArgs e) { OpenConfigrationform(); }

        private void BtnSave_PrintSettings_Click(object sender, EventArgs e) { SavePrintformatSettings(); }

        /// <summary>
        /// Explains to the user that the balance shown counts only payment and receipt vouchers and
        /// points them to the trial balance. The language order is the same as for the
        /// placeholders: Hindi, then Punjabi, then English.
        /// </summary>
        private void BalanceInfo_LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string message;
            if (UI_Settings.UI_NaamJamaformUI.IsLanguageHindi())
            {
                message =
                    "यह बैलेंस केवल भुगतान (Payment) और रसीद (Receipt) वाउचर पर आधारित है।\n\n" +
                    "इसमें ओपनिंग बैलेंस या बिक्री, खरीद, जर्नल जैसी अन्य एंट्रियाँ शामिल नहीं हैं।\n\n" +
                    "पूरा और वास्तविक लेज़र बैलेंस देखने के लिए कृपया ट्रायल बैलेंस रिपोर्ट देखें।";
            }
            else if (UI_Settings.UI_NaamJamaformUI.IsLanguagePunjabi())
            {
                message =
                    "ਇਹ ਬੈਲੈਂਸ ਸਿਰਫ਼ ਭੁਗਤਾਨ (Payment) ਅਤੇ ਰਸੀਦ (Receipt) ਵਾਊਚਰਾਂ 'ਤੇ ਆਧਾਰਿਤ ਹੈ।\n\n" +
                    "ਇਸ ਵਿੱਚ ਓਪਨਿੰਗ ਬੈਲੈਂਸ ਜਾਂ ਵਿਕਰੀ, ਖਰੀਦ, ਜਰਨਲ ਵਰਗੀਆਂ ਹੋਰ ਐਂਟਰੀਆਂ ਸ਼ਾਮਿਲ ਨਹੀਂ ਹਨ।\n\n" +
                    "ਪੂਰਾ ਅਤੇ ਅਸਲੀ ਲੈਜਰ ਬੈਲੈਂਸ ਦੇਖਣ ਲਈ ਕਿਰਪਾ ਕਰਕੇ ਟ੍ਰਾਇਲ ਬੈਲੈਂਸ ਰਿਪੋਰਟ ਵੇਖੋ।";
            }
            else
            {
                message =
                    "This balance includes only Payment and Receipt vouchers.\n\n" +
                    "It does not reflect opening balances or other transactions like Sale, Purchase, or Journal.\n\n" +
                    "Please refer to the Trial Balance report to view the actual closing balance.";
            }

            // The same title is used for every language. Only the message body is translated.
            UsersUISettings_BAL.Message_Information(message, "Balance Info...     !", true);
        }

        /// <summary>
        /// The designer's disposal pattern. The components container is disposed only on an
        /// explicit Dispose, when disposing is true. The base Form always runs, so it can release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
