/*
 * Loads the one company record with key 1, joined to its locality row, and copies it into a
 * FirmaStruct. The blocking and the async load share one SQL text from GetStandardFirmaDataQuery
 * and use a Dapper multi-map that attaches the locality to the company. DataStruct builds on the
 * blocking load and trims most text fields. The caller owns the open connection, and each load
 * needs exactly one matching result row.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Commons;
using Payroll.DataAccess.Extensions;
using Payroll.Model;
using Payroll.DataAccess.Entities;

namespace Payroll.DataAccess.Dao
{
    public class FirmaDaoV2
    {
        /// <summary>
        /// Primary key of the company row used as the standard one; it is written straight into the
        /// SQL text rather than passed as a parameter.
        /// </summary>
        private const int STD_FIRMA_KEY = 1;

        public async Task<Entities.SalFirma> GetStandardFirmaDataAsync(IDbConnection connection)
        {
            var query = GetStandardFirmaDataQuery();

            // Dapper cuts each result row at the column named _SplitPoint_: columns before it fill
            // SalFirma, the columns after it fill SalOrtschaften, and the lambda hangs the
            // locality on the company.
            var result = await connection.QueryAsync<Entities.SalFirma, SalOrtschaften,
                Entities.SalFirma>(query,
                (firma, ortschaften) =>
                {
                    firma.Ortschaften = ortschaften;
                    return firma;
                },
                splitOn: "_SplitPoint_");
            // Single throws if no company has key 1, and also if the join returns more than one
            // row for it.
            return result.Single();
        }

        public Entities.SalFirma GetStandardFirmaData(IDbConnection connection)
        {
            var query = GetStandardFirmaDataQuery();

            try
            {
                var result = connection.Query<Entities.SalFirma, SalOrtschaften, Entities.SalFirma>(query,
                (firma, ortschaften) =>
                {
                    firma.Ortschaften = ortschaften;
                    return firma;
                },
                splitOn: "_SplitPoint_");

                return result.Single();

            }
            catch (Exception ex)
            {
                // The SQL text goes into the exception's Data before the bare throw rethrows it
                // with its original stack trace, so whoever logs the error can see which query
                // failed.
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetStandardFirmaDataQuery()
        {
            // o.key_plzortnr is selected a second time under the alias _SplitPoint_ to give the
            // multi-map its marker column; the LEFT JOIN keeps the company row even when
            // fk_plzortnr matches no locality.
            return $"SELECT f.*, o.key_plzortnr AS _SplitPoint_, o.*" +
                $"FROM {typeof(SalFirma).GetTableName()} AS f " +
                $"LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS o " +
                 "ON f.fk_plzortnr = o.key_plzortnr " +
                $"WHERE f.{SalFirma.KeyFIRMAPROP} = {STD_FIRMA_KEY}";
        }

        /// <summary>
        /// Virtual, so a subclass can supply the company data another way; it throws in the same
        /// cases as GetStandardFirmaData.
        /// </summary>
        public virtual FirmaStruct DataStruct(IDbConnection connection)
        {
            var firmadata = new FirmaStruct();
            var dbData = GetStandardFirmaData(connection);

            // String columns pass through SecureTrim, while the keys, visible, Arbeitszeit and
            // Lohnvereinbarung are copied as they are. Some source and target names differ in case
            // or wording, e.g. lohnverantemail goes to LohnverantEmail and treuhandUID to
            // TreuhandUidBfs.
            firmadata.bezeichnung = dbData.bezeichnung.SecureTrim();
            firmadata.email = dbData.email.SecureTrim();
            firmadata.fax = dbData.fax.SecureTrim();
            firmadata.finanzverantname = dbData.finanzverantname.SecureTrim();
            firmadata.finanzveranttelefon = dbData.finanzveranttelefon.SecureTrim();
            firmadata.finanzverantvorname = dbData.finanzverantvorname.SecureTrim();
            firmadata.fk_finanzverantabteilung = dbData.fk_finanzverantabteilung;
            firmadata.fk_finanzverantabtnr = dbData.fk_finanzverantabtnr;
            firmadata.fk_finanzverantanrede = dbData.fk_finanzverantanrede;
            firmadata.fk_lohnverantabteilung = dbData.fk_lohnverantabteilung;
            firmadata.fk_lohnverantanrede = dbData.fk_lohnverantanrede;
            firmadata.fk_plzortnr = dbData.fk_plzortnr;
            firmadata.key_firma = dbData.key_firma;
            firmadata.kuerzel = dbData.kuerzel.SecureTrim();
            firmadata.lohnverantname = dbData.lohnverantname.SecureTrim();
            firmadata.lohnveranttelefon = dbData.lohnveranttelefon.SecureTrim();
            firmadata.lohnverantvorname = dbData.lohnverantvorname.SecureTrim();
            firmadata.LohnverantEmail = dbData.lohnverantemail.SecureTrim();
            firmadata.notizen = dbData.notizen.SecureTrim();
            firmadata.reserve1 = dbData.reserve1.SecureTrim();
            firmadata.strasse = dbData.strasse.SecureTrim();
            firmadata.strassezusatz = dbData.strassezusatz.SecureTrim();
            firmadata.telefon1 = dbData.telefon1.SecureTrim();
            firmadata.telefon2 = dbData.telefon2.SecureTrim();
            firmadata.visible = dbData.visible;
            firmadata.zusatzbezeichnung1 = dbData.zusatzbezeichnung1.SecureTrim();
            firmadata.zusatzbezeichnung2 = dbData.zusatzbezeichnung2.SecureTrim();
            firmadata.loblattbemerkstatischDE = dbData.loblattbemerkstatischDE.SecureTrim();
            firmadata.loblattbemerkstatischFRA = dbData.loblattbemerkstatischFRA.SecureTrim();
            firmadata.loblattbemerkstatischITA = dbData.loblattbemerkstatischITA.SecureTrim();
            firmadata.loblattbemerkstatischENG = dbData.loblattbemerkstatischENG.SecureTrim();
            firmadata.UID = dbData.UID.SecureTrim();
            firmadata.HRNR = dbData.HRNR.SecureTrim();
            firmadata.Arbeitszeit = dbData.Arbeitszeit;
            firmadata.FAKMitgliedNr = dbData.FAKMitgliedNr.SecureTrim();
            firmadata.FAKNr = dbData.FAKNr.SecureTrim();
            firmadata.Lohnvereinbarung = dbData.Lohnvereinbarung;
            firmadata.TreuhandName = dbData.treuhandName.SecureTrim();
            firmadata.TreuhandZusatz = dbData.treuhandNameZusatz.SecureTrim();
            firmadata.TreuhandStrasse = dbData.treuhandStrasse.SecureTrim();
            firmadata.TreuhandOrt = dbData.treuhandOrt.SecureTrim();
            firmadata.TreuhandUidBfs = dbData.treuhandUID.SecureTrim();
            firmadata.TreuhandAbteilung = dbData.treuhandAbteilung.SecureTrim();
            firmadata.TreuhandPlz = dbData.treuhandPlz.SecureTrim();

            return firmadata;
        }
    }
}
