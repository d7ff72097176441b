/*
 * Base for hand-written XML converters: a subclass maps T to a tree of XMLEntryBase nodes and maps
 * an XmlDocument back to T. Serialize passes the tree from ToXml to CreateXml, which opens an
 * indented UTF-8 XmlTextWriter, hands it to the root and lets the root write itself and its
 * children. Deserialize parses text into an XmlDocument for FromXml.
 */
using NLog;
using Payroll.Serializers.API;
using Payroll.Serializers.Xml;
using System;
using System.Text;
using System.Xml;

namespace Payroll.Serializers
{
    public abstract class XmlConverterBase<T> : IPayrollStringSerializer<T>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public abstract XMLEntryBase ToXml(T toBeSerialized);

        public abstract T FromXml(XmlDocument xml);

        public string Serialize(T toBeSerialized)
        {
            Logger.Debug($"Start serializing {typeof(T)}");
            return CreateXml(ToXml(toBeSerialized));
        }

        public T Deserialize(XmlDocument doc)
        {
            Logger.Debug($"Start deserializing {typeof(T)}");
            return FromXml(doc);
        }

        public T Deserialize(string toBeDeserialized)
        {
            Logger.Debug($"Start deserializing {typeof(T)}");
            // LoadXml throws XmlException on malformed text, before FromXml runs.
            var doc = Load(toBeDeserialized);
            return FromXml(doc);
        }

        public static void ToFile(string sOutputFileName, string xml)
        {
            try
            {
                System.IO.File.WriteAllText(sOutputFileName, xml, Encoding.UTF8);
            }
            catch (Exception)
            {
            }
        }

        protected XmlDocument Load(string xml)
        {
            XmlDocument returnable = new XmlDocument();
            returnable.LoadXml(xml);
            return returnable;
        }

        /// <summary>
        /// Reads the InnerText of the first child element named nodeName. A missing element or
        /// blank text returns defaultValue; otherwise convert parses the text, so "12.5" with
        /// decimal.Parse gives 12.5 and "  " gives defaultValue.
        /// </summary>
        protected static TW ExtractValueFomNode<TW>(XmlNode node, string nodeName, TW defaultValue, Func<string, TW> convert)
        {
            var content = node[nodeName]?.InnerText;
            if (string.IsNullOrWhiteSpace(content))
            {
                return defaultValue != null ? defaultValue : default(TW);
            }

            return convert.Invoke(content);
        }

        private static string CreateXml(XMLEntryBase xmlModel)
        {
            StringBuilder sb = new StringBuilder();
            using (StringWriterWithEncoding sw = new StringWriterWithEncoding(sb, Encoding.UTF8))
            {
                using (XmlTextWriter xw = new XmlTextWriter(sw) {Formatting = Formatting.Indented})
                {
                    xw.WriteStartDocument();
                    // The root must hold the writer before Process, which throws without it;
                    // children that lack a writer take the root's during Process.
                    xmlModel.XmlTextWriter(xw);
                    xmlModel.Process();
                    xw.WriteEndDocument();
                    xw.Flush();
                }
            }

            return sb.ToString();
        }
    }
}
