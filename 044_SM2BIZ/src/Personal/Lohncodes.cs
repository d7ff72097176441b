using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Eine Versicherungszuordnung eines Lohncode-Zeitraums (Tabelle sal_LohncodeMAHistMapping): für die Art VersCtrl
    /// (ein LohncodePerson-Wert: AHV, UVG, UVGZ, KTG, BVG, PK, KK, QST) die Versicherung, ihr Code (Zeile, Code oder
    /// Betriebsteil + Abzugsart), die Abzugsart (Lohncode) und die gewählte Zeile der Versicherungstabelle.
    /// </summary>
    [Persistent("sal_LohncodeMAHistMapping")]
    public class sal_LohncodeMAHistMapping : XPLiteObject
    {
        public sal_LohncodeMAHistMapping() : base() { }
        public sal_LohncodeMAHistMapping(Session session) : base(session) { }

        [Key(true)]
        public int Key_LCMapping { get; set; }
        public int? fk_lchist { get; set; }
        /// <summary>Gruppe der Abzugsart (fk_lohncode von sal_lohncodes).</summary>
        public int? fk_lohncodes { get; set; }
        /// <summary>Nummer der Abzugsart (lohncodenr von sal_lohncodes).</summary>
        public int? fk_lohncodenr { get; set; }
        /// <summary>Versicherung der gewählten Firmenversicherungs-Zeile (mit fk_firmaVersichcodenummer ihr Schlüssel).</summary>
        public int? fk_firmaVersich { get; set; }
        public int? fk_firmaVersichcodenummer { get; set; }
        [Persistent("fk_versich")]
        public sal_versicherungen fk_versich { get; set; }
        public int VersCtrl { get; set; }
        public string VersCode { get; set; }
        public int? VersTyp { get; set; }
        [Persistent("fk_dynahv")]
        public sal_dynahv fk_dynahv { get; set; }
        [Persistent("fk_dynsuva")]
        public sal_dynsuva fk_dynsuva { get; set; }
        [Persistent("fk_dynpk")]
        public sal_dynpk fk_dynpk { get; set; }
        [Persistent("fk_dynfak")]
        public sal_dynfak fk_dynfak { get; set; }
        [Persistent("fk_bvgtabellen")]
        public sal_bvgtabellen fk_bvgtabellen { get; set; }
    }

    /// <summary>Die Lohncode-Historie der Mitarbeiter (sal_lohncodeHist): Zeiträume ab einem Monatsersten, der letzte offen.</summary>
    public class LohncodeHistory
    {
        private static Session Session => XpoDefault.Session;

        private static List<sal_lohncodeHist> Zeitraeume(int keyMitarbeiter, Session session = null)
        {
            return (session ?? Session).Query<sal_lohncodeHist>().ToList()
                .Where(x => x.fk_mitarbeiter?.key_mitarbeiter == keyMitarbeiter).OrderBy(x => x.Von).ToList();
        }

        /// <summary>Der Zeitraum, der am Datum gilt (der späteste, der begonnen hat und nicht beendet ist); null, wenn keiner.</summary>
        public static sal_lohncodeHist GetActualData(int keyMitarbeiter, DateTime datum, Session session = null)
        {
            return Zeitraeume(keyMitarbeiter, session)
                .Where(x => x.Von.Date <= datum.Date && (x.Bis == null || x.Bis.Value.Date >= datum.Date))
                .OrderByDescending(x => x.Von).FirstOrDefault();
        }

        /// <summary>Der Zeitraum vor dem gegebenen; null für den ersten.</summary>
        public static sal_lohncodeHist GetPreviousEntry(sal_lohncodeHist current)
        {
            return Zeitraeume(current.fk_mitarbeiter?.key_mitarbeiter ?? 0, current.Session)
                .Where(x => x.Von < current.Von && x.key_lohncodeHist != current.key_lohncodeHist).OrderByDescending(x => x.Von).FirstOrDefault();
        }

        /// <summary>Das Anfangsdatum eines neuen Zeitraums nach dem Zeitraum <paramref name="idOfLatest"/>: der Monatserste danach, frühestens der Monat des aktuellen Lohnlaufs.</summary>
        public static DateTime NextDatum(int idOfLatest)
        {
            var latest = Session.GetObjectByKey<sal_lohncodeHist>(idOfLatest);
            var aktuell = Lohnlauf.AktuellerLL?.abrechnungsdatum.FirstDayOfMonth() ?? DateTime.Today.FirstDayOfMonth();
            if (latest == null)
                return aktuell;
            var next = latest.Von.FirstDayOfMonth().AddMonths(1);
            return next > aktuell ? next : aktuell;
        }

        /// <summary>Kopiert die Versicherungszuordnungen des vorigen Zeitraums in den (neuen) Zeitraum.</summary>
        public static void CopyFromVersich(sal_lohncodeHist histLohncode)
        {
            var previous = GetPreviousEntry(histLohncode);
            if (previous == null)
                return;
            var session = histLohncode.Session;
            foreach (var row in session.Query<sal_LohncodeMAHistMapping>().Where(x => x.fk_lchist == previous.key_lohncodeHist).ToList())
            {
                new sal_LohncodeMAHistMapping(session)
                {
                    fk_lchist = histLohncode.key_lohncodeHist, fk_lohncodes = row.fk_lohncodes, fk_lohncodenr = row.fk_lohncodenr,
                    fk_firmaVersich = row.fk_firmaVersich, fk_firmaVersichcodenummer = row.fk_firmaVersichcodenummer, fk_versich = row.fk_versich,
                    VersCtrl = row.VersCtrl, VersCode = row.VersCode, VersTyp = row.VersTyp, fk_dynahv = row.fk_dynahv, fk_dynsuva = row.fk_dynsuva,
                    fk_dynpk = row.fk_dynpk, fk_dynfak = row.fk_dynfak, fk_bvgtabellen = row.fk_bvgtabellen
                }.Save();
            }
        }

        /// <summary>Die Zeiträume des Mitarbeiters zum Bearbeiten in einer Liste (neuester zuerst).</summary>
        public static XPCollection<sal_lohncodeHist> Data(int keyMitarbeiter)
        {
            var collection = new XPCollection<sal_lohncodeHist>(Session, Zeitraeume(keyMitarbeiter).OrderByDescending(x => x.Von).ToList());
            return collection;
        }

        /// <summary>Die Zeiträume des Mitarbeiters, neuester zuerst.</summary>
        public List<LcHistory> GetData(int keyMitarbeiter)
        {
            return Zeitraeume(keyMitarbeiter).OrderByDescending(x => x.Von).Select(x => new LcHistory(x)).ToList();
        }

        /// <summary>Die Zeiträume, die im Jahr gelten (alle Mitarbeiter).</summary>
        public List<sal_lohncodeHist> GetAllHistoryImJahr(int jahr, Session session = null)
        {
            var beginn = new DateTime(jahr, 1, 1);
            var ende = new DateTime(jahr, 12, 31);
            return (session ?? Session).Query<sal_lohncodeHist>().ToList().Where(x => x.Von <= ende && (x.Bis == null || x.Bis >= beginn)).ToList();
        }

        /// <summary>
        /// Speichert den Zeitraum und schliesst die Lücken: der vorige Zeitraum endet am Tag vor seinem Beginn, er selbst am
        /// Tag vor dem nächsten (der letzte bleibt offen).
        /// </summary>
        public void SaveAndUpdate(sal_lohncodeHist entity)
        {
            entity.Von = entity.Von.FirstDayOfMonth();
            var others = Zeitraeume(entity.fk_mitarbeiter?.key_mitarbeiter ?? 0, entity.Session).Where(x => x.key_lohncodeHist != entity.key_lohncodeHist || entity.key_lohncodeHist == 0).Where(x => x != entity).ToList();
            var previous = others.Where(x => x.Von < entity.Von).OrderByDescending(x => x.Von).FirstOrDefault();
            var next = others.Where(x => x.Von > entity.Von).OrderBy(x => x.Von).FirstOrDefault();
            entity.Bis = next?.Von.AddDays(-1);
            entity.Save();
            if (previous != null)
            {
                previous.Bis = entity.Von.AddDays(-1);
                previous.Save();
            }
        }

        public void Delete(sal_lohncodeHist entity)
        {
            entity.Session.Delete(entity);
        }

        public void DeleteAllHistory(int keyMitarbeiter)
        {
            var keys = Zeitraeume(keyMitarbeiter).Select(x => x.key_lohncodeHist).ToList();
            Session.Delete(Session.Query<sal_LohncodeMAHistMapping>().ToList().Where(x => x.fk_lchist.HasValue && keys.Contains(x.fk_lchist.Value)).ToList());
            Session.Delete(Zeitraeume(keyMitarbeiter));
        }

        /// <summary>Legt den ersten, offenen Zeitraum ab dem Monat von <paramref name="von"/> an, wenn der Mitarbeiter noch keinen hat; gibt den ersten Zeitraum zurück.</summary>
        public sal_lohncodeHist CreateFirstHistoryIfNeeded(sal_mitarbeiter mitarbeiter, DateTime von)
        {
            var first = Zeitraeume(mitarbeiter.key_mitarbeiter).FirstOrDefault();
            if (first != null)
                return first;
            first = new sal_lohncodeHist(Session) { fk_mitarbeiter = mitarbeiter, Von = von.FirstDayOfMonth() };
            first.Save();
            return first;
        }
    }

    /// <summary>Die Versicherungszuordnungen eines Lohncode-Zeitraums.</summary>
    public class LohncodeHistMappingModel
    {
        public LohncodeHistMappingModel(int lcHistId, List<LohncodeHistMappingModelEntry> entries)
        {
            LcHistId = lcHistId;
            Entries = entries;
        }

        public int LcHistId { get; }

        public List<LohncodeHistMappingModelEntry> Entries { get; }

        /// <summary>Die Zuordnungen der Art <paramref name="versCtrl"/>.</summary>
        public List<LohncodeHistMappingModelEntry> FindByVersCtrl(LohncodePerson versCtrl)
        {
            return Entries.Where(x => x.VersCtrl == versCtrl).ToList();
        }

        /// <summary>Die Quellensteuer-Zuordnung; null, wenn der Zeitraum keine hat.</summary>
        public LohncodeHistMappingModelEntry FindQSTEntry()
        {
            return FindByVersCtrl(LohncodePerson.QST).FirstOrDefault();
        }
    }

    /// <summary>Eine Versicherungszuordnung eines Lohncode-Zeitraums, wie die Personalseiten sie lesen und schreiben.</summary>
    public class LohncodeHistMappingModelEntry
    {
        public LohncodeHistMappingModelEntry(int? id, sal_lohncodeHist lcHist, sal_versicherungen fkVersicherung, sal_lohncodes lohncode,
            LohncodePerson versCtrl, int? versTyp, string versCode, sal_firmaversicherungen fkFirmaVers)
        {
            Id = id;
            LcHistId = lcHist?.key_lohncodeHist ?? 0;
            FkVersicherung = fkVersicherung;
            LohnCodeKey = lohncode?.key;
            VersCtrl = versCtrl;
            VersTyp = versTyp;
            VersCode = versCode;
            FkFirmaVers = fkFirmaVers;
        }

        internal LohncodeHistMappingModelEntry(sal_LohncodeMAHistMapping row)
        {
            Id = row.Key_LCMapping;
            LcHistId = row.fk_lchist ?? 0;
            FkVersicherung = row.fk_versich;
            VersCtrl = (LohncodePerson)row.VersCtrl;
            VersTyp = row.VersTyp;
            VersCode = row.VersCode;
            if (row.fk_lohncodes.HasValue && row.fk_lohncodenr.HasValue)
                LohnCodeKey = new LohncodesKey { fk_lohncode = row.fk_lohncodes.Value, lohncodenr = row.fk_lohncodenr.Value, fk_firma = Firma.StandardFirmaData(row.Session) };
            if (row.fk_firmaVersich.HasValue && row.fk_firmaVersichcodenummer.HasValue)
                FkFirmaVers = row.Session.GetObjectByKey<sal_firmaversicherungen>(new FirmaversicherungenKey { fk_versicherung = row.fk_firmaVersich.Value, codenummer = row.fk_firmaVersichcodenummer.Value });
            Ahv = row.fk_dynahv;
            FkDynSUVA = row.fk_dynsuva;
            Pk = row.fk_dynpk;
            Fak = row.fk_dynfak;
            Bvg = row.fk_bvgtabellen;
        }

        public int? Id { get; set; }
        public int LcHistId { get; set; }
        public sal_versicherungen FkVersicherung { get; set; }
        public int VersKey => FkVersicherung?.key_versicherung ?? 0;
        public LohncodePerson VersCtrl { get; set; }
        public int? VersTyp { get; set; }
        public string VersCode { get; set; }
        /// <summary>Der Code der Versicherung (wie VersCode).</summary>
        public string Code => VersCode;
        /// <summary>
        /// Die Nummer der gewählten Abzugsart, wie die Personalseite sie unter den Items der Versicherung sucht: die des Lohncodes
        /// (bei AHV und KK auch der Code), ohne Lohncode der Code, wenn er eine Zahl ist.
        /// </summary>
        public int? Zeile => LohnCodeKey?.lohncodenr ?? (int.TryParse(VersCode.SecureTrim(), out var zeile) ? zeile : (int?)null);
        public LohncodesKey? LohnCodeKey { get; set; }
        public sal_firmaversicherungen FkFirmaVers { get; set; }
        public sal_dynahv Ahv { get; set; }
        public sal_dynsuva FkDynSUVA { get; set; }
        public sal_dynpk Pk { get; set; }
        public sal_dynfak Fak { get; set; }
        public sal_bvgtabellen Bvg { get; set; }
    }
}

