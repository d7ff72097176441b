/*
 * Supplies the statistics variant of the salary-result fetch. Unlike the insurer variants, it
 * identifies itself to the ELM proxy with only the stored key and password, so it needs no
 * insurance contract. Its contract lookup returns null without recording an error, and
 * ElmResultData.Init then goes on to build the identification anyway. Whether a fetch is possible
 * at all depends on the job carrying a statistics entry.
 */
using Commons;
using SM2.BIZ;
using SM2.BIZ.Model;
using Brirelio.Elm.Transmitter;
using System.Windows.Forms;
using Payroll.Brirelio.Model;
using GetStatusFromDeclareSalaryRequest = Payroll.Brirelio.Model.GetStatusFromDeclareSalaryRequest;

namespace SM2.Forms
{
    /// <summary>
    /// Statistik-Daten
    /// </summary>
    internal class StatistikElmResultData : ElmResultData
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="StatistikElmResultData"/> class.
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        public StatistikElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request) : base(proxy, job, elmresult, request, BrirelioAuswahl.Statistik)
        {

        }

        /// <summary>
        /// Regex-Pattern, um den Versicherungs-PK aus dem Namen zu extrahieren
        /// </summary>
        /// <returns>Regex-Pattern</returns>
        protected override string GetRegexpPattern()
        {
            return null;
        }

        /// <summary>
        /// Versicherungsfallback holen, wenn von Versicherung nichts geholt werden konnte
        /// </summary>
        protected override VersicherungModel GetVersicherungFallback()
        {
            return null;
        }

        /// <summary>
        /// Versicherung holen
        /// </summary>
        protected override VersicherungModel GetVersicherung()
        {
            // Returning null without adding to the error list lets Init pass its stop check and
            // call GetDomainIdType with a null model, which this class never reads.
            return null;
        }

        /// <summary>
        /// Domaintype holen
        /// </summary>
        /// <param name="model">die Versicherung</param>
        protected override DomainIdentificationType GetDomainIdType(VersicherungModel model)
        {
            return new DomainIdentificationType
            {
                Item = new RequestIdentificationBaseType
                {
                    Key = _elmresult.Key,
                    Password = _elmresult.Passwort,
                },

            };
        }

        /// <summary>
        /// Hat diese Versicherung einen Job?
        /// </summary>
        /// <param name="jobStateType">Der JobStateType</param>
        protected override bool HasJob(JobStateType jobStateType)
        {
            // False when the job has no Statistic entry; Init then records "No Job available" and
            // Save will throw.
            return jobStateType.Statistic is not null;
        }
    }
}
