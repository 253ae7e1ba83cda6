/*
 * A static helper class shared by the business layer and the WinForms UI. It holds fixed and
 * configuration-backed application strings and passes database selection and creation on to
 * DataAccess_Library.MainMethods. Lenient parsers turn strings, objects and TextBox contents into
 * numbers, dates and booleans, falling back to zero, false or today's date. Other groups of
 * methods style DataGridView controls, filter key presses, format numbers with Indian digit
 * grouping, add or remove ACL deny rules on folders, and start or stop the on-screen keyboard,
 * whose Process handles sit in two static fields shared by the open and close calls. The two Excel
 * exporters build a ClosedXML workbook in memory, place header, data, total and printed-on rows at
 * computed row numbers, and write the file only after the user confirms a SaveFileDialog.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.OnlineGet;
using BusinessLogic_Library.OnlineGet.APISolution;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility.HelperClasses;
using ClosedXML.Excel;
using DataAccess_Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BusinessLogic_Library.Utility
{
    public static class UtilityMethods_BAL
    {
        /// <summary>
        /// Properties declared with '{ get; } =' are evaluated once, when the class is first used.
        /// Those declared with '=&gt;' read AppConfig or LogginInformation again on every access,
        /// so changes there are seen at once.
        /// </summary>
        public static string RegistrationKey { get; } = "REGISTRATION_KEY_PLACEHOLDER";
        public static string DefaultMacAddress { get; } = "REGISTRATION_KEY_PLACEHOLDER";
        public static string OurWebsiteLink => AppConfig.VendorWebsiteUrl;
        public static string Valnevex_CompanyName { get; } = "Sunfield Systems";
        public static string Valnevex_SoftwareName => LogginInformation.SoftwareName;
        public const string Website_DorreLix = "www.sunfield-systems.example";
        public static string DorreLixEndPoint => AppConfig.DorreLix_EndPoint;
        public static string ReportingSoftwareEndPoint => AppConfig.ReportingSoftware_EndPoint;
        public static string InstallationGuidePdfEndPoint => AppConfig.InstallationGuidePdf_EndPoint;
        public static string Valnevex_Website { get; } = "www.sunfield-systems.example";
        /// <summary>
        /// Static initializers run in declaration order, so this concatenation relies on
        /// Valnevex_Website being declared above it. If that property were moved below, its backing
        /// field would still be null here and the text would end right after 'visit '.
        /// </summary>
        public static string Valnevex_WWW_Contactinformation { get; } = " for any support, please visit " + Valnevex_Website;
        /// <summary>
        /// The year comes from DateTime.Now once, at type initialization, so a process left running
        /// into a new year keeps showing the earlier year until it restarts.
        /// </summary>
        public static string Valnevex_CopyrightMessage { get; } = "Copyright 2000-" + DateTime.Now.Year.ToString() + " " + Valnevex_CompanyName + " All Rights Reserved. ";
        /// <summary>
        /// DateTime is a value type, so this field holds its own copy of the value, taken when the
        /// class initializes.
        /// </summary>
        public static readonly DateTime SoftwareMinimumDate = DataAccess_Library.MainMethods.SoftwareMinimumDate;
        public static string Company_Watermark { get; } = Valnevex_CompanyName;
        /// <summary>
        /// These are fixed literal strings, unlike Company_Watermark above, which is derived from
        /// Valnevex_CompanyName.
        /// </summary>
        public static string CompanyPrint_Watermark { get; } = "Sunfield Systems Pvt. Ltd.";
        public static string PhoneNo_Watermark { get; } = "99999-00000, 88888-00000";
        public static string Email_Watermark { get; } = "Company@gmail.com";
        public static string GstNo_Watermark { get; } = "00AAAAA0000A1Z0";
        public static string PanNo_Watermark { get; } = "AAAAA0000A1";
        public static string Address_Watermark { get; } = "ABC Company, Near abc building, Sector 2, City, State.";
        public static string BankDetail_Watermark { get; } = "Bank A/c no. 00000000000001";
        /// <summary>
        /// Fetches the whole database list on every call just to count it, so it costs as much as
        /// GetAllDataBases_List.
        /// </summary>
        public static int GetDatabase_LIstCount() => GetAllDataBases_List().Count;
        public static List<string> GetAllDataBases_List() => DataAccess_Library.MainMethods.GetAllDataBases_List();
        /// <summary>
        /// The new EnteryPointClass object is discarded at once; the call matters only for what its
        /// constructor does with the name and the duplicate flag.
        /// </summary>
        public static void SetDatabseName(string name, bool IsDatabaseDuplicate) => new EnteryPointClass(name, IsDatabaseDuplicate);
        public static bool IS_Database_Duplicate() => DataAccess_Library.MainMethods.GetDatabase_isDuplicate();
        /// <summary>
        /// SetDatabseName runs before CreateDatabase, which takes no arguments. Swapping the two
        /// calls would create the database before the new name and flag were passed on.
        /// </summary>
        public static void CreatedataBase(string name, bool IsDatabaseDuplicate)
        {
            SetDatabseName(name, IsDatabaseDuplicate);
            DataAccess_Library.MainMethods.CreateDatabase();
        }
        public static string GetDatabaseFullNameAndPath() => DataAccess_Library.MainMethods.GetDatabaseFullNameAndPath();
        public static string GetDatabaseName() => DataAccess_Library.MainMethods.GetDatabaseFullName();
        /// <summary>
        /// Connectivity is checked first, so with the internet off the user sees the 'Internet is
        /// Off' message even when link is blank. With the internet on, a blank link returns
        /// silently. Any exception from Process.Start is caught and shown through
        /// UsersUISettings_BAL.ExceptionMessage instead of reaching the caller.
        /// </summary>
        public static void StartAnyProcess(string link)
        {
            try
            {
                if (!ApiHelper.IsInternetAvailable())
                {
                    UsersUISettings_BAL.Message_Information("Internet is Off", "", true);
                    return;
                }
                if (string.IsNullOrWhiteSpace(link))
                {
                    return;
                }
                Process.Start(link);
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        /// <summary>
        /// Builds one Registration_D per RegistrationTypesValues member in a fixed order. Each
        /// entry takes the member's numeric value as its ID and the member's name as its display
        /// text.
        /// </summary>
        public static List<Registration_D> GetRegistrationTypesList()
        {
            List<Registration_D> registrationTypes = new List<Registration_D>
            {
                new Registration_D { ID = (int)RegistrationTypesValues.Unknown, Name = RegistrationTypesValues.Unknown.ToString() },
                new Registration_D { ID = (int)RegistrationTypesValues.Consumer, Name = RegistrationTypesValues.Consumer.ToString() },
                new Registration_D { ID = (int)RegistrationTypesValues.Regular_Registered, Name = RegistrationTypesValues.Regular_Registered.ToString() },
                new Registration_D { ID = (int)RegistrationTypesValues.UnRegistered, Name = RegistrationTypesValues.UnRegistered.ToString() },
                new Registration_D { ID = (int)RegistrationTypesValues.Composition, Name = RegistrationTypesValues.Composition.ToString() }
            };

            // The replacement runs after the IDs are set, so only the display text changes:
            // Regular_Registered is shown as Regular/Registered.
            foreach (Registration_D item in registrationTypes)
            {
                item.Name = item.Name.Replace("_", "/");
            }

            return registrationTypes;
        }
        /// <summary>
        /// Maps the literal ids 1 to 5 by their position in the switch instead of casting to the
        /// enum. Id 0, negative ids and ids above 5 fall through to an empty string. The underscore
        /// replacement runs on every path, so id 3 gives Regular/Registered and id 9 gives an empty
        /// string.
        /// </summary>
        public static string GetRegistrationTypeName_Suppliar(int id)
        {
            string Registration = string.Empty;
            if (id > 0)
            {
                switch (id)
                {
                    case 1:
                        Registration = RegistrationTypesValues.Unknown.ToString();
                        break;
                    case 2:
                        Registration = RegistrationTypesValues.Consumer.ToString();
                        break;
                    case 3:
                        Registration = RegistrationTypesValues.Regular_Registered.ToString();
                        break;
                    case 4:
                        Registration = RegistrationTypesValues.UnRegistered.ToString();
                        break;
                    case 5:
                        Registration = RegistrationTypesValues.Composition.ToString();
                        break;
                }
            }
            Registration = Registration.Replace("_", "/");
            return Registration;
        }
        /// <summary>
        /// Turns underscores in the enum member names into spaces, sorts the names with the default
        /// string comparer, then title-cases them. Sorting happens before casing, so the order
        /// follows the raw enum names.
        /// </summary>
        public static List<string> GetSequrityQuistions()
        {
            List<string> names = new List<string>();
            foreach (var item in Enum.GetNames(typeof(QuestionsListEnum)))
            {
                names.Add(item.Replace("_", " "));
            }
            names.Sort();
            return PropercaseList(names);
        }
        /// <summary>
        /// Lower-casing first matters because ToTitleCase leaves all-uppercase words as they are.
        /// With it, 'TAX INVOICE' becomes 'Tax Invoice'. Null and empty input both give an empty
        /// string.
        /// </summary>
        public static string Propercase(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            var cultureInfo = new CultureInfo("en-US", false);
            return cultureInfo.TextInfo.ToTitleCase(str.ToLower());
        }
        /// <summary>
        /// Lower-cases the whole text, then upper-cases the first letter of the string and any
        /// letter that follows '.', ';', ',', '!', '(' or ')' plus at least one whitespace
        /// character. Upper-casing the whole match leaves the punctuation and spaces unchanged. For
        /// example, 'GOOD DAY. see YOU, sir' becomes 'Good day. See you, Sir'. A letter straight
        /// after '(' with no space, or after '?', stays lower-case.
        /// </summary>
        public static string PropercaseFirstWord(this string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }

            return Regex.Replace(input.ToLower(), @"(^[a-z])|(\.\s+)([a-z])|(\;\s+)([a-z])|(\,\s+)([a-z])|(\!\s+)([a-z])|(\(\s+)([a-z])|(\)\s+)([a-z])", match => match.Value.ToUpper());
        }
        /// <summary>
        /// Null and empty entries are dropped, so the result can be shorter than the input. Each
        /// kept entry is lower-cased and then title-cased, the same way Propercase does it. A new
        /// list is returned and the argument is left unchanged.
        /// </summary>
        public static List<string> PropercaseList(List<string> str)
        {
            TextInfo ti = (new CultureInfo("en-US", false)).TextInfo;
            List<string> list = new List<string>();
            foreach (var item in str)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    string _value = ti.ToTitleCase(item.ToLower());
                    list.Add(_value);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns false when either string is null or empty, so an empty search text never
        /// matches. string.Contains, by contrast, treats an empty value as found.
        /// </summary>
        public static bool Contains(string sourceString, string searchString)
        {
            if (string.IsNullOrEmpty(sourceString) || string.IsNullOrEmpty(searchString))
            {
                return false;
            }
            return ContainsIgnoreCase(sourceString, searchString);
        }
        /// <summary>
        /// Regex.Escape makes the search text literal, so characters such as '(' or '.' match only
        /// themselves. For example, 'Invoice (Final)' searched for '(final)' gives true because of
        /// IgnoreCase. The catch blocks turn argument errors from the regex call into false.
        /// </summary>
        private static bool ContainsIgnoreCase(string sourceString, string searchString)
        {
            if (string.IsNullOrEmpty(sourceString) || string.IsNullOrEmpty(searchString))
            {
                return false;
            }
            try
            {
                return Regex.IsMatch(sourceString, Regex.Escape(searchString), RegexOptions.IgnoreCase);
            }
            catch (ArgumentNullException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
        /// <summary>
        /// These validators use the current culture's rules and throw the parsed value away.
        /// decimal.TryParse accepts thousands separators and surrounding whitespace, while
        /// int.TryParse and long.TryParse reject thousands separators.
        /// </summary>
        public static bool IsValid_Decimal(this string Value)
        {
            return decimal.TryParse(Value, out _);
        }
        public static bool IsValid_long(string Value)
        {
            return long.TryParse(Value, out _);
        }
        public static bool IsValid_Number(string value)
        {
            return int.TryParse(value, out _);
        }
        public static bool IsValid_Boolean(string value)
        {
            return bool.TryParse(value, out _);
        }
        /// <summary>
        /// Null and empty text are rejected before parsing; any other text is parsed with the
        /// current culture's date formats.
        /// </summary>
        public static bool IsValidDateTime(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            return DateTime.TryParse(value, out _);
        }
        /// <summary>
        /// A valid value keeps only its date part, so a time of day is dropped. Unparseable, empty
        /// or null text gives today at midnight instead of an error.
        /// </summary>
        public static DateTime Convert_ToDateTime(this string value)
        {
            DateTime date = DateTime.Today.Date;
            if (IsValidDateTime(value))
            {
                date = Convert.ToDateTime(value).Date;
                return date;
            }
            return date;
        }
        /// <summary>
        /// Only the texts bool.TryParse accepts, 'true' or 'false' in any case, can give true here;
        /// 'yes' or '1' give false. A call whose argument has the static type string binds to this
        /// overload. The same text passed as object goes to the overload below, where 'yes' gives
        /// true.
        /// </summary>
        public static bool Convert_ToBoolean(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            return bool.TryParse(value, out _) && Convert.ToBoolean(value);
        }
        /// <summary>
        /// Checks the runtime type in order. A bool is returned as it is. A string is trimmed,
        /// lower-cased and matched against true, yes or 1. An int is true when it is non-zero. Any
        /// other type, such as long or decimal, and any unrecognised string give false, so '  YES '
        /// gives true, 2 gives true and 2L gives false. The catch only rethrows.
        /// </summary>
        public static bool Convert_ToBoolean(object value)
        {
            try
            {
                if (value == null)
                {
                    return false;
                }

                if (value is bool result)
                {
                    return result;
                }

                if (value is string strValue)
                {
                    switch (strValue.Trim().ToLower())
                    {
                        case "true":
                        case "yes":
                        case "1":
                            return true;
                        case "false":
                        case "no":
                        case "0":
                            return false;
                        default:
                            return false;
                    }
                }
                if (value is int)
                {
                    int val = (int)value;
                    return val != 0;
                }
                return false;
            }
            catch (Exception)
            {
                throw;

            }
        }
        /// <summary>
        /// Only the object overload is an extension method. So text.Convert_ToString() on a string
        /// goes there and trims the text, while Convert_ToString(text) binds here, returns the text
        /// untrimmed and maps null to an empty string.
        /// </summary>
        public static string Convert_ToString(string value) => value ?? string.Empty;
        public static string Convert_ToString(this object value) => value?.ToString().Trim() ?? string.Empty;
        /// <summary>
        /// Tries an exact int parse first and falls back to a decimal parse for text such as
        /// '12.6'. A decimal within int range is converted with Convert.ToInt32, which rounds to
        /// the nearest integer with ties going to the even number: '12.6' gives 13, '2.5' gives 2
        /// and '3.5' gives 4. Text that parses as neither gives 0, and so does a decimal outside
        /// int range such as '3000000000'.
        /// </summary>
        public static int Convert_ToInt32(this string inputvalue)
        {
            int temparg = 0;
            if (string.IsNullOrEmpty(inputvalue))
            {
                return temparg;
            }
            inputvalue = inputvalue.Trim();
            bool is_decimal = decimal.TryParse(inputvalue, out _);

            bool is_integer = int.TryParse(inputvalue, out _);
            if (is_integer)
            {
                temparg = Convert.ToInt32(inputvalue);
            }
            else if (is_decimal)
            {
                var decimalval = Convert.ToDecimal(inputvalue);
                // The range check keeps Convert.ToInt32 from throwing OverflowException; a decimal
                // out of range leaves the result at 0.
                if (decimalval <= int.MaxValue && decimalval >= int.MinValue)
                {
                    temparg = Convert.ToInt32(decimalval);
                }
            }
            return temparg;
        }
        /// <summary>
        /// The number of an enum member, for comparing with stored IDs.
        /// </summary>
        public static int CommanInt(this Enum value) => Convert.ToInt32(value);
        /// <summary>
        /// Formats the object with Convert.ToString in the current culture and reuses the string
        /// parser. A decimal 7.5 becomes '7.5' and then 8, and DBNull, whose text is empty, gives
        /// 0.
        /// </summary>
        public static int Convert_ToInt32(this object objValue)
        {
            if (objValue == null)
            {
                return 0;
            }
            else
            {
                return Convert_ToInt32(Convert.ToString(objValue).Trim());
            }
        }
        /// <summary>
        /// Text is trimmed before parsing; a null TextBox throws when its Text is read.
        /// </summary>
        public static int Convert_ToInt32(TextBox textBox)
        {
            return Convert_ToInt32(textBox.Text.Trim());
        }
        /// <summary>
        /// Uses the same two-step parse as Convert_ToInt32 but for long: an exact long parse first,
        /// then a decimal within long range converted with the same round-half-to-even rule. So
        /// '9.5' gives 10, '8.5' gives 8, and anything else gives 0.
        /// </summary>
        public static long Convert_ToInt64(this string inputvalue)
        {
            long temparg = 0;
            if (string.IsNullOrEmpty(inputvalue))
            {
                return temparg;
            }
            inputvalue = inputvalue.Trim();
            bool is_decimal = decimal.TryParse(inputvalue, out _);

            bool is_integer = long.TryParse(inputvalue, out _);
            if (is_integer)
            {
                temparg = Convert.ToInt64(inputvalue);
            }
            else if (is_decimal)
            {
                var decimalval = Convert.ToDecimal(inputvalue);
                // The range check keeps Convert.ToInt64 from throwing; a decimal beyond long's
                // range gives 0.
                if (decimalval <= long.MaxValue && decimalval >= long.MinValue)
                {
                    temparg = Convert.ToInt64(decimalval);
                }
            }
            return temparg;
        }
        /// <summary>
        /// This overload is not an extension method. The object is formatted in the current culture
        /// and parsed by the string version, and null gives 0.
        /// </summary>
        public static long Convert_ToInt64(object objValue)
        {
            if (objValue == null)
            {
                return 0;
            }
            else
            {
                return Convert_ToInt64(Convert.ToString(objValue).Trim());
            }
        }
        public static long Convert_ToInt64(this TextBox textBox)
        {
            return Convert_ToInt64(textBox.Text.Trim());
        }
        /// <summary>
        /// Null, empty and unparseable text all give 0, so a typed zero and bad input give the same
        /// result. Parsing uses the current culture.
        /// </summary>
        public static decimal Convert_ToDecimal(this string value)
        {
            bool res = decimal.TryParse(value, out decimal val);
            return res ? val : decimal.Zero;
        }
        public static decimal Convert_ToDecimal(this object objValue)
        {
            if (objValue == null)
            {
                return decimal.Zero;
            }
            // The object is formatted in the current culture and parsed back, which keeps the
            // value of a decimal or int. DBNull formats to empty text and therefore gives 0.
            return Convert_ToDecimal(Convert.ToString(objValue).Trim());
        }
        public static decimal Convert_ToDecimal(this TextBox textBox)
        {
            return Convert_ToDecimal(textBox.Text.Trim());
        }
        /// <summary>
        /// An int has no fractional digits, so rounding to 2 places leaves the value as it is: 7
        /// becomes 7m. The int overloads of SetValue_WithDecimal_N format through this method.
        /// </summary>
        public static decimal Convert_ToDecimal(int value)
        {
            return Math.Round(Convert.ToDecimal(value), 2);
        }
        /// <summary>
        /// Normalises numeric text by parsing it and printing it again in the current culture. A
        /// decimal keeps its scale, so ' 1,234.50 ' becomes '1234.50' under an English culture.
        /// Invalid text becomes an empty string, not zero.
        /// </summary>
        public static string Convert_ToDecimalString(string value)
        {
            bool res = decimal.TryParse(value, out decimal val);
            return res ? val.ToString() : string.Empty;
        }
        /// <summary>
        /// In C# the remainder keeps the sign of the dividend, so -3 % 2 is -1 and odd negative
        /// numbers still return false; -4 returns true.
        /// </summary>
        public static bool IsEven(int number)
        {
            return (number % 2 == 0);
        }
        public static int CountDecimalPlaces(decimal number)
        {
            // This counts the fractional digits up to the last non-zero one. For example, 1.05
            // gives 2 and 1.25 gives 2.
            decimal entireNumber = number - Math.Floor(number);
            // Only the fraction is kept, and for negative numbers Math.Floor moves down: -1.25 -
            // (-2) = 0.75, which has 2 digits. A whole decimal with scale, such as 5.00, leaves
            // '0.00', trimmed to '0.', which counts as 0 digits. Plain 0 trims to an empty string
            // with no dot and also gives 0.
            var stringOvalue = entireNumber.ToString(CultureInfo.InvariantCulture).TrimEnd('0');
            int result = 0;
            int dotIndex = stringOvalue.IndexOf('.');
            if (dotIndex >= 0)
            {
                result = stringOvalue.Length - dotIndex - 1;
            }
            return result;
        }
        #region CommonMethods
        /// <summary>
        /// OrderBy is a stable sort, so in ascending order items with equal keys keep their input
        /// order. For descending order the whole sorted list is reversed, so equal keys come out in
        /// reverse input order. Any SortOrder other than ASC gives descending order, and a new list
        /// is returned each time.
        /// </summary>
        public static List<T> GetSortedList_ByStringValue<T>(this List<T> inputList, SortOrder sortOrder) where T : ISortable_String
        {
            var sortedList = inputList.OrderBy(obj => obj.Sortby_String()).ToList();
            if (sortOrder == SortOrder.ASC)
            {
                return sortedList;
            }
            sortedList.Reverse();
            return sortedList;
        }
        /// <summary>
        /// Uses the same sort-then-reverse pattern keyed on Sortby_DateTime; the input list itself
        /// keeps its original order.
        /// </summary>
        public static List<T> GetSortedList_ByDateValue<T>(this List<T> inputList, SortOrder sortOrder) where T : ISortable_DateTime
        {
            var sortedList = inputList.OrderBy(obj => obj.Sortby_DateTime()).ToList();
            if (sortOrder == SortOrder.ASC)
            {
                return sortedList;
            }
            sortedList.Reverse();
            return sortedList;
        }
        /// <summary>
        /// The only sort helper with a default order; leaving out sortOrder gives ascending order.
        /// </summary>
        public static List<T> GetSortedList_ByIntegerValue<T>(List<T> inputList, SortOrder sortOrder = SortOrder.ASC) where T : ISortable_Integer
        {
            var sortedList = inputList.OrderBy(obj => obj.Sortby_Integer()).ToList();
            if (sortOrder == SortOrder.ASC)
            {
                return sortedList;
            }
            sortedList.Reverse();
            return sortedList;
        }
        /// <summary>
        /// Uses the same sort-then-reverse pattern keyed on Sortby_Integer2; this method is not an
        /// extension method.
        /// </summary>
        public static List<T> GetSortedList_ByIntegerValue2<T>(List<T> inputList, SortOrder sortOrder) where T : ISortable_Integer2
        {
            var sortedList = inputList.OrderBy(obj => obj.Sortby_Integer2()).ToList();
            if (sortOrder == SortOrder.ASC)
            {
                return sortedList;
            }
            sortedList.Reverse();
            return sortedList;
        }
        /// <summary>
        /// Uses the same sort-then-reverse pattern keyed on Sortby_Long.
        /// </summary>
        public static List<T> GetSortedList_ByLongValue<T>(List<T> inputList, SortOrder sortOrder) where T : ISortable_Long
        {
            var sortedList = inputList.OrderBy(obj => obj.Sortby_Long()).ToList();
            if (sortOrder == SortOrder.ASC)
            {
                return sortedList;
            }
            sortedList.Reverse();
            return sortedList;
        }
        /// <summary>
        /// Uses the same sort-then-reverse pattern keyed on Sortby_Decimal.
        /// </summary>
        public static List<T> GetSortedList_ByDecimalValue<T>(List<T> inputList, SortOrder sortOrder) where T : ISortable_Decimal
        {
            var sortedList = inputList.OrderBy(obj => obj.Sortby_Decimal()).ToList();
            if (sortOrder == SortOrder.ASC)
            {
                return sortedList;
            }
            sortedList.Reverse();
            return sortedList;
        }
        /// <summary>
        /// Collects ID from each item in list order; duplicates are kept, and an empty list gives
        /// an empty result.
        /// </summary>
        public static List<int> GetListAll_PrimaryKeysID<T>(this List<T> list) where T : CommanFeilds_BAL
        {
            List<int> ids = new List<int>();
            foreach (T item in list)
            {
                ids.Add(item.ID);
            }
            return ids;
        }
        /// <summary>
        /// Builds a fresh two-item list on each call, Dr first and Cr second. Each name comes from
        /// the enum member and each ID from the member's GetHashCode.
        /// </summary>
        public static List<DrCrValues> DrCrValuesReadData()
        {
            List<DrCrValues> list = new List<DrCrValues>()
            {
                new DrCrValues{ ID = DrCrEnum.Dr.GetHashCode(),Name = DrCrEnum.Dr.ToString()},
                new DrCrValues{ ID = DrCrEnum.Cr.GetHashCode(),Name = DrCrEnum.Cr.ToString()}
            };
            return list;
        }
        /// <summary>
        /// The hh format shows only the hours part of the TimeSpan, so whole days are dropped. For
        /// example, 3725 gives '01:02:05', while 90061 seconds, one day plus 3661 seconds, gives
        /// '01:01:01'.
        /// </summary>
        public static string GetTimeByTotalSeconds(int secs)
        {
            TimeSpan ts = TimeSpan.FromSeconds(secs);
            return ts.ToString(@"hh\:mm\:ss");
        }
        #endregion

        #region Number Conversation
        /// <summary>
        /// Every amount and number overload passes the absolute value on as a double, so -250 and
        /// 250 give the same words. In the int overloads, Math.Abs throws OverflowException for
        /// int.MinValue, and decimal input is converted to double before the call.
        /// </summary>
        public static string ConvertAmountToWords(int number) => NumberToWords_Self.ConvertAmount(Convert.ToDouble(Math.Abs(number)));
        public static string ConvertAmountToWords(double number) => NumberToWords_Self.ConvertAmount(Convert.ToDouble(Math.Abs(number)));
        public static string ConvertAmountToWords(this decimal number) => NumberToWords_Self.ConvertAmount(Convert.ToDouble(Math.Abs(number)));
        public static string ConvertNumberToWords(this int number) => NumberToWords_Self.ConvertNumber(Convert.ToDouble(Math.Abs(number)));
        public static string ConvertNumberToWords(double number) => NumberToWords_Self.ConvertNumber(Convert.ToDouble(Math.Abs(number)));
        public static string ConvertNumberToWords(decimal number) => NumberToWords_Self.ConvertNumber(Convert.ToDouble(Math.Abs(number)));
        /// <summary>
        /// Reads each character of the number's text and appends one word plus a space per digit,
        /// so 405 gives 'Four Zero Five ' with a trailing space. A leading minus sign matches no
        /// branch and is skipped, so -12 gives 'One Two '.
        /// </summary>
        public static string ConvertBarcodeToWords(long number)
        {
            string result = string.Empty;
            long nm = Math.Abs(number);
            foreach (var item in number.ToString().ToCharArray())
            {
                if (item.ToString() == 0.ToString())
                {
                    result += "Zero ";
                }
                else if (item.ToString() == 1.ToString())
                {
                    result += "One ";
                }
                else if (item.ToString() == 2.ToString())
                {
                    result += "Two ";
                }
                else if (item.ToString() == 3.ToString())
                {
                    result += "Three ";
                }
                else if (item.ToString() == 4.ToString())
                {
                    result += "Four ";
                }
                else if (item.ToString() == 5.ToString())
                {
                    result += "Five ";
                }
                else if (item.ToString() == 6.ToString())
                {
                    result += "Six ";
                }
                else if (item.ToString() == 7.ToString())
                {
                    result += "Seven ";
                }
                else if (item.ToString() == 8.ToString())
                {
                    result += "Eight ";
                }
                else if (item.ToString() == 9.ToString())
                {
                    result += "Nine ";
                }
            }
            return result;
        }
        #endregion

        #region Strings
        /// <summary>
        /// Keeps the characters char.IsLetterOrDigit accepts, which include non-Latin letters.
        /// Spaces, punctuation and underscores are dropped, so 'A-1 b_2' gives 'A1b2'. Null comes
        /// back as null, not as an empty string.
        /// </summary>
        public static string RemoveSpecialCharactersAndWhitespace(string originalString)
        {
            if (string.IsNullOrEmpty(originalString))
            {
                return originalString;
            }
            var stringBuilder = new StringBuilder();
            foreach (char c in originalString)
            {
                if (char.IsLetterOrDigit(c))
                {
                    stringBuilder.Append(c);
                }
            }
            return stringBuilder.ToString();
        }
        /// <summary>
        /// Stops at the first character char.IsLetter accepts. Text made only of digits and symbols
        /// gives false, and so do null and empty text.
        /// </summary>
        public static bool IsContainsLetter(this string inputString)
        {
            try
            {
                if (string.IsNullOrEmpty(inputString))
                {
                    return false;
                }

                foreach (char c in inputString)
                {
                    if (char.IsLetter(c))
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Stock Item Methods
        /// <summary>
        /// Starts from the factor 1 and follows ChiledID links from the given unit, multiplying in
        /// each unit's ConversionValue, until it reaches the item's main unit, UnitID. Non-positive
        /// ids, an item missing from the cache, or a unit that already is the main unit give 1.
        /// Example: the item's main unit is 1, unit 3 has value 12 and child 2, unit 2 has value 10
        /// and child 1. The walk multiplies 12 by 10, stops at unit 1 and returns 120.
        /// </summary>
        public static decimal GetUnitConversionValue(this int itemID, int unitID)
        {
            decimal multiplyValue = decimal.One;

            if (itemID <= 0 || unitID <= 0)
                return multiplyValue;

            // The item is looked up in the cached LogginInformation.StockItemList, so an item not
            // loaded there gives the factor 1.
            var item = LogginInformation.StockItemList.Find(x => x.ID == itemID);
            if (item == null || item.ID <= 0)
                return multiplyValue;

            // Traverse the unit conversion chain until main unit is reached
            while (true)
            {
                // Each pass looks up the current unit in the cached StockUnitList; a missing unit
                // ends the walk with the factor gathered so far.
                var unit = LogginInformation.StockUnitList.Find(x => x.ID == unitID);
                if (unit == null || unit.ID == item.UnitID)
                    break;

                // Accumulate conversion values
                if (unit.ConversionValue > 0)
                {
                    // A ConversionValue of zero or below is skipped rather than multiplied in, so
                    // the walk continues with the factor unchanged.
                    multiplyValue *= unit.ConversionValue;
                }

                // Moves to the next unit in the chain. The existence check that follows ends the
                // walk when the link points to no unit, for example a ChiledID of 0 when the list
                // holds no unit 0.
                unitID = unit.ChiledID;

                // Safety check: break if unit does not exist
                if (LogginInformation.StockUnitList.Find(x => x.ID == unitID) == null)
                    break;
            }

            return multiplyValue;
        }
        #endregion

        #region File
        /// <summary>
        /// Opens the file for reading with FileShare.None and closes it at once. Any IOException,
        /// such as another process holding the file open, is reported as in use.
        /// FileNotFoundException derives from IOException, so a missing file also returns true.
        /// Other exceptions, such as UnauthorizedAccessException, are not caught and reach the
        /// caller.
        /// </summary>
        public static bool IsFileInUseGeneric(FileInfo file)
        {
            try
            {
                using (FileStream fileStream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                }
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Fills a new T for each row by matching every public property of T to a column with the
        /// same name. A property with no matching column makes the row indexer throw. DBNull
        /// becomes null, and any other value is converted to the property type.
        /// </summary>
        public static List<T> DataTableToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();

            var propertyInfos = typeof(T).GetProperties().Select(propertyInfo => new
            {
                PropertyInfo = propertyInfo,
                Type = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType
            }).ToList();

            foreach (DataRow row in table.Rows.Cast<DataRow>())
            {
                T item = new T();

                foreach (var property in propertyInfos)
                {
                    var value = row[property.PropertyInfo.Name];
                    // Nullable<T> was unwrapped above because Convert.ChangeType cannot target a
                    // nullable type; an int? property therefore receives a converted int.
                    var safeValue = value == null || DBNull.Value.Equals(value) ? null : Convert.ChangeType(value, property.Type);

                    property.PropertyInfo.SetValue(item, safeValue, null);
                }

                list.Add(item);
            }

            return list;
        }
        /// <summary>
        /// Creates one column per property that TypeDescriptor reports, unwrapping
        /// Nullable&lt;T&gt; because DataColumn does not accept nullable types. It then adds one
        /// row per item, in list order.
        /// </summary>
        public static DataTable ToDataTable<T>(this List<T> iList)
        {
            DataTable dataTable = new DataTable();
            PropertyDescriptorCollection propertyDescriptorCollection = TypeDescriptor.GetProperties(typeof(T));
            for (int i = 0; i < propertyDescriptorCollection.Count; i++)
            {
                PropertyDescriptor propertyDescriptor = propertyDescriptorCollection[i];
                Type type = propertyDescriptor.PropertyType;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    type = Nullable.GetUnderlyingType(type);
                }
                dataTable.Columns.Add(propertyDescriptor.Name, type);
            }
            // One array is reused for every item, because Rows.Add copies the values into a new
            // row.
            object[] values = new object[propertyDescriptorCollection.Count];
            foreach (T item in iList)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = propertyDescriptorCollection[i].GetValue(item);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
        /// <summary>
        /// Removes the element in place and returns the same list object, so any caller holding the
        /// argument sees the removal too.
        /// </summary>
        public static List<T> RemoveElementAtIndexInList<T>(this List<T> list, int index)
        {
            if (index >= 0 && index < list.Count)
            {
                list.RemoveAt(index);
            }
            return list; // If the index is out of bounds, return the original list
        }

        /// <summary>
        /// Enum member names cannot contain spaces, so underscores stand in for them; a member
        /// named Times_New_Roman would give 'Times New Roman'.
        /// </summary>
        public static string GetFontName(MyCommonFonts font) => font.ToString().Replace("_", " ");

        #region CapsLOCK
        /// <summary>
        /// The state check makes the call conditional: CapsLockToggle.CapsLockOnOff runs only while
        /// Caps Lock reads as off.
        /// </summary>
        public static void TurnON_CapsLock()
        {
            if (!IsCapsLockOn())
            {
                CapsLockToggle.CapsLockOnOff();
            }
        }
        /// <summary>
        /// Mirrors TurnON_CapsLock: the toggle call runs only while Caps Lock reads as on.
        /// </summary>
        public static void TurnOFF_CapsLock()
        {
            if (IsCapsLockOn())
            {
                CapsLockToggle.CapsLockOnOff();
            }
        }
        /// <summary>
        /// Reads the lock state of the Caps Lock key through Control.IsKeyLocked.
        /// </summary>
        public static bool IsCapsLockOn() => Control.IsKeyLocked(Keys.Capital);
        #endregion

        /// <summary>
        /// A null source gives an empty string, while a maxLength of zero or less returns the
        /// source unchanged rather than empty. Otherwise the first maxLength characters are kept,
        /// so 'Invoice' with 3 gives 'Inv'.
        /// </summary>
        public static string GetTheString_Truncate(this string source, int maxLength)
        {
            if (source == null)
            {
                return string.Empty;
            }
            if (source.Length <= maxLength || maxLength <= 0)
            {
                return source;
            }
            return new StringBuilder(source, 0, maxLength, maxLength).ToString();
        }
        /// <summary>
        /// Null, empty and whitespace-only text is ignored. WinForms clipboard access requires the
        /// calling thread to be a single-threaded apartment.
        /// </summary>
        public static void CopyToClipboard(string text)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                Clipboard.SetText(text);
            }
        }
        /// <summary>
        /// Compares each open form's Name property, not its caption, using an exact, case-sensitive
        /// match.
        /// </summary>
        public static bool IsFormOpen(string formName)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == formName)
                {
                    return true;
                }
            }
            return false;
        }


        #region KEY PRESS
        /// <summary>
        /// Validate key press event to allow only decimal values number (0 to 9 and .)
        /// </summary>
        /// <param name="e">  KeyPressEventArgs for KeyPress event.</param>
        public static void OnlyPress_Decimals(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the typed character. Digits, backspace and '.'
            // pass. Nothing stops a second dot, and other control characters, such as those sent
            // by Ctrl+C or Ctrl+V, are blocked.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Validate key press event to allow only NaturalNumbers number (0 to 9)
        /// </summary>
        /// <param name="e">KeyPressEventArgs for KeyPress event.</param>
        public static void OnlyPress_Numbers(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace pass, so minus signs, decimal points and clipboard control
            // characters are all rejected.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Control characters pass, so backspace and clipboard shortcuts still work. Letters
        /// include non-Latin ones, while spaces and digits are blocked.
        /// </summary>
        public static void OnlyPress_Alphabets(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsLetter(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Adds punctuation and symbols to what OnlyPress_Alphabets allows. A space is neither
        /// punctuation nor a symbol, so it is still blocked, along with digits.
        /// </summary>
        public static void OnlyPress_Alphabets_WithSpecialCharcters(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsLetter(e.KeyChar) || char.IsPunctuation(e.KeyChar) || char.IsSymbol(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Set DataGridViewMain
        /// <summary>
        /// Applies a fixed baseline style first and then lets UsersUISettings_BAL values override
        /// parts of it, so the order of the blocks decides which value wins. Every column present
        /// at the time of the call gets width 100, centred header and cell text, and no sorting;
        /// columns added later are not touched.
        /// </summary>
        public static void SetEqual_UIfor_DataGridViewMain(
     this DataGridView datagridview1Main,
     Font font,
     Color backcolor)
        {
            // ================= COLUMN =================
            foreach (DataGridViewColumn col in datagridview1Main.Columns)
            {
                col.Width = 100;

                // Header alignment → ALWAYS Center
                col.HeaderCell.Style.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;

                // Cell alignment → ALWAYS Center
                col.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;

                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // ================= GRID =================
            datagridview1Main.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            datagridview1Main.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;

            // Cell border style and selection mode come from the user settings rather than from
            // fixed values.
            datagridview1Main.CellBorderStyle = UsersUISettings_BAL.DtViewCellBorderStyleValue;
            datagridview1Main.SelectionMode = UsersUISettings_BAL.DtViewSelectionModeValue;

            datagridview1Main.ShowCellToolTips = false;
            datagridview1Main.AllowUserToAddRows = false;
            datagridview1Main.AllowUserToDeleteRows = false;
            datagridview1Main.AllowUserToOrderColumns = false;
            datagridview1Main.AllowUserToResizeColumns = false;
            datagridview1Main.AllowUserToResizeRows = false;

            datagridview1Main.MultiSelect = false;
            datagridview1Main.RowHeadersVisible = false;
            datagridview1Main.StandardTab = true;
            datagridview1Main.EnableHeadersVisualStyles = false;

            // ================= FONT =================
            datagridview1Main.ColumnHeadersVisible = true;
            // The size mode is set before the height so that no auto-size mode recalculates the
            // 22-pixel header height; the user cannot resize the header either.
            datagridview1Main.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            datagridview1Main.ColumnHeadersHeight = 22;

            datagridview1Main.DefaultCellStyle.Font = font;
            datagridview1Main.ColumnHeadersDefaultCellStyle.Font = font;

            // ================= COLORS =================
            datagridview1Main.BackgroundColor = Color.White;

            datagridview1Main.DefaultCellStyle.BackColor = Color.White;
            datagridview1Main.DefaultCellStyle.ForeColor = Color.Black;

            // These header colours, and the cell selection colours copied from them just below,
            // are all assigned again from UsersUISettings_BAL further down. Changing them here
            // therefore alters nothing that is left in place when the method returns.
            datagridview1Main.ColumnHeadersDefaultCellStyle.BackColor = Color.MidnightBlue;
            datagridview1Main.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            datagridview1Main.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.MidnightBlue;
            datagridview1Main.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;

            datagridview1Main.DefaultCellStyle.SelectionBackColor =
                datagridview1Main.ColumnHeadersDefaultCellStyle.SelectionBackColor;

            datagridview1Main.DefaultCellStyle.SelectionForeColor =
                datagridview1Main.ColumnHeadersDefaultCellStyle.SelectionForeColor;

            datagridview1Main.AlternatingRowsDefaultCellStyle.BackColor =
                datagridview1Main.DefaultCellStyle.BackColor;

            datagridview1Main.AlternatingRowsDefaultCellStyle.ForeColor =
                datagridview1Main.DefaultCellStyle.ForeColor;

            // ================= USER SETTINGS =================
            if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
            {
                // backcolor replaces the white grid background, and below it the default cell back
                // colour, only when the matching user setting is on.
                datagridview1Main.BackgroundColor = backcolor;
            }

            if (UsersUISettings_BAL.IsSetDefaultCellStyleBackColorlikeBackgroundColor)
            {
                datagridview1Main.DefaultCellStyle.BackColor = backcolor;
            }

            // ================= HEADER CELL =================
            datagridview1Main.ColumnHeadersDefaultCellStyle.BackColor =
                UsersUISettings_BAL.DtView_ColumnHeadersDefaultCellStyle_BackColor;

            datagridview1Main.ColumnHeadersDefaultCellStyle.ForeColor =
                UsersUISettings_BAL.DtView_ColumnHeadersDefaultCellStyle_ForeColor;

            datagridview1Main.ColumnHeadersDefaultCellStyle.SelectionBackColor =
                UsersUISettings_BAL.DtView_ColumnHeaderDefaultCellStyle_SelectionBackColor;

            datagridview1Main.ColumnHeadersDefaultCellStyle.SelectionForeColor =
                UsersUISettings_BAL.DtView_ColumnHeaderDefaultCellStyle_SelectionForeColor;

            // ================= DEFAULT CELL =================
            datagridview1Main.DefaultCellStyle.SelectionBackColor =
                UsersUISettings_BAL.DtView_DefaultCellStyle_SelectionBackColor;

            datagridview1Main.DefaultCellStyle.SelectionForeColor =
                UsersUISettings_BAL.DtView_DefaultCellStyle_SelectionForeColor;

            // ================= ALTERNATE ROW =================
            if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
            {
                // This runs after the default cell colour may already have been set to backcolor.
                // In the else branch, alternate rows therefore copy the final default back colour
                // and all rows look the same.
                datagridview1Main.AlternatingRowsDefaultCellStyle.BackColor = backcolor;
            }
            else
            {
                datagridview1Main.AlternatingRowsDefaultCellStyle.BackColor =
                    datagridview1Main.DefaultCellStyle.BackColor;
            }
        }

        #endregion

        #region Set DataGridViewTotal
        /// <summary>
        /// Makes dataGridView2 a header-less, read-only, borderless grid whose columns follow
        /// dataGridView1. New columns are appended, so the index-based copy below lines up with the
        /// source only when dataGridView2 starts with no columns. Widths and visibility are copied
        /// once, and later changes to dataGridView1 are not followed.
        /// </summary>
        public static void AddColumns_inDataGridViewTotal(
      DataGridView dataGridView1,
      DataGridView dataGridView2,
      Color backColor,
      Color foreColor,
      Font font)
        {
            // Duplicate columns
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                // Columns are named Column0, Column1 and so on by index, while the hidden header
                // text counts from 1.
                var column = new DataGridViewTextBoxColumn
                {
                    HeaderText = $"Column {i + 1}",
                    Name = $"Column{i}"
                };
                dataGridView2.Columns.Add(column);
            }

            // ================= STYLE SETTINGS =================
            dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Auto-sizing of columns and rows is off, so the widths copied from the source grid
            // stay as they are set.
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            dataGridView2.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dataGridView2.CellBorderStyle = DataGridViewCellBorderStyle.None;

            dataGridView2.BackgroundColor = backColor;
            dataGridView2.ShowCellToolTips = false;
            dataGridView2.ColumnHeadersVisible = false;
            dataGridView2.BorderStyle = BorderStyle.None;

            dataGridView2.AllowUserToAddRows = false;
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridView2.AllowUserToOrderColumns = false;
            dataGridView2.AllowUserToResizeColumns = false;
            dataGridView2.AllowUserToResizeRows = false;
            dataGridView2.MultiSelect = false;

            dataGridView2.ReadOnly = true;
            dataGridView2.StandardTab = true;

            dataGridView2.DefaultCellStyle.Font = font;
            dataGridView2.ColumnHeadersDefaultCellStyle.Font = font;

            dataGridView2.ScrollBars = ScrollBars.Horizontal;
            dataGridView2.TabStop = false;
            dataGridView2.RowHeadersVisible = false;
            // The height is fixed at 50 pixels, and only a horizontal scroll bar is shown.
            dataGridView2.Height = 50;

            // Column styling
            foreach (DataGridViewColumn col in dataGridView2.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.BackColor = backColor;
                col.DefaultCellStyle.ForeColor = foreColor;
                col.DefaultCellStyle.SelectionBackColor = backColor;
                col.DefaultCellStyle.SelectionForeColor = foreColor;
            }

            // Copy column widths & alignment
            foreach (DataGridViewColumn sourceCol in dataGridView1.Columns)
            {
                // The guard skips any source column whose index has no counterpart in
                // dataGridView2.
                if (dataGridView2.Columns.Count > sourceCol.Index)
                {
                    dataGridView2.Columns[sourceCol.Index].Width =
                        sourceCol.Width;

                    dataGridView2.Columns[sourceCol.Index].Visible =
                        sourceCol.Visible;

                    dataGridView2.Columns[sourceCol.Index].HeaderCell.Style.Alignment =
                        sourceCol.HeaderCell.Style.Alignment;

                    dataGridView2.Columns[sourceCol.Index].DefaultCellStyle.Alignment =
                        sourceCol.DefaultCellStyle.Alignment;

                    dataGridView2.Columns[sourceCol.Index].AutoSizeMode =
                        sourceCol.AutoSizeMode;
                }
            }
        }
        /// <summary>
        /// Copies display settings first, then the DataSource reference, then a clone of each
        /// column, and copies row values only when there is no DataSource. Columns are added before
        /// rows because each cloned row needs matching columns in the target grid.
        /// </summary>
        public static void CopyDataGridViewProperties(DataGridView sourceDataGridView, DataGridView targetDataGridView)
        {
            // ================= HEADER =================
            targetDataGridView.ColumnHeadersVisible = sourceDataGridView.ColumnHeadersVisible;
            targetDataGridView.EnableHeadersVisualStyles = sourceDataGridView.EnableHeadersVisualStyles;
            targetDataGridView.ColumnHeadersHeight = sourceDataGridView.ColumnHeadersHeight;
            targetDataGridView.ColumnHeadersHeightSizeMode = sourceDataGridView.ColumnHeadersHeightSizeMode;
            targetDataGridView.ColumnHeadersDefaultCellStyle = sourceDataGridView.ColumnHeadersDefaultCellStyle;
            targetDataGridView.ColumnHeadersDefaultCellStyle.Font = sourceDataGridView.ColumnHeadersDefaultCellStyle.Font;
            targetDataGridView.ColumnHeadersDefaultCellStyle.BackColor = sourceDataGridView.ColumnHeadersDefaultCellStyle.BackColor;
            targetDataGridView.ColumnHeadersDefaultCellStyle.ForeColor = sourceDataGridView.ColumnHeadersDefaultCellStyle.ForeColor;
            targetDataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor = sourceDataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor;
            targetDataGridView.ColumnHeadersDefaultCellStyle.SelectionForeColor = sourceDataGridView.ColumnHeadersDefaultCellStyle.SelectionForeColor;
            targetDataGridView.ColumnHeadersBorderStyle = sourceDataGridView.ColumnHeadersBorderStyle;

            // ================= DEFAULT CELL =================
            targetDataGridView.DefaultCellStyle = sourceDataGridView.DefaultCellStyle;
            targetDataGridView.DefaultCellStyle.Font = sourceDataGridView.DefaultCellStyle.Font;
            targetDataGridView.DefaultCellStyle.BackColor = sourceDataGridView.DefaultCellStyle.BackColor;
            targetDataGridView.DefaultCellStyle.ForeColor = sourceDataGridView.DefaultCellStyle.ForeColor;
            targetDataGridView.DefaultCellStyle.SelectionBackColor = sourceDataGridView.DefaultCellStyle.SelectionBackColor;
            targetDataGridView.DefaultCellStyle.SelectionForeColor = sourceDataGridView.DefaultCellStyle.SelectionForeColor;

            // ================= GRID =================
            targetDataGridView.SelectionMode = sourceDataGridView.SelectionMode;
            targetDataGridView.CellBorderStyle = sourceDataGridView.CellBorderStyle;
            targetDataGridView.ShowCellToolTips = sourceDataGridView.ShowCellToolTips;
            targetDataGridView.StandardTab = sourceDataGridView.StandardTab;
            targetDataGridView.AlternatingRowsDefaultCellStyle = sourceDataGridView.AlternatingRowsDefaultCellStyle;
            // Sharing the DataSource binds the target grid to the same data object as the source
            // grid.
            targetDataGridView.DataSource = sourceDataGridView.DataSource;
            targetDataGridView.AllowUserToAddRows = sourceDataGridView.AllowUserToAddRows;
            targetDataGridView.AllowUserToDeleteRows = sourceDataGridView.AllowUserToDeleteRows;
            targetDataGridView.AllowUserToOrderColumns = sourceDataGridView.AllowUserToOrderColumns;
            targetDataGridView.AllowUserToResizeColumns = sourceDataGridView.AllowUserToResizeColumns;
            targetDataGridView.AllowUserToResizeRows = sourceDataGridView.AllowUserToResizeRows;
            targetDataGridView.AutoSizeColumnsMode = sourceDataGridView.AutoSizeColumnsMode;
            targetDataGridView.AutoSizeRowsMode = sourceDataGridView.AutoSizeRowsMode;
            targetDataGridView.BackgroundColor = sourceDataGridView.BackgroundColor;
            targetDataGridView.BorderStyle = sourceDataGridView.BorderStyle;
            targetDataGridView.EditMode = sourceDataGridView.EditMode;
            targetDataGridView.MultiSelect = sourceDataGridView.MultiSelect;
            targetDataGridView.ReadOnly = sourceDataGridView.ReadOnly;
            targetDataGridView.RowHeadersVisible = sourceDataGridView.RowHeadersVisible;
            targetDataGridView.ScrollBars = sourceDataGridView.ScrollBars;

            // Copy columns
            foreach (DataGridViewColumn column in sourceDataGridView.Columns)
            {
                // Clone gives a new column object with the same settings, since a single column
                // object cannot belong to two grids.
                DataGridViewColumn newColumn = (DataGridViewColumn)column.Clone();
                targetDataGridView.Columns.Add(newColumn);
            }

            // Copy rows
            if (targetDataGridView.DataSource == null)
            {
                // Rows are copied one by one only for unbound grids. Clone copies a row's
                // structure but not its values, so the inner loop copies each cell's Value.
                foreach (DataGridViewRow row in sourceDataGridView.Rows)
                {
                    DataGridViewRow newRow = (DataGridViewRow)row.Clone();
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        newRow.Cells[i].Value = row.Cells[i].Value;
                    }
                    targetDataGridView.Rows.Add(newRow);
                }
            }
        }

        #endregion

        #region Folder Lock
        /// <summary>
        /// Adds an access rule that denies FullControl on the directory to the current Windows user
        /// name. In Windows ACL evaluation, deny entries take precedence over allow entries, so
        /// that user loses access. An empty path does nothing, a null path throws when Length is
        /// read, and any failure is rethrown to the caller.
        /// </summary>
        public static void FolderLockfunction(string folderpath)
        {
            try
            {
                if (folderpath.Length > 0)
                {
                    DirectorySecurity directorySecurity = Directory.GetAccessControl(folderpath);
                    FileSystemAccessRule accessRule = new FileSystemAccessRule(Environment.UserName, FileSystemRights.FullControl, AccessControlType.Deny);
                    directorySecurity.AddAccessRule(accessRule);
                    Directory.SetAccessControl(folderpath, directorySecurity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Removes a deny rule with the same user, rights and type as the one FolderLockfunction
        /// adds, then writes the ACL back; the removal matches only when these values are the same.
        /// As with locking, an empty path does nothing and errors are rethrown.
        /// </summary>
        public static void FolderUnLockfunction(string folderpath)
        {
            try
            {
                if (folderpath.Length > 0)
                {
                    DirectorySecurity directorySecurity = Directory.GetAccessControl(folderpath);
                    FileSystemAccessRule accessRule = new FileSystemAccessRule(Environment.UserName, FileSystemRights.FullControl, AccessControlType.Deny);
                    directorySecurity.RemoveAccessRule(accessRule);
                    Directory.SetAccessControl(folderpath, directorySecurity);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Set CheckBox
        /// <summary>
        /// Copies the given box's Checked state to every other CheckBox in its TableLayoutPanel
        /// row, visiting each column position. Cells that hold another kind of control, or nothing,
        /// are skipped.
        /// </summary>
        public static void CheckBox_CheckedAllRows(CheckBox checkBox, TableLayoutPanel tableLayoutPanel)
        {
            var x = tableLayoutPanel.GetRow(checkBox);
            for (int xx = 0; xx < tableLayoutPanel.ColumnCount; xx++)
            {
                if (tableLayoutPanel.GetControlFromPosition(xx, x) is CheckBox chk)
                {
                    if (chk != checkBox)
                    {
                        chk.Checked = checkBox.Checked;
                    }
                }
            }
        }
        /// <summary>
        /// The column counterpart: copies the state to every other CheckBox in the same
        /// TableLayoutPanel column, visiting each row position.
        /// </summary>
        public static void CheckBox_CheckedAllColumns(CheckBox checkBox, TableLayoutPanel tableLayoutPanel)
        {
            var x = tableLayoutPanel.GetColumn(checkBox);
            for (int xx = 0; xx < tableLayoutPanel.RowCount; xx++)
            {
                if (tableLayoutPanel.GetControlFromPosition(x, xx) is CheckBox chk)
                {
                    if (chk != checkBox)
                    {
                        chk.Checked = checkBox.Checked;
                    }
                }
            }
        }
        #endregion

        #region Excel Print
        /// <summary>
        /// AdjustToContents sets the width from the cell text, and the padding is then added in
        /// Excel column-width units, so a column measured at 12 with padding 4 ends at 16.
        /// </summary>
        private static void AutoSizeWithPadding(IXLWorksheet ws, int colIndex, double padding = 5)
        {
            ws.Column(colIndex).AdjustToContents();
            ws.Column(colIndex).Width += padding;
        }
        /// <summary>
        /// Produces Excel header/footer codes: &amp;"font,style" selects the font and style,
        /// &amp;size sets the point size, &amp;U turns on underline, and the text follows. For
        /// example, bold Segoe UI at size 9 for 'Page &amp;P of &amp;N' gives &amp;"Segoe
        /// UI,Bold"&amp;9Page &amp;P of &amp;N, where Excel replaces &amp;P and &amp;N with the
        /// current page and the page count.
        /// </summary>
        private static string BuildExcelFooterText(string text, string fontName = "Segoe UI", int size = 9, bool bold = false, bool italic = false, bool underline = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("&\"");
            sb.Append(fontName);

            // Styles
            if (bold && italic) sb.Append(",Bold Italic");
            else if (bold) sb.Append(",Bold");
            else if (italic) sb.Append(",Italic");

            sb.Append("\"");
            sb.Append($"&{size}");

            if (underline) sb.Append("&U");

            // Append the actual text
            sb.Append(text);

            return sb.ToString();
        }
        #region PRINT LIst CALType <Balance_this_D>
        /// <summary>
        /// Writes two lists side by side, each side with Particulars, a sub-amount and an Amount
        /// column. It adds a total row with SUM formulas, a printed-on line and print settings,
        /// then asks where to save. Any exception, including one from saving, is shown through
        /// UsersUISettings_BAL.ExceptionMessage.
        /// </summary>
        public static void ExportToExcelUsingModel(
     List<ReportBalance_this_D> leftList,
     List<ReportBalance_this_D> rightList,
     string companyName,
     string title,
     string fileName,
     string sheetName = "Report")
        {
            try
            {
                // The workbook exists only in memory until SaveAs, and the using block disposes of
                // it whether or not the user saves.
                using (XLWorkbook workbook = new XLWorkbook())
                {
                    IXLWorksheet sheet = workbook.Worksheets.Add(sheetName);

                    // ---------------- Header ----------------
                    int titleRow = 3;
                    // Row layout: the company name is in row 4, the title in row 5, blank merged
                    // rows are 3 and 6, the column headers are in row 7, and colLeft, row 8, is
                    // the first data row. companyRow (1) only serves to derive the columns: col1
                    // to col5 are 2 to 6 and col7 is 7, so the sheet spans columns B to G and
                    // column A stays empty.
                    int companyRow = 1;

                    int companyRow2 = titleRow + 1;

                    int titleRow2 = companyRow2 + 1;

                    int r3 = titleRow2 + 1;

                    int r4 = titleRow2 + 2;

                    int colLeft = r4 + 1;



                    int col1 = companyRow + 1;
                    int col2 = col1 + 1;
                    int col3 = col2 + 1;
                    int col4 = col3 + 1;

                    int col5 = col4 + 1;

                    int col7 = col5 + 1;


                    sheet.Cell(companyRow2, col1).Value = companyName;
                    sheet.Range(companyRow2, col1, companyRow2, col7).Merge().Style
                         .Font.SetBold().Font.SetFontSize(14)
                         .Alignment.SetHorizontal(XLAlignmentHorizontalValues.Center);

                    sheet.Cell(titleRow2, col1).Value = title;
                    sheet.Range(titleRow2, col1, titleRow2, col7).Merge().Style
                         .Font.SetBold().Font.SetFontSize(12)
                         .Alignment.SetHorizontal(XLAlignmentHorizontalValues.Center);

                    // ---------------- Side Headers ----------------

                    sheet.Cell(titleRow, col1).Value = "";
                    sheet.Range(titleRow, col1, titleRow, col7).Merge();

                    sheet.Cell(r3, col1).Value = "";
                    sheet.Range(r3, col1, r3, col7).Merge();

                    // Outer table header
                    sheet.Cell(r4, col1).Value = "Particulars";
                    sheet.Cell(r4, col2).Value = "";

                    sheet.Cell(r4, col3).Value = "Amount";
                    sheet.Cell(r4, col4).Value = "Particulars";
                    sheet.Cell(r4, col5).Value = "";
                    sheet.Cell(r4, col7).Value = "Amount";

                    // The header row spans columns B to G, with thin borders on every side of each
                    // cell.
                    var outerHeader = sheet.Range(r4, col1, r4, col7);
                    outerHeader.Style.Font.SetBold();
                    outerHeader.Style.Fill.SetBackgroundColor(XLColor.WhiteSmoke);
                    outerHeader.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                    outerHeader.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    outerHeader.Style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    outerHeader.Style.Border.RightBorder = XLBorderStyleValues.Thin;

                    // Data rows
                    int maxRows = Math.Max(leftList.Count, rightList.Count);

                    // Both sides share rows, so the table is as long as the longer list. With 5
                    // left and 3 right items, data fills rows 8 to 12, dataEndRow is 13, and the
                    // border loops below also draw row 13.
                    int dataEndRow = colLeft + maxRows;

                    for (int i = 0; i < maxRows; i++)
                    {
                        int row = colLeft + i;

                        // LEFT SIDE
                        if (i < leftList.Count)
                        {
                            // A zero ChildBalance or Balance leaves its cell empty instead of
                            // showing 0.00. ChildBalance keeps its sign, while Balance is written
                            // as an absolute value.
                            var item = leftList[i];

                            sheet.Cell(row, col1).Value = item?.Name ?? "";

                            if (item?.ChildBalance != 0)
                            {
                                sheet.Cell(row, col2).Value = item.ChildBalance;
                                sheet.Cell(row, col2).Style.NumberFormat.Format = "#,##0.00";
                            }

                            if (item?.Balance != 0)
                            {
                                sheet.Cell(row, col3).Value = Math.Abs(item.Balance);
                                sheet.Cell(row, col3).Style.NumberFormat.Format = "#,##0.00";
                            }

                            var leftRow = sheet.Range(row, col1, row, col3);
                            if (item?.IsGroup == true) leftRow.Style.Font.SetBold();
                            leftRow.Style.Border.RightBorder = XLBorderStyleValues.Thin;
                        }

                        // RIGHT SIDE
                        if (i < rightList.Count)
                        {
                            var item = rightList[i];

                            sheet.Cell(row, col4).Value = item?.Name ?? "";
                            if (item?.ChildBalance != 0)
                            {
                                sheet.Cell(row, col5).Value = item.ChildBalance;
                                sheet.Cell(row, col5).Style.NumberFormat.Format = "#,##0.00";
                            }

                            if (item?.Balance != 0)
                            {
                                sheet.Cell(row, col7).Value = Math.Abs(item.Balance);
                                sheet.Cell(row, col7).Style.NumberFormat.Format = "#,##0.00";
                            }

                            var rightRow = sheet.Range(row, col4, row, col7);
                            if (item?.IsGroup == true) rightRow.Style.Font.SetBold();
                            rightRow.Style.Border.RightBorder = XLBorderStyleValues.Thin;
                        }
                    }
                    // Both loops draw a thin right border on each side's block for every data row
                    // and the row after it, so the line between the two sides runs unbroken down
                    // to the total row even where one list is shorter.
                    for (int r = colLeft; r <= dataEndRow; r++)
                    {
                        var rightCell = sheet.Range(r, col4, r, col7);
                        rightCell.Style.Border.RightBorder = XLBorderStyleValues.Thin;
                    }
                    for (int r = colLeft; r <= dataEndRow; r++)
                    {
                        var leftCell = sheet.Range(r, col1, r, col3);
                        leftCell.Style.Border.RightBorder = XLBorderStyleValues.Thin;
                    }


                    // Outfre table total row
                    int totalRow = colLeft + maxRows + 1;

                    // Absolute values are summed to match the Math.Abs amounts written in the
                    // rows. The total row sits one row below dataEndRow, row 14 in the 5-and-3
                    // example, and these text totals are later replaced by SUM formulas over the
                    // same cells.
                    decimal leftTotal = leftList.Sum(x => Math.Abs(x.Balance));
                    decimal rightTotal = rightList.Sum(x => Math.Abs(x.Balance));

                    // Total row value write
                    sheet.Cell(totalRow, col1).Value = "Total";
                    sheet.Cell(totalRow, col3).Value = leftTotal.ToString("0.00");
                    sheet.Cell(totalRow, col4).Value = "Total";
                    sheet.Cell(totalRow, col7).Value = rightTotal.ToString("0.00");

                    var totalRowRange = sheet.Range(totalRow, col1, totalRow, col7);
                    totalRowRange.Style.Font.SetBold();
                    totalRowRange.Style.Fill.SetBackgroundColor(XLColor.WhiteSmoke);
                    totalRowRange.Style.Border.TopBorder = XLBorderStyleValues.Thin;
                    totalRowRange.Style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    totalRowRange.Style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    totalRowRange.Style.Border.RightBorder = XLBorderStyleValues.Thin;

                    // Outer border for entire data range
                    var dataRange = sheet.Range(titleRow, col1, totalRow, col7);
                    // The medium outer border spans from the blank row above the company name down
                    // to the total row.
                    dataRange.Style.Border.OutsideBorder = XLBorderStyleValues.Medium;


                    // single set numbers alignment right aslign 
                    sheet.Columns(col2, col3).Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Right);
                    // Right alignment is applied to the whole of columns C to D and F to G, so the
                    // header and total cells in them are right-aligned as well.
                    sheet.Columns(col5, col7).Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Right);


                    //row height
                    for (int i = titleRow; i <= totalRow; i++)
                    {
                        // Every row from the blank top row to the total row gets height 20; the
                        // printed-on row is set to 25 separately below.
                        sheet.Row(i).Height = 20;
                    }


                    // Each formula overwrites the text total written above, so the sheet
                    // recalculates when a user edits an amount. With data in rows 8 to 12, the
                    // ranges are D8:D12 and G8:G12.
                    sheet.Cell(totalRow, col3).FormulaA1 = $"=SUM({sheet.Cell(colLeft, col3).Address}:{sheet.Cell(colLeft + maxRows - 1, col3).Address})";
                    sheet.Cell(totalRow, col7).FormulaA1 = $"=SUM({sheet.Cell(colLeft, col7).Address}:{sheet.Cell(colLeft + maxRows - 1, col7).Address})";

                    // ---------------- Auto column width ----------------
                    AutoSizeWithPadding(sheet, col1, padding: 4);
                    AutoSizeWithPadding(sheet, col2, padding: 3);
                    AutoSizeWithPadding(sheet, col3, padding: 3);
                    AutoSizeWithPadding(sheet, col4, padding: 4);
                    AutoSizeWithPadding(sheet, col5, padding: 3);
                    AutoSizeWithPadding(sheet, col7, padding: 3);


                    //  PRINT ROW 


                    int printRow = totalRow + 1;

                    // The printed-on stamp uses the local clock in 12-hour form with AM/PM, in the
                    // row after the totals.
                    sheet.Cell(printRow, col1).Value = "Printed on: " + DateTime.Now.ToString("dd-MM-yyyy hh:mm tt");


                    var printRange = sheet.Range(printRow, col1, printRow, col7);

                    printRange.Merge();

                    printRange.Style.Font.SetItalic();
                    printRange.Style.Font.FontSize = 9;
                    printRange.Style.Alignment
                         .SetHorizontal(XLAlignmentHorizontalValues.Right);

                    sheet.Row(printRow).Height = 25;


                    // ---------------- Page footer ---------------- 

                    sheet.PageSetup.Footer.Center
                        .AddText(BuildExcelFooterText("Genrated by - " + Valnevex_Website, "Calibri", 9, bold: false, italic: false, underline: false));

                    // These header and footer codes affect printing only and are not cell content;
                    // Excel fills in &P and &N on each printed page.
                    sheet.PageSetup.Header.Right
                              .AddText(BuildExcelFooterText("Page &P of &N", "Segoe UI", 9, bold: true, italic: false, underline: false));




                    // ---------------- Print settings ----------------
                    sheet.PageSetup.PageOrientation = XLPageOrientation.Landscape;
                    sheet.PageSetup.Margins.Top = 0.5;
                    sheet.PageSetup.Margins.Bottom = 0.5;
                    sheet.PageSetup.Margins.Left = 0.5;
                    sheet.PageSetup.Margins.Right = 0.5;
                    // RowsUsed limits vertical centring to rows that hold content or formatting.
                    sheet.RowsUsed().Style.Alignment.SetVertical(XLAlignmentVerticalValues.Center);

                    // ---------------- Workbook Properties ----------------
                    workbook.Properties.Title = title;


                    // The document properties record the software vendor as author and company,
                    // and the report's company as LastModifiedBy.
                    workbook.Properties.Author = Valnevex_CompanyName;
                    workbook.Properties.Company = Valnevex_CompanyName;
                    workbook.Properties.Comments =
                        "Generated by " +
                        ApiHelper.OurSoftwareName() +
                        " DorreLix";

                    workbook.Properties.LastModifiedBy = companyName;
                    workbook.Properties.Subject = "Auto Generated Excel Report";
                    workbook.Properties.Category = "Reports";


                    // ---------------- Save dialog ----------------
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "Excel Workbook|*.xlsx";
                        sfd.FileName = fileName;

                        // Nothing is written to disk unless the user confirms the dialog;
                        // cancelling discards the built workbook.
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            workbook.SaveAs(sfd.FileName);
                            UsersUISettings_BAL.Message_Information("Excel file saved successfully...   !", "Export", true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }



        #endregion
        #region PRINT LIst CALType <EnumRetrun_D>
        /// <summary>
        /// Exports any list by reflecting over T's public properties, one column per property in
        /// the order GetProperties returns them, with the property name as the header. Numeric
        /// columns are right-aligned and get totals, booleans become True/False text, and dates
        /// become dd-MM-yyyy text. A null or empty list shows a message and returns before any
        /// workbook is made, and any other error is caught and shown as 'Export failed'.
        /// </summary>
        public static void ExportAnyListToExcel<T>(
      List<T> dataList,
      string companyName = "",
      string reportTitle = "Report",
      string fileName = "DorreLix",
      string sheetName = "Report")
        {
            try
            {
                if (dataList == null || dataList.Count == 0)
                {
                    MessageBox.Show("No data found to export.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                using (XLWorkbook workbook = new XLWorkbook())
                {
                    // The timestamp suffix adds 18 characters, which leaves 13 for sheetName
                    // within Excel's 31-character limit on sheet names.
                    IXLWorksheet ws = workbook.Worksheets.Add($"{sheetName}_{DateTime.Now:dd-MM-yyyy_HHmmss}");

                    PropertyInfo[] properties = typeof(T).GetProperties();
                    int totalColumns = properties.Length;

                    // ----------------- Header / Company / Report Name -----------------
                    int r = 3; // Start header row
                    // Row layout: the company name is in row 3, the report title in row 4, the
                    // property-name headers in row 5, and data starts in row 6. With 10 items,
                    // data fills rows 6 to 15, totals sit in row 16 and the printed-on line in row
                    // 17.
                    int headerRow = r;

                    ws.Cell(headerRow, 1).Value = companyName;
                    ws.Range(headerRow, 1, headerRow, totalColumns).Merge().Style
                        .Font.SetBold().Font.SetFontSize(14).Border.SetOutsideBorder(XLBorderStyleValues.Hair)
                        .Alignment.SetHorizontal(XLAlignmentHorizontalValues.Left);
                    headerRow++;

                    ws.Cell(headerRow, 1).Value = reportTitle;
                    ws.Range(headerRow, 1, headerRow, totalColumns).Merge().Style
                        .Font.SetBold().Font.SetFontSize(12).Border.SetOutsideBorder(XLBorderStyleValues.Hair)
                        .Alignment.SetHorizontal(XLAlignmentHorizontalValues.Left);
                    headerRow++;

                    // ----------------- Column Headers -----------------
                    for (int c = 0; c < totalColumns; c++)
                    {
                        PropertyInfo prop = properties[c];
                        ws.Cell(headerRow, c + 1).Value = prop.Name;
                        ws.Cell(headerRow, c + 1).Style
                            .Font.SetBold()
                            .Fill.SetBackgroundColor(XLColor.WhiteSmoke)
                            .Border.SetOutsideBorder(XLBorderStyleValues.Thin)
                            .Alignment.SetHorizontal(XLAlignmentHorizontalValues.Center);
                    }

                    // headerRowEnd is 5 and is also the number of rows frozen later, so the
                    // company, title and column header rows stay visible while the user scrolls.
                    int headerRowEnd = headerRow;
                    headerRow++;

                    // ----------------- Fill Data -----------------
                    for (int r1 = 0; r1 < dataList.Count; r1++)
                    {
                        T item = dataList[r1];

                        for (int c = 0; c < totalColumns; c++)
                        {
                            PropertyInfo prop = properties[c];
                            object val = prop.GetValue(item);

                            IXLCell cell = ws.Cell(headerRow + r1, c + 1);

                            // Nullable properties are unwrapped, so int? is handled like int. A
                            // null numeric value is written as 0 and therefore counts in the
                            // totals. Types not listed, such as long or float, are written as
                            // their ToString text and get no total.
                            Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;

                            if (type == typeof(int))
                            {
                                cell.Value = val == null ? 0 : Convert.ToInt32(val);
                                cell.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Right);
                            }
                            else if (type == typeof(decimal))
                            {
                                cell.Value = val == null ? 0m : Convert.ToDecimal(val);
                                cell.Style.NumberFormat.Format = "#,##0.00";
                                cell.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Right);
                            }
                            else if (type == typeof(double))
                            {
                                cell.Value = val == null ? 0d : Convert.ToDouble(val);
                                cell.Style.NumberFormat.Format = "#,##0.00";
                                cell.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Right);
                            }
                            else if (type == typeof(bool))
                            {
                                // Booleans are written as the words True or False rather than as
                                // Excel booleans, and a null bool? becomes False.
                                cell.Value = val != null && (bool)val ? "True" : "False";
                                cell.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Center);
                            }
                            else if (type == typeof(DateTime))
                            {
                                // Dates are written as text in dd-MM-yyyy form, so Excel sorts and
                                // filters them as text, not as dates. A null DateTime? becomes an
                                // empty cell.
                                cell.Value = val == null ? "" : ((DateTime)val).ToString("dd-MM-yyyy");
                                cell.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Left);
                            }
                            else
                            {
                                cell.Value = val?.ToString() ?? "";
                                cell.Style.Alignment.SetHorizontal(XLAlignmentHorizontalValues.Left);
                            }

                            cell.Style.Border.SetOutsideBorder(XLBorderStyleValues.Hair);
                        }
                    }

                    int dataStartRow = headerRowEnd + 1;
                    int dataEndRow = headerRow + dataList.Count - 1;

                    // ----------------- Totals -----------------
                    int totalRow = dataEndRow + 1;

                    for (int c = 0; c < totalColumns; c++)
                    {
                        PropertyInfo prop = properties[c];
                        Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;

                        // Only int, decimal and double columns, nullable or not, get a SUM
                        // formula; the other total cells stay empty. With 10 items, column B gets
                        // =SUM(B6:B15).
                        if (type == typeof(decimal) || type == typeof(double) || type == typeof(int))
                        {
                            string colLetter = ws.Column(c + 1).ColumnLetter();
                            ws.Cell(totalRow, c + 1).FormulaA1 = $"=SUM({colLetter}{dataStartRow}:{colLetter}{dataEndRow})";
                            ws.Cell(totalRow, c + 1).Style
                                .Font.SetBold()
                                .Fill.SetBackgroundColor(XLColor.WhiteSmoke)
                                .Alignment.SetHorizontal(XLAlignmentHorizontalValues.Right)
                                .Border.SetOutsideBorder(XLBorderStyleValues.Thin);
                        }
                    }

                    // ----------------- Freeze header -----------------
                    ws.SheetView.FreezeRows(headerRowEnd);

                    // ----------------- RIGHT BORDER FOR EVERY CELL -----------------
                    for (int row = dataStartRow; row <= dataEndRow; row++)
                    {
                        // Each data cell gets a thin right border in addition to the hair outline
                        // set while filling. Row height 16 is set once per cell but applies to the
                        // whole row.
                        for (int col = 1; col <= totalColumns; col++)
                        {
                            ws.Cell(row, col).Style
                                .Border.RightBorder = XLBorderStyleValues.Thin;

                            ws.Row(row).Height = 16; // Row height 16
                        }
                    }

                    // ----------------- Table border -----------------
                    ws.Range(r, 1, totalRow, totalColumns)
                        .Style.Border.OutsideBorder = XLBorderStyleValues.Medium;

                    // Print row

                    int printRow = totalRow + 1;

                    // The printed-on line goes in the row after the totals, outside the medium
                    // border drawn from the company row down to the total row.
                    ws.Cell(printRow, 1).Value = "Printed on: " + DateTime.Now.ToString("dd-MM-yyyy hh:mm tt");

                    var print = ws.Range(printRow, 1, printRow, totalColumns);
                    print.Merge();
                    print.Style.Font.SetItalic()
                              .Font.SetFontSize(9)
                              .Alignment.SetHorizontal(XLAlignmentHorizontalValues.Left);


                    ws.PageSetup.Footer.Center
                        .AddText(BuildExcelFooterText("Genrated by - " + Valnevex_Website, "Calibri", 9, bold: false, italic: false, underline: false));

                    ws.PageSetup.Header.Right
                              .AddText(BuildExcelFooterText("Page &P of &N", "Segoe UI", 9, bold: true, italic: false, underline: false));

                    // ----------------- Print settings -----------------
                    ws.PageSetup.PageOrientation = XLPageOrientation.Landscape;
                    ws.PageSetup.Margins.Top = 0.5;
                    ws.PageSetup.Margins.Bottom = 0.5;
                    ws.PageSetup.Margins.Left = 0.5;
                    ws.PageSetup.Margins.Right = 0.5;

                    // ----------------- Auto adjust columns -----------------
                    ws.Columns().AdjustToContents();
                    // Column widths are adjusted only after all content, including the total
                    // formulas and the printed-on text, has been written.
                    ws.RangeUsed().Style.Alignment.SetVertical(XLAlignmentVerticalValues.Center);
                    ws.PageSetup.PageOrientation = XLPageOrientation.Landscape;
                    // ------------------ Workbook Properties ------------------
                    workbook.Properties.Title = reportTitle;
                    workbook.Properties.Author = Valnevex_CompanyName;
                    workbook.Properties.Company = Valnevex_CompanyName;
                    workbook.Properties.Comments =
                        "Generated by " +
                        ApiHelper.OurSoftwareName() +
                        " DorreLix";

                    workbook.Properties.LastModifiedBy = companyName;
                    workbook.Properties.Subject = "Auto Generated Excel Report";
                    workbook.Properties.Category = "Reports";



                    // ----------------- Save Dialog -----------------
                    using (SaveFileDialog sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "Excel Workbook|*.xlsx";
                        // The suggested file name carries the same timestamp as the sheet name, so
                        // exports made in different seconds never propose the same name.
                        sfd.FileName = $"{fileName}_{DateTime.Now:dd-MM-yyyy_HHmmss}.xlsx";

                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            workbook.SaveAs(sfd.FileName);
                            MessageBox.Show("Excel file exported successfully.", "Export", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike ExportToExcelUsingModel, this method reports errors straight in a
                // MessageBox showing only the exception message.
                MessageBox.Show("Export failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region On_Screen_Keybord
        /// <summary>
        /// These are two separate handles: OskProcess_GotFocus is used by the _focus pair and
        /// OskProcess_Any by the _Any pair, so each close call ends only the process its own open
        /// call started. Opening again overwrites the field, and the earlier process is no longer
        /// tracked.
        /// </summary>
        private static Process OskProcess_GotFocus;
        private static Process OskProcess_Any;
        /// <summary>
        /// Starts the on-screen keyboard only when the user setting allows it. Errors are shown in
        /// a message box rather than thrown.
        /// </summary>
        public static void OnScreen_Keybord_Open_focus()
        {
            try
            {
                if (UsersUISettings_BAL.ISShowOnScreenKeybord())
                {
                    OskProcess_GotFocus = Process.Start("osk.exe");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// HasExited is checked so that a keyboard the user has already closed is not killed again;
        /// a null field means nothing was started.
        /// </summary>
        public static void OnScreen_Keybord_Close_focus()
        {
            try
            {
                if (OskProcess_GotFocus != null && !OskProcess_GotFocus.HasExited)
                {
                    OskProcess_GotFocus.Kill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Starts a keyboard unconditionally, without the user-setting check made by the _focus
        /// variant.
        /// </summary>
        public static void OnScreen_Keybord_Open_Any()
        {
            try
            {
                OskProcess_Any = Process.Start("osk.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }
        public static void OnScreen_Keybord_Close_Any()
        {
            try
            {
                if (OskProcess_Any != null && !OskProcess_Any.HasExited)
                {
                    OskProcess_Any.Kill();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Reports only on the process started by OnScreen_Keybord_Open_Any; a keyboard opened
        /// through the _focus methods or by any other means gives false.
        /// </summary>
        public static bool IsOnScreen_Keybord_Open_Any()
        {
            try
            {
                if (OskProcess_Any != null && !OskProcess_Any.HasExited)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK);

            }
            return false;
        }
        #endregion


        #region Set Controlls TextBox
        public static void ClearTextBox(TextBox textBox)
        {
            textBox.Clear();
        }
        public static void ClearLabel(Label label)
        {
            label.Text = string.Empty;
        }
        public static void ClearLabel(LinkLabel label)
        {
            label.Text = string.Empty;
        }
        /// <summary>
        /// SelectedIndex is cleared first and Text second, so an editable combo box also loses any
        /// typed text that matches no item.
        /// </summary>
        public static void ClearComboBox(ComboBox comboBox)
        {
            comboBox.SelectedIndex = -1;
            comboBox.Text = string.Empty;
        }
        /// <summary>
        /// The text is parsed in the current culture and formatted again with hi-IN grouping, where
        /// groups after the first three digits are two digits wide: 1234567.4 becomes '12,34,567'
        /// with N0. Text that is empty or not a valid decimal is left as it is.
        /// </summary>
        public static void SetValue_WithDecimal_0(this TextBox textBox)
        {
            string strval = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                textBox.Text = Convert_ToDecimal(strval).ToString("N0", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_0(Label label)
        {
            string strval = label.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                label.Text = Convert_ToDecimal(strval).ToString("N0", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_0(LinkLabel linkLabel)
        {
            string strval = linkLabel.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                linkLabel.Text = Convert_ToDecimal(strval).ToString("N0", new CultureInfo("hi-IN"));
            }
        }
        /// <summary>
        /// The value overloads return formatted text and touch no control. N0 rounds to whole
        /// units, so 1234.56 gives '1,235'.
        /// </summary>
        public static string SetValue_WithDecimal_0(this decimal Value)
        {
            return Value.ToString("N0", new CultureInfo("hi-IN"));
        }
        /// <summary>
        /// The int goes through Convert_ToDecimal(int), so 5 gives '5'.
        /// </summary>
        public static string SetValue_WithDecimal_0(int Value)
        {
            return Convert_ToDecimal(Value).ToString("N0", new CultureInfo("hi-IN"));
        }
        /// <summary>
        /// Invalid or empty text gives an empty string, not '0'.
        /// </summary>
        public static string SetValue_WithDecimal_0(string strvalue)
        {
            string _result = string.Empty;
            if (!string.IsNullOrEmpty(strvalue) && IsValid_Decimal(strvalue))
            {
                return Convert_ToDecimal(strvalue).ToString("N0", new CultureInfo("hi-IN"));
            }
            return _result;
        }

        /// <summary>
        /// Works like the N0 versions but keeps one decimal place: 1234567.86 becomes
        /// '12,34,567.9'.
        /// </summary>
        public static void SetValue_WithDecimal_1(this TextBox textBox)
        {
            string strval = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                textBox.Text = Convert_ToDecimal(strval).ToString("N1", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_1(Label label)
        {
            string strval = label.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                label.Text = Convert_ToDecimal(strval).ToString("N1", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_1(LinkLabel linkLabel)
        {
            string strval = linkLabel.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                linkLabel.Text = Convert_ToDecimal(strval).ToString("N1", new CultureInfo("hi-IN"));
            }
        }
        public static string SetValue_WithDecimal_1(this decimal Value)
        {
            return Value.ToString("N1", new CultureInfo("hi-IN"));
        }
        public static string SetValue_WithDecimal_1(int Value)
        {
            return Convert_ToDecimal(Value).ToString("N1", new CultureInfo("hi-IN"));
        }
        public static string SetValue_WithDecimal_1(string strvalue)
        {
            string _result = string.Empty;
            if (!string.IsNullOrEmpty(strvalue) && IsValid_Decimal(strvalue))
            {
                return Convert_ToDecimal(strvalue).ToString("N1", new CultureInfo("hi-IN"));
            }
            return _result;
        }

        /// <summary>
        /// Two decimal places, so 1234.5 becomes '1,234.50'.
        /// </summary>
        public static void SetValue_WithDecimal_2(this TextBox textBox)
        {
            string strval = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                textBox.Text = Convert_ToDecimal(strval).ToString("N2", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_2(Label label)
        {
            string strval = label.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                label.Text = Convert_ToDecimal(strval).ToString("N2", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_2(LinkLabel Linklabel)
        {
            string strval = Linklabel.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                Linklabel.Text = Convert_ToDecimal(strval).ToString("N2", new CultureInfo("hi-IN"));
            }
        }
        public static string SetValue_WithDecimal_2(this decimal Value)
        {
            return Value.ToString("N2", new CultureInfo("hi-IN"));
        }
        /// <summary>
        /// Unlike the other int overloads, this one is an extension method, so
        /// count.SetValue_WithDecimal_2() works; 1500 gives '1,500.00'.
        /// </summary>
        public static string SetValue_WithDecimal_2(this int Value)
        {
            return Convert_ToDecimal(Value).ToString("N2", new CultureInfo("hi-IN"));
        }
        public static string SetValue_WithDecimal_2(string strvalue)
        {
            string _result = string.Empty;
            if (!string.IsNullOrEmpty(strvalue) && IsValid_Decimal(strvalue))
            {
                return Convert_ToDecimal(strvalue).ToString("N2", new CultureInfo("hi-IN"));
            }
            return _result;
        }

        /// <summary>
        /// Three decimal places, so 12.5 becomes '12.500' and 1234567 becomes '12,34,567.000'.
        /// </summary>
        public static void SetValue_WithDecimal_3(this TextBox textBox)
        {
            string strval = textBox.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                textBox.Text = Convert_ToDecimal(strval).ToString("N3", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_3(Label label)
        {
            string strval = label.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                label.Text = Convert_ToDecimal(strval).ToString("N3", new CultureInfo("hi-IN"));
            }
        }
        public static void SetValue_WithDecimal_3(LinkLabel linkLabel)
        {
            string strval = linkLabel.Text.Trim();
            if (!string.IsNullOrEmpty(strval) && IsValid_Decimal(strval))
            {
                linkLabel.Text = Convert_ToDecimal(strval).ToString("N3", new CultureInfo("hi-IN"));
            }
        }
        public static string SetValue_WithDecimal_3(this decimal Value)
        {
            return Value.ToString("N3", new CultureInfo("hi-IN"));
        }
        public static string SetValue_WithDecimal_3(int Value)
        {
            return Convert_ToDecimal(Value).ToString("N3", new CultureInfo("hi-IN"));
        }
        public static string SetValue_WithDecimal_3(string strvalue)
        {
            string _result = string.Empty;
            if (!string.IsNullOrEmpty(strvalue) && IsValid_Decimal(strvalue))
            {
                return Convert_ToDecimal(strvalue).ToString("N3", new CultureInfo("hi-IN"));
            }
            return _result;
        }
        /// <summary>
        /// Counts the pieces of the text split on '\n'. So 'a\nb' gives 2, a trailing newline adds
        /// an empty last piece ('a\nb\n' gives 3), and Windows '\r\n' line endings count the same
        /// as '\n'.
        /// </summary>
        public static int GetNumberofLinesInaString(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            return text.Split('\n').Length;
        }

        #endregion


    }
}
