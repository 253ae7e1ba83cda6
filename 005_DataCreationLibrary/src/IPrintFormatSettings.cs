/*
 * Extends the generic accessor with paired int getters and void setters for the default print
 * format of three screens, each addressed by the database name-and-path string.
 */
namespace DataCreation_Library
{

    public interface IPrintFormatSettings : IDataAccessor<PrintformatsSettings>
    {
        int GetLedgerDetail_Defaultformat(string DatabaseName_AndPath);
        void Update_LedgerDetail_Defaultformat(string DatabaseName_AndPath, int Value);

        int GetInterstCalculator_Defaultformat(string DatabaseName_AndPath);
        void Update_InterstCalculator_Defaultformat(string DatabaseName_AndPath, int Value);

        int GetNaamJamaUI_Defaultformat(string DatabaseName_AndPath);
        void Update_NaamJamaUI_Defaultformat(string DatabaseName_AndPath, int Value);

    }
}
