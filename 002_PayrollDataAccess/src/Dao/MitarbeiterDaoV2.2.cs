/*
 * Reads employee data from the mitarbeiter table and a few related tables through Dapper's untyped
 * Query on the inherited Connection. Each method builds one SQL string and runs it once. It then
 * returns either the dynamic rows as a list or a dictionary keyed by an integer row key, whose
 * values are columns copied out of every row. No state is kept between calls apart from that
 * connection, so the methods need no particular call order. Dictionaries are filled with Add, so a
 * key that repeats in a result set throws ArgumentException and the whole call fails.
 */
using Commons;
using Dapper;
using Dapper.Contrib.Extensions;
using NLog;
using Payroll.Model;
using System;
using System.Collections.Generic;
using System.Text;

namespace Payroll.DataAccess.Dao
{
    public class MitarbeiterDaoV2 : MitarbeiterDaoBase
    {

        /// <summary>
        /// Maps each employee key to its PersNr, keeping only rows whose aktiv flag equals the
        /// argument. The default true gives active staff and false gives inactive staff.
        /// </summary>
        public Dictionary<int, string> ReadNameAndPersNr(bool active = true)
        {
            var resultDictionary = new Dictionary<int, string>();

            // The anonymous object on the Query call supplies @Status, so the flag is sent as a
            // parameter rather than spliced into the SQL text.
            var sql =
                "SELECT key_mitarbeiter, PersNr FROM mitarbeiter WHERE aktiv = @Status ORDER BY Militaereinteilung DESC, Name ASC, Vorname ASC";

            var queryResult = this.Connection.Query(sql, new {Status = active});

            foreach (var row in queryResult)
            {
              
                    

                int KeyMitarbeiter = row.key_mitarbeiter;
                    
                string PersNr = row.PersNr;

                    // Add rather than the indexer, so a duplicate key_mitarbeiter raises an
                    // exception instead of silently overwriting an earlier PersNr.
                    resultDictionary.Add(KeyMitarbeiter, PersNr);
                
            }

            return resultDictionary;
        }

        /// <summary>
        /// Returns the rows themselves rather than a dictionary, so callers get the SQL ordering
        /// (Militaereinteilung descending, then surname and first name) and read the listed columns
        /// by name on each dynamic row.
        /// </summary>
        public List<dynamic> ReadNamePersNrMiliAndNameVorname(bool active = true)
        {
            // Callers depend on these column names, because they become the property names on the
            // returned dynamic rows.
            var fieldList = "key_mitarbeiter, PersNr, Militaereinteilung, Name, Vorname, GebDatum, Kuerzel, geschlecht,AbteilungDE, AbteilungFR, AbteilungEN, AbteilungIT";

            var sql =
                "SELECT " + fieldList + " FROM mitarbeiter WHERE aktiv = @Status ORDER BY Militaereinteilung DESC, Name ASC, Vorname ASC";

            var queryResult = this.Connection.Query(sql, new {Status = active});
            return queryResult.AsList();
        }



        /// <summary>
        /// Lists employees who are not active and have no RYB value. There are no parameters; both
        /// conditions are fixed in the SQL. It uses the same columns and order as
        /// ReadNamePersNrMiliAndNameVorname.
        /// </summary>
        public List<dynamic> ReadNamePersNrMiliAndNameVornameNotInAktiv()
        {
            var fieldList = "`key_mitarbeiter`, `PersNr`, `Militaereinteilung`, `Name`, `Vorname`, `GebDatum`, `Kuerzel`, `geschlecht`,`AbteilungDE`, `AbteilungFR`, `AbteilungEN`, `AbteilungIT`";

            var sql =
                "SELECT " + fieldList + " FROM mitarbeiter WHERE (aktiv =0 and RYB is null ) ORDER BY Militaereinteilung DESC, Name ASC, Vorname ASC";

            var queryResult = this.Connection.Query(sql);
            return queryResult.AsList();
        }



