/*
 * Maps a LicenseModel to and from the XML layout of a license for XmlConverterBase<LicenseModel>,
 * whose Serialize and Deserialize LicenseConverter calls. ToXml builds a Lizenz root with four
 * sections, Allgemein, Lohnarten, Firmenstamm and Zusatzprogramme, each holding value elements
 * named after model properties. FromXml requires all four sections and copies each child element
 * it finds. A property whose element is absent keeps its default value.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Payroll.Serializers;
using Payroll.Serializers.Xml;

namespace Payroll.LicenseService
{

    public class XmlLicenseConverter : XmlConverterBase<LicenseModel>
    {

        public override XMLEntryBase ToXml(LicenseModel toBeSerialized)
        {
            // GueltigBis is written with the invariant culture as MM/dd/yyyy HH:mm:ss, so
            // fractional seconds are lost and a date read back is cut to whole seconds. Bools are
            // written as True or False, which bool.Parse accepts.
            var xml = new XMLEntry("Lizenz")
                .AddChild(new XMLEntry("Allgemein")
                    .AddChildren(new List<XMLEntryBase>
                    {
                        new XMLValueEntry("SerienNr", toBeSerialized.SerienNr),
                        new XMLValueEntry("LizenzNehmer", toBeSerialized.LizenzNehmer),
                        new XMLValueEntry("GueltigBis", toBeSerialized.GueltigBis.ToString(CultureInfo.InvariantCulture)),
                        new XMLValueEntry("AnzahlPersonen", toBeSerialized.AnzahlPersonen.ToString())
                    }))
                .AddChild(new XMLEntry("Lohnarten")
                    .AddChildren(new List<XMLEntryBase>
                    {
                        new XMLValueEntry("ProgrammierbareLoa", toBeSerialized.ProgrammierbareLoa.ToString())
                    }))
                .AddChild(new XMLEntry("Firmenstamm")
                    .AddChildren(new List<XMLEntryBase>
                    {
                        new XMLValueEntry("Gehaltssystemtabellen", toBeSerialized.Gehaltssystemtabellen.ToString())
                    }))
                .AddChild(new XMLEntry("Zusatzprogramme")
                    .AddChildren(new List<XMLEntryBase>
                    {
                        new XMLValueEntry("Kostenstelle", toBeSerialized.Kostenstelle.ToString()),
                        new XMLValueEntry("Sichten", toBeSerialized.Sichten.ToString()),
                        new XMLValueEntry("Statistik", toBeSerialized.Statistik.ToString())
                    }));

            return xml;
        }

        public override LicenseModel FromXml(XmlDocument xmlDoc)
        {
            var rootNode = xmlDoc.SelectNodes("/Lizenz/Allgemein");
            // A missing section throws a bare Exception carrying the framework's default message,
            // and callers report that message as the read error.
            if (rootNode == null || rootNode.Count == 0)
            {
                throw new System.Exception();
            }

            var licenseModel = new LicenseModel();
            // If a section appears more than once, later nodes overwrite values taken from earlier
            // ones; node[name] picks the first child element with that name.
            foreach (XmlNode node in rootNode)
            {
                if (node["SerienNr"] != null)
                {
                    licenseModel.SerienNr = node["SerienNr"].InnerText;
                }

                if (node["LizenzNehmer"] != null)
                {
                    licenseModel.LizenzNehmer = node["LizenzNehmer"].InnerText;
                }

                // Example: an Allgemein section without GueltigBis leaves DateTime.MinValue, which
                // LicenseManager then reports as EXPIRED.
                if (node["GueltigBis"] != null)
                {
                    // Parsed with the invariant culture to match ToXml. Text that cannot be parsed
                    // throws FormatException, which ends the whole read.
                    licenseModel.GueltigBis = System.DateTime.Parse(node["GueltigBis"].InnerText, CultureInfo.InvariantCulture);
                }

                if (node["AnzahlPersonen"] != null)
                {
                    // Uses the current culture, like the ToString in ToXml. A value outside the
                    // int range throws OverflowException.
                    licenseModel.AnzahlPersonen = int.Parse(node["AnzahlPersonen"].InnerText);
                }
            }

            // Sections are checked in order, so the first missing section decides which throw
            // fires, and the sections after it are not read.
            rootNode = xmlDoc.SelectNodes("/Lizenz/Lohnarten");
            if (rootNode == null || rootNode.Count == 0)
            {
                throw new System.Exception();
            }

            foreach (XmlNode node in rootNode)
            {
                if (node["ProgrammierbareLoa"] != null)
                {
                    // bool.Parse ignores case and surrounding white space but throws
                    // FormatException on anything other than true or false.
                    licenseModel.ProgrammierbareLoa = bool.Parse(node["ProgrammierbareLoa"].InnerText);
                }
            }

            rootNode = xmlDoc.SelectNodes("/Lizenz/Firmenstamm");
            if (rootNode == null || rootNode.Count == 0)
            {
                throw new System.Exception();
            }

            foreach (XmlNode node in rootNode)
            {
                if (node["Gehaltssystemtabellen"] != null)
                {
                    licenseModel.Gehaltssystemtabellen = bool.Parse(node["Gehaltssystemtabellen"].InnerText);
                }
            }

            rootNode = xmlDoc.SelectNodes("/Lizenz/Zusatzprogramme");
            if (rootNode == null || rootNode.Count == 0)
            {
                throw new System.Exception();
            }

            foreach (XmlNode node in rootNode)
            {
                if (node["Kostenstelle"] != null)
                {
                    licenseModel.Kostenstelle = bool.Parse(node["Kostenstelle"].InnerText);
                }

                if (node["Sichten"] != null)
                {
                    licenseModel.Sichten = bool.Parse(node["Sichten"].InnerText);
                }

                if (node["Statistik"] != null)
                {
                    licenseModel.Statistik = bool.Parse(node["Statistik"].InnerText);
                }
            }

            // Demo is not stored in the XML, so every license read here is marked as non-demo.
            licenseModel.Demo = false;

            return licenseModel;
        }
    }
}
