/*
 * DAO for AdmQstTarif that adds per-year, per-Kanton queries for codes and full rows.
 */
using System.Collections.Generic;
using ADM.DAL.Mdo;
using Commons.API.DAL;
using DevExpress.Xpo;

namespace QstTarifService.DAL.API
{
    internal interface IQstTarifDao : IDao<AdmQstTarif>
    {
        List<string> GetTarifCodesByKanton(Session session, int year, string kanton);
        List<AdmQstTarif> GetTarifeByKanton(Session session, int year, string kanton);
    }
}
