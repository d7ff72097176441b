/*
 * Extension methods on MitarbeiterAdressen read, delete and rewrite the address rows of an
 * employee (sal_mitarbeiteradressen) and load all addresses grouped by employee. A row is
 * identified by its composite key of employee and address number. Save does not update rows in
 * place: it deletes all of the employee's rows and then inserts one new row per struct, so the
 * list passed in becomes the employee's complete set of addresses.
 */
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
        /// <summary>
        /// Every method here uses this default session, except BulkLoadAddressen when it is given a
        /// session; deletes and inserts therefore share its pending state.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        public static void Delete(this MitarbeiterAdressen dao, int keyMitarbeiter)
        {
            // Removes every address of the employee; if the employee has none, the query yields an
            // empty list and nothing is deleted.
            Session.Delete(Session.Query<sal_mitarbeiteradressen>().Where(x => x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList());
        }

        /// <summary>Löscht die eine Adresse (Mitarbeiter und Adress-Nr.).</summary>
        public static void Delete(this MitarbeiterAdressen dao, MitarbeiterAdressenStruct adresse)
        {
            // Both parts of the key must match, so the employee's other address numbers stay.
            Session.Delete(Session.Query<sal_mitarbeiteradressen>().Where(x => x.key.fk_mitarbeiter.key_mitarbeiter == adresse.fk_mitarbeiter && x.key.adressnr == adresse.adressnr).ToList());
        }

        public static List<MitarbeiterAdressenStruct> Data(this MitarbeiterAdressen dao, int keyMitarbeiter)
        {
            // The rows are loaded first and then ordered by sortorder in memory; fk_plzort becomes
            // null when the address has no place.
            return Session.Query<sal_mitarbeiteradressen>().Where(x => x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList()
                .OrderBy(x => x.sortorder)
                .Select(x => new MitarbeiterAdressenStruct
                {
                    fk_mitarbeiter = x.key.fk_mitarbeiter.key_mitarbeiter,
                    adressnr = x.key.adressnr,
                    fk_adresstyp = x.fk_adresstyp,
                    fk_plzort = x.fk_plzort?.key_plzortnr,
                    strasse = x.strasse,
                    houseNr = x.HouseNr,
                    zusatzbezeichnung = x.zusatzbezeichnung,
                    telefon1 = x.telefon1,
                    telefon2 = x.telefon2,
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
            // Deleting first means addresses left out of the list are gone afterwards, and a kept
            // address number cannot collide with an existing row's key; an empty list leaves the
            // employee without addresses.
            dao.Delete(keyMitarbeiter);
            foreach (var a in adressen)
            {
                new sal_mitarbeiteradressen(Session)
                {
                    // A null address type is stored as 0, and a null place as no place.
                    key = new MitarbeiteradressenKey { fk_mitarbeiter = Session.GetObjectByKey<sal_mitarbeiter>(keyMitarbeiter), adressnr = a.adressnr },
                    fk_adresstyp = a.fk_adresstyp ?? 0,
                    fk_plzort = a.fk_plzort == null ? null : Session.GetObjectByKey<sal_ortschaften>(a.fk_plzort.Value),
                    strasse = a.strasse,
                    HouseNr = a.houseNr,
                    zusatzbezeichnung = a.zusatzbezeichnung,
                    telefon1 = a.telefon1,
                    telefon2 = a.telefon2,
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
            // Loads the address rows of all employees in one query and groups them by employee
            // key, each group ordered by sortorder; employees without addresses get no entry.
            return (session ?? Session).Query<sal_mitarbeiteradressen>().ToList()
                .GroupBy(x => x.key.fk_mitarbeiter.key_mitarbeiter)
                .ToDictionary(g => g.Key, g => g.OrderBy(x => x.sortorder).ToList());
        }
    }
}
