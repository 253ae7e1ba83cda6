using System;
using System.IO;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.Utility;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// The program's start as its screens run it: the connection check on a fresh machine, the new
    /// company screen, and the company list and open mark of the company screens.
    /// </summary>
    [Collection("Company database")]
    public sealed class StartTests
    {
        private const string CompanyName = "Kiran Book Depot";

        [Fact]
        public void FreshMachine_RegistersThisDevice_ThenANewCompanyIsListedAndOpenedOnce()
        {
            // The system database is a file in the working folder: give this start a fresh one.
            string workingFolder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dorrelix-start-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                // StartingCheckConnection_form, first start: the database is made, this device registered.
                Assert.False(HardwareInformation_Info_Service.IsSoftwareDatabasePresent());
                HardwareInformation_Info_Service.CreateSoftwareDatabase();
                string device = HardwareInformation_Info_Service.GetDevice_MACAddress() ?? UtilityMethods_BAL.DefaultMacAddress;
                Assert.True(HardwareInformation_Info_Service.IsSoftwareDatabasePresent());
                HardwareInformation_Info_Service.InsertRegisterdDevice(device);

                // Later starts: the device is recognised, so the company screens open.
                Assert.Contains(HardwareInformation_Info_Service.RegisterdDevices_ReadData(), d => d.MACaddress_ID == device);

                // CreateNewCompany_form: the database, then the company record in the duplicate and the main database.
                Assert.DoesNotContain(CompanyName, UtilityMethods_BAL.GetAllDataBases_List());
                UtilityMethods_BAL.CreatedataBase(CompanyName, false);
                UtilityMethods_BAL.SetDatabseName(CompanyName, true);
                Assert.True(CompanyInfo_Service.Insert(new CompanyInfo_D { CompanayName = CompanyName, CompanayPrintName = CompanyName, BooksStartingDate = new DateTime(2026, 4, 1), TermsAndConditions = true }));
                UtilityMethods_BAL.SetDatabseName(CompanyName, false);
                Assert.True(CompanyInfo_Service.Insert(new CompanyInfo_D { CompanayName = CompanyName, CompanayPrintName = CompanyName, BooksStartingDate = new DateTime(2026, 4, 1), TermsAndConditions = true }));
                Assert.NotNull(User_Service.GetAdmin_fullData());

                // SelectORCreate_form and SelectCompany_form list it; a new company has no login security.
                Assert.Contains(CompanyName, UtilityMethods_BAL.GetAllDataBases_List());
                Assert.False(AdminSettings_Service.IsLoginSequrityStart());

                // SelectCompany_form marks it open, which refuses a second session, until the program's exit removes the mark.
                Assert.False(CurrentlyActiveCompaniesINfo_Service.IsDatabaseOpened(CompanyName));
                CurrentlyActiveCompaniesINfo_Service.Insert(CompanyName);
                Assert.True(CurrentlyActiveCompaniesINfo_Service.IsDatabaseOpened(CompanyName));
                CurrentlyActiveCompaniesINfo_Service.Delete(UtilityMethods_BAL.GetDatabaseName());
                Assert.False(CurrentlyActiveCompaniesINfo_Service.IsDatabaseOpened(CompanyName));
            }
            finally
            {
                Environment.CurrentDirectory = workingFolder;
            }
        }

        [Fact]
        public void Splash_HasRoundedCorners()
        {
            // LoadingForm cuts its corners with Gdi32's CreateRoundRectRgn (stubs/native under Mono).
            using (var splash = new LoadingForm())
            {
                Assert.False(splash.Region.IsVisible(1, 1));
                Assert.True(splash.Region.IsVisible(30, 1));
                Assert.True(splash.Region.IsVisible(splash.Width / 2, splash.Height / 2));
            }
        }
    }
}