namespace SM2.BIZ.Dao
{
    /// <summary>Liest und schreibt die Versicherungszuordnungen der Lohncode-Zeiträume (sal_LohncodeMAHistMapping).</summary>
    public class LohncodeMAHistMappingDao
    {
        private static List<sal_LohncodeMAHistMapping> Rows(Session session, int lcHistId)
        {
            return (session ?? XpoDefault.Session).Query<sal_LohncodeMAHistMapping>().Where(x => x.fk_lchist == lcHistId).ToList();
        }

        /// <summary>Die Zuordnungen des Zeitraums.</summary>
        public LohncodeHistMappingModel Load(Session session, int lcHistId)
        {
            return new LohncodeHistMappingModel(lcHistId, Rows(session, lcHistId).Select(x => new LohncodeHistMappingModelEntry(x)).ToList());
        }

        /// <summary>Die Zuordnung der Art im Zeitraum; null, wenn es keine gibt.</summary>
        public LohncodeHistMappingModelEntry Get(int lcHistId, LohncodePerson versCtrl)
        {
            return Load(null, lcHistId).FindByVersCtrl(versCtrl).FirstOrDefault();
        }

        /// <summary>Die Versicherungen, die den Zeiträumen zugeordnet sind.</summary>
        public IEnumerable<int> GetVersicherungenByLCHistory(Session session, List<int> lcHistKeys)
        {
            var keys = new HashSet<int>(lcHistKeys);
            return (session ?? XpoDefault.Session).Query<sal_LohncodeMAHistMapping>().ToList()
                .Where(x => x.fk_lchist.HasValue && keys.Contains(x.fk_lchist.Value) && x.fk_versich != null)
                .Select(x => x.fk_versich.key_versicherung).Distinct().ToList();
        }

