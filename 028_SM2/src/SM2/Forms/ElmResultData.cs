/*
 * Fetches and stores the result of one salary declaration for one insurer or authority, with
 * subclasses supplying the per-domain parts. Init must run first: it checks that the job has an
 * entry for this domain, finds the contract from the result name or a fallback, and builds the
 * identification, collecting problems in an error list instead of throwing. Save then throws those
 * errors as one ManagedException, or requests the result through the ELM proxy, stores it as XML
 * and persists it. All instances share one status request, whose request ID each Save overwrites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using Brirelio.Elm.Transmitter;
using System.Globalization;
using System.Xml.Serialization;
using System.IO;
using Payroll.Brirelio.Model;
using GetStatusFromDeclareSalaryRequest = Payroll.Brirelio.Model.GetStatusFromDeclareSalaryRequest;

namespace SM2.Forms
{
    /// <summary>
    /// Holt die ResultDaten pro Versicherung
    /// </summary>
    internal abstract class ElmResultData
    {

        /// <summary>
        /// Versicherungs-DAO
        /// </summary>
        protected readonly VersicherungDao _versicherungDao = Bootstrapper.GetInstance<VersicherungDao>();

        /// <summary>
        /// Das ELM-Result, welches ergänzt werden soll
        /// </summary>
        protected readonly sal_ELMResult _elmresult;

        /// <summary>
        /// Stays null until Init reaches GetDomainIdType; Save sends whatever is here.
        /// </summary>
        private DomainIdentificationType _domainType;

        /// <summary>
        /// Der Typ der Versicherung
        /// </summary>
        protected readonly BrirelioAuswahl _type;

        /// <summary>
        /// Errors die beim Holen aufgetreten sind
        /// </summary>
        private readonly List<string> _errors = new List<string>();

        /// <summary>
        /// Die Anfrage (ein Request für alle Versicherungen)
        /// </summary>
        private readonly GetStatusFromDeclareSalaryRequest _request;

        private readonly ElmProxy _proxy;
        private readonly JobStateType _job;
        protected abstract DomainIdentificationType GetDomainIdType(VersicherungModel model);

        protected abstract bool HasJob(JobStateType jobStateType);
        protected abstract string GetRegexpPattern();
        protected abstract VersicherungModel GetVersicherungFallback();
        protected static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Initializes a new instance of the <see cref="ElmResultData"/> class.
        /// </summary>
        /// <param name="proxy">Der ELM-Proxy</param>
        /// <param name="job">Der entsprechende Job</param>
        /// <param name="elmresult">Das ELM-Result</param>
        /// <param name="request">Die Anfrage (ein Request für alle Versicherungen)</param>
        /// <param name="type">Der Typ der Versicherung</param>
        protected ElmResultData(ElmProxy proxy, JobStateType job, sal_ELMResult elmresult, GetStatusFromDeclareSalaryRequest request, BrirelioAuswahl type)
        {
            _request = request;
            _proxy = proxy;
            _elmresult = elmresult;
            _job = job;
            _type = type;
        }

        /// <summary>
        /// Init the current instance
        /// </summary>
        /// <returns><see cref="ElmResultData" /></returns>
        public ElmResultData Init()
        {

            if (!HasJob(_job))
            {
                _errors.Add("No Job available");
                return this;
            }

            var model = GetVersicherung();
            // A null model stops here only when an error was recorded; a null without errors, as
            // the statistics variant returns, still goes on to GetDomainIdType.
            if (model is null && _errors.Count > 0)
            {
                return this;
            }
            _domainType = GetDomainIdType(model);
            return this;

        }

        /// <summary>
        /// Versicherung extrahieren
        /// </summary>
        /// <returns>Versicherung, falls vorhanden</returns>
        protected virtual VersicherungModel GetVersicherung()
        {
            Logger.Debug("Trying to extract Versicherung PK from " + _elmresult.Name.SecureTrim());
            var regexp = new Regex(GetRegexpPattern(), RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // Match.Value is empty when nothing matches, and TryParse of an empty string fails, so
            // both cases end in the fallback.
            var separatedtext = regexp.Match(_elmresult.Name.SecureTrim()).Value;
            if (int.TryParse(separatedtext, out var pk))
            {
                Logger.Debug($"{_type.GetDescription()}-Versicherung PK {pk} successfully extracted from {_elmresult.Name.SecureTrim()}");
                // E.g. a name "UVG-LAA-15" gives key 15, which is loaded directly without the
                // fallback.
                return _versicherungDao.GetModel(pk);
            }
            else
            {
                Logger.Warn($"Unable to extract PK from  {_elmresult.Name.SecureTrim()} => Fallback");
                var fallback = GetVersicherungFallback();
                if (fallback is not null)
                {
                    Logger.Debug($"{_type.GetDescription()}-Versicherung PK {fallback.key_versicherung} successfully extracted from Fallback(per type)");
                    return fallback;
                }
                // separatedtext is empty here when the pattern did not match, so the message then
                // shows no key.
                _errors.Add("Konnte keine Versicherung mit key " + separatedtext + " oder per type " + _type.GetDescription() + " finden");
                Logger.Error("Unable to extract Versicherung from Fallback");
                return null;
            }
        }

        /// <summary>
        /// Alle Errors holen
        /// </summary>
        /// <returns>Liste aller Fehlermeldungen</returns>
        public List<string> GetErrors()
        {
            return _errors;
        }

        /// <summary>
        /// Speichert das ELM-Result mit SalaryResult
        /// </summary>
        public void Save()
        {
            // Any error from Init blocks the request; all messages are joined, one per line, into
            // the exception.
            if (_errors.IsNotNullOrEmpty())
            {
                throw new ManagedException(string.Join(Environment.NewLine, _errors));
            }
            // The status request is shared by all insurers, so its context gets this result's
            // request ID before it is reused for the result request.
            _request.RequestContext.RequestID = ELMResult.GetReQuestID(_elmresult.ELMStatus.Request_ID);
            var request = new GetResultFromDeclareSalaryRequest(_request.RequestContext, _domainType) { RequestContext = { RequestID = ELMResult.GetReQuestID(_elmresult.ELMStatus.Request_ID) } };
            try
            {
                var response = _proxy.GetResultFromDeclareSalary(request);
                // The response is stored as XML text, serialized with its runtime type so that
                // members of the concrete response class are included.
                var xml = new XmlSerializer(response.GetType());
                var uvgWriter = new StringWriter(CultureInfo.InvariantCulture);
                xml.Serialize(uvgWriter, response);
                _elmresult.SalaryResultObj = uvgWriter.ToString();

            }
            catch (Exception exception)
            {
                // A failed fetch is only logged; the result below is still saved with
                // SalaryResultObj as it was before.
                Logger.Error("Fehler bei der Abholung:" + exception.Message);
            }
            // Runs after both a successful fetch and a logged failure, but not after the error
            // exception above.
            ELMResult.Speichern(_elmresult);
        }


    }
}
