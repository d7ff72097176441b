/*
 * Supplies the accident insurance (UVG-LAA) variant of the salary-result fetch. The base class
 * reads a contract key from the result name with the pattern here, or else takes the first
 * contract booked under the UVG wage code. This class converts that contract into the
 * identification sent to the ELM proxy. Nothing is looked up unless the job carries a UVGLAA
 * entry.
 */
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
    /// UVG-Daten
    /// </summary>
    internal class UVGElmResultData : ElmResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UVGElmResultData"/> class, welche die Anfrage für UV-UVG ausführt 
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        public UVGElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request) : base(proxy, job, elmresult, request, BrirelioAuswahl.UVG)
        {

        }

        /// <summary>
        /// Regex-Pattern, um den Versicherungs-PK aus dem Namen zu extrahieren
        /// </summary>
        /// <returns>Regex-Pattern</returns>
        protected override string GetRegexpPattern()
        {
            // The (?#...) group is only a regex comment, so the match is the first digit run in
            // the name; for "UVG-LAA-7" the key becomes 7.
            return "(?#UVG-LAA-)([0-9]+)";
        }

        /// <summary>
        /// Versicherungsfallback holen, wenn von Versicherung nichts geholt werden konnte
        /// </summary>
        protected override VersicherungModel GetVersicherungFallback()
        {
            // Runs only when the name contains no digits; if several UVG contracts exist, the
            // first one the DAO returns is used.
            return _versicherungDao.ToModel(_versicherungDao.GetVersicherungen(LohncodePerson.UVG).FirstOrDefault());
        }

        /// <summary>
        /// Domaintype holen
        /// </summary>
        /// <param name="model">die Versicherung</param>
        protected override DomainIdentificationType GetDomainIdType(VersicherungModel model)
        {
            // The mapping matches the other accident and sickness variants: versNr1 to customer
            // identity, policeabrnr to contract identity, policenr to insurance ID, each passed
            // through Helper.SecureTrim.
            return new DomainIdentificationType
            {
                Item = new UVGLAAIdentificationType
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
            return jobStateType.UVGLAA is not null;
        }
    }
}
