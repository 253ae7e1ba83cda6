/*
 * Turns a double amount into English words using Indian grouping: hundreds, thousands, lakhs,
 * crores, then the larger Arab and Khrab steps. The private recursive Convert handles whole
 * numbers. ConvertAmount and ConvertNumber split the value into a whole part and a two-digit
 * fraction and convert each through Convert. The two differ only in whether the rupee and paise
 * wording is appended.
 */
using System;

namespace BusinessLogic_Library.Utility.HelperClasses
{
    #region NUMBER TO WORD CONVERTION CLASS

    internal sealed class NumberToWords_Self
    {
        private static readonly string[] NumberUnits = {
        "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
        "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen",
        "Eighteen", "Nineteen"
    };

        private static readonly string[] TensNumber = {
        "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety"
    };
        /// <summary>
        /// Each branch names the leading group and recurses on the remainder, adding the remainder
        /// only when it is non-zero; e.g. 123456 becomes Convert(1) + " Lakh" + " " +
        /// Convert(23456), which gives "One Lakh Twenty Three Thousand Four Hundred Fifty Six".
        /// </summary>
        private static string Convert(long i)
        {
            if (i < 20)
                return NumberUnits[i];

            if (i < 100)
                return TensNumber[i / 10] + ((i % 10) > 0 ? " " + Convert(i % 10) : "");

            if (i < 1000)
                return NumberUnits[i / 100] + " Hundred" + ((i % 100) > 0 ? " " + Convert(i % 100) : "");

            if (i < 100000)
                return Convert(i / 1000) + " Thousand" + ((i % 1000) > 0 ? " " + Convert(i % 1000) : "");

            if (i < 10000000)
                return Convert(i / 100000) + " Lakh" + ((i % 100000) > 0 ? " " + Convert(i % 100000) : "");

            if (i < 1000000000)
                return Convert(i / 10000000) + " Crore" + ((i % 10000000) > 0 ? " " + Convert(i % 10000000) : "");

            if (i < 100000000000)
                return Convert(i / 1000000000) + " Arab" + ((i % 1000000000) > 0 ? " " + Convert(i % 1000000000) : "");

            return Convert(i / 100000000000) + " Khrab" + ((i % 100000000000) > 0 ? " " + Convert(i % 100000000000) : "");
        }

        public static string ConvertAmount(double amount)
        {
            try
            {
                long rupee = (long)amount;
                // The fraction is scaled to hundredths and rounded: 12.50 gives rupee 12 and paise
                // 50, so the result is "Twelve .point Fifty paise Only.".
                long paise = (long)System.Math.Round((amount - rupee) * 100);

                if (paise == 0)
                    return Convert(rupee) + " Rs Only.";
                else
                    return Convert(rupee) + " .point " + Convert(paise) + " paise Only.";
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see the original exception and its stack trace.
                throw;
            }
        }

        public static string ConvertNumber(double amount)
        {
            try
            {
                long rupee = (long)amount;
                long paise = (long)System.Math.Round((amount - rupee) * 100);

                if (paise == 0)
                    return Convert(rupee);
                else
                    return Convert(rupee) + " .point " + Convert(paise);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
    #endregion

}
