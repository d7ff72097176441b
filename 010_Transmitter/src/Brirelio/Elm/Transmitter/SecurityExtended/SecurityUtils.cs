/*
 * Helpers for the security code. They convert a WCF Message to an XmlDocument and back so the
 * envelope can be edited, save a copy of a message to a file, remove an element, and resolve
 * same-document reference URIs.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Security.Cryptography.Xml;

namespace Brirelio.Elm.Transmitter.SecurityExtended
{
    public class SecurityUtils
    {
        public static string ExtractIdFromLocalUri(string uri)
        {
            //Remove the '#' symbol
            String idref = uri.Substring(1);
            // If we have an XPointer, grap the ID
            // Example #xpointer(id('test'))
            if (idref.StartsWith("xpointer(id(", StringComparison.Ordinal))
            {
                int start = idref.IndexOf("id(", StringComparison.Ordinal);
                int end = idref.IndexOf(")", StringComparison.Ordinal);
                // For example, #xpointer(id('test')) gives idref xpointer(id('test')), start 9 and
                // end 18. The substring from 12 with length 6 is 'test', and removing the quotes
                // gives test.
                if (end < 0 || end < (start + 3))
                {
                    throw new CryptographicException(SecurityResources.GetResourceString("Cryptography_Xml_InvalidReference"));
                }
                return idref.Substring(start + 3, end - start - 3).Replace("'", "").Replace("\"", "");
            }
            return idref;
        }

        public static void RemoveChildNodeByName(XmlDocument doc, string nodeName, string nameSpaceUri)
        {
            // Remove the specified element from the root element, if it exists
            XmlNodeList xmlNodeList = doc.DocumentElement.GetElementsByTagName(nodeName, nameSpaceUri);
            // Only the first matching descendant of the root element is removed; the root itself
            // is never matched.
            if (xmlNodeList != null && xmlNodeList.Count > 0)
            {
                XmlNode targetElement = xmlNodeList[0];
                targetElement.ParentNode.RemoveChild(targetElement);
            }
        }

        public static XmlDocument MessageToXmlDocument(Message message)
        {
            MemoryStream ms = new MemoryStream();

            // Encode the request message into XML so you can work on it
            //
            XmlTextWriter xtw = new XmlTextWriter(ms, System.Text.Encoding.UTF8);

            // Writing consumes the message, so afterwards only the returned document holds its
            // content.
            message.WriteMessage(xtw);
            xtw.Flush();
            ms.Position = 0;

            XmlDocument doc = new XmlDocument();    // Create an XML document object
            // Whitespace is kept so signed parts keep the exact text their digests were taken
            // over.
            doc.PreserveWhitespace = true;
            doc.Load(ms);
            return doc;
        }

        public static Message XmlDocumentToMessage(XmlDocument doc, MessageVersion messageVersion)
        {
            // Turn the modified XML back into a message object and return it
            //

            return Message.CreateMessage(
                new XmlTextReader(new StringReader(doc.OuterXml)) { XmlResolver = null },
                int.MaxValue, messageVersion);
        }

        public static void SaveMessage(ref Message message, string filename)
        {
            var buffer = message.CreateBufferedCopy(int.MaxValue);
            // Buffering consumes the original, so the caller's reference is replaced with a fresh
            // copy, and a second copy is written to the file.
            message = buffer.CreateMessage();
            var message2 = buffer.CreateMessage();
            XmlTextWriter xtw = new XmlTextWriter(filename, null);
            message2.WriteMessage(xtw);
            xtw.Close();
        }
    }
}