        /// <summary>
        /// Lists every employee regardless of status. This is why aktiv is selected here, so
        /// callers can tell active from inactive rows themselves.
        /// </summary>
        public List<dynamic> ReadAllPersNrMiliAndNameVorname()
        {
            var fieldList = "key_mitarbeiter, PersNr, Militaereinteilung, Name, Vorname, aktiv, Kuerzel";

            var sql =
                "SELECT " + fieldList + " FROM mitarbeiter  ORDER BY Militaereinteilung DESC, Name ASC, Vorname ASC";

            var queryResult = this.Connection.Query(sql);
            return queryResult.AsList();
        }

        /// <summary>
        /// Maps each active employee key to the decimal Tage column. The prozent argument does not
        /// enter the query or the values.
        /// </summary>
        public Dictionary<int, decimal> HjUteNashUrlaub(int prozent)
        {
            var resultDictionary = new Dictionary<int, decimal>();

            // The active filter is written as a literal true in the SQL. The Status value passed
            // to Query is therefore never referenced by a placeholder.
            var sql =
                "SELECT key_mitarbeiter, Tage FROM mitarbeiter WHERE aktiv = true ORDER BY Personalnr  ASC";

            var queryResult = this.Connection.Query(sql, new {Status = true});

            foreach (dynamic row in queryResult)
            {
                
                    int keyPerson = row.key_mitarbeiter;
                    decimal Tage = row.Tage;

                    resultDictionary.Add(keyPerson, Tage);
                
            }

            return resultDictionary;
        }

        /// <summary>
        /// Produces the same key-to-Tage dictionary as HjUteNashUrlaub. The out StringBuilder is
        /// always assigned a new, empty instance, so callers can read it without a null check.
        /// </summary>
        public Dictionary<int, decimal> HjUteNashUrlaubV1(int prozent, out StringBuilder usedUrlaub)
        {
            var resultDictionary = new Dictionary<int, decimal>();
            usedUrlaub = new StringBuilder();

            var sql =
                "SELECT mitarbeiter.key_mitarbeiter, mitarbeiter.Tage FROM mitarbeiter WHERE aktiv = true ORDER BY Personalnr  ASC";

            var queryResult = this.Connection.Query(sql, new {Status = true});

            foreach (dynamic row in queryResult)
            {
                int keyPerson = row.key_mitarbeiter;
                decimal Tage = row.Tage;

                resultDictionary.Add(keyPerson, Tage);
            }

            return resultDictionary;
        }

      

        /// <summary>
        /// Maps employee keys to their Austritt date taken from mitarbeiter_weitere_daten.
        /// </summary>
        public Dictionary<int, System.Nullable<DateTime>> HjUteNashUrlaubAustrittCheck(int prozent)
        {
            var resultDictionary = new Dictionary<int, System.Nullable<DateTime>>();

            // The WHERE clause tests a column of the joined table, so employees without a matching
            // row or with a null Austritt drop out. Every value in the result therefore holds a
            // date. An employee with two non-null Austritt rows appears twice and makes Add throw.
            var sql =
                "SELECT mitarbeiter.key_mitarbeiter,mitarbeiter.`Militaereinteilung`, mitarbeiter.`Kuerzel`, mitarbeiter.`Name`, mitarbeiter.`Vorname`, mitarbeiter.`GebDatum`, mitarbeiter.`geschlecht`,mitarbeiter.AbteilungDE, mitarbeiter.AbteilungFR, mitarbeiter.AbteilungEN, mitarbeiter.AbteilungIT, mitarbeiter_weitere_daten.Austritt FROM mitarbeiter LEFT JOIN mitarbeiter_weitere_daten ON mitarbeiter.key_mitarbeiter = mitarbeiter_weitere_daten.mitarbeiter_fid  WHERE mitarbeiter_weitere_daten.`Austritt` is not null ORDER BY  Personalnr ASC";

            var queryResult = this.Connection.Query(sql);

            foreach (var row in queryResult)
            {
                int keyMitarbeiter = row.key_mitarbeiter;
                System.Nullable<DateTime> Austritt = row.Austritt;

                resultDictionary.Add(keyMitarbeiter, Austritt);
            }

            return resultDictionary;
        }

