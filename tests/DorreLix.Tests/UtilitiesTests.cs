using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.GarleDex;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.BackupandRestore;
using ClosedXML.Excel;
using DorreLix.MyFormsScreen.Security;
using Xunit;

namespace DorreLix.Tests
{
    /// <summary>
    /// A company made as the new-company screen makes it (books from 1 April 2024), with its
    /// administrator signed in.
    /// </summary>
    public sealed class UtilitiesCompanyFixture
    {
        public const string CompanyName = "Verma Stationers";
        public static readonly DateTime BooksStart = new DateTime(2024, 4, 1);

        public UtilitiesCompanyFixture()
        {
            UtilityMethods_BAL.CreatedataBase(CompanyName, false);
            UtilityMethods_BAL.SetDatabseName(CompanyName, true);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            Assert.True(CompanyInfo_Service.Insert(Company()));
            SignIn();
        }

        private static CompanyInfo_D Company() => new CompanyInfo_D
        {
            CompanayName = CompanyName,
            CompanayPrintName = CompanyName,
            BooksStartingDate = BooksStart,
            TermsAndConditions = true,
        };

        public static void SignIn()
        {
            UtilityMethods_BAL.SetDatabseName(CompanyName, false);
            User_D admin = User_Service.GetAdmin_fullData();
            LogginInformation.UserID = admin.ID;
            LogginInformation.UserPostID = admin.UserPostID;
            LogginInformation.UserName = admin.UserPrintName;
            LogginInformation.UserPassword = admin.UserPassword;
            LogginInformation.User_ThatOpenDashboard = admin;
        }
    }

    /// <summary>
    /// Answers the modal windows a screen opens while a test drives it (under Mono they are forms
    /// of the same message loop): a file dialog gets FilePath and its Open or Save button, a
    /// message box the button named Answer (else OK). The message texts are kept in Messages.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public string FilePath { get; set; }
        public string Answer { get; set; } = "Yes";
        public List<string> Messages { get; } = new List<string>();