        /// <summary>
        /// Ersetzt die Zuordnungen des Zeitraums durch die des Containers: je Art wird die bestehende Zeile geändert
        /// oder eine neue angelegt, Arten ohne Eintrag im Container werden gelöscht.
        /// </summary>
        public void SaveOrUpdate(Session session, int lcHistId, IdMappingContainer container)
        {
            session = session ?? XpoDefault.Session;
            var arten = container.Entries.Select(x => (int)x.VersCtrl).ToList();
            foreach (var entry in container.Entries)
                SaveEntry(session, lcHistId, entry);
            session.Delete(Rows(session, lcHistId).Where(x => !arten.Contains(x.VersCtrl)).ToList());
        }

        /// <summary>Setzt die Zuordnung der Art des Eintrags im Zeitraum (ändert die bestehende oder legt sie an).</summary>
        public void SaveEntry(Session session, int lcHistId, IdMappingContainerEntry entry)
        {
            session = session ?? XpoDefault.Session;
            var row = Rows(session, lcHistId).FirstOrDefault(x => x.VersCtrl == (int)entry.VersCtrl)
                      ?? new sal_LohncodeMAHistMapping(session) { fk_lchist = lcHistId, VersCtrl = (int)entry.VersCtrl };
            row.fk_versich = session.GetObjectByKey<sal_versicherungen>(entry.VersKey);
            row.VersCode = entry.VersCode;
            row.VersTyp = entry.VersTyp;
            row.fk_lohncodes = entry.LohnCodeKey?.fk_lohncode;
            row.fk_lohncodenr = entry.LohnCodeKey?.lohncodenr;
            row.fk_firmaVersich = entry.FirmaVers?.key.fk_versicherung;
            row.fk_firmaVersichcodenummer = entry.FirmaVers?.key.codenummer;
            row.fk_dynahv = entry.Ahv;
            row.fk_dynsuva = entry.Suva;
            row.fk_dynpk = entry.Pk;
            row.fk_dynfak = entry.Fak;
            row.fk_bvgtabellen = entry.Bvg;
            row.Save();
        }

