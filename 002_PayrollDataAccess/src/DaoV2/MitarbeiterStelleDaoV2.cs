/*
 * Turns one year's current job records into one job per employee. AlleAktuelleStelleModelImJahr
 * fetches the rows through the wrapped XXMitarbeiterStelleDaoV2 and drops null entries. It groups
 * the rows by employee and keeps the row with the earliest entry date. Map then copies that row
 * into a StelleStruct with trimmed text and the employee's name fields. The connection comes in
 * with each call, and the only state the class holds is the injected DAO.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.Entities;
using Payroll.Model;
using Commons;

namespace Payroll.DataAccess.DaoV2
{
    public class MitarbeiterStelleDaoV2
    {
        /// <summary>
        /// This is the only source of rows. It is set once in the constructor and used by every
        /// call of AlleAktuelleStelleModelImJahr.
        /// </summary>
        private readonly XXMitarbeiterStelleDaoV2 _mitarbeiterStelleDao;

        public MitarbeiterStelleDaoV2(XXMitarbeiterStelleDaoV2 mitarbeiterStelleDao)
        {
            _mitarbeiterStelleDao = mitarbeiterStelleDao;
        }

        /// <summary>
        /// Liefert alle Aktuellen Stellen im aktuellen Jahr.
        /// </summary>
        /// <param name="connection"></param>
        /// <returns>Dictonary. Key: Mitarbeiter Id, Value: Aktuelle Stelle</returns>
        public Dictionary<int, StelleStruct> AlleAktuelleStelleModelImJahr(IDbConnection connection, int year)
        {
            // ToList runs the query once before filtering. Null rows are dropped, so grouping by
            // fk_mitarbeiter never dereferences null. An employee with no rows gets no key, so
            // callers must handle a missing entry.
            var grouped = _mitarbeiterStelleDao
                .GetAllCurrentJobsInYear(connection, year)
                .ToList()
                .Where(x => x != null)
                .GroupBy(r => r.fk_mitarbeiter);

            // Each group becomes exactly one dictionary entry, so the keys are unique and
            // ToDictionary cannot fail on duplicates.
            return grouped.ToDictionary(g => g.Key, g =>
            {
                // When one employee has several jobs, the one with the smallest Stelle_Eintritt
                // wins: entries on 2 March and 1 July give the March job. Ties keep the order the
                // query returned, because OrderBy is stable.
                var first = g.OrderBy(x => x.Stelle_Eintritt).First();

                return Map(first);
            });
        }

        /// <summary>
        /// Copies field by field: text fields go through SecureTrim, while numbers, dates and flags
        /// are taken unchanged. Name, Vorname and PersNr are read from source.Mitarbeiter, so that
        /// object has to be populated on every row passed in.
        /// </summary>
        private StelleStruct Map(SalXXMitarbeiterStelle source)
        {
            return new StelleStruct
            {
                ArbeitsortZusatz = source.ArbeitsortZusatz.SecureTrim(),
                austrittaufheben = source.austrittaufheben,
                bemerkungen = source.bemerkungen.SecureTrim(),
                Beschaeftigungsmonate = source.Beschaeftigungsmonate,
                ErfasstAm = source.ErfasstAm,
                ErfasstVon = source.ErfasstVon.SecureTrim(),
                FK_Abteilung = source.FK_Abteilung,
                FK_Anstellungsstatus = source.FK_Anstellungsstatus,
                FK_AnzLohnzahlungen = source.FK_AnzLohnzahlungen,
                FK_Austrittsgrund = source.FK_Austrittsgrund,
                FK_EinAustritt = source.FK_EinAustritt,
                fk_einstufung = source.fk_einstufung,
                FK_FFunktion = source.FK_FFunktion,
                FK_Funktion = source.FK_Funktion,
                fk_gesperrtgrund = source.fk_gesperrtgrund,
                fk_lohnlaufvorgetragen = source.fk_lohnlaufvorgetragen,
                FK_Lohnstatus = source.FK_Lohnstatus,
                fk_mitarbeiter = source.fk_mitarbeiter,
                FK_Stelle = source.FK_Stelle,
                fromdate = source.fromdate,
                gesperrt = source.gesperrt,
                gesperrtgrund = source.gesperrtgrund.SecureTrim(),
                Info1 = source.Info1.SecureTrim(),
                Info2 = source.Info2.SecureTrim(),
                Info3 = source.Info3.SecureTrim(),
                Info4 = source.Info4.SecureTrim(),
                Info5 = source.Info5.SecureTrim(),
                Info6 = source.Info6.SecureTrim(),
                Info7 = source.Info7.SecureTrim(),
                Info8 = source.Info8.SecureTrim(),
                Info9 = source.Info9.SecureTrim(),
                Info10 = source.Info10.SecureTrim(),
                insertdate = source.insertdate,
                insertmachine = source.insertmachine.SecureTrim(),
                insertuser = source.insertuser.SecureTrim(),
                Jahreslohn = source.Jahreslohn,
                Key_MaStelle = source.Key_MaStelle,
                ModifiziertAm = source.ModifiziertAm,
                ModifiziertVon = source.ModifiziertVon.SecureTrim(),
                nettoberechnung = source.nettoberechnung,
                nettobetrag = source.nettobetrag,
                nettoschluessel = source.nettoschluessel,
                Stelle_Aktiv = source.Stelle_Aktiv,
                Stelle_Austritt = source.Stelle_Austritt,
                Stelle_Eintritt = source.Stelle_Eintritt,
                Stelle_Pensum = source.Stelle_Pensum,
                AnzahlLektionen = source.AnzahlLektionen,
                Wochenstunden = source.Wochenstunden,
                StelleSortierung = source.StelleSortierung,
                VonNLAAusschliessen = source.VonNLAAusschliessen,
                VonStatistikAusschliessen = source.VonStatistikAusschliessen,
                Vorgabe_Stelle = source.Vorgabe_Stelle,
                Name = source.Mitarbeiter.Name,
                Vorname = source.Mitarbeiter.Vorname,
                PersNr = source.Mitarbeiter.PersNr
            };
        }
    }
}
