/*
 * Tests how DigitalTestResult writes a value with its prefix in each Format, how Parse and
 * ConvertIfPossible read that text back, and how they treat text that is not a result. The cases
 * show three significant digits in the exponential forms, the plain number kept for 3.25, and NaN
 * written as "-" with no prefix.
 */
using System.Globalization;
using System.Threading;
using Xunit;
using Format = CalculationLib.DigitalTestResult.Format;

namespace CalculationLib.Tests
{
    public class DigitalTestResultTests
    {
        /// <summary>
        /// EqualTo contributes an empty sign, so its text starts with just the separating space;
        /// Exponential_10s differs from Exponential_10 only in writing "*" where the other writes
        /// "^".
        /// </summary>
        [Theory]
        [InlineData(12345.0, E_DigitalResultPrefix.GreaterThen, "> 12345", "> 1.23E+04", "> 1.23*10^4", "> 1.23*10*4")]
        [InlineData(0.000123, E_DigitalResultPrefix.EqualTo, " 0.000123", " 1.23E-04", " 1.23*10^-4", " 1.23*10*-4")]
        [InlineData(3.25, E_DigitalResultPrefix.LessOrEqualTo, "<= 3.25", "<= 3.25", "<= 3.25", "<= 3.25")]
        [InlineData(double.NaN, E_DigitalResultPrefix.LessThen, "-", "-", "-", "-")]
        public void ToStringWritesEachFormat(double value, E_DigitalResultPrefix prefix,
            string normal, string exponentialE, string exponential10, string exponential10s)
        {
            DigitalTestResult result = new DigitalTestResult { Result = value, Prefix = prefix };

            Assert.Equal(normal, result.ToString());
            Assert.Equal(exponentialE, result.ToString(Format.Exponential_E));
            Assert.Equal(exponential10, result.ToString(Format.Exponential_10));
            Assert.Equal(exponential10s, result.ToString(Format.Exponential_10s));
        }

        [Fact]
        public void ParseReadsWhatToStringWrites()
        {
            DigitalTestResult prefixed = DigitalTestResult.Parse(">= 1.23E+04");
            Assert.Equal(E_DigitalResultPrefix.GreaterOrEqualTo, prefixed.Prefix);
            Assert.Equal(12300.0, prefixed.Result);

            // Because "-" carries no sign, it reads back as NaN with the EqualTo prefix, so a NaN
            // result's prefix does not survive the round trip.
            DigitalTestResult undefined = DigitalTestResult.Parse("-");
            Assert.True(double.IsNaN(undefined.Result));
            Assert.Equal(E_DigitalResultPrefix.EqualTo, undefined.Prefix);

            Assert.Equal(" 2.5", DigitalTestResult.ConvertIfPossible(" 2.5", Format.Normal));
            Assert.Equal("> 1.23*10^4", DigitalTestResult.ConvertIfPossible("> 12345", Format.Exponential_10));
        }

        /// <summary>
        /// "1.5" is rejected while " 2.5" parses, so text needs the sign-and-space lead; for any
        /// rejected text Parse returns null and ConvertIfPossible hands the input back unchanged.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("1.5")]
        [InlineData("abc")]
        [InlineData("> abc")]
        public void TextThatIsNotAResultIsLeftAsItIs(string text)
        {
            Assert.Null(DigitalTestResult.Parse(text));
            Assert.Equal(text, DigitalTestResult.ConvertIfPossible(text, Format.Exponential_E));
        }

        [Fact]
        public void ExponentialFormatsKeepThePointUnderAnotherCulture()
        {
            // The thread culture is swapped for one that writes decimals with a comma, and
            // restored in finally so later tests on the thread see the original.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                Assert.Equal(" 3.25", DigitalTestResult.ConvertIfPossible(" 3.25", Format.Exponential_E));
                Assert.Equal(" 3.25", DigitalTestResult.ConvertIfPossible(" 3.25", Format.Exponential_10));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
