namespace DorreLix.MyFormsScreen.Basic_Foundation_Forms
{
    /// <summary>
    /// The configuration form ID under which a screen's user settings are saved. The value must
    /// match the form ID its UI_Settings class reads (UI_LedgersAddNew reads form 113).
    /// </summary>
    public enum FormNameSelect_User_ConfigrationSettings_Enum
    {
        NewLedgerCreate_form = 113
    }
}
