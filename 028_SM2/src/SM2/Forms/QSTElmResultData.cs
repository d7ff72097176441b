/*
 * Supplies the withholding tax variant of the salary-result fetch, where the authority is a
 * canton. Its pattern matches letters, which int.TryParse never accepts, so the contract is always
 * found through the fallback, using the last two characters of the trimmed result name as the
 * canton abbreviation. The same two characters are parsed into the canton of the identification
 * sent with the request. The job must carry a TaxAtSource entry.
 */
using Commons;
using SM2.BIZ;
using SM2.BIZ.Model;
using Brirelio.Elm.Transmitter;
using System;
using Payroll.Brirelio.Model;
using GetStatusFromDeclareSalaryRequest = Payroll.Brirelio.Model.GetStatusFromDeclareSalaryRequest;

namespace SM2.Forms
{
    /// <summary>
    /// QST-Daten
    /// </summary>
    internal class QSTElmResultData : ElmResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QSTElmResultData"/> class, welche die Anfrage für die Quellensteuer ausführt 
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        public QSTElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request) : base(proxy, job, elmresult, request, BrirelioAuswahl.Quellensteuer)
        {

        }

        /// <summary>
        /// Regex-Pattern, um den Versicherungs-PK aus dem Namen zu extrahieren
        /// </summary>
        /// <returns>Regex-Pattern</returns>
        protected override string GetRegexpPattern()
        {
            // Matches the first run of letters, e.g. "QST" from "QST-BE"; the base class then
            // fails to parse it as a number and switches to the fallback.
            return @"(?#)([a-zA-Z]+)";
        }



        /// <summary>
        /// Versicherungsfallback holen, wenn von Versicherung nichts geholt werden konnte
        /// </summary>
        protected override VersicherungModel GetVersicherungFallback()
        {
            // For "QST BE " trimming gives "QST BE", and the last two characters "BE" select the
            // canton's tax contract.
            return _versicherungDao.ToModel(_versicherungDao.GetQstVersicherungByKanton(_elmresult.Name.SecureTrim().Right(2)));
        }

        /// <summary>
        /// Domaintype holen
        /// </summary>
        /// <param name="model">die Versicherung</param>
        protected override DomainIdentificationType GetDomainIdType(VersicherungModel model)
        {
            return new DomainIdentificationType
            {
                Item = new TaxAtSourceIdentificationType
                {
                    Key = _elmresult.Key,
                    Password = _elmresult.Passwort,
                    Institution = new TaxAtSourceCustomerIdentificationConsumerType
                    {
                        CantonID = (CantonAddressType)Enum.Parse(typeof(CantonAddressType), _elmresult.Name.Right(2), true),
                        CustomerIdentity = Helper.SecureTrim(model.versNr1),
                        PayrollUnit = null,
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
            return jobStateType.TaxAtSource is not null;
        }
    }
}
