/*
 * Supplies the supplementary accident insurance (UVGZ-LAAC) variant of the salary-result fetch.
 * The base class pulls a contract key from the result name with the pattern here, or else takes
 * the first contract under one of two UVGZ premium wage codes. This class then turns that contract
 * into the identification sent with the result request. The job must carry a UVGZLAAC entry,
 * otherwise no contract is looked up.
 */
using Commons;
using Commons.API.i18n;
using DevExpress.XtraBars.Localization;
using Payroll.MigrationService;
using SM2.BIZ;
using SM2.BIZ.Model;
using Brirelio.Elm.Transmitter;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Payroll.Brirelio.Model;
using GetStatusFromDeclareSalaryRequest = Payroll.Brirelio.Model.GetStatusFromDeclareSalaryRequest;

namespace SM2.Forms
{
    /// <summary>
    /// UVGZ-Daten
    /// </summary>
    internal class UVGZElmResultData : ElmResultData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UVGZElmResultData"/> class, welche die Anfrage für UVGZ-LAAC ausführt
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        public UVGZElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request) : base(proxy, job, elmresult, request, BrirelioAuswahl.UVGZ)
        {

        }

        /// <summary>
        /// Regex-Pattern, um den Versicherungs-PK aus dem Namen zu extrahieren
        /// </summary>
        /// <returns>Regex-Pattern</returns>
        protected override string GetRegexpPattern()
        {
            // (?#...) is a regex comment and matches nothing, so the effective pattern is the
            // first run of digits anywhere in the name; "UVGZ-LAAC-42" yields "42", which becomes
            // the contract key.
            return "(?#UVGZ-LAAC-)([0-9]+)";
        }

        /// <summary>
        /// Versicherungsfallback holen, wenn von Versicherung nichts geholt werden konnte
        /// </summary>
        protected override VersicherungModel GetVersicherungFallback()
        {
            // Used only when the name holds no digits; takes the first contract the DAO returns
            // for either wage code, so with several matching contracts the DAO's order decides.
            return _versicherungDao.ToModel(_versicherungDao.GetVersicherungen(new List<LohncodePerson> { LohncodePerson.UVGVersicherung_PrämienabteilungUVAlternativ, LohncodePerson.UVGVersicherung_PrämienabteilungUVG }).FirstOrDefault());
        }

        /// <summary>
        /// Domaintype holen
        /// </summary>
        /// <param name="model">die Versicherung</param>
        protected override DomainIdentificationType GetDomainIdType(VersicherungModel model)
        {
            // Contract number, billing number and policy number are trimmed and mapped to
            // customer, contract and insurance ID; the company name comes from the contract's
            // localized designation.
            return new DomainIdentificationType
            {
                Item = new UVGZLAACIdentificationType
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
            return jobStateType.UVGZLAAC is not null;
        }
    }
}
