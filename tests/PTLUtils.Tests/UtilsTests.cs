using System;
using Xunit;

namespace PTLUtils.Tests
{
    public class UtilsTests
    {
        /// <summary>
        /// Bytes are formatted as spaced hex, unspaced hex, and one byte as two digits.
        /// </summary>
        [Fact]
        public void FormatsBytesAsHex()
        {
            byte[] bytes = { 0x01, 0x06, 0x05, 0x02 };
            // No trailing space follows the last byte.
            Assert.Equal("01 06 05 02", Utils.ByteToString(bytes));
            Assert.Equal("01060502", Utils.ByteToString_Order(bytes));
            // The cast selects the single-byte overload, not the array one.
            Assert.Equal("AB", Utils.ByteToString((byte)0xAB));
        }

        /// <summary>
        /// Hex text is parsed into its bytes.
        /// </summary>
        [Fact]
        public void ParsesHexIntoBytes()
        {
            // The 0x00 in the middle checks that zero bytes keep both digits.
            Assert.Equal(new byte[] { 0xEF, 0xAB, 0x00, 0x10 }, Utils.StringToByteArray("EFAB0010"));
        }

        /// <summary>
        /// Text is split into one string per character.
        /// </summary>
        [Fact]
        public void SplitsTextIntoCharacters()
        {
            Assert.Equal(new[] { "E", "F", "1" }, Utils.StringToString("EF1"));
        }

        /// <summary>
        /// A null or empty array gives empty text from both array formatters.
        /// </summary>
        [Fact]
        public void NullOrEmptyArrayFormatsAsEmpty()
        {
            // A null literal binds to the array overload because byte cannot be null.
            Assert.Equal(string.Empty, Utils.ByteToString(null));
            Assert.Equal(string.Empty, Utils.ByteToString(new byte[0]));
            Assert.Equal(string.Empty, Utils.ByteToString_Order(null));
            Assert.Equal(string.Empty, Utils.ByteToString_Order(new byte[0]));
        }

        /// <summary>
        /// Spaces are ignored and an odd number of digits gets a leading zero.
        /// </summary>
        [Fact]
        public void ParsingIgnoresSpacesAndPadsOddDigits()
        {
            Assert.Equal(new byte[] { 0xEF, 0xAB }, Utils.StringToByteArray("EF AB"));
            // Three digits are padded in front to "0ABC", so the first byte is 0x0A, not 0xAB.
            Assert.Equal(new byte[] { 0x0A, 0xBC }, Utils.StringToByteArray("ABC"));
        }

        /// <summary>
        /// A digit that is not hex throws FormatException.
        /// </summary>
        [Fact]
        public void NonHexDigitThrows()
        {
            // 'G' is not a hex digit, so Convert.ToByte rejects the pair.
            Assert.Throws<FormatException>(() => Utils.StringToByteArray("EG"));
        }
    }
}
