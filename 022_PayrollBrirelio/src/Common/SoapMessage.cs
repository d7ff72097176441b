/*
 * Represents a SOAP 1.1 message as an XmlDocument whose Envelope, Header and Body are built on
 * construction, with header and body exposed for callers to fill.
 */
using System.Xml;

namespace Payroll.Brirelio.Common
{
    public sealed class SoapMessage : XmlDocument
    {
        public const string SkiOid = "2.5.29.14";

        private XmlElement _soapHead;

        private XmlElement _soapBody;

        public SoapMessage()
        {
            var soapEnvelope = CreateElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            AppendChild(soapEnvelope);

            _soapHead = new SoapHead("soap", "Header",
                "http://schemas.xmlsoap.org/soap/envelope/", this);
            soapEnvelope.AppendChild(_soapHead);


            _soapBody = new SoapBody("soap", "Body",
                "http://schemas.xmlsoap.org/soap/envelope/", this);
            soapEnvelope.AppendChild(_soapBody);
        }

        public XmlElement SoapHead
        {
            get { return _soapHead; }
        }

        public XmlElement SoapBody
        {
            get { return _soapBody; }
        }

        /// <summary>
        /// Null or empty text returns the freshly built envelope. Otherwise LoadXml replaces it,
        /// and the properties point at the first Header and Body in the envelope namespace, or null
        /// when absent. Whitespace in the text is kept.
        /// </summary>
        public static SoapMessage CreateFromString(string xml)
        {
            var msg = new SoapMessage { PreserveWhitespace = true };
            if (!string.IsNullOrEmpty(xml))
            {
                msg.LoadXml(xml);
                msg._soapHead = (XmlElement) msg
                    .GetElementsByTagName
                    ("Header", "http://schemas.xmlsoap.org/soap/envelope/")[0];

                msg._soapBody = (XmlElement) msg
                    .GetElementsByTagName
                    ("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0];
            }

            return msg;
        }
    }
}
