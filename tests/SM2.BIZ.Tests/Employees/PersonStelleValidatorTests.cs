/*
 * Exercises the employee validator's two entry points. Validate takes a model and returns false
 * with a list of findings, each carrying a type (error or warning) and the path of the page it
 * belongs to. The static IsValidAhvNr checks a social-insurance number on its own. Each test
 * starts from one complete model and breaks one or two fields, so every finding can be tied to
 * that change.
 */
using System;
using System.Linq;
using Payroll.Model;
using SM2.BIZ.Model;
using SM2.BIZ.Validation;
using SM2.BIZ.Validation.Validators;
using Xunit;

namespace SM2.BIZ.Tests.Employees
{
    // The checks the personnel pages and the ELM declarations rest on: a complete employee passes, missing or wrong
    // data comes back as errors with the page to mend it on.
    public class PersonStelleValidatorTests
    {
        /// <summary>
        /// The baseline every other test edits: a person with names, birth date, a valid AHV number
        /// and salutation, nationality and civil-status keys set, and a position with an entry date
        /// but no exit. A new instance per call keeps one test's changes out of the others.
        /// </summary>
        private static PersonStelleModel Complete() => new PersonStelleModel(
            new PersStruct { Name = "Muster", Vorname = "Anna", GebDatum = new DateTime(1980, 5, 1), SozVersNr = "756.1234.5678.97", FK_Anrede = 1, Fk_nationalitaet = 1, FK_Zivilstand = 1 },
            new StelleStruct { Stelle_Eintritt = new DateTime(2020, 1, 1) },
            null);

        [Fact]
        public void CompleteEmployeePasses()
        {
            Assert.True(new PersonStelleValidator().Validate(Complete(), out var errors));
            Assert.Empty(errors);
        }

        [Theory]
        [InlineData("756.1234.5678.97", true)]
        [InlineData("7561234567897", true)]
        [InlineData("756.1234.5678.98", false)]
        [InlineData("123.1234.5678.97", false)]
        [InlineData("756.1234.5678", false)]
        public void AhvNumberNeedsItsCheckDigit(string ahv, bool valid)
        {
            // The dotted and undotted forms both pass, while changing the last digit, changing the
            // leading group or dropping the final group fails.
            Assert.Equal(valid, PersonStelleValidator.IsValidAhvNr(ahv));
        }

        [Fact]
        public void EmployeeWithoutAhvNumberIsAnError()
        {
            var model = Complete();
            model.Person.SozVersNr = null;
            Assert.False(new PersonStelleValidator().Validate(model, out var errors));
            // Assert.Single proves the missing number is the only finding, and the next two lines
            // show it is an error on the person page.
            var error = Assert.Single(errors);
            Assert.Equal(ErrorType.Error, error.Type);
            Assert.Equal(PersonStelleValidator.PathPerson, error.Path);
        }

        [Fact]
        public void ExitBeforeEntryAndQstWithoutCodeAreErrorsOfTheirPages()
        {
            var model = Complete();
            model.Stelle.Stelle_Austritt = new DateTime(2019, 12, 31);
            model.Person.Fk_qst = 1;
            Assert.False(new PersonStelleValidator().Validate(model, out var errors));
            // The order is part of the rule: the exit-before-entry finding of the position page
            // comes before the QST page's finding for a QST key with no code.
            Assert.Equal(new[] { PersonStelleValidator.PathStelle, PersonStelleValidator.PathQst }, errors.Select(x => x.Path).ToArray());
            Assert.All(errors, x => Assert.Equal(ErrorType.Error, x.Type));
        }

        [Fact]
        public void MissingSalutationIsOnlyAWarning()
        {
            var model = Complete();
            model.Person.FK_Anrede = null;
            // Validate returns false even for a lone warning, so callers must look at each
            // finding's type to tell blocking errors apart.
            Assert.False(new PersonStelleValidator().Validate(model, out var errors));
            Assert.Equal(ErrorType.Warning, Assert.Single(errors).Type);
        }
    }
}
