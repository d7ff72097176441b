using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Mitarbeiter (sal_mitarbeiter): suchen nach Pers.-Nr., neue Pers.-Nr., speichern der
    /// Personalien und löschen eines Mitarbeiters mit seinen Adressen, Kindern, Auszahlungen und Stellen.
    /// </summary>
    public class Mitarbeiter
    {
        private static Session Session => XpoDefault.Session;

        public static sal_mitarbeiter FindByPersNr(string persNr)
        {
            var nr = persNr.SecureTrim();
            return Session.Query<sal_mitarbeiter>().FirstOrDefault(x => x.PersNr != null && x.PersNr.Trim() == nr);
        }

        public static bool FindPersNr(string persNr)
        {
            return FindByPersNr(persNr) != null;
        }

        /// <summary>Die Personalien des Mitarbeiters mit dieser Pers.-Nr.; ein leerer (neuer) Datensatz, wenn es ihn nicht gibt.</summary>
        public static PersStruct Data(string persNr)
        {
            var m = FindByPersNr(persNr);
            if (m == null)
                return new PersStruct { PersNr = persNr };
            return new PersStruct
            {
                Key_mitarbeiter = m.key_mitarbeiter,
                FK_Firma = m.FK_Firma,
                PersNr = m.PersNr,
                IsTemplate = m.template == 1,
                Name = m.Name,
                Vorname = m.Vorname,
                Kuerzel = m.Kuerzel,
                GebDatum = m.GebDatum,
                SozVersNr = m.Militaereinteilung,
                FK_Anrede = m.FK_Anrede?.key_anrede,
                FK_Titel = m.FK_Titel?.Key_Titel,
                FK_Sprache = m.FK_Sprache?.Key_Sprache,
                fk_muttersprache = m.fk_muttersprache?.Key_Sprache,
                Fk_nationalitaet = m.FK_Nationalitaet?.key_nationalitaet,
                FK_FAK = m.FK_FAK?.key_familienak,
                FK_Zivilstand = m.FK_Zivilstand,
                ZivilStandGueltigAb = m.ZivilStandGueltigAb,
                KonkubinatsArt = m.KonkubinatsArt,
                FK_Konfession = m.FK_Konfession,
                FK_Heimatort = m.FK_Heimatort?.key_plzortnr ?? -1,
                Persinfo2 = m.persinfo2,
                Persinfo5 = m.persinfo5,
                Natel = m.Natel,
                Alleinerziehend = m.Alleinerziehend
            };
        }

        public sal_mitarbeiter ByPK(int key)
        {
            return Session.GetObjectByKey<sal_mitarbeiter>(key);
        }

        public List<sal_mitarbeiter> ByPKs(List<int> keys)
        {
            return Session.Query<sal_mitarbeiter>().Where(x => keys.Contains(x.key_mitarbeiter)).ToList();
        }

        /// <summary>Die nächste freie Pers.-Nr.: die grösste numerische Pers.-Nr. plus eins.</summary>
        public string GetNeuePersnr()
        {
            var max = 0L;
            foreach (var nr in Session.Query<sal_mitarbeiter>().Select(x => x.PersNr).ToList())
            {
                if (long.TryParse(nr.SecureTrim(), out var n) && n > max)
                    max = n;
            }
            return (max + 1).ToString();
        }

        /// <summary>Speichert die Personalien; ein neuer Mitarbeiter bekommt dabei seinen Schlüssel.</summary>
        public void Save(PersStruct pers)
        {
            var user = SessionManager.Current?.LoggedInUser.Loginname;
            var m = pers.Key_mitarbeiter > 0 ? Session.GetObjectByKey<sal_mitarbeiter>(pers.Key_mitarbeiter) : null;
            if (m == null)
            {
                m = new sal_mitarbeiter(Session) { ErfasstAm = DateTime.Now, ErfasstVon = user, insertdate = DateTime.Now, insertuser = user, insertmachine = Environment.MachineName };
            }
            m.FK_Firma = pers.FK_Firma;
            m.PersNr = pers.PersNr;
            m.template = pers.IsTemplate ? 1 : 0;
            m.Name = pers.Name;
            m.Vorname = pers.Vorname;
            m.Kuerzel = pers.Kuerzel;
            m.GebDatum = pers.GebDatum;
            m.Militaereinteilung = pers.SozVersNr;
            m.AHVNr = pers.SozVersNr;
            m.FK_Anrede = Lookup<sal_anreden>(pers.FK_Anrede);
            m.FK_Titel = Lookup<sal_Titel>(pers.FK_Titel);
            m.FK_Sprache = Lookup<sal_Sprachen>(pers.FK_Sprache);
            m.fk_muttersprache = Lookup<sal_Sprachen>(pers.fk_muttersprache);
            m.FK_Nationalitaet = Lookup<sal_nationalitaeten>(pers.Fk_nationalitaet);
            m.FK_FAK = Lookup<sal_familienak>(pers.FK_FAK);
            m.FK_Zivilstand = pers.FK_Zivilstand;
            m.ZivilStandGueltigAb = pers.ZivilStandGueltigAb;
            m.KonkubinatsArt = pers.KonkubinatsArt;
            m.FK_Konfession = pers.FK_Konfession;
            m.FK_Heimatort = Lookup<sal_ortschaften>(pers.FK_Heimatort > 0 ? pers.FK_Heimatort : (int?)null);
            m.persinfo2 = pers.Persinfo2;
            m.persinfo5 = pers.Persinfo5;
            m.Natel = pers.Natel;
            m.Alleinerziehend = pers.Alleinerziehend;
            m.ModifiziertAm = DateTime.Now;
            m.ModifiziertVon = user;
            m.Save();
            pers.Key_mitarbeiter = m.key_mitarbeiter;
        }

        /// <summary>Löscht den Mitarbeiter mit seinen Adressen, Kindern, Auszahlungen, Stellen (mit Salärfeldern) und Lohncode-Historie.</summary>
        public void Delete(int key)
        {
            var stellen = Session.Query<sal_xxmitarbeiterstelle>().Where(x => x.fk_mitarbeiter != null && x.fk_mitarbeiter.key_mitarbeiter == key).ToList();
            var stellenKeys = stellen.Select(x => x.Key_MaStelle).ToList();
            Session.Delete(Session.Query<sal_mitarbeitersalaer>().Where(x => stellenKeys.Contains(x.key.FK_MaStelle)).ToList());
            Session.Delete(Session.Query<sal_burstelle>().Where(x => x.fk_Stelle_Key != null && stellenKeys.Contains(x.fk_Stelle_Key.Key_MaStelle)).ToList());
            Session.Delete(stellen);
            foreach (var table in new[] { "sal_mitarbeiteradressen", "sal_mitarbeiterkinder", "sal_mitarbeiterauszahlung" })
                Session.ExecuteNonQuery($"DELETE FROM {table} WHERE fk_mitarbeiter = @p0", new[] { "@p0" }, new object[] { key });
            Session.Delete(Session.Query<sal_lohncodeHist>().Where(x => x.fk_mitarbeiter == key).ToList());
            var m = Session.GetObjectByKey<sal_mitarbeiter>(key);
            if (m != null)
                Session.Delete(m);
        }

        private static T Lookup<T>(int? key) where T : class
        {
            return key.HasValue ? Session.GetObjectByKey<T>(key.Value) : null;
        }
    }
}
