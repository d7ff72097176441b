/*
 * Shared helpers for the salary declaration exchange. They load certificates from files, make
 * request ids, bind the SOAP, WS-Security, XML signature and XML encryption prefixes, and convert
 * between objects and XML with XmlSerializer. On the fault side, notification lists are read
 * either from the typed FaultState model or from raw fault XML. Code and quality-level text is
 * mapped onto enums and everything is formatted as labelled lines from the resource strings.
 * TestFaultResponse needs a manager from GetXmlNamespaceManager, because its path uses the soap
 * prefix, and it adds the declaration schema prefixes to that same manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Properties;
using NLog;

namespace Payroll.Brirelio.Common
{
    /// <summary>
    /// Abstract but has no abstract members, so a subclass only has to exist to use the instance
    /// helpers and the protected notification parsers.
    /// </summary>
    public abstract class Utils
    {

        protected static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        public static X509Certificate2 CreateCertificate2FromFile(string certificateFilename)
        {
            return new X509Certificate2(certificateFilename);
        }

        /// <summary>
        /// A null or empty password falls back to the one-argument constructor, so the flags are
        /// then ignored and the file must load without a password.
        /// </summary>
        public static X509Certificate2 CreateCertificate2FromFile(string certificateFilename, string password, X509KeyStorageFlags flags)
        {
            if (!string.IsNullOrEmpty(password))
            {
                return new X509Certificate2(certificateFilename, password, flags);
            }
            return new X509Certificate2(certificateFilename);
        }

        /// <summary>
        /// Finds the first element anywhere in the document whose name and namespace match T's
        /// XmlRoot attribute and deserialises just that element, so T can sit deep inside an
        /// envelope.
        /// </summary>
        public T GetType<T>(XmlDocument xmlDoc)
        {
            var attribs = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), true);

            // Exactly one XmlRoot attribute is required; with none the method logs and throws
            // ArgumentException.
            if (attribs.Length == 1)
            {
                var rootNodeName = (XmlRootAttribute)attribs[0];
                var nodes = xmlDoc.GetElementsByTagName(rootNodeName.ElementName, rootNodeName.Namespace);

                // A missing element is not an error: the caller gets default(T), which is null for
                // classes.
                if (nodes.Count == 0)
                {
                    return default(T);
                }

                var reader = new StringReader(nodes[0].OuterXml);
                var serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(reader);
            }

            Logger.Error("You need to specify the attribute System.Xml.Serialization.XmlRootAttribute on the type " + typeof(T).Name);
            throw new ArgumentException("You need to specify the attribute System.Xml.Serialization.XmlRootAttribute on the type " + typeof(T).Name);
        }

        /// <summary>
        /// Builds ten uppercase letters A to Z. 26 * NextDouble() lies in [0, 26); adding 65 and
        /// flooring gives codes 65 to 90, so a draw of 0.5 gives 78, which is 'N'.
        /// </summary>
        public static string GetRandomRequestID()
        {
            var builder = new StringBuilder();
            var r = new Random();

            for (int i = 0; i < 10; i++)
            {
                var c = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * r.NextDouble() + 65)));
                builder.Append(c);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Virtual so subclasses can add prefixes. soap and soapenv map to the same envelope URI,
        /// so XPath written with either prefix selects the same elements.
        /// </summary>
        public virtual XmlNamespaceManager GetXmlNamespaceManager(XmlDocument doc)
        {
            var xmlnsManager = new XmlNamespaceManager(doc.NameTable);

            xmlnsManager.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            xmlnsManager.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            xmlnsManager.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            xmlnsManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            xmlnsManager.AddNamespace("soapenc", "http://schemas.xmlsoap.org/soap/encoding/");
            xmlnsManager.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");

            return xmlnsManager;
        }
       
        /// <summary>
        /// Serialises straight into a fresh XmlDocument through a navigator writer. The nodes are
        /// complete only once the writer is disposed at the end of the using block. ns decides
        /// which prefixes the serializer writes.
        /// </summary>
        public XmlDocument SerializeToXml<T>(T source, XmlSerializerNamespaces ns)
        {
            var xmlDoc = new XmlDocument();

            using (XmlWriter writer = xmlDoc.CreateNavigator().AppendChild())
            {
                var s = new XmlSerializer(typeof(T));
                s.Serialize(writer, source, ns);
              
            }
            return xmlDoc;
        }

        /// <summary>
        /// Null gives an empty string. Otherwise the result is a status line with the localised
        /// code label, followed by error, warning and info blocks, each left out when its list is
        /// null or empty.
        /// </summary>
        public string GetFaultStateTypeMessage(FaultStateType source)
        {
            var output = string.Empty;

            if (source == null)
            {
                return output;
            }

            // The private FaultCodeType overload throws ArgumentOutOfRangeException for any code
            // other than the three known ones.
            output += string.Format(Resources.Utils20200220_GetFaultStateTypeMessage_Status__0__1_, GetFaultCodeType(source.Code),
                Environment.NewLine);

            output += DumpNotification(Resources.Utils20200220_GetFaultStateTypeMessage_Fehler, source.Error);
            output += DumpNotification(Resources.Utils20200220_GetFaultStateTypeMessage_Warnung, source.Warning);
            output += DumpNotification(Resources.Utils20200220_GetFaultStateTypeMessage_Info, source.Info);

            return output;
        }

        /// <summary>
        /// Plain substring test on the raw text with no parsing, so any occurrence of either word
        /// counts, even one inside a description.
        /// </summary>
        public bool IsSoapFault(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return false;
            }

            return xml.Contains("faultcode") || xml.Contains("faultstring");
        }

        /// <summary>
        /// Uses the same substring test, matching any of the three declaration fault names.
        /// </summary>
        public bool IsSdFault(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                return false;
            }

            return (xml.Contains("SalaryDeclarationFault") || xml.Contains("IncidentDeclarationFault") || xml.Contains("OrganizationAuthenticationFault"));
        }

        /// <summary>
        /// Every child node of parent becomes one NotificationType, including text or comment
        /// children, whose fields stay null. The string indexers match qualified names, so a
        /// prefixed DescriptionCode child is not found. A null parent yields an empty list.
        /// </summary>
        protected List<NotificationType> GetNotifications(XmlNode parent)
        {
            List<NotificationType> notifications = new List<NotificationType>();

            if (parent == null)
            {
                return notifications;
            }

            notifications.AddRange(
                parent.ChildNodes.Cast<XmlNode>().Select(
                    node =>
                    new NotificationType
                    {
                        DescriptionCode = node["DescriptionCode"]?.InnerText,
                        Description = node["Description"]?.InnerText,
                        QualityLevel = GetQualityLevelType(node)
                    }));

            return notifications;
        }

        /// <summary>
        /// A null node, or text that is not one of the three exact, case-sensitive values, maps to
        /// NOT_accepted.
        /// </summary>
        protected FaultCodeType GetFaultCodeType(XmlNode node)
        {
            string s = node?.InnerText;
            FaultCodeType type = FaultCodeType.NOT_accepted;

            switch (s)
            {
                case "NOT_accepted":
                    type = FaultCodeType.NOT_accepted;
                    break;
                case "NOT_plausible":
                    type = FaultCodeType.NOT_plausible;
                    break;
                case "NOT_valid":
                    type = FaultCodeType.NOT_valid;
                    break;
            }

            return type;
        }

        /// <summary>
        /// Each notification adds a newline followed by three labelled lines, each ending in a
        /// newline. An empty sequence gives an empty string.
        /// </summary>
        protected string NotificationsToString(IEnumerable<NotificationType> notifications)
        {
            string nots = notifications.Aggregate("",
                                                    (current, notification) =>
                                                    (current
                                                     + Environment.NewLine
                                                     + $@"QualityLevel: {notification.QualityLevel}"
                                                     + Environment.NewLine
                                                     + "DescriptionCode: " + notification.DescriptionCode
                                                     + Environment.NewLine
                                                     + "Description: " + notification.Description + Environment.NewLine));
            return nots;
        }

        /// <summary>
        /// Returns normally when there is no soap:Fault under Envelope/Body, or when its inner XML
        /// lacks either the SOAP fault markers or a declaration fault name. Only when both are
        /// present does it throw a FaultException built from the fault.
        /// </summary>
        private void TestFaultResponse(XmlNode xmlNode, XmlNamespaceManager xmlNamespaceManager)
        {
            XmlNode soapFault = xmlNode.SelectSingleNode("/soap:Envelope/soap:Body/soap:Fault", xmlNamespaceManager);

            if (soapFault == null)
            {
                return;
            }

            string faultXml = soapFault.InnerXml;

            bool isSoapFault = IsSoapFault(faultXml);
            bool isSdFault = IsSdFault(faultXml);


            if (isSoapFault && isSdFault)
            {
                // faultcode and faultstring are selected without a prefix, so they must be
                // unqualified children of Fault; absent ones become empty strings.
                var code = soapFault.SelectSingleNode("faultcode")?.InnerXml ?? string.Empty;
                var reason = soapFault.SelectSingleNode("faultstring")?.InnerXml ?? string.Empty;

                // These prefixes are added to the caller's manager and stay registered after the
                // call.
                xmlNamespaceManager.AddNamespace("ns2", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer");
                xmlNamespaceManager.AddNamespace("ns4", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes");
                xmlNamespaceManager.AddNamespace("ns3", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration");
                xmlNamespaceManager.AddNamespace("ns2", "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer");
                xmlNamespaceManager.AddNamespace("ns", "http://www.brirelio.ch/schema/common/20200220/Common");

                // The paths start with //, so FaultState is searched across the whole document,
                // not only inside Fault, and the first match of each is used.
                var codeType = xmlNode.SelectSingleNode("//ns2:FaultState/ns:Code", xmlNamespaceManager);
                var errors = xmlNode.SelectSingleNode("//ns2:FaultState/ns:Error", xmlNamespaceManager);
                var warnings = xmlNode.SelectSingleNode("//ns2:FaultState/ns:Warning", xmlNamespaceManager);
                var infos = xmlNode.SelectSingleNode("//ns2:FaultState/ns:Info", xmlNamespaceManager);

                // This status line shows the raw code text, not the localised label that
                // GetFaultStateTypeMessage uses.
                string errorString =
                    string.Format(Resources.Utils20200220_GetFaultStateTypeMessage_Status__0__1_, codeType?.InnerText,
                                  Environment.NewLine);

                // A section is added only when its element exists and has children.
                if (errors != null && errors.HasChildNodes)
                {
                    errorString += Resources.Utils20200220_GetFaultStateTypeMessage_Fehler + ":";
                    errorString += NotificationsToString(GetNotifications(errors));
                }

                if (warnings != null && warnings.HasChildNodes)
                {
                    errorString += Resources.Utils20200220_GetFaultStateTypeMessage_Warnung + ":";
                    errorString += NotificationsToString(GetNotifications(warnings));
                }

                if (infos != null && infos.HasChildNodes)
                {
                    errorString += Resources.Utils20200220_GetFaultStateTypeMessage_Info + ":";
                    errorString += NotificationsToString(GetNotifications(infos));
                }

                // The reason puts faultstring on the first line, followed by the assembled
                // details; the code keeps the original faultcode text.
                FaultReason fr = new FaultReason(reason + Environment.NewLine + errorString);
                FaultCode fc = new FaultCode(code);

                throw new FaultException(fr, fc);
            }
        }

        /// <summary>
        /// Maps each known code to its localised label; any other value, such as an undefined cast
        /// integer, throws.
        /// </summary>
        private string GetFaultCodeType(FaultCodeType type)
        {
            switch (type)
            {
                case FaultCodeType.NOT_accepted:
                    return Resources.Utils20200220_GetFaultCodeType_Nicht_angenommen;
                case FaultCodeType.NOT_plausible:
                    return Resources.Utils20200220_GetFaultCodeType_Nicht_plausibel;
                case FaultCodeType.NOT_valid:
                    return Resources.Utils20200220_GetFaultCodeType_Ungültig;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Missing or unrecognised QualityLevel text defaults to Validity.
        /// </summary>
        private QualityLevelType GetQualityLevelType(XmlNode node)
        {
            QualityLevelType type = QualityLevelType.Validity;

            switch (node["QualityLevel"]?.InnerText)
            {
                case "Acceptance":
                    type = QualityLevelType.Acceptance;
                    break;
                case "Comment":
                    type = QualityLevelType.Comment;
                    break;
                case "Plausibility":
                    type = QualityLevelType.Plausibility;
                    break;
                case "Validity":
                    type = QualityLevelType.Validity;
                    break;
            }

            return type;
        }

        /// <summary>
        /// A null or empty collection gives an empty string. Otherwise the result is the label, a
        /// colon and a newline, then each entry's formatted lines, with entries joined by newlines.
        /// </summary>
        private string DumpNotification(string label, IReadOnlyCollection<NotificationType> source)
        {
            return source != null && source.Count > 0 ? label + ":" + Environment.NewLine + string.Join(Environment.NewLine, source.ToList().ConvertAll(NotificationToString)) : string.Empty;
        }

        private string NotificationToString(NotificationType notification)
        {
            return
                string.Format(Resources.Utils20200220_NotificationToString_Code___0__1_, notification.DescriptionCode,
                              Environment.NewLine) +
                string.Format(Resources.Utils20200220_NotificationToString_Level___0__1_, notification.QualityLevel,
                              Environment.NewLine) +
                string.Format(Resources.Utils20200220_NotificationToString_Description___0__1_, notification.Description, Environment.NewLine);
        }
    }
}