        public DialogAnswerer()
        {
            timer.Tick += (s, e) => AnswerOpenDialogs();
            timer.Start();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                {
                    yield return grandChild;
                }
            }
        }

        private void AnswerOpenDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (answered.Contains(form))
                {
                    continue;
                }
                Button button = null;
                if (form.GetType().Name == "DialogForm" && FilePath != null)
                {
                    // The file name box is the last plain combo box of Mono's file dialog.
                    AllControls(form).Where(c => c.GetType() == typeof(ComboBox)).Last().Text = FilePath;
                    button = AllControls(form).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Convert.ToString(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form)));
                    List<Button> buttons = AllControls(form).OfType<Button>().ToList();
                    button = buttons.FirstOrDefault(b => b.Text == Answer) ?? buttons.FirstOrDefault(b => b.Text == "OK");
                }
                if (button != null)
                {
                    answered.Add(form);
                    // Clicked after this tick returns, so a window the click opens is answered too.
                    form.BeginInvoke((Action)button.PerformClick);
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    [Collection("Company database")]
    public sealed class UtilitiesTests : IClassFixture<UtilitiesCompanyFixture>, IDisposable
    {
        private readonly string workFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dorrelix-utilities-" + Guid.NewGuid().ToString("N"))).FullName;

        public UtilitiesTests()
        {
            UtilitiesCompanyFixture.SignIn();
        }

        public void Dispose()
        {
            Directory.Delete(workFolder, true);
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// A day book as the form's checks want it: the sheet "Day Book" with its title in A1, the
        /// company line, the column captions and the period, then the vouchers from the fifth line.
        /// </summary>
        private string WriteDayBook(string sheetName)
        {
            string path = Path.Combine(workFolder, sheetName + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add(sheetName);
                sheet.Cell(1, 1).Value = "Day Book";
                sheet.Cell(2, 1).Value = UtilitiesCompanyFixture.CompanyName;
                string[] captions = { "Date", "Particulars", "", "", "Vch Type", "Debit Amount", "Credit Amount" };
                for (int i = 0; i < captions.Length; i++)
                {
                    sheet.Cell(3, i + 1).Value = captions[i];
                }
                sheet.Cell(4, 1).Value = "15-Mar-2024 to 30-Apr-2024";
                object[][] rows =
                {
                    new object[] { new DateTime(2024, 3, 15), "Office Rent", "", "", "Journal", 5000, "" },
                    new object[] { "", "Cash", "", "", "", "", 5000 },
                    new object[] { "", "Being March rent", "", "", "", "", "" },
                    new object[] { new DateTime(2024, 4, 5), "Gupta Book Centre", "", "", "Sales", 12000, "" },
                    new object[] { "", "Counter Sales", "", "", "", "", 12000 },
                };
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        object value = rows[r][c];
                        IXLCell cell = sheet.Cell(5 + r, c + 1);
                        if (value is DateTime date) { cell.Value = date; }
                        else if (value is int amount) { cell.Value = amount; }
                        else { cell.Value = (string)value; }
                    }
                }
                workbook.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void ImportDayBook_AddsItsLedgersAndVouchers_AndMovesTheBooksStartBack()
        {
            string dayBook = WriteDayBook("Day Book");
            int journalsBefore = DayBookData_ReportService.GetDayBook().Count(x => x.VoucherTableID == JournalVocMain_Service.GetTableID());

            using (var answers = new DialogAnswerer { FilePath = dayBook })
            using (var form = new ImportExcelData_form())
            {
                form.Show();
                Field<Button>(form, "BtnBrowse").PerformClick();
                Field<Button>(form, "BtnDataFilter").PerformClick();
                Field<Button>(form, "BtnGetLedgers").PerformClick();
                Assert.Equal(3, Field<DataGridView>(form, "DtView_LedgersData").RowCount);
                Field<Button>(form, "BtnSaveLedgersAndAllData").PerformClick();
                Assert.Contains("Sucessfully Save All the Data", answers.Messages);
            }

            Assert.Contains(LogginInformation.LedgerList, x => x.LedgerName == "Office Rent" && x.AcGroupforLedgerID == (int)AcGroupforLedgerEnum_DefaultValues.Miscellaneous);
            Assert.Contains(LogginInformation.LedgerList, x => x.LedgerName == "Counter Sales" && x.AcGroupforLedgerID == (int)AcGroupforLedgerEnum_DefaultValues.SalesA_c);
            // The journal and the sale are both saved as journal vouchers.
            List<DayBook_DataModel> journals = DayBookData_ReportService.GetDayBook().Where(x => x.VoucherTableID == JournalVocMain_Service.GetTableID()).ToList();
            Assert.Equal(journalsBefore + 2, journals.Count);
            Assert.Contains(journals, x => x.BalanceAmount == 5000 && x.VoucherDate == new DateTime(2024, 3, 15));
            Assert.Contains(journals, x => x.BalanceAmount == 12000);
            // The first voucher is older than the books, so the books now start on its day.
            Assert.Equal(new DateTime(2024, 3, 15), LogginInformation.CompanayInfo.BooksStartingDate);
            Assert.True(LogginInformation.CompanayInfo.TermsAndConditions);
        }

        [Fact]
        public void ImportOfAnotherLayout_GetsTheFormsOwnMessage()
        {
            string otherSheet = WriteDayBook("Sheet1");

            using (var answers = new DialogAnswerer { FilePath = otherSheet })
            using (var form = new ImportExcelData_form())
            {
                form.Show();
                Field<Button>(form, "BtnBrowse").PerformClick();
                Field<Button>(form, "BtnDataFilter").PerformClick();
                Assert.Equal("Data can't be same as expected, Tally Export Day Book...", answers.Messages.Last());
                Assert.Equal(0, Field<DataGridView>(form, "DtView_FilterData").RowCount);
            }
        }
    }
}
