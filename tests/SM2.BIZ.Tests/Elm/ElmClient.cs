using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Elm
{
    /// <summary>The client of the ELM tests (also the main program's ELM tests).</summary>
    public class ElmClient
    {
        private readonly ClientDatabase _db;

        public ElmClient(ClientDatabase db)
        {
            _db = db;
            // the calculation's caches hold the data of the client loaded before (as when the program opens another client)
            LoerCache.DeleteAllCache();
        }

        private int Employee(string persNr, double monatslohn)
        {
            _db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, FK_Anrede) VALUES (1, @p, @p, 'Test', 2)", new SqlParameter("@p", persNr));
            var ma = Convert.ToInt32(_db.Execute("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
            _db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
            var stelle = Convert.ToInt32(_db.Execute("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
            _db.Execute("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5001, @w)", new SqlParameter("@s", stelle), new SqlParameter("@w", monatslohn));
            return stelle;
        }

        /// <summary>
        /// What <see cref="CalculatedMonth"/> changes of a client that other tests share (the monthly wage's AHV flags, the
        /// insurances' numbers, the company's address and UID): call before it, run the returned action when done.
        /// </summary>
        public Action SharedDataRestorer()
        {
            object Value(string sql) => _db.Execute(sql);
            var ahv = Value("SELECT b_pflichtahv FROM sal_lohnarten WHERE Key_Lohnart = 1000");
            var typ = Value("SELECT TypJahresAuswertung FROM sal_lohnarten WHERE Key_Lohnart = 1000");
            var vers = Value("SELECT MIN(key_versicherung) FROM sal_versicherungen");
            var police = Value("SELECT policenr FROM sal_versicherungen WHERE key_versicherung = (SELECT MIN(key_versicherung) FROM sal_versicherungen)");
            var nr1 = Value("SELECT versNr1 FROM sal_versicherungen WHERE key_versicherung = (SELECT MIN(key_versicherung) FROM sal_versicherungen)");
            var uid = Value("SELECT MIN(UID) FROM sal_firma");
            var ort = Value("SELECT MIN(fk_plzortnr) FROM sal_firma");
            SqlParameter P(string name, object value) => new SqlParameter(name, value ?? DBNull.Value);
            return () =>
            {
                _db.Execute("UPDATE sal_lohnarten SET b_pflichtahv = @a, TypJahresAuswertung = @t WHERE Key_Lohnart = 1000", P("@a", ahv), P("@t", typ));
                _db.Execute("UPDATE sal_versicherungen SET NoneReason0 = NULL WHERE NoneReason0 = N'keine Versicherung'");
                _db.Execute("UPDATE sal_versicherungen SET policenr = @p, versNr1 = @n WHERE key_versicherung = @v", P("@p", police), P("@n", nr1), P("@v", vers));
                _db.Execute("UPDATE sal_firma SET UID = @u, fk_plzortnr = @o", P("@u", uid), P("@o", ort));
                XpoDefault.Session.DropIdentityMap();
                LoerCache.DeleteAllCache();
            };
        }

        // Two employees (E2 without AHV number) of a company with address and UID, their January 2026 calculated.
        public void CalculatedMonth()
        {
            // what SharedDataRestorer's action undoes is set on each call; the employees and their month once
            // the monthly wage (AHV-liable, the AHV wage of the declaration)
            if (Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_lohnarten WHERE Key_Lohnart = 1000")) == 0)
                new Lohnart().Save(new LoaStruct { Key_Lohnart = 1000, Bezeichnung0 = "Monatslohn", ansatz = "SALAER(1)" }, true);
            _db.Execute("UPDATE sal_lohnarten SET b_pflichtahv = 1, TypJahresAuswertung = @t WHERE Key_Lohnart = 1000", new SqlParameter("@t", (int)TypJahresAuswertung.AHV));
            if (Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_ortschaften WHERE plz = N'3000' AND GDENr = 351")) == 0)
                _db.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) VALUES (N'3000', N'Bern', N'BE', N'CH', 351)");
            _db.Execute("UPDATE sal_firma SET UID = N'CHE-123.456.789', fk_plzortnr = (SELECT MAX(key_plzortnr) FROM sal_ortschaften WHERE plz = N'3000' AND GDENr = 351)");
            // the AHV institution's numbers; BVG and UVG: no insurance (with the reason)
            _db.Execute("UPDATE sal_versicherungen SET policenr = N'100.000', versNr1 = N'4711' WHERE key_versicherung = (SELECT MIN(key_versicherung) FROM sal_versicherungen)");
            _db.Execute("UPDATE sal_versicherungen SET NoneReason0 = N'keine Versicherung' WHERE policenr IS NULL");
            XpoDefault.Session.DropIdentityMap();
            if (Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_mitarbeiter WHERE PersNr = N'E1'")) > 0)
                return;
            var lohnlauf = new Lohnlauf();
            var ll = lohnlauf.GetList().FirstOrDefault(x => x.abrechnungsdatum.Date == new DateTime(2026, 1, 31))?.key_Lohnlauf
                     ?? lohnlauf.AddSalaryCycle(lohnlauf.CreateLL(new DateTime(2026, 1, 31)));
            var stellen = new[] { ("E1", 6000.0), ("E2", 4500.0) }.Select(x => Employee(x.Item1, x.Item2)).ToList();
            // born 1980; the family compensation fund of their canton (Bern), as the new-employee dialog sets it
            _db.Execute("UPDATE sal_mitarbeiter SET GebDatum = '1980-05-05', FK_FAK = (SELECT f.key_familienak FROM sal_familienak f "
                + "JOIN sal_versicherungen v ON v.key_versicherung = f.fk_versicherung WHERE v.kuerzel = N'FAKBE') WHERE PersNr IN (N'E1', N'E2')");
            _db.Execute("UPDATE sal_mitarbeiter SET AHVNr = N'756.1234.5678.97', Militaereinteilung = N'756.1234.5678.97' WHERE PersNr = N'E1'");
            _db.Execute("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, fk_adresstyp, strasse, HouseNr, fk_plzort, lohnblattadresse) "
                + "SELECT m.key_mitarbeiter, 1, 1, N'Bundesgasse', N'1', (SELECT MAX(key_plzortnr) FROM sal_ortschaften), 1 FROM sal_mitarbeiter m WHERE m.PersNr IN (N'E1', N'E2')");
            _db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) SELECT N'1', N'Hauptsitz', MAX(key_plzortnr), 42 FROM sal_ortschaften");
            foreach (var stelle in stellen)
                _db.Execute("INSERT INTO sal_burstelle (Von, fk_Stelle_Key, fk_bur) SELECT '2020-01-01', @s, MAX(BUR_ID) FROM sal_bur", new SqlParameter("@s", stelle));
            _db.Execute("UPDATE sal_xxmitarbeiterstelle SET Wochenstunden = 42 WHERE fk_mitarbeiter IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr IN (N'E1', N'E2'))");
            // both employees have AHV code 1 of the company's AHV institution
            var vers = Convert.ToInt32(_db.Execute("SELECT MIN(key_versicherung) FROM sal_versicherungen"));
            XpoDefault.Session.DropIdentityMap();
            foreach (var stelle in stellen)
            {
                var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
                _db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) VALUES (@m, '2025-01-01')", new SqlParameter("@m", ma));
                _db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_lohncodes, fk_lohncodenr, fk_versich, VersTyp, VersCode) "
                    + "SELECT MAX(key_lohncodeHist), 5001, 1, @v, 5001, N'A1' FROM sal_lohncodeHist", new SqlParameter("@v", vers));
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
            }

            // the states of the run's employees and positions, as the calculation writes them after a run
            new SM2.BIZ.Service.HistoryService().AddHistory(ll);
            XpoDefault.Session.DropIdentityMap();
        }

        // The monthly statistics: both employees with AHV number, the positions' statistic data and the company's pay agreement.
        public void StatisticsData()
        {
            _db.Execute("UPDATE sal_mitarbeiter SET AHVNr = N'756.9217.0769.85', Militaereinteilung = N'756.9217.0769.85' WHERE PersNr = N'E2'");
            _db.Execute("UPDATE sal_firma SET Lohnvereinbarung = 1");
            _db.Execute("DELETE FROM sal_stellestat");
            // education and position as the position's statistics page stores them
            _db.Execute("INSERT INTO sal_stellestat (Bezeichnung0, Bezeichnung1, Bezeichnung2, Bezeichnung3, fk_Stelle_Key, Lohnvereinbarung, Lohnart, Ausbildung, "
                + "BeruflicheStellung, Vertragsart, Monatslohn, P_13Monatslohn, P_14Monatslohn, Stdlohn, FeiertagsEntsch, FerienVergütung, WeitereLohnbestandsteile, "
                + "VerliehenesPersonal, StammPersonal) SELECT N'Sachbearbeiter', N'Employé', N'Impiegato', N'Clerk', Key_MaStelle, 1, 1, @a, @p, 1, 1, 0, 0, 0, 0, 0, 0, 0, 1 FROM sal_xxmitarbeiterstelle",
                new SqlParameter("@a", (int)AusbildungType.universityMaster), new SqlParameter("@p", (int)BeruflicheStellungType.noCadre));
            XpoDefault.Session.DropIdentityMap();
        }
    }
}
