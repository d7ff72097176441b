/*
 * Loads every SalMitarbeiterkinder row and converts each into a MitKinderModelLight. Text columns
 * are trimmed with SecureTrim, and a missing qst_von is filled in.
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
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class MitarbeiterKinderDaoV2
    {
        public IEnumerable<Model.MitKinderModelLight> GetAll(IDbConnection connection)
        {
            // No filter or ordering is applied, so the whole table is read.
            return connection.Query<SalMitarbeiterkinder>($"SELECT * FROM {typeof(Entities.SalMitarbeiterkinder).GetTableName()}").Select(MapToModel);
        }

        public async Task<IEnumerable<Model.MitKinderModelLight>> GetAllAsync(IDbConnection connection)
        {
            // Select maps lazily, so MapToModel runs each time the caller enumerates the result.
            return (await connection.QueryAsync<SalMitarbeiterkinder>($"SELECT * FROM {typeof(Entities.SalMitarbeiterkinder).GetTableName()}")).Select(MapToModel);
        }

        private MitKinderModelLight MapToModel(SalMitarbeiterkinder source)
        {
            // qst_von falls back to gebdatum only when qst_bis is set and qst_von is null. For
            // example, qst_bis present and qst_von null gives qst_von = gebdatum, while both null
            // leave qst_von null. The other fields are copied unchanged apart from trimming.
            return new MitKinderModelLight()
            {
                kindnr = source.kindnr,
                fk_mitarbeiter = source.fk_mitarbeiter,
                az = source.az,
                az_bis = source.az_bis,
                az_von = source.az_von,
                gebdatum = source.gebdatum,
                insertdate = source.insertdate,
                insertmachine = source.insertmachine.SecureTrim(),
                insertuser = source.insertuser.SecureTrim(),
                kz = source.kz,
                kz_bis = source.kz_bis,
                name = source.name.SecureTrim(),
                qst = source.qst,
                qst_bis = source.qst_bis,
                vorname = source.vorname.SecureTrim(),
                qst_von = source.qst_bis != null && source.qst_von == null ? source.gebdatum : source.qst_von,
                Maennlich = source.Maennlich,
                Erwerbsunfaehig = source.Erwerbsunfaehig,
                differenzBetragKiZu = source.differenzBetragKiZu,
                differenzBetragAuZu = source.differenzBetragAuZu,
                SozVersNr = source.SozVersNr.SecureTrim(),
            };
        }
    }
}
