/*
 * Looks up family allowance (FAK) figures for a canton as of a date. Both methods first fetch the
 * FAK insurance history valid for that canton and date, then read either a single coded value from
 * the version data service or a tariff from the dynamic FAK service. A missing history always
 * raises a ManagedException before any value lookup.
 */
using System;
using System.Linq;
using Commons.Exceptions;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using static PayrollAdminBIZ.API.Service.Enums;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class FakService : IFakService
    {
        private readonly IVersHistService _histService;
        private readonly IDynFakService _dynFakService;
        private readonly IVersDataService _versDataService;

        public FakService(IVersHistService histService, IDynFakService dynFakService, IVersDataService versDataService)
        {
            _dynFakService = dynFakService;
            _histService = histService;
            _versDataService = versDataService;
        }

        /// <summary>
        /// Returns the value stored under codeNummer in the history found for kanton and from; null
        /// means the history exists but has no entry for that code, so callers must tell that apart
        /// from a thrown missing-history error.
        /// </summary>
        public double? GetRowData(string kanton, DateTime from, int codeNummer, string pg)
        {
            var history = _histService.GetHistory(VersicherungTyp.FAK, kanton, from);
            if (history == null)
            {
                throw new ManagedException(string.Format(
                    Resources.Keine_Versicherungshistorie_gefunden_für_Kanton__0__und_Datum__1_dd_MM_yyyy_, kanton,
                    from));
            }
            var vers = _versDataService.Get(history, codeNummer);
            return vers?.Value;
        }

        /// <summary>
        /// Resolves the tariff for the allowance type, child number and age within the canton's
        /// history; a null from the dynamic service becomes 0, so "no tariff" and "tariff of zero"
        /// look the same to callers.
        /// </summary>
        public double GetFakTarif(string kanton, DateTime from, int zulagenArt, int kinderNr, int age)
        {
            var history = _histService.GetHistory(VersicherungTyp.FAK, kanton, from);
            if (history == null)
            {
                throw new ManagedException(string.Format(
                    Resources.Keine_Versicherungshistorie_gefunden_für_Kanton__0__und_Datum__1_dd_MM_yyyy_, kanton,
                    from));
            }
            return _dynFakService.GetFakTarif(history, zulagenArt, kinderNr, age) ?? 0;
        }
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
