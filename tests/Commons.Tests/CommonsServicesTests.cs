/*
 * Tests several Commons helpers: symmetric encryption keyed by password and salt, rounding to five
 * Rappen, localized enum and boolean texts, gzip compression of strings, and creating, recognising
 * and password-encrypting PDFs.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Commons;
using Commons.Pdf;
using Commons.Service;
using Xunit;

namespace Commons.Tests
{
    public class CommonsServicesTests
    {
        [Fact]
        public void CipherRoundTripNeedsTheSamePassword()
        {
            var encrypted = CipherUtility.Encrypt<AesManaged>("Lohn 2024", "test-password", "test-salt");
            Assert.NotEqual("Lohn 2024", encrypted);
            Assert.Equal("Lohn 2024", CipherUtility.Decrypt<AesManaged>(encrypted, "test-password", "test-salt"));
            // A wrong password yields a different key, so decryption must fail. ThrowsAny also
            // accepts exception types derived from CryptographicException.
            Assert.ThrowsAny<CryptographicException>(() => CipherUtility.Decrypt<AesManaged>(encrypted, "other-password", "test-salt"));
        }

        [Fact]
        public void SwissCommercialRoundingToFiveRappen()
        {
            // Both values round to the nearest 0.05: 10.03 goes up to 10.05 and 10.02 goes down to
            // 10.00. They are compared to five decimal places.
            Assert.Equal(10.05, RoundingService.Round(10.03, 2, null).Value, 5);
            Assert.Equal(10.00, RoundingService.Round(10.02, 2, null).Value, 5);
        }

        [Fact]
        public void EnumTextsComeFromTheResources()
        {
            Assert.Equal("Fehler ohne nähere Angabe", BerechnungErrors.Unspecified.GetDescription());
            Assert.Equal("Ja", Utils.GetLocalizedBoolean(true));
            Assert.NotNull(new CantonService().GetCantonFlag("ZH"));
        }

        [Fact]
        public void EnumListsShowEachValueOnceUnderItsOwnText()
        {
            Assert.Equal("Ledig", Zivilstand.Ledig.GetDescription());
            Assert.Equal(12, Utils.GetDisplayValues(typeof(Zivilstand)).Count);
        }

        [Fact]
        public void GzipRoundTrip()
        {
            Assert.Equal("Lohnblatt äöü", ZipUtils.Unzip(ZipUtils.Zip("Lohnblatt äöü")));
        }

        [Fact]
        public void PdfIsCreatedAndEncrypted()
        {
            var pdf = new MemoryStream(PdfUtils.CreateEmptyPdf("Keine Daten"));
            Assert.True(PdfUtils.IsValidPdf(pdf));
            Assert.False(PdfUtils.IsValidPdf(new MemoryStream(Encoding.ASCII.GetBytes("no pdf"))));

            var encrypted = PdfUtils.EncryptPDFwithPassword(pdf, "user", "owner").ToArray();
            // An encrypted PDF carries an /Encrypt entry in its trailer, so the plain key name
            // shows up in the bytes.
            Assert.Contains("/Encrypt", Encoding.ASCII.GetString(encrypted));
        }
    }
}
