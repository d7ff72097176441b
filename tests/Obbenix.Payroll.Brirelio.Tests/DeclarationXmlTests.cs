/*
 * Exercises the XML layer of the salary declaration types through GenericSerializer and EnumUtils.
 * It covers a round trip of a request, leaving out amounts of zero, refusing an amount without two
 * decimal places when reading, and looking up enum members by their text.
 */
using System;
using Obbenix.Payroll;
using Obbenix.Payroll.Brirelio;
using Obbenix.Payroll.Brirelio.Xml;
using Xunit;

namespace Obbenix.Payroll.Brirelio.Tests
{
    public class DeclarationXmlTests
    {
        [Fact]
        public void DeclareSalary_RoundTripsThroughTheSerializer()
        {
            // Only the schema version is set, so the round trip shows that this one value survives
            // serialization and the namespace is still written.
            var request = new DeclareSalary { SalaryDeclaration = new SalaryDeclaration { SchemaVersion = "0.1" } };

            string xml = GenericSerializer.Serialize(request);
            var back = GenericSerializer.Deserialize<DeclareSalary>(xml);

            Assert.Contains("encoding=\"utf-8\"", xml);
            Assert.Contains("http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", xml);
            Assert.Equal("0.1", back.SalaryDeclaration.SchemaVersion);
        }

        [Fact]
        public void TaxSalary_LeavesOutZeroAmounts()
        {
            // OwnershipRight is 0.00 and must be absent from the XML, while 12.50 is written as
            // given.
            var salary = new TaxSalary { OwnershipRight = "0.00", DeductionAtSource = "12.50" };

            string xml = GenericSerializer.Serialize(salary);

            Assert.DoesNotContain("OwnershipRight", xml);
            Assert.Contains("<DeductionAtSource>12.50</DeductionAtSource>", xml);
        }

        [Fact]
        public void FamilyIncomeSupplement_RejectsAmountWithoutCents()
        {
            // Serializing a valid value and then replacing 12.50 with 12 in the text yields XML
            // that differs only in the amount format, so the failure on reading can be pinned on
            // that.
            string xml = GenericSerializer.Serialize(new FAK_CAF_FamilyIncomeSupplement { FAK_CAF_FamilyIncomeSupplementPerPerson = "12.50" })
                .Replace("12.50", "12");

            var ex = Assert.Throws<InvalidOperationException>(() => GenericSerializer.Deserialize<FAK_CAF_FamilyIncomeSupplement>(xml));
            Assert.IsType<InvalidValueException>(ex.InnerException);
        }

        [Fact]
        public void EnumUtils_FindsMemberByText()
        {
            Assert.Equal(CantonAndEX.ZH, EnumUtils.enumValueOf("ZH", typeof(CantonAndEX)));
            // Text that matches no member throws ArgumentException rather than returning a
            // default.
            Assert.Throws<ArgumentException>(() => EnumUtils.enumValueOf("XX", typeof(CantonAndEX)));
        }
    }
}
