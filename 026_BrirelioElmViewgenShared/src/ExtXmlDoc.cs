using System.Xml.XPath;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace Brirelio.Elm.Viewgen.Shared
{
    /// <summary>
    /// ExtXmlDoc.
    /// Special XML document which keeps its file name
    /// </summary>
    public class ExtXmlDoc : ViewgenDocument
    {
        public ExtXmlDoc(string filename)
        {
            PreserveWhitespace = true;
            Load(filename);
            fName = filename;
        }
    }
}
