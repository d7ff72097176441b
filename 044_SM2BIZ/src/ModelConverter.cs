/*
 * Turns rows of the client database (XPO objects of SM2.BIZ) into the models of Payroll.Model
 * (005) that the ELM declaration (003), the publishing and the ELM pages work with. Every Convert
 * takes one row and gives a new model; null in gives null out. Referenced rows (locality, country,
 * salary run, position, BUR) are converted along; an employee gets its home and weekly-residence
 * address from its addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Service;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using EmploymentType = Payroll.Model.API.Enums.EmploymentType;

namespace SM2.BIZ
{
    /// <summary>
    /// Each Convert overload is picked by the static type of its argument. Converting a row also
    /// converts the rows it references, so one call can reach far. For example, an employment
    /// converts its employee, and that loads the employee's addresses. One CantonService instance
    /// serves all calls of this converter.
    /// </summary>
    public class ModelConverter
    {
        /// <summary>
        /// Finds a canton either by its key or by its stored abbreviation. A lookup that finds
        /// nothing gives null.
        /// </summary>
        private readonly CantonService _cantonService = new CantonService();

        public ICompany Convert(sal_firma firma)
        {
            if (firma == null)
                return null;
            // A Lohnvereinbarung of 0 or less becomes null. A delegate is built only when
            // treuhandName has non-blank text. Its locality is made from free zip and place texts,
            // so it has no Id, canton or country. The contact fields come from FirstFilled: a
            // blank lohnverantemail and email "info@x" give "info@x".
            return new Company
            {
                Name = Trim(firma.bezeichnung),
                UID = Trim(firma.UID),
                Address = new Address
                {
                    Street = Trim(firma.strasse),
                    AdditionalText = Trim(firma.strassezusatz),
                    Locality = Convert(firma.fk_plzortnr),
                },
                SalaryResponsibleLastName = Trim(firma.lohnverantname),
                SalaryResponsibleFirstName = Trim(firma.lohnverantvorname),
                // The contact of the declaration is the person responsible for salaries; the
                // company's own e-mail and phone stand in where that person has none.
                Email = FirstFilled(firma.lohnverantemail, firma.email),
                Phone1 = FirstFilled(firma.lohnveranttelefon, firma.telefon1),
                Phone2 = Trim(firma.telefon2),
                PayAgreementType = firma.Lohnvereinbarung > 0 ? (Lohnvereinbarung?)firma.Lohnvereinbarung : null,
                CompanyDelegate = string.IsNullOrWhiteSpace(firma.treuhandName) ? null : new CompanyDelegate
                {
                    Name = Trim(firma.treuhandName),
                    AdditionaInfo = Trim(firma.treuhandNameZusatz),
                    TrustOrFilial = Trim(firma.treuhandAbteilung),
                    UID = Trim(firma.treuhandUID),
                    Address = new Address
                    {
                        Street = Trim(firma.treuhandStrasse),
                        Locality = new Locality { Zip = Trim(firma.treuhandPlz), Location = Trim(firma.treuhandOrt) },
                    },
                },
            };
        }

        public ISalaryCycle Convert(sal_firmaLohnlaeufe lohnlauf)
        {
            if (lohnlauf == null)
                return null;
            // Copies only the key, the accounting date and the sort key. No referenced rows are
            // loaded.
            return new SalaryCycle { Id = lohnlauf.key_Lohnlauf, AccountingDate = lohnlauf.abrechnungsdatum, SortKey = lohnlauf.sortkey };
        }

        public ILocality Convert(sal_ortschaften ort)
        {
            if (ort == null)
                return null;
            // The canton is looked up by fk_kanton first; only when that gives null is it looked
            // up by the text kt. A GDENr of 0 or less becomes null. The country comes from
            // CountryOf, which queries the row's session.
            return new Locality
            {
                Id = ort.key_plzortnr,
                Zip = Trim(ort.plz),
                Location = Trim(ort.ort),
                Canton = _cantonService.GetCanton(ort.fk_kanton) ?? _cantonService.GetCanton(ort.kt),
                Country = CountryOf(ort),
                MunicipalityNr = ort.GDENr > 0 ? ort.GDENr : (int?)null,
            };
        }

        public INationality Convert(sal_nationalitaeten nationalitaet)
        {
            if (nationalitaet == null)
                return null;
            return new Nationality
            {
                Id = nationalitaet.key_nationalitaet,
                ShortName = Trim(nationalitaet.kuerzel),
                IsoCode = Trim(nationalitaet.isocode),
                Bezeichnung0 = Trim(nationalitaet.bezeichnung0),
                Bezeichnung1 = Trim(nationalitaet.bezeichnung1),
                Bezeichnung2 = Trim(nationalitaet.bezeichnung2),
                Bezeichnung3 = Trim(nationalitaet.bezeichnung3),
            };
        }

        public IEmployee Convert(sal_mitarbeiter m)
        {
            if (m == null)
                return null;
            // Reads all addresses of the employee through the row's own session. The home and the
            // weekly-residence address are both picked from this one list.
            var addresses = new MitarbeiterAdressen().GetAdressen(m.Session, m.key_mitarbeiter);
            // The home address gives both the phone number and HometownAddress. If no home address
            // exists, both are null.
            var home = AddressOfType(addresses, AdressTyp.Heimadresse);
            // Stored numbers are cast straight to the enums, so they must match the enum values.
            // QSTLand holds a nationality key, and only that row's ISO code is kept; a key with no
            // row gives null. A null Partner_arbeitet, or 0, gives false.
            return new Employee
            {
                Id = m.key_mitarbeiter,
                PersNr = Trim(m.PersNr),
                LastName = Trim(m.Name),
                FirstName = Trim(m.Vorname),
                ShortName = Trim(m.Kuerzel),
                BirthDate = m.GebDatum,
                // The social insurance number is kept in the column with the old name; the old AHV
                // number stands in for employees entered before it.
                SocialInsuranceNr = FirstFilled(m.Militaereinteilung, m.AHVNr),
                Gender = GenderOf(m.FK_Anrede),
                Language = m.FK_Sprache == null ? (Language?)null : (Language)m.FK_Sprache.Key_Sprache,
                Email = Trim(m.persinfo5),
                MobilePhoneNumber = Trim(m.Natel),
                PhoneNumber = Trim(home?.telefon1),
                ReportPwd = m.lohnblatt_pwd,
                Nationality = Convert(m.FK_Nationalitaet),
                CivilState = (Zivilstand?)m.FK_Zivilstand,
                CivilStateValidFrom = m.ZivilStandGueltigAb,
                Confession = (Konfession?)m.FK_Konfession,
                Certificate = (Certificate?)m.FK_Ausweis,
                KindOfResidence = (Aufenthaltstyp?)m.QSTAufenthaltsTyp,
                QstCountry = m.QSTLand == null ? null : Trim(m.Session.GetObjectByKey<sal_nationalitaeten>(m.QSTLand.Value)?.isocode),
                IsDomicileInCH = m.QSTWohnsitzSchweiz,
                IsXBorder = m.xborder,
                SpecialGrantTaxAtSourceCode = m.QSTSpezBewillCode,
                IsTemplate = m.template != 0,
                Fk_Fak = m.FK_FAK?.key_familienak,
                HometownAddress = Convert(home)?.Address,
                EmploymentDomicileAddress = Convert(AddressOfType(addresses, AdressTyp.Arbeitswohnsitz))?.Address,
                InConcubinage = m.Konkubinat,
                ConcubinageCustody = (ConcubinageCustody?)m.KonkubinatsCustody,
                PartnerLastName = Trim(m.PartnerName),
                PartnerFirstName = Trim(m.PartnerVorname),
                PartnerBirthDate = m.PartnerGebDatum,
                PartnerSocialInsuranceNr = Trim(m.PartnerSozVersNr),
                // The partner's page keeps the home address (street, place) and the place of work.
                PartnerHomeTown = new Address { AdressType = AdressTyp.Heimadresse, Street = Trim(m.Partner_Strasse), Locality = LocalityOf(m.FK_PartnerOrt, m.Session) },
                PartnerWorkingAddress = new Address { Locality = LocalityOf(m.FK_PartnerHeimatort, m.Session) },
                PartnerWorking = m.Partner_arbeitet.GetValueOrDefault() != 0,
                PartnerActivityFrom = m.Partner_BeschVon,
                PartnerActivityTill = m.Partner_BeschBis,
                PartnerPensioned = m.Partner_RentenBezueger,
                PartnerPensionFrom = m.Partner_RenteVon,
                PartnerPensionTill = m.Partner_RenteBis,
            };
        }

        /// <summary>The employee of a person record (e.g. from the salary-run cache), as stored.</summary>
        public IEmployee Convert(SM2.BIZ.Model.PersStruct person)
        {
            if (person == null)
                return null;
            // Opens a new Session for each call and closes it afterwards. The whole model is built
            // inside the using block, so every referenced row is read before the session ends. A
            // key with no row gives null.
            using (var session = new Session())
                return Convert(session.GetObjectByKey<sal_mitarbeiter>(person.Key_mitarbeiter));
        }

        /// <summary>The employee of a row of the employee browser, as stored.</summary>
        public IEmployee Convert(PersBrowserStruct person)
        {
            if (person == null)
                return null;
            // Works the same way as the PersStruct overload, reading the employee's key from the
            // browser row.
            using (var session = new Session())
                return Convert(session.GetObjectByKey<sal_mitarbeiter>(person.key_mitarbeiter));
        }

        public IEmployeeAddress Convert(sal_mitarbeiteradressen a)
        {
            if (a == null)
                return null;
            // Street and house number are stored apart since the structured addresses.
            var street = string.IsNullOrWhiteSpace(a.HouseNr) ? Trim(a.strasse) : $"{Trim(a.strasse)} {Trim(a.HouseNr)}";
            // Uses the street built above. For example, "Bahnhofstrasse" with HouseNr "5" gives
            // "Bahnhofstrasse 5", and a blank HouseNr gives the street alone. Only
            // lohnblattadresse exactly 1 marks the payroll-sheet address.
            return new EmployeeAddress
            {
                Id = a.key.adressnr,
                EmployeeId = a.key.fk_mitarbeiter?.key_mitarbeiter ?? 0,
                IsPayrollSheetAddress = a.lohnblattadresse == 1,
                Address = new Address
                {
                    AdressType = (AdressTyp)a.fk_adresstyp,
                    Street = street,
                    AdditionalText = Trim(a.zusatzbezeichnung),
                    Locality = Convert(a.fk_plzort),
                },
            };
        }

        public IEmployment Convert(sal_xxmitarbeiterstelle s)
        {
            if (s == null)
                return null;
            // A missing entry date becomes default(DateTime). Null flags, or flags of 0, read as
            // false. The employee is converted in full, addresses included, so each position
            // triggers that address query again.
            return new Employment
            {
                Id = s.Key_MaStelle,
                Employee = Convert(s.fk_mitarbeiter),
                EntryDate = s.Stelle_Eintritt.GetValueOrDefault(),
                LeaveDate = s.Stelle_Austritt,
                ActivityRate = s.Stelle_Pensum,
                HoursPerWeek = s.Wochenstunden,
                NrOfLessons = s.AnzahlLektionen,
                IsActive = s.Stelle_Aktiv.GetValueOrDefault() != 0,
                IsLocked = s.gesperrt.GetValueOrDefault() != 0,
                // The wage status (code group 7001) is numbered as the kinds of employment:
                // 0 monthly, 1 hourly, 2 daily, 3 yearly salary.
                Type = (EmploymentType)s.FK_Lohnstatus.GetValueOrDefault(),
                // "Leave cancelled": salary paid after the exit.
                IsSupplementaryPayment = s.austrittaufheben.GetValueOrDefault() != 0,
                NoStatistics = s.VonStatistikAusschliessen,
                WorkingType = (WorkingType)s.WorkingType,
                OASIFreeAmountRenounced = s.AhvFreeAmountRenounced,
                Description0 = Trim(s.FK_Stelle?.Bezeichnung0),
                Description1 = Trim(s.FK_Stelle?.Bezeichnung1),
                Description2 = Trim(s.FK_Stelle?.Bezeichnung2),
                Description3 = Trim(s.FK_Stelle?.Bezeichnung3),
            };
        }

        public IBur Convert(sal_bur bur)
        {
            if (bur == null)
                return null;
            // Locality is read by key; a null key, or a key of 0 or less, gives null without a
            // query.
            return new Bur
            {
                Id = bur.BUR_ID,
                Nr = Trim(bur.Nr),
                Name = Trim(bur.Name),
                Street = Trim(bur.Strasse),
                Hours = bur.Stunden,
                Lessons = bur.Lektionen,
                SalaryResponsibleLastName = Trim(bur.lohnverantname),
                SalaryResponsibleFirstName = Trim(bur.lohnverantvorname),
                SalaryResponsiblePhoneNumber = Trim(bur.lohnveranttelefon),
                SalaryResponsibleEmail = Trim(bur.lohnverantemail),
                FK_SalaryResponsibleSalutation = bur.fk_lohnverantanrede,
                Locality = LocalityOf(bur.PLZOrt_ID, bur.Session),
            };
        }

        public IBurEmployment Convert(sal_burstelle burStelle)
        {
            if (burStelle == null)
                return null;
            // Converts both the BUR and the employment, and the employment in turn converts its
            // employee.
            return new BurEmployment
            {
                Id = burStelle.BURStell_ID,
                From = burStelle.Von,
                Bur = Convert(burStelle.fk_bur),
                Employment = Convert(burStelle.fk_Stelle_Key),
            };
        }

        public IInsurance Convert(sal_versicherungen v)
        {
            if (v == null)
                return null;
            // A null Enabled counts as true. Here the canton is found only by key, with no lookup
            // by abbreviation. The description and reason texts are copied without trimming.
            return new Insurance
            {
                Id = v.key_versicherung,
                VersType = (LohncodePerson?)v.VersTyp,
                Canton = _cantonService.GetCanton(v.fk_kanton),
                ShortName = Trim(v.kuerzel),
                Company = Trim(v.gesellschaft),
                InsuranceContractNr = Trim(v.policenr),
                InsuranceContractAccountingNr = Trim(v.policeabrnr),
                InsuranceNr1 = Trim(v.versNr1),
                InsuranceNr2 = Trim(v.versNr2),
                UID = Trim(v.UID),
                Enabled = v.Enabled.GetValueOrDefault(true),
                Bezeichnung0 = v.Bezeichnung0,
                Bezeichnung1 = v.Bezeichnung1,
                Bezeichnung2 = v.Bezeichnung2,
                Bezeichnung3 = v.Bezeichnung3,
                NoneReason0 = v.NoneReason0,
                NoneReason1 = v.NoneReason1,
                NoneReason2 = v.NoneReason2,
                NoneReason3 = v.NoneReason3,
            };
        }

        /// <summary>A branch of a QST tax office (as the QST page and the ELM declaration show it).</summary>
        public TaxAtSourceBranch Convert(sal_qstfiliale filiale) => filiale == null ? null : SM2.BIZ.Dao.QstFilialeDao.ToModel(filiale);

        public IEmployeeTaxAtSourceHistory Convert(sal_mitarbQstCodeHist h)
        {
            if (h == null)
                return null;
            // EmployeeId is 0 when no employee is referenced. SalaryCycleOf and LocalityOf accept
            // either a key or a row, so the same call works whatever form the column has. A
            // locality key that is null or 0 or less gives null.
            return new EmployeeTaxAtSourceHistory
            {
                Id = h.Key_mitarbQst,
                EmployeeId = IdOf(h.FK_Mitarbeiter),
                SalaryCycle = SalaryCycleOf(h.fk_lohnlauf, h.Session),
                TaxAtSourceCode = Trim(h.QstCode),
                TayAtSourceType = h.FK_qst,
                IsSupplementaryPaymentAsCorrection = h.NachzahlungAlsKorr,
                Canton = _cantonService.GetCanton(h.fk_kanton),
                Locality = LocalityOf(h.fk_qstort, h.Session),
                IsSpecialCase = h.Sonderfall,
                ChildrenCount = h.Kinder,
                SidelineBusiness = h.Nebenerwerb,
                CHDays = h.CHTage,
                TaxAtSourceBranch = h.FK_Filiale?.Id,
                PlaceOfBirth = Trim(h.PlaceOfBirth),
                TaxID = Trim(h.TaxID),
                CrossborderValidAsOf = h.CrossborderValidAsOf,
            };
        }

        public ISalaryCodeHistory Convert(sal_lohncodeHist h)
        {
            if (h == null)
                return null;
            // Copies the period and the comment as stored. EmployeeId is 0 without an employee.
            return new SalaryCodeHistory { Id = h.key_lohncodeHist, EmployeeId = IdOf(h.fk_mitarbeiter), From = h.Von, Till = h.Bis, Comment = h.Bemerkung };
        }

        public IEmployeeChild Convert(sal_mitarbeiterkinder k)
        {
            if (k == null)
                return null;
            // EmployeeId is 0 when the key holds no employee.
            return new EmployeeChild
            {
                Id = k.key.kindnr,
                EmployeeId = k.key.fk_mitarbeiter?.key_mitarbeiter ?? 0,
                LastName = Trim(k.name),
                FirstName = Trim(k.vorname),
                BirthDate = k.gebdatum,
                // kz: child allowance, az: education allowance (Ausbildungszulage).
                ChildAllowanceTill = k.kz_bis,
                TasFrom = k.az_von,
                TasTill = k.az_bis,
            };
        }

        /// <summary>The insurance code assigned to an employee's wage-code period (e.g. the BVG code).</summary>
        public ISalaryCodeInsuranceMapping Convert(LohncodeHistMappingModelEntry mapping)
        {
            if (mapping == null)
                return null;
            // Only the code is trimmed; the other values are copied as they are.
            return new SalaryCodeInsuranceMapping { Code = Trim(mapping.VersCode), Ctrl = mapping.VersCtrl, Typ = mapping.VersTyp, Row = mapping.Zeile };
        }

        /// <summary>A reserve wage code of a position (value 0-19 = code 1-20).</summary>
        public IEmployeeSalaryCode Convert(sal_mitarbeiterreslohncode code)
        {
            if (code == null)
                return null;
            // The employee is found through the position key in the row's session. Without a
            // session or a position row, EmployeeId is 0.
            return new EmployeeSalaryCode
            {
                EmploymentId = code.key.fk_Mastelle,
                EmployeeId = code.Session?.GetObjectByKey<sal_xxmitarbeiterstelle>(code.key.fk_Mastelle)?.fk_mitarbeiter?.key_mitarbeiter ?? 0,
                Number = code.key.ResLohncodeNr,
                Value = code.ResLohncodeWert,
            };
        }

        /// <summary>The salary-certificate settings of a position (-1 = the company's defaults).</summary>
        public ISalaryStatement Convert(sal_NLA2 row) => NLA2Dao.ToSalaryStatement(row);

        /// <summary>The side occupations of an employee in a salary run (QST: total activity rate or salary).</summary>
        public IOtherActivities Convert(QstNebenbeschäftigung n)
        {
            if (n == null)
                return null;
            // The salary run is read through XpoDefault.Session, not through a session of n. A run
            // id with no row gives a null SalaryCycle.
            return new OtherActivities
            {
                EmployeeId = n.MitarbeiterId,
                SalaryCycle = Convert(XpoDefault.Session.GetObjectByKey<sal_firmaLohnlaeufe>(n.LohnlaufId)),
                TotalActivityRate = (decimal?)n.Pensum,
                TotalSalaryValue = (decimal?)n.QstLohn,
                Type = (int)n.Typ,
            };
        }

        /// <summary>The employee as the history row recorded it at a salary run.</summary>
        public IEmployeeHistory Convert(sal_mitarbeiter_h h)
        {
            if (h == null)
                return null;
            // Starts from the employee as stored now, addresses and partner included, and then
            // overwrites the fields the history row recorded. If the employee row no longer
            // exists, only the Id is set. The cast is needed because the setters belong to
            // Employee.
            var employee = (Employee)Convert(h.Session.GetObjectByKey<sal_mitarbeiter>(h.FK_mitarbeiter)) ?? new Employee { Id = h.FK_mitarbeiter };
            employee.LastName = Trim(h.Name);
            employee.FirstName = Trim(h.Vorname);
            employee.IsTemplate = h.template != 0;
            employee.CivilState = (Zivilstand?)h.FK_Zivilstand;
            employee.CivilStateValidFrom = h.ZivilStandGueltigAb;
            employee.Certificate = (Certificate?)h.FK_Ausweis;
            employee.IsXBorder = h.xborder;
            // Replaces the current nationality even when the history key is null. In that case the
            // result has no nationality.
            employee.Nationality = h.FK_Nationalitaet == null ? null : Convert(h.Session.GetObjectByKey<sal_nationalitaeten>(h.FK_Nationalitaet.Value));
            return new EmployeeHistory { SalaryCycle = Convert(h.fk_lohnlauf), Employee = employee };
        }

        /// <summary>The position as the history row recorded it at a salary run.</summary>
        public IEmploymentHistory Convert(sal_xxmitarbeiterstelle_h h)
        {
            if (h == null)
                return null;
            // The employee here is the current one, not the historic one. IsLocked, NoStatistics
            // and OASIFreeAmountRenounced are not copied from the history row, so they keep their
            // defaults.
            var employment = new Employment
            {
                Id = h.Key_MaStelle,
                Employee = Convert(h.fk_mitarbeiter),
                EntryDate = h.Stelle_Eintritt.GetValueOrDefault(),
                LeaveDate = h.Stelle_Austritt,
                ActivityRate = h.Stelle_Pensum,
                HoursPerWeek = h.Wochenstunden,
                NrOfLessons = h.AnzahlLektionen,
                IsActive = h.Stelle_Aktiv.GetValueOrDefault() != 0,
                Type = (EmploymentType)h.FK_Lohnstatus.GetValueOrDefault(),
                IsSupplementaryPayment = h.austrittaufheben.GetValueOrDefault() != 0,
                WorkingType = (WorkingType)h.WorkingType,
                Description0 = Trim(h.FK_Stelle?.Bezeichnung0),
                Description1 = Trim(h.FK_Stelle?.Bezeichnung1),
                Description2 = Trim(h.FK_Stelle?.Bezeichnung2),
                Description3 = Trim(h.FK_Stelle?.Bezeichnung3),
            };
            // The salary run is the one the history row names.
            return new EmploymentHistory { SalaryCycle = Convert(h.fk_lohnlauf), Employment = employment };
        }

        public IEmployeeStatistic Convert(StelleStatisticModel s)
        {
            if (s == null)
                return null;
            // Copies every value as it is, with no trimming and no lookup.
            return new EmployeeStatistic
            {
                Id = s.Id,
                EmploymentId = s.EmploymentId,
                PayAgreementType = s.Lohnvereinbarung,
                KindOfWagePayment = s.Lohnart,
                Education = s.Ausbildung,
                PositionType = s.BeruflicheStellung,
                ContractType = s.Vertragsart,
                MonthlySalary = s.Monatslohn,
                _13MonthlySalary = s._13Monatslohn,
                _14MonthlySalary = s._14Monatslohn,
                HourlySalary = s.Stdlohn,
                PublicHolidayCompensation = s.FeiertagsEntsch,
                HolidayCompensation = s.FerienVergütung,
                OtherSalaryComponents = s.WeitereLohnbestandsteile,
                HiredPersonnel = s.VerliehenesPersonal,
                PermanentStaff = s.StammPersonal,
                Description0 = s.Bezeichnung0,
                Description1 = s.Bezeichnung1,
                Description2 = s.Bezeichnung2,
                Description3 = s.Bezeichnung3,
                Profiling0 = s.Profiling0,
                Profiling1 = s.Profiling1,
                Profiling2 = s.Profiling2,
                Profiling3 = s.Profiling3,
            };
        }

        // Referenced rows are kept either as keys or as objects; both forms are read.
        private static int IdOf(int key) => key;
        /// <summary>
        /// A null employee gives 0.
        /// </summary>
        private static int IdOf(sal_mitarbeiter m) => m?.key_mitarbeiter ?? 0;
        /// <summary>
        /// Loads the run by key in the given session; a key with no row gives null.
        /// </summary>
        private ISalaryCycle SalaryCycleOf(int key, Session session) => Convert(session.GetObjectByKey<sal_firmaLohnlaeufe>(key));
        private ISalaryCycle SalaryCycleOf(sal_firmaLohnlaeufe lohnlauf, Session session) => Convert(lohnlauf);
        /// <summary>
        /// A null key, or one of 0 or less, gives null without querying. For example, 0 gives null.
        /// </summary>
        private ILocality LocalityOf(int? key, Session session) => key == null || key <= 0 ? null : Convert(session.GetObjectByKey<sal_ortschaften>(key.Value));
        /// <summary>
        /// Here the session goes unused; the row is converted directly.
        /// </summary>
        private ILocality LocalityOf(sal_ortschaften ort, Session session) => Convert(ort);

        /// <summary>The country of a place: the nationality whose ISO code is the place's country code.</summary>
        private INationality CountryOf(sal_ortschaften ort)
        {
            var land = Trim(ort.land);
            // A blank code also returns null, because Trim has already turned whitespace into an
            // empty string.
            if (string.IsNullOrEmpty(land))
                return null;
            // A place row without a session yields no nationality, so the fallback below applies.
            var nationalitaet = ort.Session?.FindObject<sal_nationalitaeten>(CriteriaOperator.Parse("isocode = ?", land));
            // With no match, a bare Nationality is built from the code. For example, land "DE"
            // gives IsoCode "DE" and ShortName "DE", with no Id or names.
            return Convert(nationalitaet) ?? new Nationality { IsoCode = land, ShortName = land };
        }

        /// <summary>The address of a kind; the one marked for the salary sheet first.</summary>
        private static sal_mitarbeiteradressen AddressOfType(IEnumerable<sal_mitarbeiteradressen> addresses, AdressTyp type) =>
            addresses.Where(a => a.fk_adresstyp == (int)type).OrderByDescending(a => a.lohnblattadresse).ThenBy(a => a.sortorder).FirstOrDefault();

        /// <summary>The salutation's gender: "F"/"W" female, anything else male.</summary>
        private static Geschlecht GenderOf(sal_anreden anrede)
        {
            // A null salutation gives null here and so counts as male. Case and spaces are
            // ignored: " w " becomes "W" and gives female.
            var geschlecht = Trim(anrede?.geschlecht)?.ToUpperInvariant();
            return geschlecht == "F" || geschlecht == "W" ? Geschlecht.Weiblich : Geschlecht.Maennlich;
        }

        /// <summary>
        /// Null stays null, so callers can keep null meaning "nothing stored".
        /// </summary>
        private static string Trim(string text) => text?.Trim();

        /// <summary>
        /// Whitespace-only texts count as empty. For example, ("  ", "a") gives "a", and when every
        /// text is empty the result is null.
        /// </summary>
        private static string FirstFilled(params string[] texts) => texts.Select(Trim).FirstOrDefault(t => !string.IsNullOrEmpty(t));
    }
}