        /// <summary>
        /// Maps active employee keys to a department pair whose name is taken from the column for
        /// the given language code.
        /// </summary>
        public Dictionary<int, KeyValuePair<int, string>?> HjUteNashUrlaubDepartmentName(int language)
        {
            var columnName = "";
            // The language code picks which Abteilung column is appended to the SELECT list. Codes
            // 0 and 5 both give German, 1 French, 2 English and 3 Italian. For any other code
            // columnName stays empty and only the key is selected.
            switch (language)
            {
                // Case 0 has no body and falls through to case 5, so both codes share the German
                // column.
                case 0:

                case 5:
                {
                    columnName = ", mitarbeiter.AbteilungDE";
                    break;
                }
                case 1:
                {
                    columnName = ", mitarbeiter.AbteilungFR";
                    break;
                }
                case 2:
                {
                    columnName = ", mitarbeiter.AbteilungEN";
                    break;
                }

                case 3:
                {
                    columnName = ", mitarbeiter.AbteilungIT";
                    break;
                }
            }

            var resultDictionary = new Dictionary<int, KeyValuePair<int, string>?>();

            // columnName comes only from the fixed strings in the switch above, never from caller
            // text. It begins with its own comma, so the empty case still yields valid SQL.
            var sql =
                $"SELECT  mitarbeiter.key_mitarbeiter {columnName} FROM  mitarbeiter WHERE mitarbeiter.aktiv = true ";

            var queryResult = this.Connection.Query(sql);

            foreach (dynamic row in queryResult)
            {
                int keyPerson = row.key_mitarbeiter;
                int KeyDepartment = row.key_abteilung;
                string name = "";

                // This second switch must list the same codes as the first one. It reads the
                // column that was added to the SELECT, and a code missing here would leave the
                // name empty even though the column was fetched.
                switch (language)
                {
                    case 0:

                    case 5:
                    {
                        name = row.AbteilungDE;
                        break;
                    }
                    case 1:
                    {
                        name = row.AbteilungFR;
                        break;
                    }
                    case 2:
                    {
                        name = row.AbteilungEN;
                        break;
                    }

                    case 3:
                    {
                        name = row.AbteilungIT;
                        break;
                    }
                }

                // The pair is wrapped in a nullable because of the dictionary's value type. Every
                // entry added here has a value.
                resultDictionary.Add(keyPerson, new KeyValuePair<int, string>(KeyDepartment, name));
            }

            return resultDictionary;
        }

        /// <summary>
        /// Maps every employee key, active or not, to a pair of Kuerzel and geschlecht strings.
        /// Null columns come through as null strings.
        /// </summary>
        public Dictionary<int, KeyValuePair<string, string>?> HjUteNashUrlaubKuerzelGeschlecht()
        {
            

            var resultDictionary = new Dictionary<int, KeyValuePair<string, string>?>();

            var sql =
                "SELECT  mitarbeiter.key_mitarbeiter, mitarbeiter.Kuerzel, mitarbeiter.geschlecht FROM  mitarbeiter";

            var queryResult = this.Connection.Query(sql);

            foreach (dynamic row in queryResult)
            {
                int keyPerson = row.key_mitarbeiter;
                string KuerzelText = row.Kuerzel;
                string geschlecht = row.geschlecht;

                resultDictionary.Add(keyPerson, new KeyValuePair<string, string>(KuerzelText, geschlecht));
            }

            return resultDictionary;
        }

        /// <summary>
        /// Maps each active employee key to a pair made of that same key and the Pond column.
        /// </summary>
        public Dictionary<int, KeyValuePair<int, Guid>> HjUteNashUrlaubKeyPondAndLang()
        {
            var resultDictionary = new Dictionary<int, KeyValuePair<int, Guid>>();

            var sql =
                "SELECT mitarbeiter.key_mitarbeiter, mitarbeiter.Pond, mitarbeiter.lang, mitarbeiter.aktiv FROM mitarbeiter WHERE mitarbeiter.aktiv = true";

            var queryResult = this.Connection.Query(sql);

            foreach (dynamic row in queryResult)
            {
                int keyWorker = row.key_mitarbeiter;
                int keyworker2 = row.key_mitarbeiter;
               
                // Pond is read as a Guid, so its column must hold values that convert to Guid.
                Guid PersPubbl = row.Pond;

                resultDictionary.Add(keyWorker, new KeyValuePair<int, Guid>(keyworker2, PersPubbl));
            }

            return resultDictionary;
        }


