using System;
using System.Globalization;
using System.Reflection;

namespace DataCreation_Library
{
    internal static class EncryptionHelper
    {
        public static T Encrypt<T>(T item) where T : class, new()
        {
            if (item is null) return new T(); // safe default
            T encryptedItem = new T();

            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                if (prop.CanRead && prop.CanWrite)
                {
                    var value = prop.GetValue(item);
                    // Only a string property can hold the encrypted text; other values are copied as they are.
                    var encryptedValue = prop.PropertyType == typeof(string) ? EncryptValue(value, prop.PropertyType) : value;
                    prop.SetValue(encryptedItem, encryptedValue);
                }
            }

            return encryptedItem;
        }

        public static T Decrypt<T>(T item) where T : class, new()
        {
            if (item is null) return new T(); // safe default
            T decryptedItem = new T();

            foreach (PropertyInfo prop in typeof(T).GetProperties())
            {
                if (prop.CanRead && prop.CanWrite)
                {
                    var value = prop.GetValue(item);
                    var decryptedValue = prop.PropertyType == typeof(string) ? DecryptValue(value, prop.PropertyType) : value;
                    prop.SetValue(decryptedItem, decryptedValue);
                }
            }

            return decryptedItem;
        }

        private static object EncryptValue(object value, Type propertyType)
        {
            if (value is null)
            {
                // Default value for all types when object is null
                if (propertyType == typeof(string)) return string.Empty; // Empty string for null string
                if (propertyType == typeof(int) || propertyType == typeof(int?)) return "0"; // Default int value as "0"
                if (propertyType == typeof(short) || propertyType == typeof(short?)) return "0"; // Default short value as "0"
                if (propertyType == typeof(long) || propertyType == typeof(long?)) return "0"; // Default long value as "0"
                if (propertyType == typeof(float) || propertyType == typeof(float?)) return "0"; // Default float value as "0"
                if (propertyType == typeof(double) || propertyType == typeof(double?)) return "0"; // Default double value as "0"
                if (propertyType == typeof(decimal) || propertyType == typeof(decimal?)) return "0"; // Default decimal value as "0"
                if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?)) return DateTime.MinValue.ToString(); // Default DateTime as DateTime.MinValue
                if (propertyType == typeof(DateTimeOffset) || propertyType == typeof(DateTimeOffset?)) return DateTimeOffset.MinValue.ToString(); // Default DateTimeOffset as DateTimeOffset.MinValue
                if (propertyType == typeof(TimeSpan) || propertyType == typeof(TimeSpan?)) return TimeSpan.Zero.ToString(); // Default TimeSpan as TimeSpan.Zero
                if (propertyType == typeof(bool) || propertyType == typeof(bool?)) return "false"; // Default bool as false
                if (propertyType == typeof(char) || propertyType == typeof(char?)) return string.Empty; // Default char as an empty string
                if (propertyType == typeof(byte)) return "0"; // Default byte as 0
                if (propertyType == typeof(Guid) || propertyType == typeof(Guid?)) return Guid.Empty.ToString(); // Default Guid as Guid.Empty
                if (propertyType == typeof(object)) return string.Empty; // Handle object as a string, empty initially
                return null; // Default to null for unsupported types
            }

            if (propertyType == typeof(string))
                return UtilityMethods.Encreipt((string)value);
            if (propertyType == typeof(int) || propertyType == typeof(int?))
                return UtilityMethods.Encreipt(value.ToString());
            if (propertyType == typeof(short) || propertyType == typeof(short?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for short, long, float, double, decimal
            if (propertyType == typeof(long) || propertyType == typeof(long?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for short, long, float, double, decimal
            if (propertyType == typeof(float) || propertyType == typeof(float?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for short, long, float, double, decimal
            if (propertyType == typeof(double) || propertyType == typeof(double?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for short, long, float, double, decimal
            if (propertyType == typeof(decimal) || propertyType == typeof(decimal?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for short, long, float, double, decimal
            if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
                return UtilityMethods.Encreipt(value.ToString()); // For DateTime, you can encrypt using ToString()
            if (propertyType == typeof(DateTimeOffset) || propertyType == typeof(DateTimeOffset?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for DateTimeOffset
            if (propertyType == typeof(TimeSpan) || propertyType == typeof(TimeSpan?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for TimeSpan
            if (propertyType == typeof(bool) || propertyType == typeof(bool?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for bool
            if (propertyType == typeof(char) || propertyType == typeof(char?))
                return UtilityMethods.Encreipt(value.ToString()); // Similar handling for char
            if (propertyType == typeof(byte[]))
                return value; // For byte arrays, no changes needed
            if (propertyType == typeof(byte))
                return UtilityMethods.Encreipt(value.ToString()); // For byte, convert to string
            if (propertyType == typeof(Guid) || propertyType == typeof(Guid?))
                return UtilityMethods.Encreipt(value.ToString()); // For Guid, convert to string
            if (propertyType == typeof(object))
                return value.ToString(); // For object, convert to string
            return value; // Default return if no specific handling needed
        }

        private static object DecryptValue(object value, Type propertyType)
        {
            if (value is null)
            {
                // Default value for all types when object is null
                if (propertyType == typeof(string)) return string.Empty; // Empty string for null string
                if (propertyType == typeof(int) || propertyType == typeof(int?)) return 0; // Default int value as "0"
                if (propertyType == typeof(short) || propertyType == typeof(short?)) return (short)0; // Default short value as "0"
                if (propertyType == typeof(long) || propertyType == typeof(long?)) return 0L; // Default long value as "0"
                if (propertyType == typeof(float) || propertyType == typeof(float?)) return 0f; // Default float value as "0"
                if (propertyType == typeof(double) || propertyType == typeof(double?)) return 0d; // Default double value as "0"
                if (propertyType == typeof(decimal) || propertyType == typeof(decimal?)) return 0m; // Default decimal value as "0"
                if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?)) return DateTime.MinValue; // Default DateTime as DateTime.MinValue
                if (propertyType == typeof(DateTimeOffset) || propertyType == typeof(DateTimeOffset?)) return DateTimeOffset.MinValue; // Default DateTimeOffset as DateTimeOffset.MinValue
                if (propertyType == typeof(TimeSpan) || propertyType == typeof(TimeSpan?)) return TimeSpan.Zero; // Default TimeSpan as TimeSpan.Zero
                if (propertyType == typeof(bool) || propertyType == typeof(bool?)) return false; // Default bool as false
                if (propertyType == typeof(char) || propertyType == typeof(char?)) return '\0'; // Default char as null
                if (propertyType == typeof(byte)) return 0; // Default byte as 0
                if (propertyType == typeof(byte[])) return Array.Empty<byte>(); // Default byte[] as an empty byte array
                if (propertyType == typeof(Guid) || propertyType == typeof(Guid?)) return Guid.Empty; // Default Guid as Guid.Empty
                if (propertyType == typeof(object)) return string.Empty; // Handle object as a string, empty initially
                return null; // Default to null for unsupported types
            }

            if (propertyType == typeof(string))
                return UtilityMethods.Decreipt((string)value);
            if (propertyType == typeof(int) || propertyType == typeof(int?))
                return UtilityMethods.Convert_ToInt32(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(short) || propertyType == typeof(short?))
                return UtilityMethods.Convert_ToInt16(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(long) || propertyType == typeof(long?))
                return UtilityMethods.Convert_ToInt64(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(float) || propertyType == typeof(float?))
                return UtilityMethods.Convert_ToSingle(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(double) || propertyType == typeof(double?))
                return UtilityMethods.Convert_ToDouble(UtilityMethods.Decreipt(value.ToString()));

            if (propertyType == typeof(decimal) || propertyType == typeof(decimal?))
                return UtilityMethods.Convert_ToDecimal(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
                return DateTime.Parse(UtilityMethods.Decreipt(value.ToString()), CultureInfo.CurrentCulture, DateTimeStyles.None);
            if (propertyType == typeof(DateTimeOffset) || propertyType == typeof(DateTimeOffset?))
                return DateTimeOffset.Parse(UtilityMethods.Decreipt(value.ToString()), CultureInfo.CurrentCulture, DateTimeStyles.None);
            if (propertyType == typeof(TimeSpan) || propertyType == typeof(TimeSpan?))
                return TimeSpan.Parse(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(bool) || propertyType == typeof(bool?))
                return Convert.ToBoolean(UtilityMethods.Decreipt(value.ToString())); // Similar handling for bool
            if (propertyType == typeof(char) || propertyType == typeof(char?))
                return Convert.ToChar(UtilityMethods.Decreipt(value.ToString())); // Similar handling for char
            if (propertyType == typeof(byte))
                return Convert.ToByte(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(byte[]))
                return value; // For byte arrays, no changes needed
            if (propertyType == typeof(Guid) || propertyType == typeof(Guid?))
                return Guid.Parse(UtilityMethods.Decreipt(value.ToString()));
            if (propertyType == typeof(object))
                return UtilityMethods.Decreipt(value.ToString()); // For object, convert to string
            return value; // Default return if no specific handling needed
        }
    }
}
