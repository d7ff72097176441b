/*
 * Checks the validators the company form runs on save, on in-memory structs with no database:
 * CompanyValidator for the company record and its UID, and BurValidator for an establishment.
 * Validate returns false when it reports an error. It hands back every finding through its out
 * list, where each entry carries a Type (error or warning), and for the company also a Path and
 * for the establishment a Source.
 */
using System.Linq;
using Payroll.Model;
using SM2.BIZ.Model;
using SM2.BIZ.Validation;
using SM2.BIZ.Validation.Validators;
using Xunit;

namespace SM2.BIZ.Tests.Company
{
    // The checks the company form runs when it is saved (no database needed): company data and BUR establishments.
    public class CompanyValidatorTests
    {
        /// <summary>
        /// A company that passes every check, so each test changes only the fields it is about.
        /// </summary>
        private static FirmaStruct CompleteCompany() => new FirmaStruct
        {
            bezeichnung = "Muster AG", strasse = "Bahnhofstrasse 1", fk_plzortnr = 8001, UID = "CHE-116.281.710",
            lohnverantname = "Meier", lohnveranttelefon = "044 123 45 67", LohnverantEmail = "lohn@muster.ch"
        };

        [Fact]
        public void CompleteCompanyPasses()
        {
            Assert.True(new CompanyValidator().Validate(CompleteCompany(), out var errors));
            Assert.Empty(errors);
        }

        [Fact]
        public void UidNeedsItsCheckDigit()
        {
            // IsValidUid accepts the same nine digits in lowercase without separators, rejects a
            // changed last digit through the check digit, and rejects eight digits as too short.
            Assert.True(CompanyValidator.IsValidUid("CHE-116.281.710"));
            Assert.True(CompanyValidator.IsValidUid("che116281710"));
            Assert.False(CompanyValidator.IsValidUid("CHE-116.281.711"));
            Assert.False(CompanyValidator.IsValidUid("CHE-116.281"));

            var company = CompleteCompany();
            company.UID = "CHE-116.281.711";
            // A wrong check digit is one error, with the company path, and nothing else.
            Assert.False(new CompanyValidator().Validate(company, out var errors));
            Assert.Equal(ErrorType.Error, errors.Single().Type);
            Assert.Equal(CompanyValidator.PathCompany, errors.Single().Path);
        }

        [Fact]
        public void MissingAddressIsAnErrorMissingContactAWarning()
        {
            var company = CompleteCompany();
            company.strasse = " ";
            company.fk_plzortnr = null;
            company.lohnveranttelefon = null;
            company.UID = null;

            // Validate collects all findings instead of stopping at the first: the four emptied
            // fields give two errors and two warnings.
            Assert.False(new CompanyValidator().Validate(company, out var errors));
            Assert.Equal(2, errors.Count(x => x.Type == ErrorType.Error));
            Assert.Equal(2, errors.Count(x => x.Type == ErrorType.Warning));
        }

        [Fact]
        public void BurEstablishmentNeedsAnEightDigitNumberAndHoursOrLessons()
        {
            var bur = new Burstruct { Nr = "71234567", Name = "Filiale Bern", PLZOrt_ID = 3000, Stunden = 42 };
            Assert.True(new BurValidator().Validate(bur, out _));

            // A four-digit number gives an error whose Source contains that number, and with zero
            // hours a warning is reported as well.
            bur.Nr = "7123";
            bur.Stunden = 0;
            Assert.False(new BurValidator().Validate(bur, out var errors));
            Assert.Contains(errors, x => x.Type == ErrorType.Error && x.Source.Contains("7123"));
            Assert.Contains(errors, x => x.Type == ErrorType.Warning);
        }
    }
}
