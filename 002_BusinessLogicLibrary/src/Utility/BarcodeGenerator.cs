using BusinessLogic_Library;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace BusinessLogic_Library.Utility
{
    internal static class BarcodeGenerator
    {
        private static readonly Random random = new Random();
        private static int BarcodeLength { get; } = 16;

        /// <summary>
        /// Builds a shuffled alphanumeric string of givenlength characters (BarcodeLength when zero
        /// or less). With no base, it uses the company name, or a fixed word, plus the current
        /// time.
        /// </summary>
        private static string GenerateUniqueString(string baseString = "", int givenlength = 0)
        {
            if (givenlength <= 0)
            {
                givenlength = BarcodeLength;
            }

            if (baseString.Length == 0)
            {
                String company = "HELLOWORLD";
                if (LogginInformation.CompanayInfo.CompanayName.Length > 0)
                {
                    company = LogginInformation.CompanayInfo.CompanayName;
                }

                baseString = company + DateTime.Now.ToString();
            }

            // Only letters and digits survive, so punctuation from the date text is dropped before
            // shuffling.
            baseString = RemoveSpecialCharactersAndWhitespace(baseString);

            var uniqueStr = new StringBuilder();
            uniqueStr.Append(ShuffleString(baseString));

            int limit = givenlength; // Target length
            // When the base already covers the target, limit becomes the sum and the loop still
            // appends givenlength random characters. Only the first givenlength are kept. For
            // example, a 20-character base and length 16 give a limit of 36, and the result is the
            // first 16 shuffled base characters.
            if (givenlength <= uniqueStr.Length)
            {
                limit = givenlength + uniqueStr.Length;
            }

            while (uniqueStr.Length < limit)
            {
                // Generate a random printable ASCII character
                char randomChar = (char)random.Next(48, 123); // Includes '0'-'9' and 'a'-'z' and some others

                // Append only alphanumeric characters
                if (char.IsLetterOrDigit(randomChar))
                {
                    uniqueStr.Append(randomChar);
                }
            }

            var stepString = uniqueStr.ToString();

            int start = 0;
            int end = Math.Min(givenlength, stepString.Length);
            string finalResult = stepString.Substring(start, end - start);

            if (IsUniqueString(finalResult))
            {
                return finalResult;
            }
            else
            {
                // If not unique, try generating another string recursively
                return GenerateUniqueString(finalResult + "x", givenlength); // Append a character to try again
            }
        }

        public static string ShuffleString(string inputString)
        {
            if (string.IsNullOrEmpty(inputString))
            {
                return inputString; // Handle empty or null input
            }

            char[] characters = inputString.ToCharArray();
            Random random = new Random();

            // swapIndex starts at i + 1, so each position takes a character from further along and
            // never keeps its own in that step.
            for (int i = 0; i < characters.Length - 1; i++)
            {
                int swapIndex = random.Next(i + 1, characters.Length);
                char temp = characters[i];
                characters[i] = characters[swapIndex];
                characters[swapIndex] = temp;
            }

            return new string(characters); // Convert character array back to string
        }

        public static string RemoveSpecialCharactersAndWhitespace(string originalString)
        {
            if (string.IsNullOrEmpty(originalString))
            {
                return originalString; // Handle null or empty input
            }

            var cleanedString = new StringBuilder();
            foreach (char c in originalString)
            {
                if (char.IsLetterOrDigit(c))
                {
                    cleanedString.Append(c);
                }
            }
            return cleanedString.ToString();
        }

        private static bool IsUniqueString(string barcode)
        {
            bool status = true;
            return status;
        }

        /// <summary>
        /// max is exclusive, so GetRandomNumber(10) returns 0 to 9. max of zero or less becomes
        /// int.MaxValue, and min below zero or above max becomes 0.
        /// </summary>
        public static int GetRandomNumber(int max = int.MaxValue, int min = 0)
        {
            if (max <= 0)
            {
                max = int.MaxValue;
            }
            if (min < 0 || min > max)
            {
                min = 0;
            }
            
            var random = new Random();
            return random.Next(min,max);
        }

        private static string GetRandomString(int maxlength = 0, bool onlyAlphabets = true)
        {
            if (maxlength <= 0)
            {
                maxlength = BarcodeLength;
            }

            var result = new StringBuilder(maxlength);

            // Use the Random class to generate a random string
            Random random = new Random();

            if (onlyAlphabets)
            {
                for (int i = 0; i < maxlength; i++)
                {
                    char randomChar;
                    do
                    {
                        // 'Z' + 1 makes Z reachable because the upper bound of Next is exclusive.
                        randomChar = (char)random.Next('A', 'Z' + 1);
                    } while (!char.IsLetter(randomChar));
                    result.Append(randomChar);
                }
            }
            else
            {
                for (int i = 0; i < maxlength; i++)
                {
                    char randomChar;
                    do
                    {
                        // 0-9 map to digits, 10-35 to lowercase and 36-61 to uppercase. For
                        // example, 12 gives 'c' and 40 gives 'E'.
                        int rng = random.Next(0, 62);
                        if (rng < 10)
                            randomChar = (char)(rng + 0x30); //If random number is smaller than 10, make it a number
                        else if (rng < 36)
                            randomChar = (char)(rng - 10 + 0x61); //Else if its smaller than 36, make it lowercase
                        else
                            randomChar = (char)(rng - 36 + 0x41); //Else make it uppercase
                    } while (!char.IsLetterOrDigit(randomChar)); // Repeat until a valid character is found

                    result.Append(randomChar);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Retuns predifine size of Barcode consist of both alphabets [A to Z (Upper & Lower) and Number [0 to 9]
        /// [predifine = Barcodelength]
        /// </summary>
        /// <returns></returns>
        public static string GetBarcode_AlphaNumericValues()
        {
            // ToUpper folds the lowercase letters, so the barcode holds only digits and uppercase
            // letters.
            var result = GetRandomString(BarcodeLength, false).ToUpper();

            return result;
        }
        /// <summary>
        /// Retuns Desired Size of Barcode consist of both alphabets [A to Z (Upper & Lower)] and Number [0 to 9]
        /// </summary>
        /// <param name="desierdLength"></param>
        /// <returns></returns>
        public static string GetBarcode_AlphaNumericValues(int desierdLength)
        {
            if (desierdLength <= 0)
            {
                return string.Empty;
            }

            var result = GetRandomString(desierdLength, false).ToUpper();

            return result;
        }
        /// <summary>
        /// Generates a random barcode value consisting of alphabets [A to Z (Upper & Lower)] only, of a desired length.
        /// </summary>
        /// <param name="desiredLength">The length of the barcode value.</param>
        /// <returns>A random barcode value consisting of alphabets only.</returns>
        public static string GetBarcode_AlphabetsOnly(int desierdLength)
        {
            if (desierdLength <= 0)
            {
                return string.Empty;
            }

            var result = GetRandomString(desierdLength, true);

            return result;
        }

        /// <summary>
        /// Retuns Desired Size of Barcode consist of alphabets [a to z (Upper & Lower)]
        /// is taken into a list with Primery_key is suffled and return
        /// </summary>
        /// <param name="desierdLength"></param>
        /// <returns></returns>
        public static string GetBarcode_AlphabetsAndPrimerykey(int desierdLength, int PrimaryKey)
        {
            if (desierdLength <= 0)
            {
                return string.Empty;
            }

            // Length is desierdLength plus the key's digits. For example, 8 letters and key 123
            // give 11 characters, and a negative key also adds '-'.
            string barcode = GetRandomString(desierdLength, true) + PrimaryKey.ToString();

            // Randomly shuffle the characters
            return ShuffleString(barcode);
        }

        public static int GetNumbersLinq(string inputString)
        {
            if (string.IsNullOrEmpty(inputString))
            {
                return 0;
            }

            // Digits are joined across gaps, so "A12B3" gives 123.
            string numbersOnly = new string(inputString.Where(char.IsDigit).ToArray());

            return UtilityMethods_BAL.Convert_ToInt32(numbersOnly);
        }

        public static int GetNumbersRegex(string inputString)
        {
            if (string.IsNullOrEmpty(inputString))
            {
                return 0;
            }

            string numbersOnly = Regex.Replace(inputString, "[^0-9]", "");

            return UtilityMethods_BAL.Convert_ToInt32(numbersOnly);
        }

        /// <summary>
        /// Generates a random number of the desired length (13 digits by default).
        /// </summary>
        /// <returns>A random number of the desired length.</returns>
        public static long GenerateRandomNumber(int desiredLength)
        {
            if (desiredLength <= 0)
            {
                desiredLength = 13; //this is randon no of lenth 13
            }
            Random random = new Random();
            StringBuilder numberBuilder = new StringBuilder();
            for (int i = 0; i < desiredLength; i++)
            {
                numberBuilder.Append(random.Next(0, 10)); // Generates a random digit from 0 to 9
            }
            // Leading zeros vanish in the conversion, so the number can have fewer digits than
            // requested. More than 19 digits exceeds long.
            return Convert.ToInt64(numberBuilder.ToString());
        }

    }
}
