/*
 * Tests ModelConverter, which turns XPO objects of the client database into payroll models. The
 * test rows are written with plain SQL or the DAO save methods, read back in a new Session and
 * then converted. The employee test checks the joined street and house number, the two address
 * rows mapped to the home and weekly-residence address, and the mapping of language, salutation
 * gender, nationality and place. It also checks how the person's partner fields become two partner
 * addresses. The company test covers place, pay agreement and trustee, and the last test passes
 * null to each of four overloads.
 */
using System;
using System.Data.SqlClient;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Model;
using Xunit;
using EmploymentType = Payroll.Model.API.Enums.EmploymentType;

namespace SM2.BIZ.Tests.Core
{
    // Rows of the client database turned into the models the ELM declaration and the publishing read
    // (SM2.BIZ.ModelConverter): an employee with salutation, language, nationality, home and weekly-residence
    // address, partner and position; the company with its place; null stays null.
    public class ModelConverterTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;
        private readonly ModelConverter _converter = new ModelConverter();

        public ModelConverterTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Appends SCOPE_IDENTITY to the INSERT in the same batch, so the scalar result is the
        /// identity of the row just inserted, for example the key of a new place row.
        /// </summary>
        private int Insert(string sql, params SqlParameter[] parameters) =>
            Convert.ToInt32(_db.Execute(sql + "; SELECT CAST(SCOPE_IDENTITY() AS int)", parameters));

        [Fact]
        public void EmployeeWithAddressesPartnerAndPosition()
        {
            // Nationalities and places come first because the person and address rows refer to
            // their keys.
            int ch = Insert("INSERT INTO sal_nationalitaeten (bezeichnung0, kuerzel, isocode) VALUES ('Schweiz', 'CH', 'CH')");
            int de = Insert("INSERT INTO sal_nationalitaeten (bezeichnung0, kuerzel, isocode) VALUES ('Deutschland', 'D', 'DE')");
            // GDENr is what the converter returns as MunicipalityNr, for example 261 for this
            // Zürich row.
            int zuerich = Insert("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) VALUES ('8000', 'Zürich', 'ZH', 'CH', 261)");
            int bern = Insert("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) VALUES ('3000', 'Bern', 'BE', 'CH', 351)");
            // The salutation's geschlecht 'F' is what the converter turns into
            // Geschlecht.Weiblich.
            int frau = Insert("INSERT INTO sal_anreden (bezeichnung0, geschlecht) VALUES ('Frau', 'F')");
            // The client schema brings the four languages, numbered as Commons.Language.
            int franzoesisch = Convert.ToInt32(_db.Execute("SELECT Key_Sprache FROM sal_Sprachen WHERE kuerzel = 'F'"));

            // The partner fields sit on the person row. The assertions expect PartnerHomeTown
            // built from Partner_Strasse and FK_PartnerOrt (Zürich), PartnerWorkingAddress located
            // at FK_PartnerHeimatort (Bern, canton BE), and PartnerWorking true from
            // Partner_arbeitet 1.
            var person = new PersStruct
            {
                PersNr = "7", Name = "Muster", Vorname = "Erika", FK_Anrede = frau, FK_Sprache = franzoesisch, GebDatum = new DateTime(1985, 3, 4),
                SozVersNr = "756.1234.5678.97", Fk_nationalitaet = de, FK_Zivilstand = (int)Zivilstand.Verh, Natel = "079 000 00 00",
                Persinfo5 = "erika@example.ch", FK_Heimatort = -1, LohnblattPwd = "geheim",
                PartnerName = "Muster", PartnerVorname = "Hans", Partner_arbeitet = 1, Partner_BeschVon = new DateTime(2010, 1, 1),
                Partner_Strasse = "Seeweg 1", FK_PartnerOrt = zuerich, FK_PartnerHeimatort = bern,
            };
            // Save fills Key_mitarbeiter on the struct, and the address and position rows below
            // use that key.
            new Mitarbeiter().Save(person);
            int key = person.Key_mitarbeiter;
            // Address 1 has type 1, the pay-slip flag and a phone; address 2 has type 2 and no
            // phone. The converter is expected to return the first as HometownAddress with its
            // phone as PhoneNumber, and the second as EmploymentDomicileAddress.
            _db.Execute("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse, HouseNr, telefon1, fk_plzort, fk_adresstyp, lohnblattadresse) " +
                        "VALUES (@k, 1, 'Bahnhofstrasse', '10', '044 000 00 00', @o, 1, 1), (@k, 2, 'Bundesgasse', '3', NULL, @b, 2, 0)",
                new SqlParameter("@k", key), new SqlParameter("@o", zuerich), new SqlParameter("@b", bern));
            // The position gets no leave date and an activity rate of 80; with FK_Lohnstatus 1 the
            // test expects EmploymentType.Hourly.
            new MitarbeiterStelle().Save(new StelleStruct { fk_mitarbeiter = key, Stelle_Eintritt = new DateTime(2020, 1, 1), Stelle_Aktiv = 1, Stelle_Pensum = 80, FK_Lohnstatus = 1 });

            // A new Session has its own identity map, so the objects are loaded from the rows just
            // written rather than taken from the DAOs' default session.
            using (var session = new Session())
            {
                var employee = _converter.Convert(session.GetObjectByKey<sal_mitarbeiter>(key));
                Assert.Equal(key, employee.Id);
                Assert.Equal("7", employee.PersNr);
                Assert.Equal("Muster", employee.LastName);
                Assert.Equal("Erika", employee.FirstName);
                Assert.Equal("756.1234.5678.97", employee.SocialInsuranceNr);
                Assert.Equal(Geschlecht.Weiblich, employee.Gender);
                Assert.Equal(Language.FR, employee.Language);
                Assert.Equal("DE", employee.Nationality.IsoCode);
                Assert.Equal(Zivilstand.Verh, employee.CivilState);
                Assert.Equal("erika@example.ch", employee.Email);
                Assert.Equal("079 000 00 00", employee.MobilePhoneNumber);
                Assert.Equal("044 000 00 00", employee.PhoneNumber);
                Assert.Equal("geheim", employee.ReportPwd);

                // Street and house number are joined with a space: 'Bahnhofstrasse' and '10'
                // become 'Bahnhofstrasse 10'.
                Assert.Equal("Bahnhofstrasse 10", employee.HometownAddress.Street);
                Assert.Equal("8000", employee.HometownAddress.Locality.Zip);
                // The canton comes from the place's kt code and the country from its land code.
                Assert.Equal(Canton.ZH, employee.HometownAddress.Locality.Canton);
                Assert.Equal("CH", employee.HometownAddress.Locality.Country.IsoCode);
                Assert.Equal(261, employee.HometownAddress.Locality.MunicipalityNr);
                Assert.Equal("Bern", employee.EmploymentDomicileAddress.Locality.Location);

                Assert.Equal("Seeweg 1", employee.PartnerHomeTown.Street);
                Assert.Equal("Zürich", employee.PartnerHomeTown.Locality.Location);
                Assert.Equal(Canton.BE, employee.PartnerWorkingAddress.Locality.Canton);
                Assert.True(employee.PartnerWorking);
                Assert.Equal(new DateTime(2010, 1, 1), employee.PartnerActivityFrom);

                var stelle = session.Query<sal_xxmitarbeiterstelle>();
                // Queryable.Single is called as a static method and throws if the employee has no
                // position or more than one.
                var employment = _converter.Convert(System.Linq.Queryable.Single(stelle, s => s.fk_mitarbeiter.key_mitarbeiter == key));
                Assert.Equal(key, employment.Employee.Id);
                Assert.Equal(new DateTime(2020, 1, 1), employment.EntryDate);
                // LeaveDate is null because the position was saved without a leave date.
                Assert.Null(employment.LeaveDate);
                Assert.Equal(80, employment.ActivityRate);
                Assert.Equal(EmploymentType.Hourly, employment.Type);
                Assert.True(employment.IsActive);
            }
        }

