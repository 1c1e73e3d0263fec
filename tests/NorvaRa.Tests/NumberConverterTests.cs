/*
 * Pins down the numeric text handling with xUnit: which strings DetectFormat accepts, how
 * ConvertNumber switches base, how it only tidies text when both bases match, and that any failed
 * conversion hands the input back as it came.
 */
using NorvaRa;
using Xunit;

namespace NorvaRa.Tests
{
    /// <summary>
    /// The numeric conversion WedgeThread applies to each scan: DetectFormat gates it, then
    /// ConvertNumber turns decimal into hex or hex into decimal.
    /// </summary>
    public class NumberConverterTests
    {
        [Fact]
        public void ScannedDecimalIsTypedAsHex()
        {
            // 4095 is 15·256 + 15·16 + 15, so the hex result is "FFF": uppercase, with no "0x"
            // prefix.
            string tag = "4095";

            Assert.Equal(NumberFormat.Valid, NumberConverter.DetectFormat(tag));
            Assert.Equal("FFF", NumberConverter.ConvertNumber(tag, NumberFormat.Decimal, NumberFormat.Hexadecimal));
        }

        /// <summary>
        /// A bare "0x" has no digits and fails, and "G" or "-" anywhere makes the whole string
        /// invalid.
        /// </summary>
        [Theory]
        [InlineData("12345", NumberFormat.Valid)]
        [InlineData("0x1aF", NumberFormat.Valid)]
        [InlineData("BEEF", NumberFormat.Valid)]
        [InlineData("", NumberFormat.Invalid)]
        [InlineData("   ", NumberFormat.Invalid)]
        [InlineData("0x", NumberFormat.Invalid)]
        [InlineData("12G4", NumberFormat.Invalid)]
        [InlineData("ABC-123", NumberFormat.Invalid)]
        public void DetectFormatAcceptsOnlyDecimalOrHex(string input, NumberFormat expected)
        {
            Assert.Equal(expected, NumberConverter.DetectFormat(input));
        }

        /// <summary>
        /// "FF" must give 255, not -1, so the top hex digit is never read as a sign bit.
        /// </summary>
        [Theory]
        [InlineData("0x1A", "26")]
        [InlineData("7f", "127")]
        [InlineData("FF", "255")]
        public void HexToDecimalReadsEveryTopDigitAsPositive(string input, string expected)
        {
            Assert.Equal(expected, NumberConverter.ConvertNumber(input, NumberFormat.Hexadecimal, NumberFormat.Decimal));
        }

        /// <summary>
        /// " 26 " shows that spaces around the number are trimmed before parsing, and "0" stays "0"
        /// instead of becoming empty.
        /// </summary>
        [Theory]
        [InlineData("0", "0")]
        [InlineData("255", "FF")]
        [InlineData(" 26 ", "1A")]
        public void DecimalToHexDropsLeadingZeros(string input, string expected)
        {
            Assert.Equal(expected, NumberConverter.ConvertNumber(input, NumberFormat.Decimal, NumberFormat.Hexadecimal));
        }

        /// <summary>
        /// With equal bases, hex loses its prefix and is uppercased, while decimal keeps its
        /// leading zeros.
        /// </summary>
        [Theory]
        [InlineData(" 0xab ", NumberFormat.Hexadecimal, "AB")]
        [InlineData("ff", NumberFormat.Hexadecimal, "FF")]
        [InlineData(" 0042 ", NumberFormat.Decimal, "0042")]
        public void SameBaseOnBothSidesOnlyCleansTheText(string input, NumberFormat format, string expected)
        {
            Assert.Equal(expected, NumberConverter.ConvertNumber(input, format, format));
        }

        /// <summary>
        /// Passing Valid as the source base counts as a failure, just like unparsable digits.
        /// </summary>
        [Theory]
        [InlineData("12AB", NumberFormat.Decimal, NumberFormat.Hexadecimal)]
        [InlineData("0xZZ", NumberFormat.Hexadecimal, NumberFormat.Decimal)]
        [InlineData("42", NumberFormat.Valid, NumberFormat.Decimal)]
        public void FailedConversionReturnsTheInputUnchanged(string input, NumberFormat from, NumberFormat to)
        {
            Assert.Equal(input, NumberConverter.ConvertNumber(input, from, to));
        }
    }
}
