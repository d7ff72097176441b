using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Adressen und Auszahlungen eines Mitarbeiters lesen, löschen und speichern (für den Personen-Import/-Export).
    /// </summary>
    public static class MitarbeiterDaoExtensions
    {
        private static Session Session => XpoDefault.Session;

        public static void Delete(this MitarbeiterAdressen dao, int keyMitarbeiter)
        {
            Session.Delete(Session.Query<sal_mitarbeiteradressen>().Where(x => x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList());
        }

        public static List<MitarbeiterAdressenStruct> Data(this MitarbeiterAdressen dao, int keyMitarbeiter)
        {
            return Session.Query<sal_mitarbeiteradressen>().Where(x => x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList()
                .OrderBy(x => x.sortorder)
                .Select(x => new MitarbeiterAdressenStruct
                {
                    fk_mitarbeiter = x.key.fk_mitarbeiter.key_mitarbeiter,
                    adressnr = x.key.adressnr,
                    fk_adresstyp = x.fk_adresstyp,
                    fk_plzort = x.fk_plzort?.key_plzortnr ?? -1,
                    strasse = x.strasse,
                    houseNr = x.HouseNr,
                    zusatzbezeichnung = x.zusatzbezeichnung,
                    telefon1 = x.telefon1,
                    lohnblattadresse = x.lohnblattadresse,
                    qstadresse = x.qstadresse,
                    sortorder = x.sortorder,
                    fromdate = x.fromdate,
                    insertdate = x.insertdate,
                    insertuser = x.insertuser
                }).ToList();
        }

        /// <summary>Ersetzt die Adressen des Mitarbeiters durch die gegebenen.</summary>
        public static void Save(this MitarbeiterAdressen dao, List<MitarbeiterAdressenStruct> adressen, int keyMitarbeiter)
        {
            dao.Delete(keyMitarbeiter);
            foreach (var a in adressen)
            {
                new sal_mitarbeiteradressen(Session)
                {
                    key = new MitarbeiteradressenKey { fk_mitarbeiter = Session.GetObjectByKey<sal_mitarbeiter>(keyMitarbeiter), adressnr = a.adressnr },
                    fk_adresstyp = a.fk_adresstyp,
                    fk_plzort = a.fk_plzort == -1 ? null : Session.GetObjectByKey<sal_ortschaften>(a.fk_plzort),
                    strasse = a.strasse,
                    HouseNr = a.houseNr,
                    zusatzbezeichnung = a.zusatzbezeichnung,
                    telefon1 = a.telefon1,
                    lohnblattadresse = a.lohnblattadresse,
                    qstadresse = a.qstadresse,
                    sortorder = a.sortorder,
                    fromdate = a.fromdate,
                    insertdate = a.insertdate,
                    insertuser = a.insertuser,
                    insertmachine = Environment.MachineName
                }.Save();
            }
        }

        /// <summary>Alle Adressen, nach Mitarbeiter gruppiert.</summary>
        public static Dictionary<int, List<sal_mitarbeiteradressen>> BulkLoadAddressen(this MitarbeiterAdressen dao, Session session)
        {
            return (session ?? Session).Query<sal_mitarbeiteradressen>().ToList()
                .GroupBy(x => x.key.fk_mitarbeiter.key_mitarbeiter)
                .ToDictionary(g => g.Key, g => g.OrderBy(x => x.sortorder).ToList());
        }

        public static List<MitarbeiterAuszahlungStruct> Data(this MitarbeiterAuszahlung dao, int keyMitarbeiter, Session session)
        {
            return (session ?? Session).Query<sal_mitarbeiterauszahlung>().Where(x => x.key.fk_mitarbeiter != null && x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList()
                .OrderBy(x => x.prioritaet)
                .Select(x => new MitarbeiterAuszahlungStruct
                {
                    fk_mitarbeiter = x.key.fk_mitarbeiter.key_mitarbeiter,
                    auszahlungsid = x.key.auszahlungsid,
                    prioritaet = x.prioritaet,
                    auszahlungsart = x.auszahlungsart,
                    auszahlungstyp = x.auszahlungstyp,
                    dta_art = x.dta_art,
                    fk_firmakontonr = x.fk_firmakontonr,
                    fk_clearingnr = x.fk_clearingnr,
                    kontonr = x.kontonr,
                    Iban = x.Iban,
                    Gutschriftsanzeige = x.Gutschriftsanzeige,
                    betrag = x.betrag
                }).ToList();
        }

        /// <summary>Speichert neue Auszahlungen; jede bekommt die nächste freie Auszahlungs-Id ihres Mitarbeiters.</summary>
        public static void Save(this MitarbeiterAuszahlung dao, List<MitarbeiterAuszahlungStruct> auszahlungen)
        {
            foreach (var a in auszahlungen)
            {
                var ids = Session.Query<sal_mitarbeiterauszahlung>().Where(x => x.key.fk_mitarbeiter != null && x.key.fk_mitarbeiter.key_mitarbeiter == a.fk_mitarbeiter).Select(x => x.key.auszahlungsid).ToList();
                a.auszahlungsid = ids.Count == 0 ? 1 : ids.Max() + 1;
                new sal_mitarbeiterauszahlung(Session)
                {
                    key = new MitarbeiterauszahlungKey { fk_mitarbeiter = Session.GetObjectByKey<sal_mitarbeiter>(a.fk_mitarbeiter), auszahlungsid = a.auszahlungsid },
                    prioritaet = a.prioritaet,
                    auszahlungsart = a.auszahlungsart,
                    auszahlungstyp = a.auszahlungstyp,
                    dta_art = a.dta_art,
                    fk_firmakontonr = a.fk_firmakontonr,
                    fk_clearingnr = a.fk_clearingnr,
                    kontonr = a.kontonr,
                    Iban = a.Iban,
                    Gutschriftsanzeige = a.Gutschriftsanzeige,
                    betrag = a.betrag,
                    insertdate = DateTime.Now,
                    insertuser = SessionManager.Current?.LoggedInUser.Loginname,
                    insertmachine = Environment.MachineName
                }.Save();
            }
        }
    }
}
