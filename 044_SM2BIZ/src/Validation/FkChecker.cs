/*
 * Answers whether a row of one of the lookup tables listed in FkType is still referred to before
 * it is deleted. GetValidator takes the static list of SQL queries kept for that table and wraps
 * it in a Checker. CheckFk runs each query on the default XPO session with the row's key bound to
 * @id and collects one text line per referring row. The result is true with an empty list only
 * when no query returned a usable text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ.Validation.FkChecker
{
    /// <summary>Die Hilfstabellen, deren Einträge vor dem Löschen auf Verweise geprüft werden.</summary>
    public enum FkType
    {
        /// <summary>
        /// Every member has exactly one entry in References; a member added here without one makes
        /// GetValidator throw KeyNotFoundException.
        /// </summary>
        Ausbildung,
        /// <summary>Die hierarchischen Stellungen / Führungsfunktionen (sal_fuehrungsfunktionen).</summary>
        Funktionen,
        Funktion,
        Abteilung,
        Austrittsgrund,
        Sperrgrund,
        Stelle,
        Titel,
        Sprache,
        Nationalitaet,
        Verwandtschaftsgrad,
        Ortschaft,
        Bank,
        Waehrung,
        Pk
    }

    /// <summary>Prüft, ob ein Eintrag einer Hilfstabelle noch verwendet wird.</summary>
    public interface IFkChecker
    {
        /// <summary>(true, leer) wenn nichts auf den Eintrag verweist, sonst (false, je Verweis eine Zeile).</summary>
        (bool, List<string>) CheckFk(int id);
    }

    /// <summary>Die Verweisprüfung einer Hilfstabelle.</summary>
    public class FkCheckerProvider
    {
        /// <summary>Ein Verweis: eine Abfrage, die zu einem Schlüssel (@id) je verweisende Zeile einen Text liefert.</summary>
        private class Reference
        {
            public Reference(string sql) => Sql = sql;

            public string Sql { get; }
        }

        /// <summary>
        /// Prefix ending in WHERE: an entry appends only its condition on alias ma. Each hit is
        /// listed as personnel number, surname and first name.
        /// </summary>
        private const string Employee = "SELECT ma.PersNr + ' ' + ma.Name + ' ' + ma.Vorname FROM sal_mitarbeiter ma WHERE ";
        /// <summary>
        /// Same output as Employee, but it reaches the employee through the position rows, so the
        /// appended condition is written on alias s.
        /// </summary>
        private const string EmployeeOfPosition = "SELECT ma.PersNr + ' ' + ma.Name + ' ' + ma.Vorname FROM sal_xxmitarbeiterstelle s INNER JOIN sal_mitarbeiter ma ON ma.key_mitarbeiter = s.fk_mitarbeiter WHERE ";

        /// <summary>
        /// Static and shared by all checkers. One table can need several queries, as Ortschaft and
        /// Bank do, and they run in array order.
        /// </summary>
        private static readonly Dictionary<FkType, Reference[]> References = new Dictionary<FkType, Reference[]>
        {
            { FkType.Ausbildung, new[] { new Reference("SELECT 'Ausbildung ' + AusbildungsNr FROM sal_ausbildung WHERE FK_Parent = @id") } },
            { FkType.Funktionen, new[] { new Reference(EmployeeOfPosition + "s.FK_FFunktion = @id") } },
            { FkType.Funktion, new[] { new Reference(EmployeeOfPosition + "s.FK_Funktion = @id") } },
            { FkType.Abteilung, new[] { new Reference(EmployeeOfPosition + "s.FK_Abteilung = @id") } },
            { FkType.Austrittsgrund, new[] { new Reference(EmployeeOfPosition + "s.FK_Austrittsgrund = @id") } },
            { FkType.Sperrgrund, new[] { new Reference(EmployeeOfPosition + "s.fk_gesperrtgrund = @id") } },
            { FkType.Stelle, new[] { new Reference(EmployeeOfPosition + "s.FK_Stelle = @id") } },
            { FkType.Titel, new[] { new Reference(Employee + "ma.FK_Titel = @id") } },
            { FkType.Sprache, new[] { new Reference(Employee + "ma.FK_Sprache = @id OR ma.fk_muttersprache = @id") } },
            { FkType.Nationalitaet, new[] { new Reference(Employee + "ma.FK_Nationalitaet = @id OR ma.FK_PartnerNationalitaet = @id") } },
            { FkType.Verwandtschaftsgrad, new[] { new Reference(Employee + "ma.fk_verwandtschaftsgrad = @id") } },
            {
                FkType.Ortschaft, new[]
                {
                    new Reference(Employee + "ma.FK_Heimatort = @id OR ma.fk_qstort = @id OR ma.FK_NotfallOrt = @id OR ma.FK_PartnerOrt = @id"),
                    new Reference("SELECT ma.PersNr + ' ' + ma.Name + ' ' + ma.Vorname FROM sal_mitarbeiteradressen a INNER JOIN sal_mitarbeiter ma ON ma.key_mitarbeiter = a.fk_mitarbeiter WHERE a.fk_plzort = @id"),
                    new Reference("SELECT 'BUR ' + Nr + ' ' + Name FROM sal_bur WHERE PLZOrt_ID = @id"),
                    new Reference("SELECT bezeichnung FROM sal_firma WHERE fk_plzortnr = @id"),
                    new Reference("SELECT Bezeichnung0 FROM sal_versicherungen WHERE fk_plzort = @id")
                }
            },
            {
                FkType.Bank, new[]
                {
                    new Reference("SELECT ma.PersNr + ' ' + ma.Name + ' ' + ma.Vorname FROM sal_mitarbeiterauszahlung z INNER JOIN sal_mitarbeiter ma ON ma.key_mitarbeiter = z.fk_mitarbeiter WHERE z.fk_clearingnr = @id"),
                    new Reference("SELECT kontonr FROM sal_firmakonto WHERE fk_clearing = @id")
                }
            },
            { FkType.Waehrung, new[] { new Reference("SELECT kontonr FROM sal_firmakonto WHERE fk_waehrung = @id") } },
            { FkType.Pk, new[] { new Reference("SELECT 'PK-Code ' + Code FROM sal_dynpk WHERE fk_bvgtabellen = @id") } }
        };

        /// <summary>
        /// Builds a new Checker on each call over the shared query array. The type is not checked
        /// beforehand.
        /// </summary>
        public IFkChecker GetValidator(FkType type)
        {
            return new Checker(References[type]);
        }

        private class Checker : IFkChecker
        {
            private readonly Reference[] _references;

            public Checker(Reference[] references) => _references = references;

            public (bool, List<string>) CheckFk(int id)
            {
                var messages = new List<string>();
                foreach (var reference in _references)
                {
                    // Runs the query with the key bound to @id; only the first result set and its
                    // first column are read.
                    var data = XpoDefault.Session.ExecuteQuery(reference.Sql, new[] { "id" }, new object[] { id });
                    // Texts are trimmed, and empty or null ones are dropped. Distinct works per
                    // query, so an employee found by two Ortschaft queries, for example through a
                    // Heimatort and an address, appears twice.
                    messages.AddRange(data.ResultSet[0].Rows.Select(r => Convert.ToString(r.Values[0])?.Trim()).Where(x => !string.IsNullOrEmpty(x)).Distinct());
                }

                // The list is returned in both cases; for an id without references it is empty and
                // the flag is true.
                return (messages.Count == 0, messages);
            }
        }
    }
}
