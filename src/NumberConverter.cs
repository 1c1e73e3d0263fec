/*
 * Checks whether a string reads as a decimal or hexadecimal integer, and rewrites integers between
 * decimal and hex text. ConvertNumber either normalises the text when both formats match, or
 * parses it into a BigInteger through ConvertToDecimal and prints it back out through
 * ConvertFromDecimal. Any exception along that path makes ConvertNumber hand back its input
 * unchanged.
 */
using System;
using System.Globalization;
using System.Numerics;
using System.Text.RegularExpressions;

namespace NorvaRa
{
    public static class NumberConverter
    {
        /// <summary>
        /// Returns only Valid or Invalid. Unprefixed text counts as hex only when it holds at least
        /// one letter A to F, so "1A" is hex while "10" passes only as decimal; "0x" alone fails
        /// both tests.
        /// </summary>
        public static NumberFormat DetectFormat(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return NumberFormat.Invalid;

            input = input.Trim();

            bool isHex = false;

            // Check for hex format
            if (input.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                if (Regex.IsMatch(input.Substring(2), @"^[0-9A-Fa-f]+$"))
                    isHex = true;
            }
            else if (Regex.IsMatch(input, @"^[0-9A-Fa-f]+$") && Regex.IsMatch(input, @"[A-Fa-f]"))
            {
                // If contains hex letters and only hex characters
                isHex = true;
            }

            // Check for decimal format
            bool isDecimal = Regex.IsMatch(input, @"^[0-9]+$");

            if (!isHex && !isDecimal)
                return NumberFormat.Invalid;

            return NumberFormat.Valid;
        }

        public static string ConvertNumber(string input, NumberFormat inputFormat, NumberFormat targetFormat)
        {
            if (string.IsNullOrWhiteSpace(input))
                return input;

            // Equal formats skip parsing, so the text is only trimmed, and for hex also stripped
            // of any 0x prefix and uppercased, e.g. " 0xff" becomes "FF".
            if (inputFormat == targetFormat)
                return CleanInput(input, inputFormat);

            try
            {
                BigInteger decimalValue = ConvertToDecimal(input, inputFormat);
                return ConvertFromDecimal(decimalValue, targetFormat);
            }
            catch
            {
                return input; // Return original if conversion fails
            }
        }

        private static string CleanInput(string input, NumberFormat format)
        {
            input = input.Trim();

            switch (format)
            {
                case NumberFormat.Decimal:
                    return input;

                case NumberFormat.Hexadecimal:
                    // Remove 0x prefix if present
                    if (input.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                        return input.Substring(2).ToUpper();
                    return input.ToUpper();

                default:
                    return input;
            }
        }

        private static BigInteger ConvertToDecimal(string input, NumberFormat inputFormat)
        {
            input = input.Trim();

            switch (inputFormat)
            {
                case NumberFormat.Decimal:
                    return BigInteger.Parse(input);

                case NumberFormat.Hexadecimal:
                    string hexValue = input;
                    if (hexValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                        hexValue = hexValue.Substring(2);

                    // Add leading zero if needed for proper interpretation
                    if (hexValue.Length > 0 && "89ABCDEFabcdef".Contains(hexValue[0].ToString()))
                        hexValue = "0" + hexValue;

                    return BigInteger.Parse(hexValue, NumberStyles.HexNumber);

                default:
                    throw new ArgumentException("Invalid input format");
            }
        }

        private static string ConvertFromDecimal(BigInteger decimalValue, NumberFormat targetFormat)
        {
            switch (targetFormat)
            {
                case NumberFormat.Decimal:
                    return decimalValue.ToString();

                case NumberFormat.Hexadecimal:
                    if (decimalValue == 0)
                        return "0";

                    string hex = decimalValue.ToString("X");

                    // Remove leading zeros
                    hex = hex.TrimStart('0');
                    if (string.IsNullOrEmpty(hex))
                        hex = "0";

                    return hex;

                default:
                    throw new ArgumentException("Invalid target format");
            }
        }
    }
}
