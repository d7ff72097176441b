/*
 * Checks Helper's number validation: the AHV number check digit, how malformed numbers are
 * handled, and the modulo-11 number check.
 */
using System;
using Commons;
using Xunit;

namespace Commons.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void SocialInsuranceNumberCheckDigit()
        {
            Assert.True(Helper.PruefeSozVersNr("756.1234.5678.97"));
            // Only the last digit differs, so the check digit decides the result. A number that is
            // too short returns false instead of throwing.
            Assert.False(Helper.PruefeSozVersNr("756.1234.5678.98"));
            Assert.False(Helper.PruefeSozVersNr("756.1234.5678"));
        }

        [Fact]
        public void SocialInsuranceNumberWithLetterThrowsLocalizedError()
        {
            var ex = Assert.Throws<Exception>(() => Helper.PruefeSozVersNr("756.12A4.5678.97"));
            // A letter among the digits throws instead of returning false, and the message is in
            // German.
            Assert.StartsWith("Fehler bei Sozialnr", ex.Message);
        }

        [Fact]
        public void Modulo11NumberCheck()
        {
            Assert.True(Helper.IsNummerValid("12-9"));
            Assert.False(Helper.IsNummerValid("128"));
        }
    }
}
