/*
 * Public contract of the tarif service. It imports one year's tarife from a URL with a progress
 * callback and an error list, looks up a tarif by income, lists codes and rows per Kanton, reports
 * the latest import per year, and deletes an import.
 */
using System;
using System.Collections.Generic;
using Commons.API.Model;
using Commons.API.Service;
using QstTarifService.API.Model;

namespace QstTarifService.API.Service
{
    public interface IQstTarifService
    {
        bool ImportQstTarife(string url, int year, Action<string, int, int> progressAction, IUser user, out List<string> errors);
        bool TryGetQstTarif(int year, string code, string kanton, double einkommen, out IQstTarif tarif);
        List<string> GetTarifCodesByKanton(int year, string kanton);
        List<IQstTarif> GetTarifeByKanton(int year, string kanton);
        List<IQstTarifImport> GetLastUpdates();
        void Delete(int importId);
    }
}
