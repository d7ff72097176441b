/*
 * Copies the chosen data of a template employee onto a newly created employee, and of the
 * template's current position onto a given new position. MitarbeiterCopyHelper.Copy first assigns
 * the selected person fields on the target and saves it. It then inserts copies of the related
 * rows (wage-code mappings, personal reserve codes, payouts) keyed to the target. Last, it hands
 * the template's current position, the target position and the StelleOptions to
 * StellePropertiesCopy, which works the same way for a position. Two position tables are copied
 * column by column through raw SQL by RowCopy. Progress text goes to an optional callback that is
 * set through Notification before Copy is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using DevExpress.Xpo;
using SM2.BIZ.Dao;

namespace SM2.BIZ.Manager
{
    /// <summary>Welche Daten der Personalien eine neue Person von ihrer Vorlage übernimmt.</summary>
    public class PersonOptions
    {
        public bool Personalien { get; set; }
        public bool Familie { get; set; }
        public bool Lohncodes { get; set; }
        public bool Notizen { get; set; }
        public bool Qst { get; set; }
        public bool ResFelder { get; set; }
        public bool Auszahlung { get; set; }
    }

    /// <summary>Welche Daten der Stelle eine neue Stelle von ihrer Vorlage übernimmt, und ihr Ein-/Austritt.</summary>
    public class StelleOptions
    {
        /// <summary>
        /// StellenInfo covers the organisational assignment, workload and the ten info fields.
        /// Lohncodes covers wage status, net-pay settings and the position's reserve wage codes.
        /// The remaining flags each copy one group of dependent rows.
        /// </summary>
        public bool StellenInfo { get; set; }
        public bool Lohncodes { get; set; }
        public bool ResFelder { get; set; }
        public bool RWVerteilung { get; set; }
        public bool Salär { get; set; }
        public bool Statistik { get; set; }
        public bool Lohnausweis { get; set; }
        public DateTime Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
        /// <summary>Der Ferien-Saldo der neuen Stelle (Salärfeld 39), wenn die Saläre übernommen werden.</summary>
        public double? Feriensaldo { get; set; }
    }

    /// <summary>Kopiert Tabellenzeilen eines Datensatzes auf einen anderen (gleiche Spalten, anderer Verweis, neuer Schlüssel).</summary>
    internal static class RowCopy
    {
        /// <summary>Kopiert die Zeilen von <paramref name="table"/> mit column = from als Zeilen mit column = to; die Spalte <paramref name="identity"/> vergibt die Datenbank.</summary>
        public static void Copy(string table, string column, int from, int to, string identity = null)
        {
            // Dapper's dynamic Query returns each row as a dictionary from column name to value,
            // so any table can be copied without a model class.
            var connection = Connection.ConnectionFactory.Connection;
            foreach (IDictionary<string, object> row in connection.Query($"SELECT * FROM {table} WHERE {column} = @from", new { from }))
            {
                // The identity column is dropped, matched case-insensitively, so the database
                // issues a new key. With identity null no column matches and every column is
                // copied, which is how the sal_NLA2 call uses it.
                var values = row.Where(x => !string.Equals(x.Key, identity, StringComparison.OrdinalIgnoreCase)).ToList();
                var parameters = new DynamicParameters();
                for (var i = 0; i < values.Count; i++)
                    parameters.Add("p" + i, string.Equals(values[i].Key, column, StringComparison.OrdinalIgnoreCase) ? to : values[i].Value);
                // Column names and @p parameters are built from the same ordered list, so the i-th
                // column always pairs with @pi. Column names are bracketed for names that need
                // quoting.
                connection.Execute($"INSERT INTO {table} ({string.Join(", ", values.Select(x => "[" + x.Key + "]"))}) VALUES ({string.Join(", ", values.Select((x, i) => "@p" + i))})", parameters);
            }
        }
    }

    /// <summary>Übernimmt die gewählten Daten einer Stelle in eine andere (neue) Stelle.</summary>
    public class StellePropertiesCopy
    {
        private readonly sal_xxmitarbeiterstelle _source;
        private readonly sal_xxmitarbeiterstelle _target;
        private readonly StelleOptions _options;

        public StellePropertiesCopy(sal_xxmitarbeiterstelle source, sal_xxmitarbeiterstelle target, StelleOptions options)
        {
            _source = source;
            _target = target;
            _options = options;
        }

        public void Copy()
        {
            // When the template has no current position or no target position was given, nothing
            // is copied and the target is not saved.
            if (_source == null || _target == null)
                return;
            if (_options.StellenInfo)
            {
                _target.FK_Stelle = _source.FK_Stelle;
                _target.FK_Funktion = _source.FK_Funktion;
                _target.FK_FFunktion = _source.FK_FFunktion;
                _target.FK_Abteilung = _source.FK_Abteilung;
                _target.fk_einstufung = _source.fk_einstufung;
                _target.Stelle_Pensum = _source.Stelle_Pensum;
                _target.Wochenstunden = _source.Wochenstunden;
                _target.AnzahlLektionen = _source.AnzahlLektionen;
                _target.WorkingType = _source.WorkingType;
                _target.ArbeitsortZusatz = _source.ArbeitsortZusatz;
                _target.Info1 = _source.Info1; _target.Info2 = _source.Info2; _target.Info3 = _source.Info3; _target.Info4 = _source.Info4; _target.Info5 = _source.Info5;
                _target.Info6 = _source.Info6; _target.Info7 = _source.Info7; _target.Info8 = _source.Info8; _target.Info9 = _source.Info9; _target.Info10 = _source.Info10;
            }
            if (_options.Lohncodes)
            {
                _target.FK_Lohnstatus = _source.FK_Lohnstatus;
                _target.FK_AnzLohnzahlungen = _source.FK_AnzLohnzahlungen;
                _target.FK_Anstellungsstatus = _source.FK_Anstellungsstatus;
                _target.nettoberechnung = _source.nettoberechnung;
                _target.nettoschluessel = _source.nettoschluessel;
                _target.nettobetrag = _source.nettobetrag;
                _target.nettolohnart = _source.nettolohnart;
                // The reserve wage codes are written per code for the target position and keep
                // their from/to validity dates.
                var resLohncode = new MitarbeiterResLohncode();
                foreach (var lc in resLohncode.Data(_source.Key_MaStelle, _source.Session))
                    resLohncode.SetWert(_target.Key_MaStelle, lc.key.ResLohncodeNr, lc.ResLohncodeWert, lc.fromdate, lc.todate);
            }
            // The target is saved after the field groups and before the reserve fields, cost
            // distribution, salary and table copies, which all create rows referring to the target
            // position's key.
            _target.Save();
            if (_options.ResFelder)
            {
                foreach (var feld in new Resfelder().DataByMitarbeiter(_source.Session, _source.Key_MaStelle))
                {
                    // The new row reuses the source row's key with only fk_key redirected to the
                    // target, so the remaining key parts stay the same.
                    var key = feld.key;
                    key.fk_key = _target.Key_MaStelle;
                    new sal_resfelder(_target.Session) { key = key, WertNumerisch = feld.WertNumerisch, WertText = feld.WertText, WertDatum = feld.WertDatum, WertHidden = feld.WertHidden }.Save();
                }
            }
            if (_options.RWVerteilung)
            {
                var session = _target.Session;
                // Only the distribution rows of the current payroll run are copied. ToList loads
                // them fully before new rows are saved in the same session.
                foreach (var kst in session.Query<sal_kstverteilung>().Where(x => x.key.fk_stelle == _source.Key_MaStelle && x.key.fk_lohnlauf == Lohnlauf.AktuellerKey).ToList())
                {
                    var key = kst.key;
                    key.fk_stelle = _target.Key_MaStelle;
                    new sal_kstverteilung(session) { key = key, stammkst = kst.stammkst, prozent = kst.prozent }.Save();
                }
            }
            if (_options.Salär)
            {
                var salaer = new Salaer();
                // ToList loads the salary fields before Save adds rows for the target. Each field
                // is written under its own sort key.
                foreach (var feld in salaer.Data(_source.Key_MaStelle, _source.Session).ToList())
                    salaer.Save(_target.Key_MaStelle, feld.key.Sortkey, feld.Wert);
                // The holiday balance is written only when salaries are copied and a balance was
                // given.
                if (_options.Feriensaldo.HasValue)
                    salaer.InsertFerienSaldo(_target, _options.Feriensaldo.Value);
            }
            if (_options.Statistik)
                RowCopy.Copy("sal_stellestat", "fk_Stelle_Key", _source.Key_MaStelle, _target.Key_MaStelle, "key_stellestat");
            if (_options.Lohnausweis)
                RowCopy.Copy("sal_NLA2", "FK_Stelle", _source.Key_MaStelle, _target.Key_MaStelle);
        }
    }

    /// <summary>
    /// Übernimmt beim Anlegen eines Mitarbeiters die gewählten Daten einer Vorlage (eines anderen Mitarbeiters): Personalien,
    /// Familie, Lohncodes des aktuellen Lohncode-Zeitraums, Notizen, Quellensteuer, Reservefelder, Auszahlungen und die Daten
    /// der aktuellen Stelle.
    /// </summary>
    public class MitarbeiterCopyHelper
    {
        private readonly sal_mitarbeiter _source;
        private readonly sal_mitarbeiter _target;
        private readonly sal_xxmitarbeiterstelle _targetStelle;
        private readonly sal_lohncodeHist _targetLcHistory;
        private readonly PersonOptions _personOptions;
        private readonly StelleOptions _stelleOptions;
        /// <summary>
        /// A no-op default lets Copy call _notify without null checks when no callback was set.
        /// </summary>
        private Action<string, int> _notify = (text, step) => { };

        public MitarbeiterCopyHelper(sal_mitarbeiter source, sal_mitarbeiter target, sal_xxmitarbeiterstelle targetStelle, sal_lohncodeHist targetLcHistory,
            PersonOptions personOptions, StelleOptions stelleOptions)
        {
            _source = source;
            _target = target;
            _targetStelle = targetStelle;
            _targetLcHistory = targetLcHistory;
            // A null options object becomes all-false, so no data of that group is copied. The
            // position step still runs, because StellePropertiesCopy is always called and saves
            // the target position.
            _personOptions = personOptions ?? new PersonOptions();
            _stelleOptions = stelleOptions ?? new StelleOptions();
        }

        /// <summary>Meldet den Fortschritt (Text, Schritt) an die Warteanzeige.</summary>
        public MitarbeiterCopyHelper Notification(Action<string, int> notify)
        {
            // Passing null keeps the current callback. Returning this allows chaining, as in new
            // MitarbeiterCopyHelper(...).Notification(cb).Copy().
            _notify = notify ?? _notify;
            return this;
        }

        public void Copy()
        {
            if (_source == null || _target == null)
                return;
            var s = _source;
            var t = _target;
            if (_personOptions.Personalien)
            {
                t.FK_Sprache = s.FK_Sprache;
                t.fk_muttersprache = s.fk_muttersprache;
                t.FK_Konfession = s.FK_Konfession;
                // FK_FAK is copied here and again under Lohncodes, so either flag carries the
                // family allowance fund.
                t.FK_FAK = s.FK_FAK;
                t.AHVFreiGrenzeTyp = s.AHVFreiGrenzeTyp;
                t.persinfo1 = s.persinfo1; t.persinfo3 = s.persinfo3; t.persinfo6 = s.persinfo6;
            }
            if (_personOptions.Familie)
            {
                t.KonkubinatsArt = s.KonkubinatsArt;
                t.KonkubinatsCustody = s.KonkubinatsCustody;
                t.Konkubinat = s.Konkubinat;
                t.Alleinerziehend = s.Alleinerziehend;
            }
            if (_personOptions.Notizen)
            {
                t.Bemerkungen = s.Bemerkungen;
                var bemerkungen = new LohnblattBemerkungen();
                // The template's pay-slip remark of kind Mitarbeiter is stored for the target
                // employee.
                bemerkungen.Set(t.key_mitarbeiter, Commons.LohnblattBemerkung.Mitarbeiter, bemerkungen.Get(s.key_mitarbeiter, Commons.LohnblattBemerkung.Mitarbeiter));
            }
            if (_personOptions.Qst)
            {
                t.fk_qst = s.fk_qst; t.qstcode = s.qstcode; t.fk_qstort = s.fk_qstort; t.fk_qstkanton = s.fk_qstkanton; t.qstnettoaufrechnen = s.qstnettoaufrechnen;
                t.FK_Ausweis = s.FK_Ausweis; t.QSTandere = s.QSTandere; t.QSTRente = s.QSTRente; t.QSTWohnsitzSchweiz = s.QSTWohnsitzSchweiz;
                t.QSTWohnsitzAusland = s.QSTWohnsitzAusland; t.QSTWohnsitzKanton = s.QSTWohnsitzKanton; t.QSTAufenthaltsTyp = s.QSTAufenthaltsTyp;
                t.QSTLand = s.QSTLand; t.QSTSonderfaelle = s.QSTSonderfaelle; t.QSTSpezBewillCode = s.QSTSpezBewillCode; t.xborder = s.xborder; t.CHTage = s.CHTage;
            }
            if (_personOptions.Lohncodes)
                t.FK_FAK = s.FK_FAK;
            // The person is saved before the wage-code entries, reserve codes and payouts are
            // inserted, since those refer to the target employee.
            t.Save();

            // Wage-code entries are copied only when the caller supplies the target's wage-code
            // period to attach them to.
            if (_personOptions.Lohncodes && _targetLcHistory != null)
            {
                _notify(Properties.Resources.MitarbeiterCopyHelper_Lohncodes, 2);
                // The source period is the one valid at the billing date of the payroll run.
                // Failing that, it is the first one returned by Data. When the template has
                // neither, no entries are copied.
                var quelle = LohncodeHistory.GetActualData(s.key_mitarbeiter, Lohnlauf.Abrechnungsdatum) ?? LohncodeHistory.Data(s.key_mitarbeiter).FirstOrDefault();
                if (quelle != null)
                {
                    var dao = new LohncodeMAHistMappingDao();
                    // Entries controlled by QST are left out here. The Qst flag copies only the
                    // person's own withholding-tax fields.
                    foreach (var entry in dao.Load(null, quelle.key_lohncodeHist).Entries.Where(x => x.VersCtrl != Commons.LohncodePerson.QST))
                    {
                        // Id is cleared and the period id replaced before saving, so the copy
                        // refers to the target's period and not to the source entry's id.
                        entry.Id = null;
                        entry.LcHistId = _targetLcHistory.key_lohncodeHist;
                        dao.Save(entry, null);
                    }
                }
            }
            if (_personOptions.ResFelder)
            {
                // The personal reserve codes keep their validity dates. Only insertdate is set
                // anew.
                foreach (var lc in new MitarbeiterResLohncodePers().Data(s.key_mitarbeiter, null))
                {
                    new sal_mitarbeiterreslohncodepers(t.Session)
                    {
                        key = new MitarbeiterResLohncodePersKey { fk_mitarbeiter = t.key_mitarbeiter, ResLohncodeNr = lc.key.ResLohncodeNr },
                        ResLohncodeWert = lc.ResLohncodeWert, fromdate = lc.fromdate, todate = lc.todate, insertdate = DateTime.Now
                    }.Save();
                }
            }
            if (_personOptions.Auszahlung)
            {
                _notify(Properties.Resources.MitarbeiterCopyHelper_Auszahlungen, 2);
                var session = t.Session;
                // All payouts of the session are loaded and then filtered to the template in
                // memory. Each copy keeps the source auszahlungsid, priority and account settings
                // under the target employee.
                foreach (var a in session.Query<sal_mitarbeiterauszahlung>().ToList().Where(x => x.key.fk_mitarbeiter?.key_mitarbeiter == s.key_mitarbeiter).ToList())
                {
                    new sal_mitarbeiterauszahlung(session)
                    {
                        key = new MitarbeiterauszahlungKey { fk_mitarbeiter = t, auszahlungsid = a.key.auszahlungsid },
                        prioritaet = a.prioritaet, auszahlungstyp = a.auszahlungstyp, auszahlungsart = a.auszahlungsart, dta_art = a.dta_art,
                        fk_firmakontonr = a.fk_firmakontonr, fk_firmakontonrfirma = a.fk_firmakontonrfirma, fixbetrag = a.fixbetrag, betrag = a.betrag,
                        Gutschriftsanzeige = a.Gutschriftsanzeige, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname,
                        insertmachine = Environment.MachineName
                    }.Save();
                }
            }

            // This step runs whatever the person options are. What gets copied depends only on the
            // StelleOptions and on the template having a current position.
            _notify(Properties.Resources.MitarbeiterCopyHelper_Stelle, 3);
            var quellStelle = new MitarbeiterStelle().GetAktuelleStelle(s.key_mitarbeiter);
            new StellePropertiesCopy(quellStelle, _targetStelle, _stelleOptions).Copy();
        }
    }
}
