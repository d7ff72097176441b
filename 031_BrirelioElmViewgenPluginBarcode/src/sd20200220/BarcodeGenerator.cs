/*
 * Turns each person of a salary declaration into PDF417 barcode images, one set per full-salary
 * and per annuity tax element, and records their file names in a BarcodeImageInfos.xml index. The
 * range overload resets the shared barcodeImageInfos text, calls the single-person overload for
 * each 1-based index, then writes the file. The single-person overload sets sdNamespace and hands
 * the person to MakeAllBcd. MakeBcd runs the stylesheet over the person's XML with per-tax
 * parameters from GetXsltArgumentList, passes the result through Compress and cuts it into chunks
 * of at most MAX_BCD_LENGTH bytes. CreateBarcodeImage wraps each chunk in a BarcodeSymbolV3 with
 * its number, total and a shared BarcodeID, and renders it with Aspose.BarCode.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Barcode.sd20200220
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Xsl;
    using Aspose.BarCode;
    using Aspose.BarCode.Generation;
    using Brirelio.Elm.Viewgen.Plugin.Barcode.basis;
    using Brirelio.Elm.Viewgen.Shared;

    public class BarcodeGenerator
        : basis.BarcodeGenerator
    {
        /// <summary>
        /// Accumulates the index XML as plain text across all persons and tax elements; only the
        /// range overload of GenerateBarcodeFiles resets it and writes it out, so calling the
        /// single-person overload directly keeps appending to whatever text is left from before.
        /// </summary>
        protected string barcodeImageInfos = "";
        /// <summary>
        /// Serves both as the cut-off between the one-image layout and the split layout in MakeBcd
        /// and as the chunk size in SplitBarcodeData.
        /// </summary>
        protected const int MAX_BCD_LENGTH = 1000; // Maximal länge des Binary Barcode-Datenstringes in Byte für ein aus mehreren Datencodes zusammengesetztes barcodeimage


        #region Xml-Generierung


        public override string Stylesheet
        {
            get
            {
                return "Xsl.sd20200220.reports.tax.TaxAccountingBcdTrans.xsl";
            }
        }

        /// <summary>
        /// Person indexes are 1-based and the range is inclusive at both ends, so 1 to 3 processes
        /// three persons; an empty range still writes an empty BarcodeImageInfos element.
        /// </summary>
        public override void GenerateBarcodeFiles(ViewgenDocument vd, int personIndexStart, int personIndexEnd, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose)
        {
            barcodeImageInfos = "<BarcodeImageInfos>";
            for (int ii = personIndexStart; ii <= personIndexEnd; ii++)
            {
                this.GenerateBarcodeFiles(vd, ii, outputDirectory, filePrefix, imageFormat, verbose);
            }
            barcodeImageInfos = barcodeImageInfos + "</BarcodeImageInfos>";
            // The index file goes into outputDirectory joined with '/', and File.WriteAllText
            // replaces any index file already there.
            File.WriteAllText(outputDirectory + "/BarcodeImageInfos.xml", barcodeImageInfos);
        }

        public override void GenerateBarcodeFiles(ViewgenDocument vd, int personIndex, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose)
        {
            // Directory.CreateDirectory leaves an existing directory and its files in place, so
            // repeating this for every person of a range does not disturb earlier output.
            if (!String.IsNullOrEmpty(outputDirectory))
            {
                Directory.CreateDirectory(outputDirectory);
            }

            // Sets the inherited sdNamespace that MakeBcd uses to find the tax elements, so it has
            // to be set before MakeAllBcd runs.
            this.sdNamespace = VersionUtils.GetSalaryDeclarationNS(vd.GetVersion);
            XmlNodeList personList = vd.GetPersons();
            if (personList.Count == 0)
            {
                return;
            }
            // personIndex is 1-based; the XmlNodeList indexer returns null for an index beyond the
            // list, which the next check turns into a silent return.
            XmlElement person = (XmlElement)personList[personIndex - 1];
            if (person == null)
            {
                return;
            }
            MakeAllBcd(person, personIndex, verbose, vd, outputDirectory, filePrefix, imageFormat);
        }

        protected virtual void MakeAllBcd(XmlElement person, int personIndex, bool verbose, ViewgenDocument vd, string outputDir, string filePrefix, ImageFormat imageFormat)
        {
            // Full-salary elements are handled before annuity elements, so their BarcodeImageInfo
            // entries come first in the index.
            MakeBcd(person, personIndex, verbose, vd, TAXSALARY_FULL, outputDir, filePrefix, imageFormat); //auf vollst. Lohn
            MakeBcd(person, personIndex, verbose, vd, TAXANNUITY, outputDir, filePrefix, imageFormat);     //auf Rente
        }

        protected virtual void MakeBcd(XmlElement person, int personIndex, bool verbose, ViewgenDocument vd, string style, string outputDir, string filePrefix, ImageFormat imageFormat)
        {
            // Finds every element named by style in the declaration namespace anywhere below the
            // person, in document order; each match gets its own 1-based index within this style.
            XmlNodeList taxes = person.GetElementsByTagName(style, this.sdNamespace);
            // GetPersonBase runs outside the try below, so any exception it throws leaves MakeBcd
            // instead of being printed and skipped.
            string barcodeNamePrefix = GetPersonBase(person, personIndex);
            int taxIndex = 0;
            foreach (XmlNode taxNode in taxes)
            {
                int currentTaxIndex = taxIndex + 1;
                // The entry is opened before any work, so an entry named prefix + style + index is
                // still written and closed when the transform or image creation throws below.
                barcodeImageInfos = barcodeImageInfos + "<BarcodeImageInfo name=\"" + barcodeNamePrefix + style + currentTaxIndex.ToString() + "\">";
                // Image files share this base: with filePrefix 'out' and index 1 it is 'out_' +
                // person base + style + '1', to which '_b01.' and the image format's name are
                // added.
                string barcodeFilename = filePrefix + "_" + barcodeNamePrefix + style + currentTaxIndex.ToString();

                try
                {
                    XsltArgumentList parms = GetXsltArgumentList(vd, taxNode, style, currentTaxIndex, verbose);
                    byte[] data;
                    string barcodeNameBase;

                    using (MemoryStream stream = new MemoryStream())
                    {
                        // The whole person element, not just taxNode, is the transform input; the
                        // stylesheet tells the tax elements apart only through the index and type
                        // parameters.
                        Xslt.Transform(new XmlTextReader(new StringReader(person.OuterXml)), parms, stream);
                        stream.Flush();
                        // The transform output goes through Compress with argument 3, and the
                        // length of the result picks the one-image or the split layout.
                        data = Compress(stream.ToArray(), 3);
                    }

                    if (data == null || data.Length == 0)
                    {
                        continue;
                    }

                    // One BarcodeID is shared by all images of this tax element, tying its parts
                    // together.
                    BarcodeID barcodeId = new BarcodeID();

                    // For example 800 bytes give the two-image layout below, while 2500 bytes give
                    // the split layout with three parts.
                    if (data.Length <= MAX_BCD_LENGTH)
                    {
                        barcodeNameBase = barcodeFilename + "_b01." + imageFormat; //Barcode 01 of 02

                        // The index records one data barcode here, although two image files are
                        // listed under it.
                        barcodeImageInfos = barcodeImageInfos + "<Anzahl>1</Anzahl>";
                        barcodeImageInfos = barcodeImageInfos + "<BarcodeID>" + barcodeId.ToString() + "</BarcodeID>";
                        barcodeImageInfos = barcodeImageInfos + "<BarcodeFileNames>";
                        try
                        {
                            // The data barcode is numbered 1 of 2 even in this one-part case.
                            Image imageNr1 = CreateBarcodeImage(data, 1, 1, barcodeId);
                            imageNr1.Save(outputDir + Path.DirectorySeparatorChar + barcodeNameBase);
                            barcodeImageInfos = barcodeImageInfos + "<Filename id=\"1\">" + barcodeNameBase + "</Filename>";

                            //Leeren Barcode machen für spätere Verwendung
                            barcodeNameBase = barcodeFilename + "_b02." + imageFormat; //Barcode 02 of 02

                            // An empty second symbol, numbered 2 of 2 with the same BarcodeID, is
                            // always written too, so every tax element in this layout has exactly
                            // two files.
                            Image imageNr2 = CreateBarcodeImage(new byte[0], 2, 2, barcodeId);
                            imageNr2.Save(outputDir + Path.DirectorySeparatorChar + barcodeNameBase);
                            barcodeImageInfos = barcodeImageInfos + "<Filename id=\"2\">" + barcodeNameBase + "</Filename>";
                        }
                        finally
                        {
                            // The finally keeps BarcodeFileNames closed when an image fails, so
                            // the index text stays well formed before the outer catch takes the
                            // exception.
                            barcodeImageInfos = barcodeImageInfos + "</BarcodeFileNames>";
                        }
                    }
                    else
                    {
                        //Binary Barcode-Datenstring in Barcode-Datenstrings mit je maximal MAX_BCD_LENGHT Zeichen aufteilen
                        ArrayList barcodeDataParts = SplitBarcodeData(data);
                        // barcodeIdx is 1-based and drives the file suffix, the symbol number and
                        // the Filename id alike.
                        int barcodeIdx = 1;

                        barcodeImageInfos = barcodeImageInfos + "<Anzahl>" + barcodeDataParts.Count.ToString() + "</Anzahl>";
                        barcodeImageInfos = barcodeImageInfos + "<BarcodeID>" + barcodeId + "</BarcodeID>";
                        barcodeImageInfos = barcodeImageInfos + "<BarcodeFileNames>";
                        try
                        {
                            for (int zz = 0; zz < barcodeDataParts.Count; zz++)
                            {
                                byte[] barcodeDataPart = (byte[])barcodeDataParts[zz];
                                // Indexes below 10 are padded to two digits, e.g. 3 gives '_b03'
                                // while 12 gives '_b12'.
                                if (barcodeIdx < 10)
                                {
                                    barcodeNameBase = barcodeFilename + "_b0" + barcodeIdx + "." + imageFormat;
                                }
                                else
                                {
                                    barcodeNameBase = barcodeFilename + "_b" + barcodeIdx + "." + imageFormat;
                                }

                                // Each part is created as number barcodeIdx of the total part
                                // count, with the shared id.
                                Image i = CreateBarcodeImage(barcodeDataPart, barcodeIdx, barcodeDataParts.Count, barcodeId);
                                i.Save(outputDir + Path.DirectorySeparatorChar + barcodeNameBase);
                                barcodeImageInfos = barcodeImageInfos + "<Filename id=\"" + barcodeIdx + "\">" + barcodeNameBase + "</Filename>";
                                barcodeIdx++;
                            }
                        }
                        finally
                        {
                            barcodeImageInfos = barcodeImageInfos + "</BarcodeFileNames>";
                        }
                    }
                }
                catch (Exception ee)
                {
                    // A failure only affects this tax element: the message goes to the console,
                    // images already saved stay on disk, and the loop goes on with the next
                    // element.
                    Console.WriteLine(ee.Message);
                }

                taxIndex++;

                barcodeImageInfos = barcodeImageInfos + "</BarcodeImageInfo>";
            }
        }

        /// <summary>
        /// Builds the stylesheet parameters for one tax element: the fixed parameters first, then
        /// company and contact fields whose source depends on the style, and the UID last; all use
        /// the empty namespace URI.
        /// </summary>
        protected virtual XsltArgumentList GetXsltArgumentList(ViewgenDocument vd, XmlNode taxNode, string style, int taxIndex, bool verbose)
        {
            XsltArgumentList parms = new XsltArgumentList();
            parms.AddParam(TAXINDEX, String.Empty, taxIndex);
            parms.AddParam(BARCODETYPE, String.Empty, style);
            parms.AddParam(SYSV, String.Empty, SYSV_VALUE);
            parms.AddParam(SID, String.Empty, SID_VALUE);
            // verbose is passed in its string form, 'True' or 'False'.
            parms.AddParam(VERBOSE, String.Empty, verbose.ToString());

            XmlElement emm01Company = vd.GetCompany();
            XmlNode emm01TaxContact = Utils.GetNodeByNodeName(taxNode, "Contact");
            string sdNamespace = VersionUtils.GetSalaryDeclarationNS(vd.GetVersion);
            // Only the first CompanyDescription of the company is used, both here and for the UID.
            XmlElement companyDescription = (XmlElement)emm01Company.GetElementsByTagName("CompanyDescription", sdNamespace).Item(0);//je 1 CompanyDescription / Unternehmen

            // Contact data comes from the tax element's own Contact only for full-salary barcodes
            // that have one; annuity barcodes, and full-salary ones without Contact, fall back to
            // the company description and the general declaration contact.
            if (TAXSALARY_FULL.Equals(style) && emm01TaxContact != null)
            {
                parms.AddParam(HRRC, String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "HR-RC-Name")));
                parms.AddParam(ZIP, String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "ZIP-Code")));
                parms.AddParam("CLCompany", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "ComplementaryLine")));
                parms.AddParam("ContactPerson", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "Person")));
                parms.AddParam("ContactStreet", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "Street")));
                parms.AddParam("ContactPostbox", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "Postbox")));
                parms.AddParam("ContactLocalitiy", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "Localitiy")));
                parms.AddParam("ContactCity", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "City")));
                parms.AddParam("ContactCountry", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "Country")));
                parms.AddParam("ContactPhone", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(emm01TaxContact, "PhoneNumber")));
            }
            else
            {
                parms.AddParam(HRRC, String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "HR-RC-Name")));
                parms.AddParam(ZIP, String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "ZIP-Code")));
                parms.AddParam("CLCompany", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "ComplementaryLine")));
                // Takes the first GeneralSalaryDeclarationDescription in the whole document.
                XmlNode genSalDecDescription = (XmlNode)((XmlElement)((XmlDocument)vd).GetElementsByTagName("GeneralSalaryDeclarationDescription", sdNamespace)[0]);
                XmlNode generalContactPerson = Utils.GetNodeByNodeName(genSalDecDescription, "ContactPerson");
                // Without a general ContactPerson, the ContactPerson and ContactPhone parameters
                // are not added at all.
                if (generalContactPerson != null)
                {
                    parms.AddParam("ContactPerson", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(generalContactPerson, "Name")));
                    parms.AddParam("ContactPhone", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(generalContactPerson, "PhoneNumber")));
                }
                parms.AddParam("ContactStreet", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "Street")));
                parms.AddParam("ContactPostbox", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "Postbox")));
                parms.AddParam("ContactLocalitiy", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "Localitiy")));
                parms.AddParam("ContactCity", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "City")));
                parms.AddParam("ContactCountry", String.Empty, Utils.GetTextContentOfNode(Utils.GetNodeByNodeName(companyDescription, "Country")));
            }

            // UID
            parms.AddParam(UID, String.Empty, GetUidBfs(companyDescription));
            return parms;
        }

        /// <summary>
        /// Any exception while reading the UID, including a missing node if the lookup yields null,
        /// results in String.Empty instead of failing the barcode.
        /// </summary>
        protected string GetUidBfs(XmlNode companyDescriptionNode)
        {
            try
            {
                return Utils.GetNodeByNodeName(companyDescriptionNode, "UID").InnerText;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }


        /// <summary>
        /// Concatenates the SV-AS-Number text (empty when that node is absent), the cleaned last
        /// and first names, the index, the Sex text and the first ten characters of DateOfBirth; a
        /// date text shorter than ten characters makes Substring throw.
        /// </summary>
        protected string GetPersonBase(XmlElement person, int index)
        {
            XmlNode particulars = Utils.GetChildNodeByName(person, "Particulars");
            XmlNode socialsecurity = Utils.GetChildNodeByName(particulars, "Social-InsuranceIdentification");
            string AHV = "";
            XmlNode asnode = Utils.GetChildNodeByName(socialsecurity, "SV-AS-Number");
            if (asnode != null)
            {
                AHV = asnode.InnerText;
            }
            return AHV + MakeNoSpecialChar(Utils.GetChildNodeByName(particulars, "Lastname").InnerText) +
            MakeNoSpecialChar(Utils.GetChildNodeByName(particulars, "Firstname").InnerText) + index +
            Utils.GetChildNodeByName(particulars, "Sex").InnerText +
            (Utils.GetChildNodeByName(particulars, "DateOfBirth").InnerText).Substring(0, 10);
        }


        /// <summary>
        /// Removes every character in the list, then drops each character whose value cast to byte
        /// equals the backslash code; ASCII letters, digits, spaces and hyphens remain, e.g.
        /// 'A.B/C_D' becomes 'ABCD'.
        /// </summary>
        protected string MakeNoSpecialChar(string str)
        {
            string[] specialChars = { ",", ".", "/", "!", "@", "#", "$", "%", "^", "&", "*", "\"", ";", "_", "(", ")", ":", "|", "[", "]" };

            for (int ii = 0; ii < specialChars.Length; ii++)
            {
                if (str.Contains(specialChars[ii]))
                {
                    str = str.Replace(specialChars[ii], "");
                }
            }

            var sb = new StringBuilder();
            foreach (var c in str.ToCharArray())
            {
                if ((byte)c != '\\')
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }


        #endregion

        /// <summary>
        /// Builds a BarcodeFileNames element in sdNamespace with one Filename child per entry, ids
        /// counting from 1; the Filename children get no namespace, and the node belongs to a new
        /// XmlDocument, so another document needs ImportNode before adding it.
        /// </summary>
        protected XmlNode CreateFileNameNode(ArrayList filenames)
        {
            XmlDocument barcodeFilenames = new XmlDocument();
            XmlNode filenamesEmm01 = barcodeFilenames.CreateNode(XmlNodeType.Element, "BarcodeFileNames", this.sdNamespace);
            int idx = 1;
            foreach (string filename in filenames)
            {
                XmlElement filenameEmm01 = barcodeFilenames.CreateElement("Filename");
                XmlAttribute idAtt = barcodeFilenames.CreateAttribute("id");
                idAtt.Value = idx.ToString();
                filenameEmm01.Attributes.Append(idAtt);
                filenameEmm01.AppendChild(barcodeFilenames.CreateTextNode(filename));
                filenamesEmm01.AppendChild(filenameEmm01);
                idx++;
            }
            return filenamesEmm01;
        }

        /// <summary>
        /// Cuts the data into full chunks of MAX_BCD_LENGTH bytes plus a final chunk sized to the
        /// remainder; e.g. 2500 bytes give 1000, 1000 and 500, and 2000 bytes give two chunks of
        /// 1000.
        /// </summary>
        protected ArrayList SplitBarcodeData(byte[] compressedData)
        {
            ArrayList barcodeDataParts = new ArrayList();
            int dataPartIndex = 0;
            byte[] dataPart = new byte[MAX_BCD_LENGTH];
            for (int ii = 0; ii < compressedData.Length; ii++)
            {
                // A full chunk is stored only when the next byte arrives, so the last chunk is
                // added after the loop and is never empty for input longer than MAX_BCD_LENGTH.
                if (dataPartIndex == MAX_BCD_LENGTH)
                {
                    barcodeDataParts.Add(dataPart);
                    dataPartIndex = 0;
                    // The new chunk is full size while more than MAX_BCD_LENGTH bytes remain from
                    // ii on; otherwise it gets exactly the remaining length, e.g. at ii 2000 of
                    // 2500 it gets 500.
                    dataPart = compressedData.Length - MAX_BCD_LENGTH > ii ? new byte[MAX_BCD_LENGTH] : new byte[compressedData.Length - ii];
                }
                dataPart[dataPartIndex] = compressedData[ii];
                dataPartIndex++;
            }
            barcodeDataParts.Add(dataPart);
            return barcodeDataParts;
        }

        /// <summary>
        /// Wraps the bytes together with their part number, total and id in a BarcodeSymbolV3,
        /// turns each element of its Data into the char with that code, and renders the resulting
        /// string as a PDF417 image.
        /// </summary>
        protected static Image CreateBarcodeImage(byte[] binaryData, int barcodeNr, int anzahl, BarcodeID barcodeId)
        {
            BarcodeSymbolV3 bds = new BarcodeSymbolV3(binaryData, barcodeNr, anzahl, barcodeId);
            char[] encodedStr = new char[bds.Data.Length];
            for (int ii = 0; ii < bds.Data.Length; ii++)
            {
                encodedStr[ii] = (char)bds.Data[ii];
            }
            string dataStr = new string(encodedStr);

            Aspose.BarCode.Generation.BarcodeGenerator generator = new Aspose.BarCode.Generation.BarcodeGenerator(EncodeTypes.Pdf417, dataStr);
            Pdf417Parameters pdf417 = generator.Parameters.Barcode.Pdf417;
            // Error correction level 2 and 15 data columns fix the symbol layout; changing them
            // changes the image size and how much data one symbol holds.
            pdf417.Pdf417ErrorLevel = Pdf417ErrorLevel.Level2;
            pdf417.Columns = 15;

            // No human-readable code text is drawn with the symbol.
            generator.Parameters.Barcode.CodeTextParameters.Location = CodeLocation.None;



            return generator.GenerateBarCodeImage();
        }

    }
}
