/*
 * Seeds a client database with a fixed payroll scenario of two employees and three salary runs,
 * written with direct SQL so report tests can read known stored results. Insert writes master data
 * first (locations, salutations, employees, addresses, positions, workplace). It then writes
 * January's results, pre-entries, errors, bookings and payments, then February's raised salary,
 * and finally March through InsertMarch. Later rows point at earlier ones by hard-coded keys, so
 * the order of the statements matters, and those keys assume the identities of a fresh database
 * start at 1. RunDated only dates runs that already exist, and Connections points the program's
 * provider at the same catalog.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Commons.API.Service;
using Commons.DAL;

namespace SM2.BIZ.Tests.Reports
{
    // A client with two employees and a calculated month: January 2026 (salary run 1) as the calculation leaves it in
    // sal_jahr (gross salary, AHV contribution, net salary per employee), with their positions, workplace, pay-slip
    // addresses and payout accounts.
    internal static class SalaryRunData
    {
        /// <summary>
        /// Run is the key of the January run. Meier and Huber are both the employee keys and the
        /// position keys, because each is inserted in that order without an explicit key. They
        /// match only on a database whose identities start at 1.
        /// </summary>
        internal const int Run = 1, Meier = 1, Huber = 2;
        /// <summary>
        /// Both employee keys in insertion order, for tests that handle the pair together.
        /// </summary>
        internal static readonly List<int> Employees = new List<int> { Meier, Huber };

        /// <summary>
        /// The statements depend on one another through hard-coded keys (location 1, positions 1
        /// and 2, accounts 1 and 2, sal_jahr row 1). They therefore run in this order on one fresh
        /// client database. Calling this twice on the same database would insert duplicates.
        /// </summary>
        internal static void Insert(ClientDatabase db)
        {
            // The first location inserted gets key 1, which the firm's address and the workplace
            // below refer to.
            db.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land) VALUES (N'8000', N'Zürich', N'ZH', N'CH'), (N'3000', N'Bern', N'BE', N'CH')");
            db.Execute("UPDATE sal_firma SET strasse = N'Bahnhofstrasse 1', fk_plzortnr = 1");
            db.Execute("INSERT INTO sal_anreden (bezeichnung0, bezeichnung1, kuerzel, geschlecht) VALUES (N'Frau', N'Madame', N'F', N'W'), (N'Herr', N'Monsieur', N'H', N'M')");
            // Salutation keys are read back by their short code instead of being assumed, then
            // passed as parameters to the employee insert.
            var frau = System.Convert.ToInt32(db.Execute("SELECT key_anrede FROM sal_anreden WHERE kuerzel = N'F'"));
            var herr = System.Convert.ToInt32(db.Execute("SELECT key_anrede FROM sal_anreden WHERE kuerzel = N'H'"));
            // Employee 1 gets language 1 and the salutation with code F. Employee 2 gets language
            // 2 and the one with code H.
            db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, GebDatum, AHVNr, FK_Sprache, FK_Anrede, template) VALUES " +
                       "(1, N'100', N'Meier', N'Anna', '1980-05-20', N'756.1234.5678.97', 1, @frau, 0), (1, N'200', N'Huber', N'Beat', '1975-03-02', N'756.9876.5432.10', 2, @herr, 0)",
                new SqlParameter("@frau", frau), new SqlParameter("@herr", herr));
            // One address per employee, each flagged as the pay-slip address and tied to locations
            // 1 and 2 respectively.
            db.Execute("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse, HouseNr, fk_plzort, lohnblattadresse) VALUES " +
                       "(1, 1, N'Seestrasse', N'1', 1, 1), (2, 1, N'Marktgasse', N'7', 2, 1)");
            // These positions become keys 1 and 2, matching the employee keys. The second position
            // is at 80 %.
            db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum, FK_Lohnstatus) VALUES " +
                       "(1, 1, '2020-01-01', 100, 1), (2, 1, '2021-04-01', 80, 1)");
            db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID) VALUES (N'1', N'Hauptsitz', 1)");
            // Both positions are assigned to the single workplace from their own entry dates.
            db.Execute("INSERT INTO sal_burstelle (Von, fk_Stelle_Key, fk_bur) VALUES ('2020-01-01', 1, 1), ('2021-04-01', 2, 1)");
            // this month's wage types in place of the client's standard ones
            db.Execute("DELETE FROM sal_lohnarten WHERE Standard = 1");
            // Gross 5000 and AHV 5100 carry an annual-evaluation type, while the monthly and net
            // types leave it NULL.
            db.Execute("INSERT INTO sal_lohnarten (Key_Lohnart, FK_Firma, Loa_Nr, bezeichnung0, bezeichnung1, b_unsichtbar, b_hilfslohnart, TypJahresAuswertung) VALUES " +
                       "(1000, 1, N'1000', N'Monatslohn', N'Salaire mensuel', 0, 0, NULL), (5000, 1, N'5000', N'Bruttolohn', N'Salaire brut', 0, 0, 3), " +
                       "(5100, 1, N'5100', N'AHV-Beitrag', N'Cotisation AVS', 0, 0, 1), (6500, 1, N'6500', N'Nettolohn', N'Salaire net', 0, 0, NULL)");
            // the client's salary runs of 2026 (1 = January, the current one, 2 = February, 3 = March), paid on the 25th
            RunDated(db, 1, "2026-01-25");
            // Employee 1: 6000 gross, AHV 6000 x 5.3 % = 318, net 6000 - 318 = 5682. Employee 2:
            // 5000 gross, 265 AHV, 4735 net. In this data only AHV is deducted.
            Salary(Meier, 1, 1000, 6000); Salary(Meier, 1, 5000, 6000); Salary(Meier, 1, 5100, -318); Salary(Meier, 1, 6500, 5682);
            Salary(Huber, 2, 1000, 5000); Salary(Huber, 2, 5000, 5000); Salary(Huber, 2, 5100, -265); Salary(Huber, 2, 6500, 4735);
            // January's pre-entered data: 10 hours of overtime for Huber
            db.Execute("INSERT INTO sal_lohnarten (Key_Lohnart, FK_Firma, Loa_Nr, bezeichnung0, bezeichnung1, b_unsichtbar, b_hilfslohnart) VALUES (1200, 1, N'1200', N'Überstunden', N'Heures supplémentaires', 0, 0)");
            // Pre-enters 10 units at 45 of wage type 1200 for position 2 in run 1. No sal_jahr
            // result is written for it, so it exists only as a pre-entry. The wage type is
            // inserted just before because this row refers to it.
            db.Execute("INSERT INTO sal_vorerfassung (key_vorerfassung, FK_Firma, fk_lohnart, fk_mastelle, FK_LohnLauf, einheit, ansatz) VALUES (1, 1, 1200, 2, 1, 10, 45)");
            // the calculation of January reported one error for Huber
            db.Execute("INSERT INTO sal_lohnlauferrors (fk_lohnlauf, fk_pers, fk_persstelle, ErrorTyp, Details, Datum) VALUES (1, 2, 2, 10, N'Nettolohn weicht um 0.05 ab', '2026-01-25')");
            // February: Meier's monthly salary raised by 200
            RunDated(db, 2, "2026-02-25");
            // February holds only employee 1's raised monthly wage (6000 + 200 = 6200), with no
            // gross, deduction or net rows.
            db.Execute("INSERT INTO sal_jahr (FK_Pers, FK_Firma, FK_PersStelle, FK_Lohnart, Einheit, Ansatz, Betrag, datum, FK_LohnLauf, Fixiert) VALUES (1, 1, 1, 1000, 1, 6200, 6200, '2026-02-25', 2, N'0')");
            // the account assignment of Meier's January salary: salary expense (cost centre Verwaltung) to the bank
            db.Execute("INSERT INTO sal_fibukonto (key_konto, fk_lohnlauf, fk_firma, fibukontonr, bezeichnung0) VALUES (1, 1, 1, N'5000', N'Lohnaufwand'), (2, 1, 1, N'1020', N'Bank')");
            // Account keys 1 and 2 and cost centre 1 are given explicitly so the booking below can
            // reference them. All three are bound to run 1.
            db.Execute("INSERT INTO sal_kostenstellen (key_kst, fk_lohnlauf, kstnr, bezeichnung0, FK_Firma) VALUES (1, 1, N'100', N'Verwaltung', 1)");
            // FK_Jahr 1 points at the first sal_jahr row written, which is employee 1's January
            // monthly wage of 6000. The booking debits account 1 on cost centre 1 and credits
            // account 2.
            db.Execute("INSERT INTO sal_jahrfibu (FK_Config, FK_LohnLauf, FK_Firma, FK_Pers, FK_PersStelle, FK_Lohnart, FK_Jahr, FK_FibuSoll, FK_FibuHaben, FK_KstSoll, Betrag, Datum, Buchungstext) VALUES " +
                       "(1, 1, 1, 1, 1, 1000, 1, 1, 2, 1, 6000, '2026-01-25', N'Monatslohn Meier')");
            // Config 1 maps wage type 1000 to the same debit and credit accounts that the booking
            // uses.
            db.Execute("INSERT INTO sal_fibuconfigloa (fk_config, fk_loa, fk_loafirma, kontierung, fk_fibusoll, fk_fibuhaben) VALUES (1, 1000, 1, 1, 1, 2)");
            // payout accounts at the cantonal bank, paid from the company's account there; January's payments prepared
            db.Execute("INSERT INTO sal_bankenstamm (bcnummer, Bank_Institut, plz, ort) VALUES (N'762', N'Zürcher Kantonalbank', N'8001', N'Zürich')");
            // The bank key is read back by its clearing number and then used by the company
            // account and by both payout accounts.
            var bank = System.Convert.ToInt32(db.Execute("SELECT key_bank FROM sal_bankenstamm WHERE bcnummer = N'762'"));
            db.Execute("INSERT INTO sal_firmakonto (fk_clearing, kontonr, auszahlungstyp) VALUES (@bank, N'CH4431999123000889012', 2)", new SqlParameter("@bank", bank));
            // The company account's key is read back by its account number for the employees'
            // payout rows.
            var firmakonto = System.Convert.ToInt32(db.Execute("SELECT kontoid FROM sal_firmakonto WHERE kontonr = N'CH4431999123000889012'"));
            // Each employee has one payout account at priority 1, valid from their position's
            // entry date and paid from the company account.
            db.Execute("INSERT INTO sal_mitarbeiterauszahlung (fk_mitarbeiter, auszahlungsid, prioritaet, auszahlungstyp, kontonr, Iban, fk_clearingnr, fk_firmakontonr, vondatum) VALUES " +
                       "(1, 1, 1, 2, N'CH9300762011623852957', 1, @bank, @konto, '2020-01-01'), (2, 1, 1, 2, N'CH5604835012345678009', 1, @bank, @konto, '2021-04-01')",
                new SqlParameter("@bank", bank), new SqlParameter("@konto", firmakonto));
            // Prepared January payments whose amounts equal each net wage (5682 and 4735). They
            // carry the run's date as value date and the day before as signature date, and are
            // marked but not paid.
            db.Execute("INSERT INTO sal_jahrauszahlung (fk_lohnlauf, fk_mitarbeiter, mitarbeiter_persnr, mitarbeiter_name, mitarbeiter_vorname, auszahlungsprioritaet, auszahlungstyp, " +
                       "kontonr, clearingnr, betrag, valutadatum, unterschriftsdatum, bezahlt, markiert) VALUES " +
                       "(1, 1, N'100', N'Meier', N'Anna', 1, 2, N'CH9300762011623852957', N'762', 5682, '2026-01-25', '2026-01-24', 0, 1), " +
                       "(1, 2, N'200', N'Huber', N'Beat', 1, 2, N'CH5604835012345678009', N'762', 4735, '2026-01-25', '2026-01-24', 0, 1)");

            // Writes one result row for run 1 on January's date, with unit 1, a rate equal to the
            // amount and Fixiert '0'.
            void Salary(int employee, int position, int salaryType, double amount) =>
                db.Execute("INSERT INTO sal_jahr (FK_Pers, FK_Firma, FK_PersStelle, FK_Lohnart, Einheit, Ansatz, Betrag, datum, FK_LohnLauf, Fixiert) VALUES " +
                           "(@p, 1, @s, @l, 1, @b, @b, '2026-01-25', 1, N'0')",
                    new SqlParameter("@p", employee), new SqlParameter("@s", position), new SqlParameter("@l", salaryType), new SqlParameter("@b", amount));

            // March comes last because it updates employee 1 and adds to the wage-type table that
            // this method has already refilled.
            InsertMarch(db);
        }

        /// <summary>
        /// Key of the March run that InsertMarch dates and fills.
        /// </summary>
        internal const int March = 3;

        // March 2026 (salary run 3): Meier's BVG-liable wage and BVG contribution, her health-insurance premium (personnel
        // creditor) and the child allowance paid through her family compensation fund in Zurich; Huber taxed at source in Bern (tax code A0N, 8 % of 5000).
        private static void InsertMarch(ClientDatabase db)
        {
            // Run 3 must already exist, since RunDated only updates it.
            RunDated(db, 3, "2026-03-25");
            // BVG, health insurance and withholding tax are flagged as deductions. The liable-wage
            // and rate types 50600, 100300 and 100730 are auxiliary (b_hilfslohnart 1).
            db.Execute("INSERT INTO sal_lohnarten (Key_Lohnart, FK_Firma, Loa_Nr, bezeichnung0, bezeichnung1, b_unsichtbar, b_hilfslohnart, b_abzug, TypJahresAuswertung) VALUES " +
                       "(3000, 1, N'3000', N'Kinderzulage', N'Allocation pour enfant', 0, 0, 0, 67), (5200, 1, N'5200', N'BVG-Beitrag', N'Cotisation LPP', 0, 0, 1, 9), " +
                       "(5400, 1, N'5400', N'Krankenkasse', N'Caisse maladie', 0, 0, 1, 94), " +
                       "(5300, 1, N'5300', N'Quellensteuer', N'Impôt à la source', 0, 0, 1, 24), (50600, 1, N'50600', N'BVG-pflichtiger Lohn', N'Salaire LPP', 0, 1, 0, 40), " +
                       "(100300, 1, N'100300', N'QST-pflichtiger Lohn periodisch', N'Salaire soumis IS', 0, 1, 0, NULL), (100730, 1, N'100730', N'QST-Ansatz in %', N'Taux IS en %', 0, 1, 0, NULL)");
            // the client's standard insurances: Bern's withholding-tax office with its number and a 3 % commission, Zurich's fund
            db.Execute("UPDATE sal_versicherungen SET versNr1 = N'QST-BE-55' WHERE kuerzel = N'QSTBE'");
            // Adds one company-insurance row per history entry of the QSTBE insurance, with code
            // number 1 and value 3 for the commission.
            db.Execute("INSERT INTO sal_firmaversicherungen (fk_versicherung, codenummer, wert, fk_versicherungenHist) " +
                       "SELECT v.key_versicherung, 1, 3, h.key_versicherungshist FROM sal_versicherungen v JOIN sal_versicherungenHist h ON h.fk_versicherung = v.key_versicherung WHERE v.kuerzel = N'QSTBE'");
            // Sets employee 1's civil status to key 2 and her family fund to the fund of the FAKZH
            // insurance. The subquery may find at most one fund, or SQL Server rejects the update;
            // if it finds none, the fund becomes NULL.
            db.Execute("UPDATE sal_mitarbeiter SET FK_Zivilstand = 2, FK_FAK = (SELECT f.key_familienak FROM sal_familienak f JOIN sal_versicherungen v ON v.key_versicherung = f.fk_versicherung " +
                       "WHERE v.kuerzel = N'FAKZH') WHERE key_mitarbeiter = 1");
            // Gives employee 2 the withholding-tax code A0N for run 3 only, linked to the QSTBE
            // insurance found by its short code.
            db.Execute("INSERT INTO sal_mitarbQstCodeHist (fk_lohnlauf, FK_Mitarbeiter, fk_qstort, QstCode, Kinder, Sonderfall, fk_kanton, CHTage, FK_qst) " +
                       "SELECT 3, 2, 2, N'A0N', 0, 0, 4, 20, key_versicherung FROM sal_versicherungen WHERE kuerzel = N'QSTBE'");
            // Employee 1: monthly wage and BVG-liable wage 6200, BVG 6200 x 5 % = 310, child
            // allowance 215 and health premium 180. No gross or net rows are written.
            MarchSalary(Meier, 1, 1000, 6200); MarchSalary(Meier, 1, 50600, 6200); MarchSalary(Meier, 1, 5200, -310); MarchSalary(Meier, 1, 3000, 215); MarchSalary(Meier, 1, 5400, -180);
            // Employee 2: liable wage 5000, the rate 8 stored as a result of its own, and tax 5000
            // x 8 % = 400.
            MarchSalary(Huber, 2, 1000, 5000); MarchSalary(Huber, 2, 100300, 5000); MarchSalary(Huber, 2, 100730, 8); MarchSalary(Huber, 2, 5300, -400);

            // Writes rows of the same shape as Salary, fixed to run 3 and March's date.
            void MarchSalary(int employee, int position, int salaryType, double amount) =>
                db.Execute("INSERT INTO sal_jahr (FK_Pers, FK_Firma, FK_PersStelle, FK_Lohnart, Einheit, Ansatz, Betrag, datum, FK_LohnLauf, Fixiert) VALUES " +
                           "(@p, 1, @s, @l, 1, @b, @b, '2026-03-25', 3, N'0')",
                    new SqlParameter("@p", employee), new SqlParameter("@s", position), new SqlParameter("@l", salaryType), new SqlParameter("@b", amount));
        }

        /// <summary>Dates the client's salary run <paramref name="key"/> (a month of its year 2026) on <paramref name="date"/>.</summary>
        private static void RunDated(ClientDatabase db, int key, string date) =>
            db.Execute("UPDATE sal_firmaLohnlaeufe SET abrechnungsdatum = @d, valutadatum = @d WHERE key_Lohnlauf = @k", new SqlParameter("@d", date), new SqlParameter("@k", key));

        /// <summary>The program's connection provider with this client as its client database.</summary>
        internal static ConnectionProvider Connections(ClientDatabase db)
        {
            // A fresh provider whose only registered connection is this catalog.
            var provider = new ConnectionProvider();
            // The connection string is built from the shared server and this database's catalog,
            // with a fixed SQL login.
            var builder = new SqlConnectionStringBuilder { DataSource = ClientDatabase.Server, InitialCatalog = db.Catalog, UserID = "sa", Password = "Payroll.Sa1" };
            // Registered as the CLIENT database, so business code that asks the provider for the
            // client connection reaches this catalog.
            provider.AddConnection(new ConnectionConfig { Database = Database.CLIENT, ConnectionString = builder.ConnectionString });
            return provider;
        }
    }
}
