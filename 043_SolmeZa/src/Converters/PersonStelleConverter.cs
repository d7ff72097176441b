/*
 * Imports one employee from the source payroll database into a Person and its Stelle. GetQuery
 * selects a single joined row for the employee id given to the constructor. Convert reads that row
 * by column alias, checks field lengths and translates coded values through the private Convert*
 * helpers. Every helper and length check appends its messages to one error list that lives as long
 * as the converter. The resulting Lohnstatus is what SalärItemConverter later uses to choose its
 * mapping table.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Xpo.DB;
using ImportExportService.API.Model;
using Commons;
using NLog;

namespace SolmeZa.Converters
{
    class PersonStelleConverter : IRowConverter<StellePersonComposite>
    {
        /// <summary>
        /// Optional progress sink; a null action turns the banner lines in Convert into no-ops.
        /// </summary>
        readonly Action<string> _logAction;
        private readonly int _id;
        /// <summary>
        /// Shared by Convert and every helper, and handed out as the out parameter itself, so
        /// messages pile up over all calls on one instance.
        /// </summary>
        private readonly List<string> _errors = new List<string>();

        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        public PersonStelleConverter(int id, Action<string> logAction)
        {
            _logAction = logAction;
            _id = id;
            Logger.Debug($"Importing Mitarbeiter {id}");
        }

        /// <summary>
        /// Each value is fetched through columnNames, which maps a column alias from GetQuery to
        /// its index in row.Values; a key absent from the map throws KeyNotFoundException.
        /// </summary>
        public StellePersonComposite Convert(SelectStatementResultRow row, Dictionary<string, int> columnNames, out List<string> errors)
        {
            var name = (string)row.Values[columnNames["Name"]];
            var vorname = (string)row.Values[columnNames["Vorname"]];
            var anrede = (string)row.Values[columnNames["Anrede"]];
            var geburtsdatum = (DateTime?)row.Values[columnNames["GeburtsDatum"]];
            var telPrivat = (string)row.Values[columnNames["TelPrivat"]];
            var natel = (string)row.Values[columnNames["Natel"]];
            var eMail = (string)row.Values[columnNames["EMail"]];
            // ADrNr is the address number column aliased in GetQuery, and it later fills HouseNr.
            var adrNr = (int?)row.Values[columnNames["ADrNr"]];
            var strasse = (string)row.Values[columnNames["Strasse"]];
            var ort = (string)row.Values[columnNames["Ort"]];
            var plz = (string)row.Values[columnNames["PLZ"]];
            var postfach = (string)row.Values[columnNames["Postfach"]];
            var sprachePro = (string)row.Values[columnNames["SprachePRO"]];

            var persNr = (int?)row.Values[columnNames["PersNr"]];
            var kürzel = (string)row.Values[columnNames["Kürzel"]];
            var sozialVersNr = (string)row.Values[columnNames["SozialVersNr"]];
            var nationalität = (string)row.Values[columnNames["HeimatLand"]];
            var zivilstand = (int?)row.Values[columnNames["Zivilstand"]];
            var zivilDatum = (DateTime?)row.Values[columnNames["ZivilDatum"]];
            // Convert.ToInt32 turns a null object into 0, so a missing confession code reaches
            // ConvertKonfession as 0 and maps to 30 without a warning.
            var qstKonfession = System.Convert.ToInt32(row.Values[columnNames["QSTKonfession"]]);
            // A null short? boxes to null and becomes 0 here, so ConvertKonkubinat gets 0 and
            // returns -1 without a warning.
            var qSTKonkubinat = System.Convert.ToInt32((short?)row.Values[columnNames["QSTKonkubinat"]]);
            // The three wage flags and the two STAZ numbers also fall back to false or 0 on null,
            // because the Convert methods treat a null object that way.
            var alleinerziehend = System.Convert.ToBoolean(row.Values[columnNames["Alleinerziehend"]]);
            var beschGrad = System.Convert.ToDouble(row.Values[columnNames["BeschGrad"]]);
            var monatslohn = System.Convert.ToBoolean(row.Values[columnNames["Monatslohn"]]);
            var stundenlohn = System.Convert.ToBoolean(row.Values[columnNames["Stundenlohn"]]);
            var jahreslohn = System.Convert.ToBoolean(row.Values[columnNames["Jahreslohn"]]);
            // ArbeitsKanton comes from the TOP(1) lookup of the employee's work place in
            // PRO_Ortschaften.
            var fakKanton = (string)row.Values[columnNames["ArbeitsKanton"]];

            var heimatort = (string)row.Values[columnNames["HeimatOrt"]];
            var heimatortPlz = (string)row.Values[columnNames["HeimatPLZ"]];
            var heimatLand = (string)row.Values[columnNames["HeimatLand"]];

            var eintrittsdatum = (DateTime?)row.Values[columnNames["Eintrittsdatum"]];
            var austrittsdatum = (DateTime?)row.Values[columnNames["Austrittsdatum"]];

            var stzl = System.Convert.ToDouble(row.Values[columnNames["STAZLektionen"]]);
            var stzs = System.Convert.ToDouble(row.Values[columnNames["STAZStd"]]);

            _logAction?.Invoke("---------------------------------------------------");
            _logAction?.Invoke($" Mitarbeiter [{persNr}] {name}, {vorname}");
            _logAction?.Invoke("---------------------------------------------------");

            // The length-limited fields pass through ConverterUtils.CheckMaxLength with their
            // limit and the shared error list. AHVNr, FakKanton, Nationalität and Tel are assigned
            // unchecked.
            var composite = new StellePersonComposite
            {
                Person = new Person
                {
                    PersNr = ConverterUtils.CheckMaxLength(nameof(Person.PersNr), persNr?.ToString(), 12, _errors),
                    Name = ConverterUtils.CheckMaxLength(nameof(Person.Name), name, 40, _errors),
                    Vorname = ConverterUtils.CheckMaxLength(nameof(Person.Vorname), vorname, 40, _errors),
                    Kürzel = ConverterUtils.CheckMaxLength(nameof(Person.Kürzel), kürzel, 10, _errors),
                    AHVNr = sozialVersNr,
                    Adressen = new List<Adresse>
                    {
                        new Adresse
                        {
                            Ortschaft = ConverterUtils.CheckMaxLength(nameof(Adresse.Ortschaft), ort, 50, _errors),
                            Plz = ConverterUtils.CheckMaxLength(nameof(Adresse.Plz), plz, 10, _errors),
                            Strasse = ConverterUtils.CheckMaxLength(nameof(Adresse.Strasse), strasse ?? "", 40, _errors),
                            HouseNr = ConverterUtils.CheckMaxLength("Hausnummer", $"{adrNr}", 10, _errors),
                            IsLohnblattadresse = true,
                            Zusatzbezeichnung = ConverterUtils.CheckMaxLength("Zusatzbezeichnung", postfach, 40, _errors)
                        }
                    },
                    Alleinerziehend = alleinerziehend,
                    Anrede = ConvertAnrede(anrede),
                    EmailPrivat = ConverterUtils.CheckMaxLength(nameof(Person.EmailPrivat), eMail, 50, _errors),
                    FakKanton = fakKanton,
                    Geburtsdatum = geburtsdatum,
                    Heimatort = ConverterUtils.CheckMaxLength(nameof(Person.Heimatort), heimatort, 50, _errors),
                    HeimatortPlz = ConverterUtils.CheckMaxLength(nameof(Person.HeimatortPlz), heimatortPlz, 10, _errors),
                    HeimatLand = ConverterUtils.CheckMaxLength(nameof(Person.HeimatLand), heimatLand, 50, _errors),
                    Konfession = ConvertKonfession(qstKonfession),
                    Konkubinat = ConvertKonkubinat(qSTKonkubinat),
                    KorrespondenzSprache = ConvertSprache(sprachePro),
                    Nationalität = heimatLand,
                    Tel = telPrivat,
                    Mobile = ConverterUtils.CheckMaxLength(nameof(Person.Mobile), natel, 20, _errors),
                    ZivstandGültigAb = zivilDatum,
                    Zivilstand = ConvertZivilstand(zivilstand)
                },
                Stelle = new Stelle
                {
                    Aktiv = true,
                    Eintritt = eintrittsdatum,
                    Austritt = austrittsdatum,
                    Pensum = beschGrad,
                    Gesperrt = false,
                    Lohnstatus = ConvertLohnStatus(monatslohn, jahreslohn, stundenlohn),
                    AnzahlLektionen = stzl,
                    Wochenstunden = stzs,
                }
            };
            // The caller receives the converter's own list, not a copy, so later calls keep adding
            // to the same object.
            errors = _errors;
            return composite;
        }

        /// <summary>
        /// Returns one row per employee: PRO_Mitarbeiter is inner-joined to its address and payroll
        /// record, and rows whose address is flagged Geloescht are dropped. The home and work place
        /// data come from TOP(1) subqueries that match PRO_Ortschaften.Ort by name, so an unmatched
        /// place gives NULL. Aliases such as ADrNr, PersNr, Kürzel and Zivilstand must stay
        /// identical to the keys read in Convert.
        /// </summary>
        public string GetQuery() => 
        "SELECT " +
        "	ADR_Adressen.Name, " +
        "	ADR_Adressen.Vorname, " +
        "	ADR_Adressen.Anrede, " +
        "	ADR_Adressen.GeburtsDatum, " +
        "	ADR_Adressen.TelPrivat, " +
        "	ADR_Adressen.TelZentrale, " +
        "	ADR_Adressen.Natel, " +
        "	ADR_Adressen.EMail, " +
        "	ADR_Adressen.AdressNrADR As ADrNr, " +
        "	ADR_Adressen.Strasse As Strasse, " +
        "	ADR_Adressen.Ort, " +
        "	ADR_Adressen.PLZ, " +
        "	ADR_Adressen.Postfach, " +
        "	ADR_Adressen.SprachePRO, " +
        "	PRO_Mitarbeiter.MitNrPRO as PersNr, " +
        "	PRO_Mitarbeiter.Kurzzeichen as Kürzel, " +
        "	LOH_Mitarbeiter.SozialVersNr, " +
        "	LOH_Mitarbeiter.ZivilstandLOH as Zivilstand, " +
        "	LOH_Mitarbeiter.ZivilDatum, " +
        "	LOH_Mitarbeiter.QSTKonfession, " +
        "	LOH_Mitarbeiter.QSTKonkubinat, " +
        "	LOH_Mitarbeiter.Alleinerziehend, " +
        "	LOH_Mitarbeiter.BeschGrad, " +
        "	LOH_Mitarbeiter.Monatslohn, " +
        "	LOH_Mitarbeiter.Stundenlohn, " +
        "	LOH_Mitarbeiter.Jahreslohn, " +
        "	LOH_Mitarbeiter.Nettolohn, " +
        "	LOH_Mitarbeiter.STAZStd, " +
        "	LOH_Mitarbeiter.STAZLektionen , " +
        "	(select TOP(1) PLZ  from PRO_Ortschaften where PRO_Ortschaften.Ort = LOH_Mitarbeiter.Heimatort) AS HeimatPLZ, " +
        "	(select TOP(1) Ort from PRO_Ortschaften where PRO_Ortschaften.Ort = LOH_Mitarbeiter.Heimatort) AS HeimatOrt, " +
        "	(select TOP(1) KantonPRO from PRO_Ortschaften where PRO_Ortschaften.Ort = LOH_Mitarbeiter.Heimatort) AS HeimatKanton, " +
        "	(select TOP(1) LandPRO from PRO_Ortschaften where PRO_Ortschaften.Ort = LOH_Mitarbeiter.Heimatort) AS HeimatLand, " +
        "	(select TOP(1) PLZ from PRO_Ortschaften where PRO_Ortschaften.Ort = LOH_Mitarbeiter.Arbeitsort) AS ArbeitsPlz, " +
        "	(select TOP(1) Ort from PRO_Ortschaften where PRO_Ortschaften.Ort = LOH_Mitarbeiter.Arbeitsort) AS ArbeitsOrt, " +
        "	(select TOP(1) KantonPRO from PRO_Ortschaften where PRO_Ortschaften.Ort = LOH_Mitarbeiter.Arbeitsort) AS ArbeitsKanton, " +
        "	PRO_Mitarbeiter.Eintrittsdatum, " +
        "	PRO_Mitarbeiter.Austrittsdatum " +
        "FROM dbo.PRO_Mitarbeiter " +
        "INNER JOIN ADR_Adressen " +
        " 	on ADR_Adressen.AdressNrADR = PRO_Mitarbeiter.AdressNrADR " +
        "INNER JOIN LOH_Mitarbeiter " +
        " 	on LOH_Mitarbeiter.MitNrPRO = PRO_Mitarbeiter.MitNrPRO " +
            "WHERE ADR_Adressen.Geloescht = 0 "  + 
            $" AND PRO_Mitarbeiter.MitNrPRO = {_id}";

        /// <summary>
        /// The flags are tested in a fixed order, so the first true one wins. Monthly and hourly
        /// both set gives 0, and yearly plus hourly gives 3. With no flag set, a warning is added
        /// and null is returned, which makes SalärItemConverter.GetSortKey reject every wage row
        /// for this person.
        /// </summary>
        private int? ConvertLohnStatus(bool isMonatslohn, bool isJahreslohn, bool isStundenLohn)
        {
            if (isMonatslohn)
            {
                return 0;
            }
            if (isJahreslohn)
            {
                return 3;
            }
            if (isStundenLohn)
            {
                return 1;
            }
            _errors.Add($"WARNUNG:Lohnstatus unbekannt");
            return null;
        }

        /// <summary>
        /// Translates source codes 1 to 10 into target codes that are not in the same order, for
        /// example 3 gives 4, 5 gives 3 and 9 gives 6. Null or any other value adds a warning and
        /// returns null.
        /// </summary>
        private int? ConvertZivilstand(int? zivilstand)
        {
            if (zivilstand != null)
                switch (zivilstand.Value)
                {
                    case 1:
                        return 1;
                    case 2:
                        return 2;
                    case 3:
                        return 4;
                    case 4:
                        return 5;
                    case 5:
                        return 3;
                    case 6:
                        return 8;
                    case 7:
                        return 10;
                    case 8:
                        return 11;
                    case 9:
                        return 6;
                    case 10:
                        return 7;
                }
            _errors.Add("WARNUNG: Zivilstand unbekannt");
            return null;
        }

        private int ConvertSprache(string sprache)
        {
            switch (sprache)
            {
                case "D":
                    return 1;
                case "I":
                    return 3;
                case "F":
                    return 2;
                case "E":
                    return 4;
            }
            _errors.Add("WARNUNG: Sprache unbekannt, wird Deutsch angenommen");
            return 1;
        }

        /// <summary>
        /// Source 1 gives 0 and 2 gives 1, while 0 and 3 both give -1. Null or an unknown code also
        /// returns -1, but only after adding a warning, so the result is never null despite the
        /// int? type.
        /// </summary>
        private int? ConvertKonkubinat(int? konkubinat)
        {
            if (konkubinat != null)
                switch (konkubinat.Value)
                {
                    case 0:
                        return -1;
                    case 1:
                        return 0;
                    case 2:
                        return 1;
                    case 3:
                        return -1;
                }
            _errors.Add("WARNUNG: Konkubinat unbekannt");
            return -1;

        }

        /// <summary>
        /// Source 0 and 5 both give 30; 1 gives 4, 2 gives 2, 3 gives 3 and 4 gives 20. Null or any
        /// other code adds a warning and returns null.
        /// </summary>
        private int? ConvertKonfession(int? konfession)
        {
            if (konfession != null)
                switch (konfession.Value)
                {
                    case 0:
                        return 30;
                    case 1:
                        return 4;
                    case 2:
                        return 2;
                    case 3:
                        return 3;
                    case 4:
                        return 20;
                    case 5:
                        return 30;
                }
            _errors.Add("WARNUNG: Konfession unbekannt");
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive match: "Herr" gives 2 and "Frau" gives 0. Anything else, null
        /// included, adds a warning and also returns 2.
        /// </summary>
        private int? ConvertAnrede(string anrede)
        {
            switch (anrede)
            {
                case "Herr":
                    return 2;
                case "Frau":
                    return 0;
                default:
                    _errors.Add("WARNUNG: Geschlecht unbekannt, männlich angenommen");
                    return 2;
            }
        }
    }
}
