using System;
using JoistPlacement.Utility;
using Xunit;

namespace JoistPlacement.Tests.Utility
{
    /// <summary>
    /// The feet-inch rules that the forms, the config values and the joist ends rely on.
    /// </summary>
    public class clsUnitConversionTests
    {
        [Theory]
        [InlineData("0' - 2.5\"", "0' - 2.5\"")]      // display text stays as it is
        [InlineData("18", "1' - 6\"")]               // a bare number is inches
        [InlineData("- 6\"", "-0' - 6\"")]           // a leading minus
        [InlineData("1' - 6 1/2\"", "1' - 6.5\"")]   // a fraction
        [InlineData("11.9999\"", "1' - 0\"")]        // rounding carries into the feet
        [InlineData("- 0\"", "0' - 0\"")]            // no negative zero
        public void DisplayFormat_WritesFeetInchText(string text, string expected)
        {
            Assert.Equal(expected, clsUnitConversion.DisplayFormat(text));
            Assert.Equal(expected, clsUnitConversion.RewriteImperialString(text));
        }

        [Theory]
        [InlineData("0' - 2.5\"", 2.5)]
        [InlineData("30", 30)]
        [InlineData("-1' - 6\"", -18)]   // the minus negates feet and inches together
        [InlineData("2'", 24)]
        public void Lengths_ReadAsInchesAndFeet(string text, double inches)
        {
            Assert.Equal(inches, clsUnitConversion.StringToInches(text), 9);
            Assert.Equal(inches / 12, clsUnitConversion.CalculateDoubleLength(text), 9);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("-")]
        [InlineData("abc")]
        [InlineData("1/0\"")]
        public void BadText_ThrowsButReadsAsZeroLength(string text)
        {
            Assert.Throws<FormatException>(() => clsUnitConversion.DisplayFormat(text));
            Assert.Throws<FormatException>(() => clsUnitConversion.RewriteImperialString(text));
            Assert.Equal(0, clsUnitConversion.CalculateDoubleLength(text));
            Assert.Throws<FormatException>(() => clsUnitConversion.StringToInches(text));
        }
    }
}
