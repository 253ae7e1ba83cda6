/*
 * Extension helpers shared by the table services: string encryption with TripleDES, reflection
 * passes that swap blank string properties for a default value and back, bulk SQLite updates and
 * inserts, and forgiving converters that turn stored text back into typed values. The services
 * encrypt every field with Encreipt before writing it. When reading, they call Decreipt and then
 * one of the Convert_To helpers, so the converters' fallbacks (0, false, empty string, today's
 * date) decide what a missing or unreadable column becomes. Key derivation is repeated in both
 * cipher methods and must stay identical, or stored values can no longer be read.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DataCreation_Library
{
    static class UtilityMethods
    {
        /// <summary>
        /// Both Encreipt and Decreipt hash this string with MD5 to get the cipher key, so changing
        /// it makes every value already stored unreadable.
        /// </summary>
        private static string EncreptDecreptPassword { get; } = "ENCRYPTION_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Turns text into Base64 TripleDES ciphertext, and null or empty input returns an empty
        /// string. The 16-byte MD5 digest serves as the TripleDES key and ECB mode needs no IV, so
        /// the same input always yields the same output text.
        /// </summary>
        public static string Encreipt(this string AnyStringValue)
        {
            string result = string.Empty;

            if (!string.IsNullOrEmpty(AnyStringValue))
            {
                byte[] encryptMe = Encoding.UTF8.GetBytes(AnyStringValue);
                using (MD5CryptoServiceProvider md5Gen = new MD5CryptoServiceProvider())
                {
                    TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider
                    {
                        Key = md5Gen.ComputeHash(Encoding.UTF8.GetBytes(EncreptDecreptPassword)),
                        Mode = CipherMode.ECB
                    };
                    // TransformFinalBlock pads the last block, so the ciphertext length is a
                    // multiple of 8 bytes; for example 5 UTF-8 bytes become 8, which Base64 writes
                    // as 12 characters.
                    result = Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(encryptMe, 0, encryptMe.Length));
                }
            }
            return result;
        }
        /// <summary>
        /// Reverses Encreipt with the same derived key and mode, and empty input gives back an
        /// empty string. Input that is not Base64 makes Convert.FromBase64String throw
        /// FormatException, and text not encrypted with this key can fail padding removal with a
        /// CryptographicException; both reach the caller.
        /// </summary>
        public static string Decreipt(this string EncreptionValueOnlyByEncreiptMethod)
        {
            string result = string.Empty;

            if (!string.IsNullOrEmpty(EncreptionValueOnlyByEncreiptMethod))
            {
                byte[] encryptMe = Convert.FromBase64String(EncreptionValueOnlyByEncreiptMethod);
                using (MD5CryptoServiceProvider md5Gen = new MD5CryptoServiceProvider())
                {
                    TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider
                    {
                        Key = md5Gen.ComputeHash(Encoding.UTF8.GetBytes(EncreptDecreptPassword)),
                        Mode = CipherMode.ECB
                    };
                    byte[] decrypted = des.CreateDecryptor().TransformFinalBlock(encryptMe, 0, encryptMe.Length);
                    result = Encoding.UTF8.GetString(decrypted);
                }
            }
            return result;
        }
        /// <summary>
        /// Walks every public property of each item by reflection. Null or empty strings receive
        /// the encrypted DefaultValue, and null byte arrays become empty arrays. Items are changed
        /// in place. A null list does nothing, but each item must be non-null because GetType is
        /// called on it.
        /// </summary>
        private static void UpdateDefaultValues<T>(List<T> dataList)
        {
            if (dataList == null) { return; }

            // Iterate through the properties of the data items in T
            foreach (T item in dataList)
            {
                foreach (var property in item.GetType().GetProperties())
                {
                    // Check if the property is a string and is null or ""
                    if (property.PropertyType == typeof(string) && string.IsNullOrEmpty((string)property.GetValue(item)))
                    {
                        // Set the property value to the encrypted default value
                        property.SetValue(item, UtilityMethods.Encreipt(BasicsFixValuesInformation.DefaultValue));
                    }
                    // Check if the property is a byte[]
                    else if (property.PropertyType == typeof(byte[]) && property.GetValue(item) == null)
                    {
                        // Set the property value to an empty byte array
                        property.SetValue(item, Array.Empty<byte>());
                    }
                }
            }
        }
        /// <summary>
        /// Check Data Base Is Present Or Not
        /// </summary>
        /// <param name="database"></param>
        public static bool IsDatabasePresent(this string database)
        {
            // A null or empty path returns false without touching the file system.
            return !string.IsNullOrEmpty(database) && File.Exists(database);
        }
        /// <summary>
        /// Loads every row of both tables before changing either, fills blanks through
        /// UpdateDefaultValues, then writes each table back in its own transaction. If the second
        /// UpdateAll fails, the first table's update is already committed. The catch blocks rethrow
        /// without wrapping, so callers see the original exception and stack.
        /// </summary>
        public static void UpdateTableDataWithDefaults<T1, T2>(this SQLiteConnection connection) where T1 : class, new()
                                                                                     where T2 : class, new()
        {
            try
            {
                List<T1> dataList1 = connection.Table<T1>().ToList();
                List<T2> dataList2 = connection.Table<T2>().ToList();

                UpdateDefaultValues(dataList1);
                UpdateDefaultValues(dataList2);

                connection.UpdateAll(dataList1, runInTransaction: true);
                connection.UpdateAll(dataList2, runInTransaction: true);
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            { 
                throw;
            }
        }
        /// <summary>
        /// Single-table form of the method above: read all rows, fill blanks, write them back in
        /// one transaction.
        /// </summary>
        public static void UpdateTableDataWithDefaults<T1>(this SQLiteConnection connection) where T1 : class, new()
        {
            try
            {
                List<T1> dataList1 = connection.Table<T1>().ToList();
                UpdateDefaultValues(dataList1);
                connection.UpdateAll(dataList1, runInTransaction: true);
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            { 
                throw;
            }
        }
        /// <summary>
        /// All rows go in inside one transaction, so on an exception none of the list is stored.
        /// </summary>
        public static void InsertBasicData<T>(this SQLiteConnection connection, List<T> dataList) where T : class, new()
        {
            try
            {
                connection.InsertAll(dataList, runInTransaction: true);
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (Exception)
            { 
                throw;
            }
        }
        /// <summary>
        /// Changes each item in place through the single-item overload below, so the objects in the
        /// caller's list end up with DefaultValue strings cleared.
        /// </summary>
        public static void RemoveDefaultValueInStringProperties<T>(this List<T> list)
        {
            List<T> removeDefaultValueInStringProperties = new List<T>();
            foreach (var item in list)
            {
                removeDefaultValueInStringProperties.Add(RemoveDefaultValueInStringProperties(item));
            }
        }
        /// <summary>
        /// Inverse of FillEmptyStringProperties: a string property equal to the plain, unencrypted
        /// DefaultValue becomes an empty string. For example, a property that was null becomes
        /// DefaultValue after filling, then an empty string here rather than null.
        /// </summary>
        public static T RemoveDefaultValueInStringProperties<T>(this T item)
        {
            foreach (var property in item.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) && (string)property.GetValue(item) == BasicsFixValuesInformation.DefaultValue)
                {
                    property.SetValue(item, string.Empty);
                }
            }
            return item;
        }
        /// <summary>
        /// Changes each item in place through the single-item overload below.
        /// </summary>
        public static void FillEmptyStringProperties<T>(this List<T> list)
        {
            List<T> fillEmptyStringProperties = new List<T>();
            foreach (var item in list)
            {
                fillEmptyStringProperties.Add(FillEmptyStringProperties(item));
            }
        }
        /// <summary>
        /// Sets every null or empty string property to the plain DefaultValue, whereas
        /// UpdateDefaultValues stores the encrypted form.
        /// </summary>
        public static T FillEmptyStringProperties<T>(this T item)
        {
            foreach (var property in item.GetType().GetProperties())
            {
                if (property.PropertyType == typeof(string) && string.IsNullOrEmpty((string)property.GetValue(item)))
                {
                    property.SetValue(item, BasicsFixValuesInformation.DefaultValue);
                }
            }
            return item;
        }
        public static string Convert_ToString(this string value)
        {
            return value ?? string.Empty;
        }
        private static bool IsValidDateTime(string value)
        {
            if (string.IsNullOrEmpty(value)) { return false; }
            return DateTime.TryParse(value, out _);
        }
        /// <summary>
        /// Falls back to today's date at midnight when the text is null, empty or unparseable, so a
        /// blank date column reads back as today rather than DateTime.MinValue. Parsing follows the
        /// current culture, as does the DateTime.ToString() the services use when writing dates.
        /// </summary>
        public static DateTime Convert_ToDateTime(this string value)
        {
            DateTime date = DateTime.Today.Date; // Default Date
            if (IsValidDateTime(value))
            {
                date = Convert.ToDateTime(value);
                return date;
            }
            return date;
        }
        public static bool Convert_ToBoolean(this string value)
        {
            // bool.TryParse accepts only true or false in any letter case, with surrounding white
            // space; anything else, such as yes or 1, gives false.
            return bool.TryParse(value, out _) && Convert.ToBoolean(value);
        }
        /// <summary>
        /// Tries an int first, then a decimal within int range, which Convert.ToInt32 rounds to the
        /// nearest integer with ties going to the even one: 12.7 gives 13, 2.5 gives 2 and 3.5
        /// gives 4. A decimal outside int range, such as 3000000000, gives 0, as does any
        /// unparseable text.
        /// </summary>
        public static int Convert_ToInt32(this string inputvalue)
        {
            int n = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return n; }
            bool isInt = int.TryParse(inputvalue, out _);
            bool isDecimal = decimal.TryParse(inputvalue, out decimal result);
            if (isInt)
            {
                n = Convert.ToInt32(inputvalue);
            }
            else if (isDecimal)
            {
                decimal d = Convert.ToDecimal(inputvalue);
                if (d <= int.MaxValue && d >= int.MinValue)
                {
                    n = Convert.ToInt32(d);
                }
            }
            return n;
        }
        /// <summary>
        /// Same steps as Convert_ToInt32 with long bounds: 9.5 gives 10, 8.5 gives 8, and text
        /// beyond the long range or unparseable text gives 0.
        /// </summary>
        public static long Convert_ToInt64(this string inputvalue)
        {
            long n = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return n; }
            bool isInt = long.TryParse(inputvalue, out _);
            bool isDecimal = decimal.TryParse(inputvalue, out decimal result);
            if (isInt)
            {
                n = Convert.ToInt64(inputvalue);
            }
            else if (isDecimal)
            {
                decimal d = Convert.ToDecimal(inputvalue);
                if (d <= long.MaxValue && d >= long.MinValue)
                {
                    n = Convert.ToInt64(d);
                }
            }
            return n;
        }
        public static decimal Convert_ToDecimal(this string value)
        {
            decimal n = 0;
            // Null or unparseable text leaves the result at 0.
            if (decimal.TryParse(value, out _)) { n = Convert.ToDecimal(value); }
            return n;
        }
        public static string LogQuery(this string TableName)
        {
            // Selects the row with the highest R1 in the named table. Each double quote inside the
            // name is doubled, so the whole name stays one quoted identifier. A null name gives an
            // empty identifier.
            return "SELECT * FROM \"" + (TableName ?? string.Empty).Replace("\"", "\"\"") + "\" ORDER BY R1 DESC LIMIT 1;";
        }
        /// <summary>
        /// Gives the same result as Convert_ToInt32, called as a plain static method instead of an
        /// extension.
        /// </summary>
        public static int Convert_ToInt322(string inputvalue)
        {
            int n = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return n; }
            bool isInt = int.TryParse(inputvalue, out _);
            bool isDecimal = decimal.TryParse(inputvalue, out decimal result);
            if (isInt)
            {
                n = Convert.ToInt32(inputvalue);
            }
            else if (isDecimal)
            {
                decimal d = Convert.ToDecimal(inputvalue);
                if (d <= int.MaxValue && d >= int.MinValue)
                {
                    n = Convert.ToInt32(d);
                }
            }
            return n;
        }
        public static decimal Convert_ToDecimal2(string inputvalue)
        {
            decimal result = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return result; }
            // On failure decimal.TryParse sets result to 0, so unparseable text returns 0.
            decimal.TryParse(inputvalue,out result);
            return result;
        }
        public static long Convert_ToInt642(string inputvalue)
        {
            long value = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Accepts only whole numbers in long range, so 1.5 or an overflowing value gives 0,
            // whereas Convert_ToInt64 rounds decimals.
            long.TryParse(inputvalue,out value);
            return value;
        }
        public static DateTime Convert_ToDateTime2(string inputvalue)
        {
            DateTime value = DateTime.MinValue;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Unparseable text gives DateTime.MinValue, the default that TryParse writes on
            // failure, whereas Convert_ToDateTime returns today.
            DateTime.TryParse(inputvalue,out value);
            return value;
        }
        public static DateTimeOffset Convert_ToDateTimeOffset(string inputvalue)
        {
            DateTimeOffset value = DateTimeOffset.MinValue;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Failed parsing leaves DateTimeOffset.MinValue, the default TryParse writes.
            DateTimeOffset.TryParse(inputvalue,out value);
            return value;
        }
        public static TimeSpan Convert_ToTimeSpan(string inputvalue)
        {
            TimeSpan value = TimeSpan.Zero;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Failed parsing leaves TimeSpan.Zero; for example 01:30 parses as one hour thirty
            // minutes.
            TimeSpan.TryParse(inputvalue,out value);
            return value;
        }
        public static double Convert_ToDouble(string inputvalue)
        {
            double value = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Failed parsing leaves 0.
            double.TryParse(inputvalue,out value);
            return value;
        }
        public static float Convert_ToSingle(string inputvalue)
        {
            float value = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            float.TryParse(inputvalue,out value);
            return value;
        }
        public static short Convert_ToInt16(string inputvalue)
        {
            short value = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Values outside -32768 to 32767, such as 40000, fail parsing and give 0.
            short.TryParse(inputvalue,out value);
            return value;
        }
        public static bool Convert_ToBoolean2(string inputvalue)
        {
            bool value = false;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Gives the same results as Convert_ToBoolean.
            bool.TryParse(inputvalue,out value);
            return value;
        }
        public static char Convert_ToChar(string inputvalue)
        {
            char value = '\0';
            // Only a one-character string yields its character; ab or an empty string gives the
            // null character.
            if (string.IsNullOrEmpty(inputvalue) || inputvalue.Length != 1) { return value; }
            value = inputvalue[0];
            return value;
        }
        public static byte Convert_ToByte(string inputvalue)
        {
            byte value = 0;
            if (string.IsNullOrEmpty(inputvalue)) { return value; }
            // Only whole numbers from 0 to 255 parse; 256 or -1 give 0.
            byte.TryParse(inputvalue,out value);
            return value;
        }
        /// <summary>
        /// Same result as Convert_ToString: null and empty both become an empty string.
        /// </summary>
        public static string Convert_ToString2(string inputvalue)
        {
           if(!string.IsNullOrEmpty(inputvalue))
            {
                return inputvalue;
            }
            return string.Empty;
        }
    }
}
