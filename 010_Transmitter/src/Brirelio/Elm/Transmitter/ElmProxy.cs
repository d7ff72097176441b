/*
 * Builds a fresh WCF channel to the salary declaration service on every call and forwards each
 * operation through it. Each operation first calls a CreateProxy overload. That overload checks
 * the certificate and offline settings, then assembles a custom binding from a SOAP 1.1 UTF-8
 * encoder, message interceptors and an HTTP or HTTPS transport. It then adds the shared
 * credentials, protection and schema validation behaviors and addresses the channel to Uri.
 * Certificates, timeouts, file names and flags must be set before a call, because each channel
 * reads them only when it is created.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using System.Xml.Schema;
using Brirelio.Elm.Transmitter.MessageInterceptor;

namespace Brirelio.Elm.Transmitter
{
    /// <summary>
    /// Instances hold mutable public settings that every call reads again, while the transport
    /// proxy is static and shared by all instances.
    /// </summary>
    public class ElmProxy
    {
        #region Private members
        /// <summary>
        /// When set, every CreateProxy call installs this as the process-wide
        /// WebRequest.DefaultWebProxy.
        /// </summary>
        private static WebProxy _transportProxy;
        /// <summary>
        /// One credentials object is reused as the endpoint behavior of every factory, so
        /// certificate changes take effect on the next channel created.
        /// </summary>
        private readonly ClientCredentials _clientCredentials = new ClientCredentials();
        #endregion

        #region Public members
        /// <summary>
        /// Defaults to ProtectionLevel.None, which needs no certificates and adds no credentials
        /// behavior. Sign still demands both certificates, but CreateProxy() adds the Elm signature
        /// and encryption interceptors only for EncryptAndSign.
        /// </summary>
        public ProtectionLevel ProtectionLevel;
        public TimeSpan OpenTimeout = TimeSpan.FromMinutes(10);
        public TimeSpan ReceiveTimeout = TimeSpan.FromMinutes(10);
        public TimeSpan SendTimeout = TimeSpan.FromMinutes(10);
        public TimeSpan CloseTimeout = TimeSpan.FromMinutes(10);
        /// <summary>
        /// File names handed to the storing interceptors; RequestFilename is mandatory whenever the
        /// proxy runs offline.
        /// </summary>
        public string ResponseFilename;
        public string RequestFilename;
        public bool LogMessages = true;
        public bool ValidateMessages { get; set; } = true;
        public ValidationEventHandler ValidationHandler { get; set; }
        public Uri Uri;
        /// <summary>
        /// Read only by the parameterless CreateProxy; the four-argument DeclareSalary passes its
        /// own onLine flag instead.
        /// </summary>
        public bool Online = true;

        public static WebProxy TransportProxy
        {
            set { _transportProxy = value; }
        }

        /// <summary>
        /// Both certificate properties read and write straight through to _clientCredentials, so
        /// they and the Set...Certificate store lookups replace each other.
        /// </summary>
        public X509Certificate2 ServiceCertificate
        {
            get => _clientCredentials.ServiceCertificate.DefaultCertificate;
            set => _clientCredentials.ServiceCertificate.DefaultCertificate = value;
        }

        public X509Certificate2 ClientCertificate
        {
            get => _clientCredentials.ClientCertificate.Certificate;
            set => _clientCredentials.ClientCertificate.Certificate = value;
        }
        #endregion

        /// <summary>
        /// Accepts the HTTPS server certificate only when TLS reported no policy error at all, so a
        /// name mismatch, an untrusted chain or a missing certificate each reject the connection.
        /// </summary>
        public static bool OnValidationCallback(
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CC0091:Use static method", Justification = "<Pending>")]
        object sender,
            X509Certificate cert,
            X509Chain chain,
            SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Overload for explicit offline or sign-only use, built on WCF message security plus
        /// ElmSigSaveEncInterceptor. A call with only the request binds to the one-parameter
        /// overload below, because C# prefers the candidate that needs no default arguments.
        /// </summary>
        public DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request, bool onLine = true, string eivFile = "",
            bool bNurSign = false)
        {
            // The ServicePointManager callback is process-wide, so from here on it governs every
            // HTTPS connection in the application.
            ServicePointManager.ServerCertificateValidationCallback = OnValidationCallback;

            var proxy = CreateProxy(onLine, eivFile, bNurSign);

            try
            {
                return proxy.DeclareSalary(request);
            }
            catch (InvalidOperationException)
            {
                // The original exception is not kept as the inner exception; callers see only this
                // fixed German message.
                throw new MessageSecurityException("Fehler bei der Nachrichtensicherheitsüberprüfung.");
            }
            catch (OfflineException)
            {
            }
            // Reached only after an OfflineException was swallowed, so null means no reply and
            // callers must check for it; other exceptions propagate.
            return null;
        }

        public DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request)
        {
            ServicePointManager.ServerCertificateValidationCallback = OnValidationCallback;

            // Resolves to the parameterless CreateProxy, which reads the Online field and uses the
            // Elm interceptor chain.
            var proxy = CreateProxy();

            try
            {
                return proxy.DeclareSalary(request);
            }
            catch (InvalidOperationException)
            {
                throw new MessageSecurityException("Fehler bei der Nachrichtensicherheitsüberprüfung.");
            }
            catch (OfflineException)
            {
            }
            return null;
        }

        public GetStatusFromDeclareSalaryResponse GetStatusFromDeclareSalary(
            GetStatusFromDeclareSalaryRequest request)
        {
            // Unlike DeclareSalary, this and the remaining operations install no server
            // certificate callback, so whichever callback is already in place applies.
            var proxy = CreateProxy();

            try
            {
                return proxy.GetStatusFromDeclareSalary(request);
            }
            catch (OfflineException)
            { }
            return null;
        }

        public GetResultFromSynchronizeContractResponse GetResultFromSynchronizeContract(
            GetResultFromSynchronizeContractRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.GetResultFromSynchronizeContract(request);
            }
            catch (OfflineException)
            { }
            return null;
        }

        public SynchronizeContractResponse SynchronizeContract(SynchronizeContractRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.SynchronizeContract(request);
            }
            catch (OfflineException)
            { }
            return null;
        }

        public PingResponse Ping(PingRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.Ping(request);
            }
            catch (OfflineException)
            { }
            return null;
        }

        public CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.CheckInteroperability(request);
            }
            catch (OfflineException)
            { }
            return null;
        }

        /// <summary>
        /// Looks the certificate up in a Windows store; WCF throws unless exactly one certificate
        /// matches.
        /// </summary>
        public void SetClientCertificate(StoreLocation storeLocation,
                                        StoreName storeName,
                                        X509FindType findType,
                                        object findValue)
        {
            _clientCredentials.ClientCertificate.SetCertificate(storeLocation, storeName, findType, findValue);
        }

        /// <summary>
        /// The certificate found here becomes the DefaultCertificate that CreateProxy requires for
        /// any protection level except None and uses for the endpoint identity.
        /// </summary>
        public void SetServiceCertificate(StoreLocation storeLocation,
                                        StoreName storeName,
                                        X509FindType findType,
                                        object findValue)
        {
            _clientCredentials.ServiceCertificate.SetDefaultCertificate(storeLocation, storeName, findType, findValue);
        }

        public GetResultFromDeclareSalaryResponse GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.GetResultFromDeclareSalary(request);
            }
            catch (OfflineException)
            { }
            return null;
        }

        #region Private
        /// <summary>
        /// All checks run before anything is built, so a misconfigured proxy fails with
        /// ConfigurationErrorsException without touching global state.
        /// </summary>
        private SalaryDeclarationPort CreateProxy()
        {
            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ClientCertificate.Certificate == null)
            {
                throw new ConfigurationErrorsException("ClientCertificate not set");
            }

            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ServiceCertificate.DefaultCertificate == null)
            {
                throw new ConfigurationErrorsException("ServiceCertificate not set");
            }

            // Offline, the request has to be recorded, so both logging and a request file name are
            // mandatory.
            if (!Online && !LogMessages)
            {
                throw new ConfigurationErrorsException("In offline mode LogMessages has to be true");
            }

            if (!Online && LogMessages && String.IsNullOrEmpty(RequestFilename))
            {
                throw new ConfigurationErrorsException("In offline mode RequestFilename has to be provided");
            }

            var customBinding = new CustomBinding
            {
                OpenTimeout = OpenTimeout,
                SendTimeout = SendTimeout,
                ReceiveTimeout = ReceiveTimeout,
                CloseTimeout = CloseTimeout
            };

            // Elements form a channel stack in the order added. An outgoing message passes the
            // interceptors top to bottom and a reply passes them bottom to top, which gives the
            // store interceptor the message between the two signature steps. The transport must
            // stay last.
            customBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, System.Text.Encoding.UTF8));

            if (ProtectionLevel == ProtectionLevel.EncryptAndSign)
            {
                var inSignatureBindingElement =
                    new InterceptingBindingElement(new ElmOutSignatureInterceptor(ProtectionLevel, ClientCertificate));
                customBinding.Elements.Add(inSignatureBindingElement);
            }

            // Added even with ProtectionLevel.None, so logging and offline handling never depend
            // on security being on.
            var messageStoreBindingElement =
                new InterceptingBindingElement(new ElmMessageStoreInterceptor(Online, LogMessages, RequestFilename, ResponseFilename));
            customBinding.Elements.Add(messageStoreBindingElement);

            if (ProtectionLevel == ProtectionLevel.EncryptAndSign)
            {
                var outSignatureBindingElement =
                    new InterceptingBindingElement(new ElmInSignatureInterceptor(ProtectionLevel, ServiceCertificate));

                customBinding.Elements.Add(outSignatureBindingElement);

                var decryptIoBindingElement =
                    new InterceptingBindingElement(
                        new ElmInOutEncryptionInterceptor(ProtectionLevel, ClientCertificate, ServiceCertificate));

                customBinding.Elements.Add(decryptIoBindingElement);

            }

            HttpTransportBindingElement transportBinding = null;

            // Uri.Scheme is always lower-case, so any casing works, but every other scheme is
            // rejected; Uri must be set before the first call.
            if (Uri.Scheme.Equals("http"))
            {
                transportBinding = new HttpTransportBindingElement();
            }

            if (Uri.Scheme.Equals("https"))
            {
                transportBinding = new HttpsTransportBindingElement();
            }

            if (transportBinding == null)
            {
                throw new ArgumentException("Invalid URI specified");
            }

            // Keep-alive off means a new connection per request, and the int.MaxValue limits let
            // replies of any size through.
            transportBinding.KeepAliveEnabled = false;
            transportBinding.MaxBufferSize = int.MaxValue;
            transportBinding.MaxReceivedMessageSize = Int32.MaxValue;
            transportBinding.MaxBufferPoolSize = Int32.MaxValue;
            customBinding.Elements.Add(transportBinding);

            // Both branches change process-wide state; without a configured proxy, the system
            // default proxy authenticates with the current Windows user's credentials.
            if (_transportProxy != null)
            {
                WebRequest.DefaultWebProxy = _transportProxy;
            }
            else
            {
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            }

            var factory = new ChannelFactory<SalaryDeclarationPort>(customBinding);

            if (ProtectionLevel != ProtectionLevel.None)
            {
                // PeerTrust accepts the service certificate only if it sits in a TrustedPeople
                // store, and revocation is skipped; these settings are rewritten on the shared
                // credentials each call.
                _clientCredentials.ServiceCertificate.Authentication.CertificateValidationMode
                    = X509CertificateValidationMode.PeerTrust;
                _clientCredentials.ServiceCertificate.Authentication.RevocationMode
                    = X509RevocationMode.NoCheck;
                var pLevelBehavior = new ProtectionLevelBehavior(ProtectionLevel);
                // The factory already carries a default ClientCredentials behavior and the
                // collection holds one behavior per type, so the default is removed before the
                // configured instance is added.
                factory.Endpoint.Behaviors.Remove(typeof(ClientCredentials));
                factory.Endpoint.Behaviors.Add(_clientCredentials);
                factory.Endpoint.Behaviors.Add(pLevelBehavior);
            }

            factory.Endpoint.Behaviors.Add(new SchemaValidationBehavior(ValidateMessages, ValidationHandler));

            SalaryDeclarationPort proxy;
            // The endpoint expects a DNS identity equal to the certificate's common name, so WCF
            // accepts only a service whose certificate presents that name.
            if (_clientCredentials.ServiceCertificate.DefaultCertificate != null)
            {
                var spn = GetCommonName(_clientCredentials.ServiceCertificate.DefaultCertificate);
                proxy = factory.CreateChannel(new EndpointAddress(this.Uri, EndpointIdentity.CreateDnsIdentity(spn)));
            }
            else
            {
                proxy = factory.CreateChannel(new EndpointAddress(Uri));
            }
            return proxy;
        }

        /// <summary>
        /// Returns the text after the first CN= up to the next comma or the end. For CN=Alpha,
        /// O=Beta, cnPos is 3 and the comma is at 8, giving Alpha; for CN=Alpha alone, end becomes
        /// 8 and the result is still Alpha.
        /// </summary>
        private static string GetCommonName(X509Certificate2 certificate)
        {
            var subjectName = certificate.SubjectName.Name;
            var cnPos = subjectName.IndexOf("CN=") + 3;
            var end = subjectName.IndexOf(",", cnPos);

            if (end == -1)
            {
                end = subjectName.Length;
            }

            return subjectName.Substring(cnPos, end - cnPos);
        }

        /// <summary>
        /// Same preconditions as the parameterless overload, but onLine replaces the Online field.
        /// Security comes from WCF's AsymmetricSecurityBindingElement rather than the Elm signature
        /// and encryption interceptors.
        /// </summary>
        private SalaryDeclarationPort CreateProxy(bool onLine = true, string eivFile = "", bool onlySign = false)
        {
            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ClientCertificate.Certificate == null)
            {
                throw new ConfigurationErrorsException("ClientCertificate not set");
            }

            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ServiceCertificate.DefaultCertificate == null)
            {
                throw new ConfigurationErrorsException("ServiceCertificate not set");
            }

            if (!onLine && !LogMessages)
            {
                throw new ConfigurationErrorsException("In offline mode LogMessages has to be true");
            }

            if (!onLine && LogMessages && String.IsNullOrEmpty(RequestFilename))
            {
                throw new ConfigurationErrorsException("In offline mode RequestFilename has to be provided");
            }

            var customBinding = new CustomBinding();
            customBinding.OpenTimeout = OpenTimeout;
            customBinding.SendTimeout = SendTimeout;
            customBinding.ReceiveTimeout = ReceiveTimeout;
            customBinding.CloseTimeout = CloseTimeout;

            customBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, System.Text.Encoding.UTF8));

            // Sits above the security element, so on the way back it sees the reply only after WCF
            // has processed its security header.
            var saveResponseBindingElement =
                new InterceptingBindingElement(new ElmSaveResponseInterceptor(LogMessages, ResponseFilename));

            customBinding.Elements.Add(saveResponseBindingElement);

            if (ProtectionLevel != ProtectionLevel.None)
            {
                // Mutual certificate security: the client token is referenced by issuer and
                // serial, messages are signed before being encrypted and carry a timestamp, and
                // keys are used directly, not derived.
                var security = (AsymmetricSecurityBindingElement)SecurityBindingElement
                    .CreateMutualCertificateBindingElement(MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10);

                security.InitiatorTokenParameters =
                    new X509SecurityTokenParameters(X509KeyIdentifierClauseType.IssuerSerial);

                security.DefaultAlgorithmSuite = SecurityAlgorithmSuite.Basic256Rsa15;
                security.AllowSerializedSigningTokenOnReply = true;
                security.MessageProtectionOrder = MessageProtectionOrder.SignBeforeEncrypt;
                security.IncludeTimestamp = true;
                security.RequireSignatureConfirmation = false;
                security.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
                security.SetKeyDerivation(false);
                customBinding.Elements.Add(security);
            }

            // Sits directly above the transport, so it gets the secured request last on the way
            // out and the raw reply first on the way in; the reply file name is fixed.
            var signEnvelopeBindingElement =
                new InterceptingBindingElement(new ElmSigSaveEncInterceptor(ProtectionLevel, onLine, LogMessages,
                    RequestFilename, "SignEncResponse.xml", eivFile, ClientCertificate, ServiceCertificate, onlySign));

            customBinding.Elements.Add(signEnvelopeBindingElement);

            HttpTransportBindingElement transportBinding = null;

            if (Uri.Scheme.Equals("http"))
            {
                transportBinding = new HttpTransportBindingElement();
            }

            if (Uri.Scheme.Equals("https"))
            {
                transportBinding = new HttpsTransportBindingElement();
            }

            if (transportBinding == null)
            {
                throw new ArgumentException("Invalid URI specified");
            }

            transportBinding.KeepAliveEnabled = false;
            transportBinding.MaxBufferSize = int.MaxValue;
            transportBinding.MaxReceivedMessageSize = Int32.MaxValue;
            transportBinding.MaxBufferPoolSize = Int32.MaxValue;
            customBinding.Elements.Add(transportBinding);

            if (_transportProxy != null)
            {
                WebRequest.DefaultWebProxy = _transportProxy;
            }
            else
            {
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            }

            var factory = new ChannelFactory<SalaryDeclarationPort>(customBinding);

            if (ProtectionLevel != ProtectionLevel.None)
            {
                _clientCredentials.ServiceCertificate.Authentication.CertificateValidationMode
                    = X509CertificateValidationMode.PeerTrust;
                _clientCredentials.ServiceCertificate.Authentication.RevocationMode
                    = X509RevocationMode.NoCheck;
                var pLevelBehavior = new ProtectionLevelBehavior(ProtectionLevel);
                factory.Endpoint.Behaviors.Remove(typeof(ClientCredentials));
                factory.Endpoint.Behaviors.Add(_clientCredentials);
                factory.Endpoint.Behaviors.Add(pLevelBehavior);
            }

            factory.Endpoint.Behaviors.Add(new SchemaValidationBehavior(ValidateMessages, ValidationHandler));

            SalaryDeclarationPort proxy = null;

            if (_clientCredentials.ServiceCertificate.DefaultCertificate != null)
            {
                var spn = GetCommonName(_clientCredentials.ServiceCertificate.DefaultCertificate);
                proxy = factory.CreateChannel(new EndpointAddress(this.Uri, EndpointIdentity.CreateDnsIdentity(spn)));
            }
            else
            {
                proxy = factory.CreateChannel(new EndpointAddress(Uri));
            }
            return proxy;
        }
        #endregion
    }
}
