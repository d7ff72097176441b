/*
 * Sends salary declaration service requests over SOAP and turns the replies into typed responses.
 * Each operation serializes its request with the versioned namespace prefixes from Utils20200220.
 * The blocking form then goes through Invoke and deserializes the returned SoapMessage, while the
 * Async form hands back the base class's Task<SoapMessage> for the caller to convert. Ping goes
 * out unsigned and unencrypted, every other operation asks for signing and encryption, and none of
 * them sets the last flag. Certificates, archiver, environment and URL all come from the
 * TransmitterConfig given to the constructor, and TestSoapFault adds a check for a
 * declaration-specific fault on top of the base fault handling.
 */
using System;
using System.Threading.Tasks;
using System.Xml;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.Transmitter
{
    public class BrirelioTransmitter20200220 : BrirelioTransmitter, SalaryDeclarationPort
    {
        /// <summary>
        /// One helper instance serves every call; GetUtils returns this same object, so code
        /// reaching it through GetUtils or directly through _utils shares it.
        /// </summary>
        private readonly Utils20200220 _utils = new Utils20200220();
        /// <summary>
        /// Copies the config's certificates and archiver into base-class properties, and Typ
        /// becomes Environment. Config itself is kept as well, and GetUrl reads the URL from it on
        /// each call rather than copying it.
        /// </summary>
        public BrirelioTransmitter20200220(TransmitterConfig config)
        {
            Config = config;
            ClientCertificate = config.ClientCertificate;
            ServerCertificate = config.ServiceCertificate;
            UidCertificate = config.UidCertificate;
            Archiver = config.Archiver;
            Environment = config.Typ;
        }

        public TransmitterConfig Config { get; }

        protected override Utils GetUtils()
        {
            return _utils;
        }

        protected override string GetUrl()
        {
            return Config.Url;
        }

        #region ping

        /// <summary>
        /// Blocks until the reply arrives. The three false flags send the ping without signing or
        /// encryption, unlike every other operation here, and any failure surfaces as whatever
        /// Invoke rethrows.
        /// </summary>
        public PingResponse Ping(PingRequest request)
        {
            Logger.Debug(" Sending ping request");
            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, false, false, false);
            return GetUtils().GetType<PingResponse>(invoke);
        }

        /// <summary>
        /// Returns the raw SoapMessage task without deserializing, so a caller wanting a
        /// PingResponse must convert the message itself, as GetType&lt;PingResponse&gt; does in
        /// Ping. It calls base.Invoke directly, so failures arrive through the task rather than
        /// being unwrapped by Invoke.
        /// </summary>
        public Task<SoapMessage> PingAsync(PingRequest request)
        {
            Logger.Debug(" Sending ping request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, false, false, false);
        }

        #endregion

        #region CheckInteroperability

        /// <summary>
        /// Same blocking pattern as Ping but with signing and encryption switched on; every
        /// declaration, status, result and dialog operation below uses these same flags.
        /// </summary>
        public CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request)
        {
            Logger.Debug(" Sending CheckInteroperabilityAsync request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<CheckInteroperabilityResponse>(invoke);
        }

        public Task<SoapMessage> CheckInteroperabilityAsync(CheckInteroperabilityRequest request)
        {
            Logger.Debug(" Sending CheckInteroperabilityAsync request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region DeclareSalary

        public DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request)
        {
            Logger.Debug(" Sending DeclareSalary request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<DeclareSalaryResponse>(invoke);
        }

        public Task<SoapMessage> DeclareSalaryAsync(DeclareSalaryRequest request)
        {
            Logger.Debug(" Sending DeclareSalary request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region GetStatusFromDeclareSalary

        /// <summary>
        /// Each sync and async pair from here on repeats the DeclareSalary pattern and differs only
        /// in its request and response types.
        /// </summary>
        public GetStatusFromDeclareSalaryResponse GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request)
        {
            Logger.Debug(" Sending GetStatusFromDeclareSalary request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<GetStatusFromDeclareSalaryResponse>(invoke);
        }

        public Task<SoapMessage> GetStatusFromDeclareSalaryAsync(GetStatusFromDeclareSalaryRequest request)
        {
            Logger.Debug(" Sending GetStatusFromDeclareSalary request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region GetResultFromDeclareSalary

        public GetResultFromDeclareSalaryResponse GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request)
        {
            Logger.Debug(" Sending GetResultFromDeclareSalaryAsync request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<GetResultFromDeclareSalaryResponse>(invoke);
        }

        public Task<SoapMessage> GetResultFromDeclareSalaryAsync(GetResultFromDeclareSalaryRequest request)
        {
            Logger.Debug(" Sending GetResultFromDeclareSalaryAsync request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region DeclareMonthTotal

        public DeclareMonthTotalResponse DeclareMonthTotal(DeclareMonthTotalRequest request)
        {
            Logger.Debug(" Sending DeclareMonthTotal request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<DeclareMonthTotalResponse>(invoke);
        }

        public Task<SoapMessage> DeclareMonthTotalAsync(DeclareMonthTotalRequest request)
        {
            Logger.Debug(" Sending DeclareMonthTotal request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region GetStatusFromDeclareMonthTotal

        public GetStatusFromDeclareMonthTotalResponse GetStatusFromDeclareMonthTotal(GetStatusFromDeclareMonthTotalRequest request)
        {
            Logger.Debug(" Sending GetStatusFromDeclareMonthTotal request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<GetStatusFromDeclareMonthTotalResponse>(invoke);
        }

        public Task<SoapMessage> GetStatusFromDeclareMonthTotalAsync(GetStatusFromDeclareMonthTotalRequest request)
        {
            Logger.Debug(" Sending GetStatusFromDeclareMonthTotal request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region GetResultFromDeclareMonthTotal

        public GetResultFromDeclareMonthTotalResponse GetResultFromDeclareMonthTotal(GetResultFromDeclareMonthTotalRequest request)
        {
            Logger.Debug(" Sending GetResultFromDeclareMonthTotalAsync request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<GetResultFromDeclareMonthTotalResponse>(invoke);
        }

        public Task<SoapMessage> GetResultFromDeclareMonthTotalAsync(GetResultFromDeclareMonthTotalRequest request)
        {
            Logger.Debug(" Sending GetResultFromDeclareMonthTotalAsync request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region GetDialog

        public GetDialogResponse GetDialog(GetDialogRequest request)
        {
            Logger.Debug(" Sending GetDialog request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<GetDialogResponse>(invoke);
        }

        public Task<SoapMessage> GetDialogAsync(GetDialogRequest request)
        {
            Logger.Debug(" Sending GetDialog request async");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        #region ReplyDialog

        public ReplyDialogResponse ReplyDialog(ReplyDialogRequest request)
        {
            Logger.Debug(" Sending ReplyDialog request");

            var xmlDoc = GetUtils().SerializeToXml(request, _utils.Get20200220Namespaces());
            var invoke = Invoke(xmlDoc, true, true, false);
            return GetUtils().GetType<ReplyDialogResponse>(invoke);
        }

        public Task<SoapMessage> ReplyDialogAsync(ReplyDialogRequest request)
        {
            Logger.Debug(" Sending ReplyDialog async request");

            var xmlDoc = _utils.SerializeToXml(request, _utils.Get20200220Namespaces());
            return base.Invoke(xmlDoc, true, true, false);
        }

        #endregion

        /// <summary>
        /// Blocking wrapper over the base class's asynchronous Invoke, used by every sync operation
        /// here. It returns the reply once the task completes and surfaces the task's failure as an
        /// ordinary exception.
        /// </summary>
        public SoapMessage Invoke(XmlDocument xmlDocument, bool doSign, bool doEncrypt, bool doSua)
        {
            try
            {
                // Task.Run starts the call on a thread-pool thread, so continuations inside
                // base.Invoke need not resume on a caller's synchronization context that this
                // blocked thread would be holding.
                return Task.Run(() => base.Invoke(xmlDocument, doSign, doEncrypt, doSua)).GetAwaiter()
                    .GetResult();
            }
            catch (AggregateException ex)
            {
                // Rethrows the wrapped exception so callers can catch the actual failure type.
                // When there is no inner exception, only the message survives, in a plain
                // Exception.
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// After the base check, looks for a salary declaration fault inside the SOAP fault detail
        /// and, if one is there, throws with a message built from its fault state. A reply without
        /// one passes through unchanged.
        /// </summary>
        protected override void TestSoapFault(XmlNode xmlNode, XmlNamespaceManager xmlNamespaceManager)
        {
            // The base check runs first, so any fault it throws wins over the declaration-specific
            // one.
            base.TestSoapFault(xmlNode, xmlNamespaceManager);

            // Resolves soap and sdst through the given namespace manager, so both prefixes must be
            // registered there; GetXmlNamespaceManager in Utils20200220 adds sdst. The unprefixed
            // detail step matches only a detail element in no namespace, which is where SOAP 1.1
            // places it.
            var faultstate = xmlNode.SelectSingleNode("/soap:Envelope/soap:Body/soap:Fault/detail/sdst:SalaryDeclarationFault", xmlNamespaceManager);

            if (faultstate == null) { return; }

            // OuterXml passes only the fault element, so GetSalaryDeclarationFault parses it as a
            // document of its own.
            var result = _utils.GetSalaryDeclarationFault(faultstate.OuterXml);

            throw new System.Exception(_utils.GetFaultStateTypeMessage(result.FaultState));
        }
    }
}
