/*
 * Builds and runs the employee browser query. DataBrowser2Query assembles one SQL statement that
 * joins each employee to their latest position, its cost centre, workplace, address, nationality
 * and selected salary values. DataBrowser2 executes it through Dapper into PersBrowserStruct rows.
 * A static constructor registers a Dapper column-to-property map for PersBrowserStruct before any
 * member of the class is used, so renamed columns land on the right properties. A separate SQL
 * condition that selects positions active at the billing date of the company's active salary run
 * is kept as a static string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using Dapper.Contrib.Extensions;
using Payroll.Model;

namespace Payroll.DataAccess.Dao;

/// <summary>
/// All members that build or run the query are protected, so only derived types reach them.
/// </summary>
public class MitarbeiterDaoBase
{
    /// <summary>
    /// Returns SQL text only; DataBrowser2 runs it. lohnlaufAktuellerKey and firma are written into
    /// the text as integer literals, not as parameters. Each SalaerFeldN column is a scalar
    /// subquery reading Wert for SortKey 5000 + N of the selected position, e.g. SortKey 5039 gives
    /// SalaerFeld39. It is NULL when no such row exists, and SQL Server raises an error when a
    /// position has two rows with the same SortKey. Each wage-code join picks one code group:
    /// fk_lohncode 5010 for qstlc via fk_qst, and 7001 for the status via FK_Lohnstatus.
    /// </summary>
    protected string DataBrowser2Query(
        string filterstring,
        int lohnlaufAktuellerKey,
        int firma = 1,
        bool? onlyTemplates = null)
    {
        // The INNER JOIN on sal_anreden drops employees whose FK_Anrede matches nothing. The INNER
        // JOIN to t2 keeps only the position whose Stelle_Eintritt equals the employee's latest,
        // which also drops employees with no position at all; two positions sharing that latest
        // date both appear. Cost-centre rows are limited to stammkst = 1 of the given salary run,
        // and addresses to type 1 with lohnblattadresse = 1, so several such addresses give
        // duplicate rows. The final WHERE keeps positions with no BUR link, or only the BUR link
        // with the latest Von.
        var query = $@"select
template as IsTemplate
,key_mitarbeiter
,sal_mitarbeiter.PersNr
,sal_mitarbeiter.Name
,sal_mitarbeiter.Vorname
,sal_mitarbeiter.GebDatum
,sal_mitarbeiter.Kuerzel
,sal_anreden.geschlecht
,sal_mitarbeiteradressen.strasse as WohnortStrasse
,sal_mitarbeiteradressen.houseNr as WohnortHausNr
,WohnortAdresse.plz as WohnortPlz
,WohnortAdresse.ort as WohnortOrt
,sal_mitarbeiter.persinfo1 as TelIntern
,sal_mitarbeiter.persinfo2 as EMailBetrieb
,sal_mitarbeiter.persinfo4 as TelMobile
,sal_mitarbeiter.persinfo5 as EMailPrivat
,sal_mitarbeiter.FK_Zivilstand
,sal_mitarbeiter.Militaereinteilung
,sal_mitarbeiter.FK_FAK
,sal_xxmitarbeiterstelle.Stelle_Aktiv
,sal_xxmitarbeiterstelle.Stelle_Eintritt
,sal_xxmitarbeiterstelle.Stelle_Austritt
,sal_xxmitarbeiterstelle.Stelle_Pensum
,sal_fuehrungsfunktionen.bezeichnung0 as EinstufungDE
,sal_fuehrungsfunktionen.bezeichnung1 as EinstufungFR
,sal_fuehrungsfunktionen.bezeichnung2 as EinstufungIT
,sal_fuehrungsfunktionen.bezeichnung3 as EinstufungEN
,sal_abteilungen.bezeichnung0 as AbteilungDE
,sal_abteilungen.bezeichnung1 as AbteilungFR
,sal_abteilungen.bezeichnung2 as AbteilungIT
,sal_abteilungen.bezeichnung3 as AbteilungEN
,sal_ortschaften.ort
,sal_ortschaften.plz
,sal_lohncodes.fk_lohncode
,sal_mitarbeiter.FK_Ausweis as Ausweis
,sal_lohncodes.lohncodenr as lohncodenr
,sal_lohncodes.bezeichnung0 as LohncodeDE
,sal_lohncodes.bezeichnung1 as LohncodeFR
,sal_lohncodes.bezeichnung2 as LohncodeIT
,sal_lohncodes.bezeichnung3 as LohncodeEN
,sal_mitarbeiter.Ausweis_von as AusweisVon
,sal_mitarbeiter.Ausweis_bis as AusweisBis
,sal_xxmitarbeiterstelle.Key_MaStelle as FK_Stelle_Key
,qstlc.bezeichnung0 as QstAbzugDE
,qstlc.bezeichnung1 as QstAbzugFR
,qstlc.bezeichnung2 as QstAbzugIT
,qstlc.bezeichnung3 as QstAbzugEN
,sal_funktionen.bezeichnung0 as FunktionDE
,sal_funktionen.bezeichnung1 as FunktionFR
,sal_funktionen.bezeichnung2 as FunktionIT
,sal_funktionen.bezeichnung3 as FunktionEN
,sal_kostenstellen.bezeichnung0 as KstDE
,sal_kostenstellen.bezeichnung1 as KstFR
,sal_kostenstellen.bezeichnung2 as KstIT
,sal_kostenstellen.bezeichnung3 as KstEN
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5001 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld1
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5004 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld4
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5005 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld5
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5039 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld39
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5040 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld40
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5011 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld11
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5012 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld12
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5013 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld13
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5014 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld14
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5015 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld15
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5016 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld16
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5017 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld17
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5018 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld18
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5019 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld19
, (SELECT Wert from sal_mitarbeitersalaer ms where ms.SortKey = 5020 and FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle)  AS SalaerFeld20
, sal_nationalitaeten.isocode as CountryIso
, sal_nationalitaeten.bezeichnung0 as Country0
, sal_nationalitaeten.bezeichnung1 as Country1
, sal_nationalitaeten.bezeichnung2 as Country2
, sal_nationalitaeten.bezeichnung3 as Country3         
FROM   sal_mitarbeiter 
INNER JOIN sal_anreden 
   ON sal_anreden.key_anrede = sal_mitarbeiter.FK_Anrede
LEFT JOIN sal_lohncodes qstlc 
  ON qstlc.lohncodenr = sal_mitarbeiter.fk_qst 
  AND  qstlc.fk_lohncode = 5010 
LEFT JOIN sal_xxmitarbeiterstelle 
   ON sal_mitarbeiter.key_mitarbeiter =
      sal_xxmitarbeiterstelle.fk_mitarbeiter
   INNER JOIN (
       SELECT MAX(Stelle_Eintritt) as Stelle_Eintritt,
       fk_mitarbeiter FROM sal_xxmitarbeiterstelle t2
       GROUP BY fk_mitarbeiter) t2
   ON sal_xxmitarbeiterstelle.Stelle_Eintritt = t2.Stelle_Eintritt
   AND sal_xxmitarbeiterstelle.fk_mitarbeiter = t2.fk_mitarbeiter 
LEFT JOIN sal_funktionen 
   ON sal_funktionen.Key_Funktion = sal_xxmitarbeiterstelle.FK_Funktion
LEFT JOIN sal_kstverteilung 
   ON sal_kstverteilung.fk_stelle = sal_xxmitarbeiterstelle.Key_MaStelle 
   AND sal_kstverteilung.stammkst = 1  
  AND sal_kstverteilung.fk_lohnlauf = {lohnlaufAktuellerKey}  
LEFT JOIN sal_kostenstellen 
   ON sal_kostenstellen.key_kst = sal_kstverteilung.fk_kst 
  AND sal_kostenstellen.fk_lohnlauf = {lohnlaufAktuellerKey}  
LEFT JOIN sal_abteilungen 
   ON sal_abteilungen.key_abteilung = sal_xxmitarbeiterstelle.FK_Abteilung 
LEFT JOIN sal_burstelle 
   ON sal_burstelle.fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle 
LEFT JOIN sal_bur 
   ON sal_bur.BUR_ID = sal_burstelle.fk_bur 
LEFT JOIN sal_ortschaften 
   ON sal_ortschaften.key_plzortnr = sal_bur.PLZOrt_ID 
LEFT JOIN sal_lohncodes 
   ON sal_xxmitarbeiterstelle.FK_Lohnstatus = sal_lohncodes.lohncodenr 
	AND sal_lohncodes.fk_lohncode = 7001 
LEFT JOIN sal_mitarbeiteradressen 
   ON sal_mitarbeiteradressen.fk_mitarbeiter = sal_mitarbeiter.key_mitarbeiter
   AND sal_mitarbeiteradressen.fk_adresstyp = 1
   AND sal_mitarbeiteradressen.lohnblattadresse = 1
LEFT JOIN sal_ortschaften as WohnortAdresse
   ON WohnortAdresse.key_plzortnr = sal_mitarbeiteradressen.fk_plzort
LEFT JOIN sal_fuehrungsfunktionen 
   ON sal_fuehrungsfunktionen.Key_FFunktion = sal_xxmitarbeiterstelle.FK_FFunktion 
LEFT JOIN sal_nationalitaeten 
   ON sal_nationalitaeten.key_nationalitaet = sal_mitarbeiter.FK_Nationalitaet
WHERE sal_mitarbeiter.FK_Firma = {firma} 
 AND ( sal_burstelle.BURStell_ID is null OR
        sal_burstelle.BURStell_ID =  ( 
		select top 1 BURStell_ID from sal_burstelle 
		WHERE fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle 
		ORDER BY sal_burstelle.Von DESC  ))";
        // The caller's condition is appended without brackets, so a filter containing OR must
        // bring its own parentheses. Otherwise AND binds tighter, and rows matching the part after
        // OR escape the firm and BUR conditions. The filter can reference any alias of the query,
        // such as sal_xxmitarbeiterstelle or WohnortAdresse.
        if (!string.IsNullOrWhiteSpace(filterstring))
        {
            query += " AND " + filterstring;
        }

        if (onlyTemplates != null)
        {
            // true becomes 1 and false 0, so only templates or only non-templates remain; null
            // adds no condition.
            query += $" AND sal_mitarbeiter.template = {Convert.ToInt32(onlyTemplates.Value)}";
        }

        // The statement has no ORDER BY, so rows come back in whatever order the database returns
        // them.
        return query;
    }

    /// <summary>
    /// WHERE fragment keeping positions with stelle_aktiv = 1 that cover the month of the billing
    /// date of the company's active run (sal_firmalohnlaeufe with aktiv = 1 and lohnlauftyp 0).
    /// Entry must be in an earlier year, or the same year up to the billing month. Exit must be
    /// empty, cancelled by austrittaufheben = 1, in a later year, or the same year from the billing
    /// month on. With a March billing date, entry in April fails and exit in March passes. With no
    /// active run the subqueries give NULL and no row passes. It names sal_xxmitarbeiterstelle and
    /// sal_mitarbeiter directly.
    /// </summary>
    protected static readonly string
        _activeStellenFilter =
            @"(
                       YEAR(sal_xxmitarbeiterstelle.stelle_eintritt) <
                       YEAR(
                               (
                                   SELECT
                                       sal_firmalohnlaeufe.abrechnungsdatum
                                   FROM
                                       sal_firmalohnlaeufe
                                   LEFT JOIN
                                       sal_firmalohnlaufjahr
                                   ON
                                       sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr
                                   WHERE
                                       sal_firmalohnlaeufe.aktiv = 1
                                       and lohnlauftyp = 0
                                   AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma))
                   OR
                   (
                       MONTH(sal_xxmitarbeiterstelle.stelle_eintritt) <= MONTH(
                                                                                 (
                                                                                     SELECT
                                                                                         sal_firmalohnlaeufe.abrechnungsdatum
                                                                                     FROM
                                                                                         sal_firmalohnlaeufe
                                                                                     LEFT JOIN
                                                                                         sal_firmalohnlaufjahr
                                                                                     ON
                                                                                         sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr
                                                                                     WHERE
                                                                                         sal_firmalohnlaeufe.aktiv = 1
                                                                                         and lohnlauftyp = 0
                                                                                         and lohnlauftyp = 0
                                                                                     AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma))
                       AND year(sal_xxmitarbeiterstelle.stelle_eintritt) = year(
                                                                                (
                                                                                    SELECT
                                                                                        sal_firmalohnlaeufe.abrechnungsdatum
                                                                                    FROM
                                                                                        sal_firmalohnlaeufe
                                                                                    LEFT JOIN
                                                                                        sal_firmalohnlaufjahr
                                                                                    ON
                                                                                        sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr
                                                                                    WHERE
                                                                                        sal_firmalohnlaeufe.aktiv = 1
                                                                                        and lohnlauftyp = 0
                                                                                    AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma))
                   )
               )
                AND (
                       (
                           sal_xxmitarbeiterstelle.stelle_austritt IS NULL
                           OR
                           sal_xxmitarbeiterstelle.austrittaufheben = 1
                       )
                       OR
                           YEAR(sal_xxmitarbeiterstelle.stelle_austritt) > YEAR(
                                                                                   (
                                                                                       SELECT
                                                                                           sal_firmalohnlaeufe.abrechnungsdatum
                                                                                       FROM
                                                                                           sal_firmalohnlaeufe
                                                                                       LEFT JOIN
                                                                                           sal_firmalohnlaufjahr
                                                                                       ON
                                                                                           sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr
                                                                                       WHERE
                                                                                           sal_firmalohnlaeufe.aktiv = 1
                                                                                           and lohnlauftyp = 0
                                                                                       AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma))
                       OR
                       (
                           MONTH(sal_xxmitarbeiterstelle.stelle_austritt) >= MONTH(
                                                                                     (
                                                                                         SELECT
                                                                                             sal_firmalohnlaeufe.abrechnungsdatum
                                                                                         FROM
                                                                                             sal_firmalohnlaeufe
                                                                                         LEFT JOIN
                                                                                             sal_firmalohnlaufjahr
                                                                                         ON
                                                                                             sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr
                                                                                         WHERE
                                                                                             sal_firmalohnlaeufe.aktiv = 1
                                                                                             and lohnlauftyp = 0
                                                                                         AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma))
                           AND     year(sal_xxmitarbeiterstelle.stelle_austritt) = year(
                                                                                           (
                                                                                               SELECT
                                                                                                   sal_firmalohnlaeufe.abrechnungsdatum
                                                                                              FROM
                                                                                                   sal_firmalohnlaeufe
                                                                                               LEFT JOIN
                                                                                                   sal_firmalohnlaufjahr
                                                                                               ON
                                                                                                   sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr
                                                                                              WHERE
                                                                                                   sal_firmalohnlaeufe.aktiv = 1
                                                                                                   and lohnlauftyp = 0
                                                                                               AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma))
                       )
                   )
               AND (
                       sal_xxmitarbeiterstelle.stelle_aktiv = 1
                   )";

    // columns of DataBrowser2Query whose names differ from the PersBrowserStruct properties
    private static readonly Dictionary<string, string> BrowserColumns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
        { "Stelle_Aktiv", nameof(PersBrowserStruct.Aktiv) },
        { "fk_lohncode", nameof(PersBrowserStruct.FkLohncode) },
        { "lohncodenr", nameof(PersBrowserStruct.Lohnstatus) },
        { "AusweisVon", nameof(PersBrowserStruct.AufenthaltsbewilligungFrom) },
        { "AusweisBis", nameof(PersBrowserStruct.AufenthaltsbewilligungTo) },
        { "Country0", nameof(PersBrowserStruct.CountryDE) },
        { "Country1", nameof(PersBrowserStruct.CountryFR) },
        { "Country2", nameof(PersBrowserStruct.CountryIT) },
        { "Country3", nameof(PersBrowserStruct.CountryEN) },
    };

    /// <summary>
    /// Static field initializers run before this body, so BrowserColumns is already filled when the
    /// map is built. The runtime runs this constructor before the first use of the class, so
    /// DataBrowser2 never queries without the map. SqlMapper.SetTypeMap is process-wide, so every
    /// Dapper mapping of PersBrowserStruct, in any class, uses this map from then on.
    /// </summary>
    static MitarbeiterDaoBase()
    {
        // For each result column the map first looks up a renamed property in BrowserColumns,
        // case-insensitively, e.g. Country0 to CountryDE or Stelle_Aktiv to Aktiv; otherwise it
        // uses the column name itself. It then looks for a public instance property ignoring case,
        // so PersNr would bind to a property named persnr. When GetProperty finds nothing it
        // returns null, and Dapper leaves that column unmapped.
        SqlMapper.SetTypeMap(typeof(PersBrowserStruct), new CustomPropertyTypeMap(typeof(PersBrowserStruct), (type, column) =>
            type.GetProperty(BrowserColumns.TryGetValue(column, out var name) ? name : column,
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase)));
    }

    /// <summary>
    /// The employees (no templates) of a company for the browsers, with their latest position, the cost centre
    /// of the given salary run and an optional extra filter on the query's tables.
    /// </summary>
    protected List<PersBrowserStruct> DataBrowser2(IDbConnection connection, int lohnlaufAktuellerKey, int firma, string filterstring)
    {
        // Passing false appends template = 0 after the caller's filterstring.
        var query = DataBrowser2Query(filterstring, lohnlaufAktuellerKey, firma, false);
        try
        {
            // Dapper's default buffered Query reads all rows before ToList copies them into the
            // returned list, with columns mapped through the map set in the static constructor.
            return connection.Query<PersBrowserStruct>(query).ToList();
        }
        catch (Exception e)
        {
            // The full SQL text, including any appended filter, is attached under the key query
            // before the exception is rethrown with throw;, which keeps the original stack trace.
            e.Data.Add("query", query);
            throw;
        }
    }
}
