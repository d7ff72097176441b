/*
 * Loads employee records by building one SQL SELECT from a fixed column list and three lookup
 * joins, then maps each returned row into a Model.Payroll.Mitarbeiter. Callers can widen the query
 * with extra columns and a filter. FetchV2 builds the select part and the from part separately and
 * appends the optional pieces in the order SQL requires. It runs the query through the inherited
 * db object, using table names from Tn, then converts the rows in two projection passes. An
 * optional id narrows the already loaded list in memory rather than in SQL.
 */
using Commons;
using NLog;
using Payroll.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using StructureMap;

namespace Payroll.DataAccess.Dao
{
    /// <summary>
    /// Adds a second fetch variant on top of MitarbeiterDaoBase, which supplies the db and Tn
    /// members used below.
    /// </summary>
    public class MitarbeiterDaoV2 : MitarbeiterDaoBase
    {
        /// <summary>
        /// filterSql is inserted verbatim after WHERE, and formElementsSql verbatim into the select
        /// list, so both must be valid SQL fragments for this query's aliases; a null or empty
        /// value skips that piece. Example: filterSql "mitarbeiter.Firmenaustritt IS NULL" yields
        /// "... WHERE mitarbeiter.Firmenaustritt IS NULL ORDER BY mitarbeiter.Personalnummer".
        /// </summary>
        public List<Model.Payroll.Mitarbeiter> FetchV2(string filterSql = null, string formElementsSql = null, int? id = null)
        {
            // The last column, FamStand.Bezeichnung, has no alias, so the row exposes it as
            // Bezeichnung, which the mapping below reads as model.Bezeichnung; renaming or
            // aliasing it means changing both places. The select and from parts are kept apart so
            // that extra columns and extra joins can each be appended to the right part.
            string sqlMitarbeiter = $@"
               SELECT 
                    mitarbeiter.Id as mtbId,
                    mitarbeiter.Personalnummer as Personalnummer,
                    Svnr,
                    Kuerzel,
                    Anrede.Bezeichnung AS Anrede,
                    Vorname,
                    Nachname,
                    AkadGrad,
                    Firmeneintritt,
                    Firmenaustritt,
                    Geschlecht,
                    Staatsbuergerschaft,
                    GeburtsDatum,
                    Geburtsort,
                    WohnortOrt,
                    WohnortStrasse,
                    WohnortHausNr,
                    WohnortTuerNr,
                    WohnortPlz1,
                    WohnortPlz,
                    WohnortPostfachNr,
                    WohnortPostfachOrt,
                    KontaktVorname,
                    KontaktNachname,
                    TelIntern,
                    TelMobile,
                    TelPrivat,
                    eMail,
                    Lohnart.Bezeichnung As Lohnart,
                    Wochenstunden,
                    FamStand.Bezeichnung",
                fromMitarbeiterSql = $@"
                FROM
                    {Tn.Mitarbeiter} [mitarbeiter]
                    LEFT OUTER JOIN {Tn.Anrede} [Anrede] ON mitarbeiter.fiAnredeId = Anrede.Id
                    LEFT OUTER JOIN {Tn.Lohnart} [Lohnart] ON mitarbeiter.fiLohnartId = Lohnart.Id
                    LEFT OUTER JOIN {Tn.FamStand} [FamStand] ON mitarbeiter.fiFamStandId = FamStand.Id";

            // Extra columns follow a comma after the fixed list. They can refer to the
            // Mitarbeiter2 table because its join is added in the next step under the same
            // condition.
            if (!string.IsNullOrEmpty(formElementsSql))
                sqlMitarbeiter += $", {formElementsSql}";

            if (!string.IsNullOrEmpty(formElementsSql))
                fromMitarbeiterSql += $" LEFT JOIN {Tn.Mitarbeiter2} ON {Tn.Mitarbeiter2}.fiMitarbeiterId = mitarbeiter.Id";

            // The filter is appended after all joins, since WHERE must follow the FROM clause. It
            // can reference the mitarbeiter, Anrede, Lohnart and FamStand aliases and, when extra
            // columns are present, Mitarbeiter2.
            if (!string.IsNullOrEmpty(filterSql))
                fromMitarbeiterSql += $" WHERE {filterSql}";

            // ORDER BY goes last, after any WHERE, so the list comes back sorted by Personalnummer
            // whatever the filter; the id filter below keeps this order.
            fromMitarbeiterSql += @"
                ORDER BY 
                    mitarbeiter.Personalnummer";

            string sqlCmdMitarbeiter = sqlMitarbeiter + fromMitarbeiterSql;

            // The first projection turns most nullable text columns into empty strings and a null
            // Wochenstunden into 0. WohnortOrt, WohnortStrasse, WohnortHausNr, TelIntern and
            // TelMobile are only cast, so a database null stays null in the result. Columns added
            // through formElementsSql are returned by the query but not carried into the model
            // here.
            List<Model.Payroll.Mitarbeiter> lMitarbeiter = db
                .Query<dynamic>(sqlCmdMitarbeiter)
                    .Select(model => new
                        {
                            mtbId = model.mtbId,
                            Personalnummer = model.Personalnummer,
                            SVNR = model.Svnr == null ? "" : (String)model.Svnr,
                            Kuerzel = model.Kuerzel == null ? "" : (String)model.Kuerzel,
                            Anrede = model.Anrede == null ? "" : (String)model.Anrede,
                            Vorname = model.Vorname == null ? "" : (String)model.Vorname,
                            Nachname = model.Nachname == null ? "" : (String)model.Nachname,
                            AkadGrad = model.AkadGrad == null ? "" : (String)model.AkadGrad,
                            Firmeneintritt = model.Firmeneintritt,
                            Firmenaustritt = model.Firmenaustritt,
                            Geschlecht = model.Geschlecht,
                            Staatsbuergerschaft = model.Staatsbuergerschaft == null ? "" : (String)model.Staatsbuergerschaft,
                            Geburtsdatum = model.GeburtsDatum,
                            Geburtsort = model.Geburtsort == null ? "" : (String)model.Geburtsort,
                            WohnortOrt = (String)model.WohnortOrt,
                            WohnortStrasse = (String)model.WohnortStrasse,
                            WohnortHausNr = (String)model.WohnortHausNr,
                            WohnortTuerNr = model.WohnortTuerNr == null ? "" : (String)model.WohnortTuerNr,
                            WohnortPlz1 = model.WohnortPlz1 == null ? "" : (String)model.WohnortPlz1,
                            WohnortPlz = model.WohnortPlz == null ? "" : (String)model.WohnortPlz,
                            WohnortPostfachNr = model.WohnortPostfachNr == null ? "" : (String)model.WohnortPostfachNr,
                            WohnortPostfachOrt = model.WohnortPostfachOrt == null ? "" : (String)model.WohnortPostfachOrt,
                            KontaktVorname = model.KontaktVorname == null ? "" : (String)model.KontaktVorname,
                            KontaktNachname = model.KontaktNachname == null ? "" : (String)model.KontaktNachname,
                            TelIntern = (String)model.TelIntern,
                            TelMobile = (String)model.TelMobile,
                            TelPrivat = model.TelPrivat == null ? "" : (String)model.TelPrivat,
                            Email = model.eMail == null ? "" : (String)model.eMail,
                            Lohnart = model.Lohnart == null ? "" : (String)model.Lohnart,
                            Wochenstunden = model.Wochenstunden == null ? 0 : (int)model.Wochenstunden,
                            Familienstand = model.Bezeichnung == null ? "" : (String)model.Bezeichnung
                        })
                    .Select(am =>
                    {
                        // Copies the normalized values field by field into a new model object;
                        // mtbId becomes Id.
                        Model.Payroll.Mitarbeiter m = new Model.Payroll.Mitarbeiter();
                        m.Id = am.mtbId;
                        m.Personalnummer = am.Personalnummer;
                        m.SVNR = am.SVNR;
                        m.Kuerzel = am.Kuerzel;
                        m.Anrede = am.Anrede;
                        m.Vorname = am.Vorname;
                        m.Nachname = am.Nachname;
                        m.AkadGrad = am.AkadGrad;
                        m.Firmeneintritt = am.Firmeneintritt;
                        m.Firmenaustritt = am.Firmenaustritt;
                        m.Geschlecht = am.Geschlecht;
                        m.Staatsbuergerschaft = am.Staatsbuergerschaft;
                        m.Geburtsdatum = am.Geburtsdatum;
                        m.Geburtsort = am.Geburtsort;
                        m.WohnortOrt = am.WohnortOrt;
                        m.WohnortStrasse = am.WohnortStrasse;
                        m.WohnortHausNr = am.WohnortHausNr;
                        m.WohnortTuerNr = am.WohnortTuerNr;
                        m.WohnortPlz1 = am.WohnortPlz1;
                        m.WohnortPlz = am.WohnortPlz;
                        m.WohnortPostfachNr = am.WohnortPostfachNr;
                        m.WohnortPostfachOrt = am.WohnortPostfachOrt;
                        m.KontaktVorname = am.KontaktVorname;
                        m.KontaktNachname = am.KontaktNachname;
                        m.TelIntern = am.TelIntern;
                        m.TelMobile = am.TelMobile;
                        m.TelPrivat = am.TelPrivat;
                        m.Email = am.Email;
                        m.Lohnart = am.Lohnart;
                        m.Wochenstunden = am.Wochenstunden;
                        m.Familienstand = am.Familienstand;
                        return m;
                    })
                    .ToList();

            // The id match runs after the full query, so every row matching filterSql is loaded
            // first. With id 7, only rows whose Id equals 7 remain, which may be none; with a null
            // id the whole sorted list is returned.
            if (id != null)
                return lMitarbeiter.Where(a => a.Id == id).ToList();
            else
                return lMitarbeiter;
        }
    }
}
