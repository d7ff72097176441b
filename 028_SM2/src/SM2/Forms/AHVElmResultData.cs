/*
 * Supplies the old-age and survivors' insurance (AHV/IV/EO) variant of the salary-result fetch.
 * The base class reads a contract key from the result name with this pattern or, if there is none,
 * takes the first contract under the AHV_IV_EO_ALV wage code. This class then builds the
 * compensation fund identification from that contract. Nothing is looked up unless the job carries
 * an AHVAVS entry.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Commons;
using Commons.API.i18n;
using Payroll.MigrationService;
using SM2.BIZ;
using SM2.BIZ.Model;
using Brirelio.Elm.Transmitter;
using Payroll.Brirelio.Model;
using GetStatusFromDeclareSalaryRequest = Payroll.Brirelio.Model.GetStatusFromDeclareSalaryRequest;

namespace SM2.Forms
{
    /// <summary>
    /// AHV/IV/EO-Daten
    /// </summary>
    internal class AHVElmResultData : ElmResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AHVElmResultData"/> class, welche die Anfrage für AHV/IV/EO ausführt 
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        public AHVElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request) : base(proxy, job, elmresult, request, BrirelioAuswahl.AHV)
        {

        }

        /// <summary>
        /// Regex-Pattern, um den Versicherungs-PK aus dem Namen zu extrahieren
        /// </summary>
        /// <returns>Regex-Pattern</returns>
        protected override string GetRegexpPattern()
        {
            // (?#AHV-AVS-) is only a regex comment, so the key is the first digit run in the name,
            // e.g. 5 from "AHV-AVS-5".
            return "(?#AHV-AVS-)([0-9]+)";
        }

        /// <summary>
        /// Versicherungsfallback holen, wenn von Versicherung nichts geholt werden konnte
        /// </summary>
        protected override VersicherungModel GetVersicherungFallback()
        {
            // Used when the name has no digits; with several matching contracts, the first one the
            // DAO returns wins.
            return _versicherungDao.ToModel(_versicherungDao.GetVersicherungen(LohncodePerson.AHV_IV_EO_ALV).FirstOrDefault());
        }

        /// <summary>
        /// Domaintype holen
        /// </summary>
        /// <param name="model">die Versicherung</param>
        protected override DomainIdentificationType GetDomainIdType(VersicherungModel model)
        {
            return new DomainIdentificationType
            {
                Item = new AHVAVSIdentificationType
                {
                    Key = _elmresult.Key,
                    Password = _elmresult.Passwort,
                    Institution = new AHVAVSCustomerIdentificationConsumerType
                    {
                        AKCCBranchNumber = Helper.SecureTrim(model.policenr),
                        AKCCCustomerNumber = Helper.SecureTrim(model.versNr1),
                        AKCCSubNumber = "003.000",
                        Comment = null,
                    },

                },


            };
        }

        /// <summary>
        /// Hat diese Versicherung einen Job?
        /// </summary>
        /// <param name="job">Der JobStateType</param>
        protected override bool HasJob(JobStateType job)
        {
            return job.AHVAVS is not null;
        }
    }
}
