/*
 * Helpers of the transmitter: the XPath prefixes of the SOAP/WS-Security messages, file names that
 * do not overwrite earlier message files, reading a SalaryDeclarationFault detail and turning a
 * DeclareSalary document into the request message.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;

namespace Brirelio.Elm.Transmitter
{
    public static class ElmUtils
    {
        private const string ContainerNs = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer";
        private const string ServiceTypesNs = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes";
        private const string DeclarationNs = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration";

        /// <summary>
        /// Registers the prefixes soapenv, wsse, wsu, e (xmlenc), ds (xmldsig), sdst, sdc and sd.
        /// </summary>
        public static XmlNamespaceManager GetXmlNamespaceManager(XmlDocument doc)
        {
            var nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            nsmgr.AddNamespace("wsse", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            nsmgr.AddNamespace("wsu", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            nsmgr.AddNamespace("e", "http://www.w3.org/2001/04/xmlenc#");
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("sdst", ServiceTypesNs);
            nsmgr.AddNamespace("sdc", ContainerNs);
            nsmgr.AddNamespace("sd", DeclarationNs);
            return nsmgr;
        }

        /// <summary>
        /// Returns filename when no such file exists yet, else the first free "name_N.ext"
        /// (N = 1, 2, ...). Null or empty stays as it is.
        /// </summary>
        public static string GetUniqueFileName(string filename)
        {
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename))
                return filename;

            var dir = Path.GetDirectoryName(filename);
            var name = Path.GetFileNameWithoutExtension(filename);
            var ext = Path.GetExtension(filename);
            var i = 1;
            string candidate;
            do
            {
                candidate = Path.Combine(dir ?? string.Empty, name + "_" + i++ + ext);
            } while (File.Exists(candidate));
            return candidate;
        }

        /// <summary>
        /// Reads the outer XML of an sdst:SalaryDeclarationFault element into its typed detail.
        /// </summary>
        public static SalaryDeclarationFaultType GetSalaryDeclarationFault(string faultXml)
        {
            var serializer = new XmlSerializer(typeof(SalaryDeclarationFaultType),
                new XmlRootAttribute("SalaryDeclarationFault") { Namespace = ServiceTypesNs });
            using (var reader = new StringReader(faultXml))
            {
                return (SalaryDeclarationFaultType)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Builds the request from a DeclareSalary document (root DeclareSalary with RequestContext,
        /// Job, Substitution and SalaryDeclaration in the container namespace). Missing parts stay null.
        /// </summary>
        public static DeclareSalaryRequest DeclareSalaryRequestFromData(string xmlData)
        {
            var doc = new XmlDocument { PreserveWhitespace = false };
            doc.LoadXml(xmlData);
            var root = doc.DocumentElement;

            return new DeclareSalaryRequest(
                Read<RequestContextType>(root, "RequestContext"),
                Read<JobType>(root, "Job"),
                Read<SubstitutionType>(root, "Substitution"),
                Read<SalaryDeclarationType>(root, "SalaryDeclaration"));
        }

        private static T Read<T>(XmlElement root, string name) where T : class
        {
            var element = root[name, ContainerNs];
            if (element == null)
                return null;
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(name) { Namespace = ContainerNs });
            using (var reader = new XmlNodeReader(element))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