        /// <summary>Speichert eine einzelne Zuordnung (neu, wenn sie noch keine Id hat).</summary>
        public void Save(LohncodeHistMappingModelEntry entry, Session session)
        {
            session = session ?? XpoDefault.Session;
            var row = (entry.Id > 0 ? session.GetObjectByKey<sal_LohncodeMAHistMapping>(entry.Id.Value) : null)
                      ?? new sal_LohncodeMAHistMapping(session) { fk_lchist = entry.LcHistId };
            row.VersCtrl = (int)entry.VersCtrl;
            row.fk_versich = entry.FkVersicherung;
            row.VersCode = entry.VersCode;
            row.VersTyp = entry.VersTyp;
            row.fk_lohncodes = entry.LohnCodeKey?.fk_lohncode;
            row.fk_lohncodenr = entry.LohnCodeKey?.lohncodenr;
            row.fk_firmaVersich = entry.FkFirmaVers?.key.fk_versicherung;
            row.fk_firmaVersichcodenummer = entry.FkFirmaVers?.key.codenummer;
            row.fk_dynahv = entry.Ahv;
            row.fk_dynsuva = entry.FkDynSUVA;
            row.fk_dynpk = entry.Pk;
            row.fk_dynfak = entry.Fak;
            row.fk_bvgtabellen = entry.Bvg;
            row.Save();
            entry.Id = row.Key_LCMapping;
        }

        public void Delete(LohncodeHistMappingModelEntry entry, Session session)
        {
            session = session ?? XpoDefault.Session;
            var row = entry.Id > 0 ? session.GetObjectByKey<sal_LohncodeMAHistMapping>(entry.Id.Value) : null;
            if (row != null)
                session.Delete(row);
        }

        /// <summary>Löscht alle Zuordnungen des Zeitraums.</summary>
        public void Delete(int lcHistId)
        {
            XpoDefault.Session.Delete(Rows(null, lcHistId));
        }
    }
}
