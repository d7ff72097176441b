/*
 * Supplies the family allowance fund (FAK-CAF) variant of the salary-result fetch. The contract
 * key is read from the result name with the digit pattern here. If the name has no digits, the
 * uppercase letters of the name are used to look up the fund by canton. The chosen contract
 * provides branch and customer number for the identification sent to the ELM proxy, and a job
 * without a FAKCAF entry skips the lookup.
 */
using Commons;
using Commons.API.i18n;
using SM2.BIZ;
using SM2.BIZ.Model;
using Brirelio.Elm.Transmitter;
using System.Text.RegularExpressions;
using Payroll.Brirelio.Model;
using GetStatusFromDeclareSalaryRequest = Payroll.Brirelio.Model.GetStatusFromDeclareSalaryRequest;

namespace SM2.Forms
{
    /// <summary>
    /// FAK-Daten
    /// </summary>
    internal class FAKElmResultData : ElmResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FAKElmResultData"/> class, welche die Anfrage für FAK-CAF ausführt 
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        public FAKElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request) : base(proxy, job, elmresult, request, BrirelioAuswahl.FAK)
        {

        }

        /// <summary>
        /// Regex-Pattern, um den Versicherungs-PK aus dem Namen zu extrahieren
        /// </summary>
        /// <returns>Regex-Pattern</returns>
        protected override string GetRegexpPattern()
        {
            // The (?#FAK-) part is a regex comment, so any first digit run counts, e.g. "3" from
            // "FAK-3".
            return "(?#FAK-)([0-9]+)";
        }


        /// <summary>
        /// Versicherungsfallback holen, wenn von Versicherung nichts geholt werden konnte
        /// </summary>
        protected override VersicherungModel GetVersicherungFallback()
        {
            // Removes everything except the letters A to Z; the pattern is case-sensitive, so
            // lowercase letters, umlauts, digits and separators all go, e.g. "ZH - Zürich" becomes
            // "ZHZ".
            var abkuerzung = Regex.Replace(_elmresult.Name, "[^A-Z]+", string.Empty);
            return _versicherungDao.ToModel(_versicherungDao.GetFakVersicherungByKanton(abkuerzung));
        }

        /// <summary>
        /// Domaintype holen
        /// </summary>
        /// <param name="model">die Versicherung</param>
        protected override DomainIdentificationType GetDomainIdType(VersicherungModel model)
        {
            // Branch number comes from policenr and customer number from versNr1; no sub number is
            // sent.
            return new DomainIdentificationType
            {
                Item = new FAKCAFIdentificationType
                {
                    Key = _elmresult.Key,
                    Password = _elmresult.Passwort,
                    Institution = new FAKCAFCustomerIdentificationConsumerType
                    {
                        FAKCAFBranchNumber = Helper.SecureTrim(model.policenr),
                        FAKCAFCustomerNumber = Helper.SecureTrim(model.versNr1),
                        FAKCAFSubNumber = null,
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
            return jobStateType.FAKCAF is not null;
        }
    }
}
