/*
 * Supplies the daily sickness benefit insurance (KTG-AMC) variant of the salary-result fetch. The
 * base class extracts a contract key from the result name with this pattern or, failing that,
 * takes the first contract under either the general or the alternative KTG premium wage code. The
 * contract is then turned into the identification for the result request. A job without a KTGAMC
 * entry stops the process before any lookup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Commons;
using Commons.API.i18n;
using SM2.BIZ;
using SM2.BIZ.Model;
using Brirelio.Elm.Transmitter;
using Payroll.Brirelio.Model;
using GetStatusFromDeclareSalaryRequest = Payroll.Brirelio.Model.GetStatusFromDeclareSalaryRequest;

namespace SM2.Forms
{
    /// <summary>
    /// KTG-Daten
    /// </summary>
    internal class KTGElmResultData : ElmResultData
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="KTGElmResultData"/> class, welche die Anfrage für KTG-AMC ausführt 
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        public KTGElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request) : base(proxy, job, elmresult, request, BrirelioAuswahl.KTG)
        {

        }

        /// <summary>
        /// Regex-Pattern, um den Versicherungs-PK aus dem Namen zu extrahieren
        /// </summary>
        /// <returns>Regex-Pattern</returns>
        protected override string GetRegexpPattern()
        {
            // Because (?#KTG-AMC-) is a regex comment, only ([0-9]+) takes part in matching: the
            // first digit run, e.g. "12" from "KTG-AMC-12".
            return "(?#KTG-AMC-)([0-9]+)";
        }


        /// <summary>
        /// Versicherungsfallback holen, wenn von Versicherung nichts geholt werden konnte
        /// </summary>
        protected override VersicherungModel GetVersicherungFallback()
        {
            // Both premium departments are searched in one query; the DAO decides their order, and
            // only its first hit is used.
            var ktgVersicherungen = new List<LohncodePerson> { LohncodePerson.KTGVersicherung_PrämienabteilungKTGAllgemein, LohncodePerson.KTGVersicherung_PrämienabteilungKTGAlternativ };
            return _versicherungDao.ToModel(_versicherungDao.GetVersicherungen(ktgVersicherungen).FirstOrDefault());
        }

        /// <summary>
        /// Domaintype holen
        /// </summary>
        /// <param name="model">die Versicherung</param>
        protected override DomainIdentificationType GetDomainIdType(VersicherungModel model)
        {
            // Key and password come from the stored result, the institution block from the
            // contract: versNr1 as customer, policeabrnr as contract and policenr as insurance ID,
            // plus the localized company name.
            return new DomainIdentificationType
            {
                Item = new KTGAMCIdentificationType
                {
                    Key = _elmresult.Key,
                    Password = _elmresult.Passwort,
                    Institution = new BaseCustomerIdentificationMultiConsumerType
                    {
                        CustomerIdentity = Helper.SecureTrim(model.versNr1),
                        ContractIdentity = Helper.SecureTrim(model.policeabrnr),
                        InsuranceCompanyName = I18nUtils.GetBezeichnung(model),
                        InsuranceID = Helper.SecureTrim(model.policenr),
                        Comment = null,
                    },

                },

            };
        }

        /// <summary>
        /// Hat diese Versicherung einen Job?
        /// </summary>
        /// <param name="jobStateType">Der JobStateType</param>
        protected override bool HasJob(JobStateType jobStateType)
        {
            // Only a non-null KTGAMC entry counts; otherwise Init records "No Job available" and
            // Save throws.
            return jobStateType.KTGAMC is not null;
        }
    }
}