        /// <summary>
        /// Lists the einteilungs_schema entries of one employee, keyed by key_einteilungsschema and
        /// valued by BelegNr and Name. An employee with no entries yields an empty dictionary.
        /// </summary>
        public Dictionary<int, KeyValuePair<string, string>> ReadSchemaBelegNrAndBelegName(int keyWorker)
        {
            var resultDictionary = new Dictionary<int, KeyValuePair<string, string>>();

            var sql =
                "SELECT key_einteilungsschema, BelegNr, Name FROM einteilungs_schema WHERE mitarbeiter_fid = @keyWorker ORDER BY Name ASC";

            var queryResult = this.Connection.Query(sql, new {keyWorker = keyWorker});

            foreach (dynamic row in queryResult)
            {
               
                  

                int keyWorker3 = row.key_einteilungsschema;
                string BelegNr = row.BelegNr;
                string Name = row.Name;

                    resultDictionary.Add(keyWorker3, new KeyValuePair<string, string>(BelegNr, Name));
                
            }

            return resultDictionary;
        }

        /// <summary>
        /// Maps employee keys to PersNr and birth date for the given aktiv status. A nonzero datum
        /// narrows the rows further.
        /// </summary>
        public Dictionary<int, KeyValuePair<string, DateTime>?> ReadPersNrAndGebDatum(bool active = true,int datum =0)
        {
            string sql;
            
            var resultDictionary = new Dictionary<int, KeyValuePair<string, DateTime>?>();

            // Only zero selects the unfiltered query. Any other value, for example 1 or -3, adds
            // the datum_an_abaca = 1 condition.
            if (datum==0)
            {   sql =
                    "SELECT key_mitarbeiter, PersNr, GebDatum FROM mitarbeiter WHERE aktiv = @Status ORDER BY Personalnr ASC";
            }
            else
            {
                sql =
                    "SELECT key_mitarbeiter, PersNr, GebDatum FROM mitarbeiter WHERE aktiv = @Status AND datum_an_abaca=1 ORDER BY Personalnr ASC";
            }
            var queryResult = this.Connection.Query(sql, new {Status = active});

            foreach (var row in queryResult)
            {
              
                    

                int keyPerson = row.key_mitarbeiter;
                string PersNr = row.PersNr;
                DateTime? GebDatum = row.GebDatum;

                // Rows without a birth date are skipped rather than stored. For example, of three
                // active rows with GebDatum 1980-01-01, null and 1975-06-30, only two entries
                // result. Every stored pair therefore has a real DateTime.
                if (GebDatum ==null)
                    continue ;

                resultDictionary.Add(keyPerson, new KeyValuePair<string, DateTime>(PersNr, GebDatum.Value));

            }

            return resultDictionary;
        }

        #region AppConstant

        /// <summary>
        /// Maps each appconstant key to its LastModify time and Name1. This read is independent of
        /// the employee tables.
        /// </summary>
        public Dictionary<int, KeyValuePair<DateTime, string>?> ReadAppContentLastModifyAndName()
        {
            var resultDictionary = new Dictionary<int, KeyValuePair<DateTime, string>?>();

            // LastModify is copied into a non-nullable DateTime, so a row with a null LastModify
            // fails the conversion and the call throws.
            var sql = "SELECT key_appconstant, LastModify,Name1 FROM appconstant ORDER BY key_appconstant ASC";

            var queryResult = this.Connection.Query(sql);

            foreach (dynamic row in queryResult)
            {
             
                    

                    int keyWorker = row.key_appconstant;
                    DateTime LastModifywocker = row.LastModify;
                    string name = row.Name1;

                    resultDictionary.Add(keyWorker, new KeyValuePair<DateTime, string>(LastModifywocker, name));
                
            }

            return resultDictionary;
        }

        #endregion
    }
}
