/*
 * Builds the list of current BUR assignments per position for a billing year.
 * GetAllActualBurStellen first reads every row that has a position key and keeps the distinct
 * keys. It then runs one more query per key through GetLetzteBurStelle, so N distinct keys cost
 * N+1 round trips. Each per-key query joins the BUR record and its place in one statement, and
 * Dapper's multi-mapping links the three objects. The Map overloads then turn that entity graph
 * into model objects.
 */
using Commons;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.DataAccess.DaoV2
{
    public class BURStelleDaoV2
    {
        public IEnumerable<BurStelleModel> GetAllActualBurStellen(IDbConnection connection, DateTime billingDate)
        {
            // The NOT NULL filter is what lets the loop below and Map read fk_Stelle_Key.Value
            // without a check.
            var query = $"SELECT * FROM {typeof(SalBurstelle).GetTableName()} WHERE fk_Stelle_Key IS NOT NULL ";

            try
            {
                // Only the keys are kept, and Distinct turns several assignment rows of the same
                // position into a single lookup.
                var stellKeys = connection.Query<SalBurstelle>(query).Select(x => x.fk_Stelle_Key).Distinct();

                var returnList = new List<BurStelleModel>();

                foreach (var stellKey in stellKeys)
                {
                    var burstelle = GetLetzteBurStelle(connection, stellKey.Value, billingDate.Year);
                    // A key whose assignments all start after the billing year yields null and is
                    // left out of the result.
                    if (burstelle != null)
                    {
                        returnList.Add(Map(burstelle));
                    }
                }

                return returnList;
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private SalBurstelle GetLetzteBurStelle(IDbConnection connection, int stellkey, int meldeJahr)
        {
            var (query, param) = FormatGetLetzteBurStelleQuery(stellkey, meldeJahr);
            try
            {
                // Dapper splits each result row at every column named _SplitPoint_ into a
                // SalBurstelle, a SalBur and a SalOrtschaften. The lambda hangs the place on the
                // BUR and the BUR on the assignment, then returns the assignment.
                return connection.Query<SalBurstelle, SalBur, SalOrtschaften, SalBurstelle>(query,
                                                                                        (salBurstelle, salBur, ortschaften) =>
                                                                                        {
                                                                                            salBur.PLZOrt = ortschaften;
                                                                                            salBurstelle.Bur = salBur;
                                                                                            return salBurstelle;
                                                                                        },
                                                                                        param,
                                                                                        splitOn: "_SplitPoint_"
                                                                                       )
                                 .SingleOrDefault();
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-stellkey", stellkey);
                ex.Data.Add("query-param-meldeJahr", meldeJahr);
                throw;
            }
        }

        private (string query, object param) FormatGetLetzteBurStelleQuery(int stellkey, int meldeJahr)
        {
            // TOP 1 with ORDER BY Von DESC picks the assignment with the latest start whose start
            // year is not after the reporting year. For example, with entries starting in years
            // Y-2 and Y+1 and a reporting year Y, the Y-2 entry is returned. Each key column is
            // aliased _SplitPoint_ and placed right before its table's star, so each split falls
            // where that table's columns begin.
            var query = $"SELECT TOP 1 " +
                        $"a.*, " +
                        $"b.{nameof(SalBur.BUR_ID)} AS _SplitPoint_, b.*, " +
                        $"c.{nameof(SalOrtschaften.key_plzortnr)} AS _SplitPoint_, c.* " +
                        $"FROM {typeof(SalBurstelle).GetTableName()} AS a " +
                        $"LEFT JOIN {typeof(SalBur).GetTableName()} AS b " +
                        $"ON a.{nameof(SalBurstelle.fk_bur)} = b.{nameof(SalBur.BUR_ID)} " +
                        $"LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS c " +
                        $"ON b.{nameof(SalBur.PLZOrt_ID)} = c.{nameof(SalOrtschaften.key_plzortnr)} " +
                        $"WHERE fk_Stelle_Key = @stellkeyValue AND YEAR(Von) <= @meldeYearValue " +
                        $"ORDER BY {nameof(SalBurstelle.Von)} DESC ";

            var param = new
            {
                stellkeyValue = stellkey,
                meldeYearValue = meldeJahr
            };
            return (query, param);
        }

        /// <summary>
        /// Reads fk_Stelle_Key.Value and fk_bur.Value directly, so both must be set; the outer
        /// query's NOT NULL filter covers the first.
        /// </summary>
        private BurStelleModel Map(SalBurstelle source)
        {
            return new BurStelleModel
            {
                Id = source.BURStell_ID,
                Von = source.Von,
                FkStelleKey = source.fk_Stelle_Key.Value,
                BurKey = source.fk_bur.Value,
                Bur = Map(source.Bur)
            };
        }

        private BurModel Map(SalBur source)
        {
            return new BurModel
            {
                Id = source.BUR_ID,
                Nr = source.Nr.SecureTrim(),
                Name = source.Name.SecureTrim(),
                Strasse = source.Strasse.SecureTrim(),
                PLZOrtKey = source.PLZOrt_ID,
                Stunden = source.Stunden,
                Lektionen = source.Lektionen,
                LohnverantEmail = source.lohnverantemail.SecureTrim(),
                LohnverantName = source.lohnverantname.SecureTrim(),
                LohnverantVorname = source.lohnverantvorname.SecureTrim(),
                FkLohnverantAnrede = source.fk_lohnverantanrede,
                LohnverantTelefon = source.lohnveranttelefon.SecureTrim(),
                Ortschaft = Map(source.PLZOrt)
            };
        }

        private OrtModel Map(SalOrtschaften source)
        {
            // When the place join finds no match, Dapper passes a null place. An empty OrtModel is
            // returned instead, so BurModel.Ortschaft is never null.
            if (source == null)
            {
                return new OrtModel();
            }

            return new OrtModel
            {
                Id = source.key_plzortnr,
                Plz = source.plz.SecureTrim(),
                Ort = source.ort.SecureTrim(),
                GDENr = source.GDENr,
                Gemeinde = source.gemeinde.SecureTrim(),
                Kt = source.kt.SecureTrim(),
                Land = source.land.SecureTrim(),
                Zusatzziffer = source.zusatzZiffer,
                FK_Kanton = source.fk_kanton,
                Manuell = Convert.ToBoolean(source.Manuell),
                Deleted = Convert.ToBoolean(source.deleted)
            };
        }
    }
}