        [Fact]
        public void CompanyWithPlaceAndTrustee()
        {
            int ort = Insert("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) VALUES ('6000', 'Luzern', 'LU', 'CH', 1061)");
            // The trustee is stored only as name, zip and place text on the company row, not as a
            // place key, yet CompanyDelegate.Address.Locality.Zip is expected to carry
            // treuhandPlz.
            int firma = Insert("INSERT INTO sal_firma (bezeichnung, strasse, fk_plzortnr, UID, lohnverantname, lohnverantvorname, email, telefon1, Lohnvereinbarung, treuhandName, treuhandPlz, treuhandOrt) " +
                               "VALUES ('Muster AG', 'Hauptstrasse 1', @o, 'CHE-123.456.789', 'Meier', 'Eva', 'info@muster.ch', '041 000 00 00', 1, 'Treu AG', '6003', 'Luzern')",
                new SqlParameter("@o", ort));
            using (var session = new Session())
            {
                var company = _converter.Convert(session.GetObjectByKey<sal_firma>(firma));
                Assert.Equal("Muster AG", company.Name);
                Assert.Equal("CHE-123.456.789", company.UID);
                Assert.Equal("Hauptstrasse 1", company.Address.Street);
                Assert.Equal("Luzern", company.Address.Locality.Location);
                Assert.Equal(Canton.LU, company.Address.Locality.Canton);
                Assert.Equal("Meier", company.SalaryResponsibleLastName);
                Assert.Equal("info@muster.ch", company.Email);
                Assert.Equal("041 000 00 00", company.Phone1);
                // The stored Lohnvereinbarung value 1 becomes Lohnvereinbarung.CLAAssociation.
                Assert.Equal(Lohnvereinbarung.CLAAssociation, company.PayAgreementType);
                Assert.Equal("Treu AG", company.CompanyDelegate.Name);
                Assert.Equal("6003", company.CompanyDelegate.Address.Locality.Zip);
            }
        }

        [Fact]
        public void NullGivesNull()
        {
            // The casts select the overload; a bare null would be ambiguous between the
            // reference-type overloads.
            Assert.Null(_converter.Convert((sal_mitarbeiter)null));
            Assert.Null(_converter.Convert((sal_firma)null));
            Assert.Null(_converter.Convert((sal_ortschaften)null));
            Assert.Null(_converter.Convert((sal_firmaLohnlaeufe)null));
        }
    }
}
