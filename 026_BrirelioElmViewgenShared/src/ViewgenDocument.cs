/*
 * An ELM salary declaration loaded for a Viewgen plugin: keeps the name it was opened under, tells
 * the schema version from the declaration namespace and finds the company and its staff.
 */
using System.IO;
using System.Xml;

namespace Brirelio.Elm.Viewgen.Shared
{
    public class ViewgenDocument : XmlDocument
    {
        /// <summary>File (or report) name the document was opened under.</summary>
        public string fName;

        public ViewgenDocument()
        {
        }

        public ViewgenDocument(Stream stream, string filename)
        {
            PreserveWhitespace = true;
            Load(stream);
            fName = filename;
        }

        public string GetFilename()
        {
            return fName;
        }

        /// <summary>
        /// The newest salary declaration version whose namespace occurs in the document; Unknown when none.
        /// </summary>
        public Version GetVersion
        {
            get
            {
                foreach (var version in new[] { Version.NS20200220, Version.NS20130514, Version.NS20090803, Version.NS20051002 })
                {
                    if (GetElementsByTagName("*", VersionUtils.GetSalaryDeclarationNS(version)).Count > 0)
                        return version;
                }
                return Version.Unknown;
            }
        }

        /// <summary>The declaration's Company element, or null.</summary>
        public XmlElement GetCompany()
        {
            return (XmlElement)GetElementsByTagName("Company", VersionUtils.GetSalaryDeclarationNS(GetVersion))[0];
        }

        /// <summary>The address in the company description, or null.</summary>
        public XmlElement GetCompanyAddress()
        {
            var ns = VersionUtils.GetSalaryDeclarationNS(GetVersion);
            return GetCompany()?["CompanyDescription", ns]?["Address", ns];
        }

        /// <summary>The Person elements of the company's Staff.</summary>
        public XmlNodeList GetPersons()
        {
            var nsmgr = new XmlNamespaceManager(NameTable);
            nsmgr.AddNamespace("sd", VersionUtils.GetSalaryDeclarationNS(GetVersion));
            return SelectNodes("//sd:Company/sd:Staff/sd:Person", nsmgr);
        }

        /// <summary>A reader over the loaded document, e.g. for schema validation.</summary>
        public XmlReader GetXmlReader()
        {
            return new XmlNodeReader(this);
        }

        public int GetNumberOfPersons()
        {
            return GetPersons().Count;
        }
    }
}
