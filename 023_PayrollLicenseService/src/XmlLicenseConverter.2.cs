/*
 * Maps LicenseModel to and from XML with root Lizenz and four sections: Allgemein, Lohnarten,
 * Firmenstamm and Zusatzprogramme. ToXml builds the element tree, and FromXml reads it back from
 * an XmlDocument. On reading, each section must be present, while a field missing inside a section
 * keeps its default value. Demo is not written, and every model that FromXml returns has Demo
 * false.
 */
using System;
using System.Globalization;
using System.Xml;
using Payroll.Serializers;
using Payroll.Serializers.Xml;

namespace Payroll.LicenseService
{
    /// <summary>
    /// XmlConverter for LicenseModel
    /// </summary>
    public class XmlLicenseConverter : XmlConverterBase<LicenseModel>
    {
        /// <summary>
        /// Specifies the XMLEntry strucutre, for serialized object fields (classes)
        /// </summary>
        public override XMLEntryBase ToXml(LicenseModel toBeSerialized)
        {
            // Element names here must match the XPath queries in FromXml; renaming one side breaks
            // reading existing licenses.
            var License = new XMLEntry("Lizenz");

            // GueltigBis is written with the invariant culture so that FromXml, which parses with
            // the same culture, gets the same date on any machine.
            var lizenzEntryAllgemein =
                new XMLEntry("Allgemein").AddChildren(new System.Collections.Generic.List<XMLEntryBase>
                {
                    new XMLValueEntry("SerienNr", toBeSerialized.SerienNr),
                    new XMLValueEntry("LizenzNehmer", toBeSerialized.LizenzNehmer),
                    new XMLValueEntry("GueltigBis",
                        toBeSerialized.GueltigBis.ToString(CultureInfo.InvariantCulture)),
                    new XMLValueEntry("AnzahlPersonen", toBeSerialized.AnzahlPersonen.ToString()),
                });

            // Bool fields are written with bool.ToString, giving True or False, which bool.Parse
            // accepts when reading.
            var lohnarten = new XMLEntry("Lohnarten").AddChildren(new System.Collections.Generic.List<XMLEntryBase>
            {
                new XMLValueEntry("ProgrammierbareLoa",
                    toBeSerialized.ProgrammierbareLoa.ToString())
            });

            var firmenstamm = new XMLEntry("Firmenstamm").AddChildren(new System.Collections.Generic.List<XMLEntryBase>
            {
                new XMLValueEntry("Gehaltssystemtabellen",
                    toBeSerialized.Gehaltssystemtabellen.ToString())
            });

            var zusatzproramme = new XMLEntry("Zusatzprogramme").AddChildren(new System.Collections.Generic.List<XMLEntryBase>
            {
                new XMLValueEntry("Kostenstelle",
                    toBeSerialized.Kostenstelle.ToString()),
                new XMLValueEntry("Sichten", toBeSerialized.Sichten.ToString()),
                new XMLValueEntry("Statistik", toBeSerialized.Statistik.ToString())
            });

            // Sections are added in the order FromXml reads them, though FromXml finds each by
            // path and does not depend on order.
            License.AddChild(lizenzEntryAllgemein)
                .AddChild(lohnarten)
                .AddChild(firmenstamm)
                .AddChild(zusatzproramme);

            return License;
        }

        /// <summary>
        /// Reads the xml doc, for license model and returns a licensemodel instance
        /// </summary>
        public override LicenseModel FromXml(XmlDocument xmlDoc)
        {
            // Starts from defaults: false flags, zero persons, null strings and DateTime.MinValue
            // for GueltigBis, which remain when an element is missing.
            var lizenzAllgemein = new LicenseModel();

            var xmlNodeList = xmlDoc.SelectNodes("/Lizenz/Allgemein");

            // A missing section throws an Exception with an empty message, which the readers turn
            // into ERROR with that empty text.
            if (xmlNodeList == null || xmlNodeList.Count == 0)
            {
                throw new Exception("");
            }

            // If a section appears more than once, each is read in document order and a later
            // value overwrites an earlier one.
            foreach (XmlNode lizAllgemeinNode in xmlNodeList)
            {
                if (lizAllgemeinNode["SerienNr"] != null)
                {
                    lizenzAllgemein.SerienNr = lizAllgemeinNode["SerienNr"].InnerText;
                }

                if (lizAllgemeinNode["LizenzNehmer"] != null)
                {
                    lizenzAllgemein.LizenzNehmer = lizAllgemeinNode["LizenzNehmer"].InnerText;
                }

                if (lizAllgemeinNode["GueltigBis"] != null)
                {
                    // DateTime.Parse throws FormatException on text that the invariant culture
                    // does not accept as a date.
                    lizenzAllgemein.GueltigBis = DateTime.Parse(lizAllgemeinNode["GueltigBis"].InnerText, CultureInfo.InvariantCulture);
                }

                if (lizAllgemeinNode["AnzahlPersonen"] != null)
                {
                    // int.Parse uses the current culture and throws on non-numeric or out-of-range
                    // text, such as a value above 2147483647.
                    lizenzAllgemein.AnzahlPersonen = int.Parse(lizAllgemeinNode["AnzahlPersonen"].InnerText);
                }
            }

            xmlNodeList = xmlDoc.SelectNodes("/Lizenz/Lohnarten");

            if (xmlNodeList == null || xmlNodeList.Count == 0)
            {
                throw new Exception("");
            }

            foreach (XmlNode lohnartenNode in xmlNodeList)
            {
                if (lohnartenNode["ProgrammierbareLoa"] != null)
                {
                    // bool.Parse ignores case and surrounding whitespace but throws on anything
                    // other than true or false, such as 1 or yes.
                    lizenzAllgemein.ProgrammierbareLoa =
                        bool.Parse(lohnartenNode["ProgrammierbareLoa"].InnerText);
                }
            }

            xmlNodeList = xmlDoc.SelectNodes("/Lizenz/Firmenstamm");

            if (xmlNodeList == null || xmlNodeList.Count == 0)
            {
                throw new Exception("");
            }

            foreach (XmlNode firmenstammNode in xmlNodeList)
            {
                if (firmenstammNode["Gehaltssystemtabellen"] != null)
                {
                    lizenzAllgemein.Gehaltssystemtabellen =
                        bool.Parse(firmenstammNode["Gehaltssystemtabellen"].InnerText);
                }
            }

            xmlNodeList = xmlDoc.SelectNodes("/Lizenz/Zusatzprogramme");

            if (xmlNodeList == null || xmlNodeList.Count == 0)
            {
                throw new Exception("");
            }

            foreach (XmlNode zusatzprogrammeNode in xmlNodeList)
            {
                if (zusatzprogrammeNode["Kostenstelle"] != null)
                {
                    lizenzAllgemein.Kostenstelle =
                        bool.Parse(zusatzprogrammeNode["Kostenstelle"].InnerText);
                }

                if (zusatzprogrammeNode["Sichten"] != null)
                {
                    lizenzAllgemein.Sichten =
                        bool.Parse(zusatzprogrammeNode["Sichten"].InnerText);
                }

                if (zusatzprogrammeNode["Statistik"] != null)
                {
                    lizenzAllgemein.Statistik = bool.Parse(zusatzprogrammeNode["Statistik"].InnerText);
                }
            }

            // Demo has no XML element, so it is set here regardless of the document.
            lizenzAllgemein.Demo = false;
            return lizenzAllgemein;
        }
    }
}
