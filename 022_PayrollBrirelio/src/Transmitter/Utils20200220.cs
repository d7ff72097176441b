/*
 * Supplies the versioned-schema helpers the transmitter relies on. These are prefix-to-namespace
 * maps for serializing requests and for XPath over replies, a factory for the request context,
 * parsing of salary declaration faults, and rendering of response states, errors and faults as
 * readable text. Fault parsing first tries plain deserialization of the fault state and falls back
 * to reading its code and notifications by XPath. Text output joins localized headings from
 * Resources with notification text from base-class helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Properties;

namespace Payroll.Brirelio.Transmitter
{
    public class Utils20200220 : Utils
    {
        /// <summary>
        /// Parses the string into a fresh XmlDocument and defers to the base overload. Malformed
        /// XML throws XmlException from LoadXml before any deserialization happens.
        /// </summary>
        public T GetType<T>(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return GetType<T>(doc);
        }

        /// <summary>
        /// Carries over only the test flag and the language from an existing context. User agent,
        /// company, timestamp and request ID are generated anew by the other overload, so a resent
        /// request gets a new ID.
        /// </summary>
        public static RequestContextType CreateRequestContext(RequestContextType source)
        {
            var isTestcase = source.TestCase != null;
            return CreateRequestContext(isTestcase, source.LanguageCode);
        }

        /// <summary>
        /// TransmissionDate uses local time from DateTime.Now. TestCase is an empty marker element
        /// for a test and null otherwise, which is how the other overload reads the flag back.
        /// </summary>
        public static RequestContextType CreateRequestContext(bool isTestCase, LanguageCodeType language)
        {
            return new RequestContextType()
            {
                UserAgent = CreateUserAgent(),
                CompanyName = CreateCompanyName(),
                TransmissionDate = DateTime.Now,
                RequestID = GetRandomRequestID(),
                LanguageCode = language,
                MonitoringID = "obbenix",
                TestCase = isTestCase ? new EmptyType() : null
            };
        }

        private static CompanyNameType CreateCompanyName()
        {
            return new CompanyNameType()
            {
                HRRCName = "Obbenix Solutions AG"
            };
        }

        /// <summary>
        /// All values are literals except StandardVersion, which comes from the shared constant, so
        /// changing the declared standard means changing that constant.
        /// </summary>
        public static UserAgentType CreateUserAgent()
        {
            return new UserAgentType()
            {
                Certificate = "1130.24",
                Name = "Obbenix Payroll",
                Producer = "Obbenix Solutions AG",
                StandardVersion = Common.Constants.STD_VERSION,
                Version = "4.0.0"
            };
        }

        /// <summary>
        /// Builds a new set on each call. These four prefix-to-URI pairs match those added in
        /// GetXmlNamespaceManager, so both lists need to change together when the schema version
        /// changes.
        /// </summary>
        public XmlSerializerNamespaces Get20200220Namespaces()
        {
            XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
            xmlSerializerNamespaces.Add("sdst", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes");
            xmlSerializerNamespaces.Add("sdc", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer");
            xmlSerializerNamespaces.Add("sd", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration");
            xmlSerializerNamespaces.Add("c", "http://www.brirelio.ch/schema/common/20200220/Common");
            return xmlSerializerNamespaces;
        }


        /// <summary>
        /// Adds the versioned prefixes on top of whatever the base manager registers. The
        /// transmitter's TestSoapFault depends on the sdst prefix coming from here.
        /// </summary>
        public override XmlNamespaceManager GetXmlNamespaceManager(XmlDocument doc)
        {
            var nsMgr = base.GetXmlNamespaceManager(doc);

            nsMgr.AddNamespace("sdst", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes");
            nsMgr.AddNamespace("sdc", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer");
            nsMgr.AddNamespace("sd", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration");
            nsMgr.AddNamespace("c", "http://www.brirelio.ch/schema/common/20200220/Common");

            return nsMgr;
        }

        /// <summary>
        /// Deserializes fault context and fault state separately from the same document. When the
        /// fault state comes back null, GetFaultState rereads the raw XML by XPath, while the
        /// context is kept as it is even if null.
        /// </summary>
        public SalaryDeclarationFaultType GetSalaryDeclarationFault(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var result = new SalaryDeclarationFaultType();

            var faultContext = GetType<FaultContextType>(doc);
            var faultState = GetType<FaultStateType>(doc);

            if (faultState == null)
            {
                faultState = GetFaultState(xml);
            }

            result.FaultContext = faultContext;
            result.FaultState = faultState;

            return result;
        }

        /// <summary>
        /// A null state yields an empty string, since nothing is added to the list. For an accepted
        /// state with one warning, the output is three lines: the accepted text, the warnings
        /// heading and the rendered warnings. Codes other than the two that GetResponseCodeType
        /// handles throw ArgumentOutOfRangeException.
        /// </summary>
        public string RenderInformations(ResponseStateType srtResponseState)
        {
            var result = new List<string>();

            if (srtResponseState != null)
            {
                result.Add(GetResponseCodeType(srtResponseState.Code));
            }

            if (srtResponseState?.Warning != null)
            {
                result.Add(Resources.ELMStatus_RenderInformations_Warnungen_);
                result.Add(NotificationsToString(srtResponseState.Warning));
            }

            if (srtResponseState?.Info != null)
            {
                result.Add(Resources.ELMStatus_RenderInformations_Info_);
                result.Add(NotificationsToString(srtResponseState.Info));
            }

            return string.Join(System.Environment.NewLine, result);
        }

        /// <summary>
        /// errtype must not be null, and FaultState must be set whenever FaultInformation is. The
        /// first two entries are always present, and a null text joins as an empty line. Missing
        /// notification text becomes an empty string through the ?? fallback.
        /// </summary>
        public string RenderErrors(ErrorResponseType errtype)
        {
            var result = new List<string>
            {
                errtype.EndUserInformation,
                errtype.DetailInformation
            };

            if (errtype.FaultInformation != null)
            {
                result.Add($"{errtype.FaultInformation.FaultState.Code}");

                if (errtype.FaultInformation.FaultState.Error != null)
                {
                    result.Add(Resources.ELMStatus_RenderErrors_Fehler_);
                    result.Add(NotificationsToString(errtype.FaultInformation.FaultState.Error) ?? "");
                }

                if (errtype.FaultInformation.FaultState.Warning != null)
                {
                    result.Add(Resources.ELMStatus_RenderInformations_Warnungen_);
                    result.Add(NotificationsToString(errtype.FaultInformation.FaultState.Warning) ?? "");
                }

                if (errtype.FaultInformation.FaultState.Info != null)
                {
                    result.Add(Resources.ELMStatus_RenderInformations_Info_);
                    result.Add(NotificationsToString(errtype.FaultInformation.FaultState.Info) ?? "");
                }
            }

            return string.Join(System.Environment.NewLine, result);
        }

        /// <summary>
        /// Formats a WCF fault for display: the fault message, then the code, then one block per
        /// notification for each category that is present. Both Detail and its FaultState must be
        /// non-null.
        /// </summary>
        public string GetSalaryDeclarationFault(FaultException<SalaryDeclarationFaultType> sdFault)
        {
            var detail = sdFault.Detail;
            var sb = new StringBuilder();
            sb.AppendLine("FaultString: " + sdFault.Message);

            sb.AppendLine("FaultState.Code: " + detail.FaultState.Code);

            if (detail.FaultState.Error != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Error, Resources.Utils20200220_GetSalaryDeclarationFault_Error));
            }

            if (detail.FaultState.Warning != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Warning, Resources.Utils20200220_GetSalaryDeclarationFault_Warning));
            }

            if (detail.FaultState.Info != null)
            {
                sb.Append(GetNotifications(detail.FaultState.Info, Resources.Utils20200220_GetSalaryDeclarationFault_Info));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes four lines per notification, each tagged with the given category. An empty
        /// sequence returns an empty string.
        /// </summary>
        private string GetNotifications(IEnumerable<NotificationType> notifications, string type)
        {
            var sb = new StringBuilder();
            foreach (var notification in notifications)
            {
                sb.AppendLine("Type: " + type);
                sb.AppendLine("Notification.QualityLevel: " + notification.QualityLevel);
                sb.AppendLine("Notification.Description: " + notification.Description);
                sb.AppendLine("Notification.DescriptionCode: " + notification.DescriptionCode);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Only accepted and acceptedWithWarning have texts; any other code throws instead of
        /// rendering.
        /// </summary>
        private string GetResponseCodeType(ResponseCodeType type)
        {
            switch (type)
            {
                case ResponseCodeType.accepted:
                    return Resources.ELMStatus_GetResponseCodeType_Akzeptiert;
                case ResponseCodeType.acceptedWithWarning:
                    return Resources.ELMStatus_GetResponseCodeType_Akzeptiert_mit_Warnungen;
                default:
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }
        }

        /// <summary>
        /// Fallback parser for when deserialization yields no fault state. It registers its own
        /// prefixes (ns, ns2 and the rest), but XPath matches by namespace URI, so differing from
        /// the sdst and sdc names used elsewhere has no effect.
        /// </summary>
        private FaultStateType GetFaultState(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("soapenc", "http://schemas.xmlsoap.org/soap/encoding/");
            nsmgr.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");
            nsmgr.AddNamespace("ns4", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes");
            nsmgr.AddNamespace("ns3", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration");
            nsmgr.AddNamespace("ns2", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer");
            nsmgr.AddNamespace("ns", "http://www.brirelio.ch/schema/common/20200220/Common");
            // The // searches the whole document, and SelectSingleNode returns only the first
            // match or null. As a result, only the first Error, Warning and Info element under
            // FaultState is read.
            var faultStateCode = doc.SelectSingleNode("//ns2:FaultState/ns:Code", nsmgr);
            var errorState = doc.SelectSingleNode("//ns2:FaultState/ns:Error", nsmgr);
            var warningState = doc.SelectSingleNode("//ns2:FaultState/ns:Warning", nsmgr);
            var infoState = doc.SelectSingleNode("//ns2:FaultState/ns:Info", nsmgr);

            var faultState = new FaultStateType
            {
                Code = GetFaultCodeType(faultStateCode),
                Error = GetNotifications(errorState).ToArray(),
                Info = GetNotifications(infoState).ToArray(),
                Warning = GetNotifications(warningState).ToArray()
            };

            return faultState;
        }
    }
}
