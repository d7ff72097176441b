/*
 * Reads SalMitarbeiterauszahlung rows through Dapper in two shapes. The bulk load takes every row
 * of the table and joins place and bank rows. Dapper splits each result row at the _SplitPoint_
 * columns so that MapBulkLoadAuszahlungenModel can attach them. The per-employee read filters by
 * fk_mitarbeiter, sorts by prioritaet and copies each entity's scalar fields into a
 * MitarbeiterAuszahlungStruct.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class MitarbeiterAuszahlungDaoV2
    {
        public IEnumerable<SalMitarbeiterauszahlung> BulkLoadAuszahlungen(IDbConnection connection)
        {
            var query = FormatBulkLoadAuszahlungenQuery();

            try
            {
                // No filter is applied, so the result covers all employees. A failure carries the
                // query text in Exception.Data.
                return connection.Query<SalMitarbeiterauszahlung, SalOrtschaften, SalBankenstamm, SalMitarbeiterauszahlung>(query, MapBulkLoadAuszahlungenModel, splitOn: "_SplitPoint_");
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public async Task<IEnumerable<SalMitarbeiterauszahlung>> BulkLoadAuszahlungenAsync(IDbConnection connection)
        {
            var query = FormatBulkLoadAuszahlungenQuery();

            try
            {
                return await connection.QueryAsync<SalMitarbeiterauszahlung, SalOrtschaften, SalBankenstamm, SalMitarbeiterauszahlung>(query, MapBulkLoadAuszahlungenModel, splitOn: "_SplitPoint_");
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public IEnumerable<MitarbeiterAuszahlungStruct> GetAllByMitarbeiterKey(IDbConnection connection, int makey)
        {

            // Results come back with the lowest prioritaet first. Unlike the bulk load, this
            // method has no try/catch, so errors carry no query text. Select maps lazily, each
            // time the sequence is enumerated.
            return connection.Query<SalMitarbeiterauszahlung>($"SELECT * FROM {typeof(SalMitarbeiterauszahlung).GetTableName()} WHERE fk_mitarbeiter = @Makey ORDER BY prioritaet ASC", new { Makey = makey })
                             .Select(Map);
        }

        private string FormatBulkLoadAuszahlungenQuery()
        {
            // The join keys key_plzortnr and key_bank double as split columns. Their order must
            // match the type arguments of the Query calls.
            return $"SELECT m.*, o.key_plzortnr AS _SplitPoint_, o.*, b.key_bank AS _SplitPoint_, b.* " +
                   $"FROM {typeof(SalMitarbeiterauszahlung).GetTableName()} AS m " +
                   $"LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS o " +
                   $"ON m.FK_PlzOrtNr = o.key_plzortnr " +
                   $"LEFT JOIN {typeof(SalBankenstamm).GetTableName()} AS b " +
                   $"ON m.fk_clearingnr = b.key_bank ";
        }

        private SalMitarbeiterauszahlung MapBulkLoadAuszahlungenModel(
            SalMitarbeiterauszahlung mitarbeiterauszahlung,
            SalOrtschaften ortschaften,
            SalBankenstamm clearingnr)
        {
            // Both references are assigned as given; they can be null when the LEFT JOIN found no
            // place or bank row.
            mitarbeiterauszahlung.PlzOrtNr = ortschaften;
            mitarbeiterauszahlung.Clearingnr = clearingnr;

            return mitarbeiterauszahlung;
        }

        private MitarbeiterAuszahlungStruct Map(SalMitarbeiterauszahlung entity)
        {
            // Only scalar columns are copied; the PlzOrtNr and Clearingnr objects set by the bulk
            // mapper are not carried over.
            return new MitarbeiterAuszahlungStruct()
            {
                fk_mitarbeiter = entity.fk_mitarbeiter,
                auszahlungsid = entity.auszahlungsid,
                auszahlungsart = entity.auszahlungsart,
                auszahlungstyp = entity.auszahlungstyp,
                Beguenstigter = entity.Beguenstigter,
                betrag = entity.betrag,
                bisdatum = entity.bisdatum,
                dta_art = entity.dta_art,
                DTAText = entity.DTAText,
                fixbetrag = entity.fixbetrag,
                FK_Anrede = entity.FK_Anrede,
                fk_clearingnr = entity.fk_clearingnr,
                fk_firmakontonr = entity.fk_firmakontonr,
                fk_firmakontonrfirma = entity.fk_firmakontonrfirma,
                FK_PlzOrtNr = entity.FK_PlzOrtNr,
                Gutschriftsanzeige = entity.Gutschriftsanzeige,
                Iban = entity.Iban,
                kontonr = entity.kontonr,
                Name = entity.Name,
                prioritaet = entity.prioritaet,
                Strasse = entity.Strasse,
                HouseNr = entity.HouseNr,
                vondatum = entity.vondatum,
                zielnation = entity.zielnation,
                Zusatz = entity.Zusatz,
            };
        }
    }
}
