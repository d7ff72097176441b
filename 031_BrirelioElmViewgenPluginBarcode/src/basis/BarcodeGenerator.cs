/*
 * Turns one person of a validated salary declaration into PDF417 barcode images and saves them as
 * files. For each TaxSalary and TaxAnnuity record of that person, the person XML runs through a
 * shared compiled XSLT with per-record parameters. The output is zipped and rendered as two page
 * images, pages 1 and 2. Salary data that is too large is retried in the reduced style. Images
 * taller than the height limit are rescaled and redrawn as 1-bit DIBs through native GDI calls,
 * and the file overloads all funnel into the single-person method.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.XPath;
using Aspose.BarCode;
using Aspose.BarCode.BarCodeRecognition;
using Aspose.BarCode.Generation;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Xsl;

using Brirelio.Elm.Viewgen.Shared;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public partial class BarcodeGenerator
    {
        /// <summary>
        /// Native GDI and user32 entry points; CopyToBpp uses them to blit a bitmap into a
        /// palette-based DIB section and to free the handles afterwards.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("user32.dll")]
        public static extern Int32 InvalidateRect(IntPtr hwnd, IntPtr rect, Int32 bErase);
        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hwnd);
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);
        [DllImport("gdi32.dll")]
        public static extern int DeleteDC(IntPtr hdc);
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
        [DllImport("gdi32.dll")]
        public static extern Int32 BitBlt(IntPtr hdcDst, Int32 xDst, Int32 yDst, Int32 w, Int32 h, IntPtr hdcSrc, Int32 xSrc, Int32 ySrc, Int32 rop);
        
        /// <summary>
        /// Managed layout of a BITMAPINFOHEADER followed by a 256-entry color table marshaled
        /// inline, so one struct serves both the 2-color and the 256-color case of CopyToBpp.
        /// </summary>
        public struct BitmapInfo
        {
            public uint biSize;
            public int biWidth, biHeight;
            public short biPlanes, biBitCount;
            public uint biCompression, biSizeImage;
            public int biXPelsPerMeter, biYPelsPerMeter;
            public uint biClrUsed, biClrImportant;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public uint[] cols;
        }

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateDIBSection( IntPtr hdc, ref BitmapInfo bmi, uint Usage, out IntPtr bits, IntPtr hSection, uint dwOffset);
 
        /// <summary>
        /// Raster operation passed to BitBlt for a plain source copy; the two zero constants select
        /// an uncompressed DIB and a color table of RGB values.
        /// </summary>
        protected const int SRCCOPY = 0x00CC0020;
        protected const uint BI_RGB = 0;
        protected const uint DIB_RGB_COLORS = 0;    // color table in RGBs 

        /// <summary>
        /// Last document that passed validation; it is compared by reference, so a different object
        /// with identical content is validated again.
        /// </summary>
        protected ViewgenDocument currentDoc = null;

        /// <summary>
        /// Barcode images taller than this many pixels are squeezed to exactly this height by
        /// ScaleImage, keeping their width.
        /// </summary>
        protected const int BARCODE_MAX_HEIGHT = 170;

        /// <summary>
        /// Name of the single entry Compress writes into each zip archive.
        /// </summary>
        protected const string ZIPENTRY_TEXT = "txab";


        /// <summary>
        /// Names of the XSLT parameters set in GetXsltArgumentList, all in the empty namespace; SID
        /// and SysV always carry the fixed values below.
        /// </summary>
        protected const string PERSONINDEX = "PersonIndex";
        protected const string TAXINDEX = "TaxIndex";
        protected const string VERBOSE = "verbose";

        protected const string SID = "SID";
        protected const string SID_VALUE = "000";
        protected const string SYSV = "SysV";
        protected const string SYSV_VALUE = "001";

        protected const string UID = "Uid";
        protected const string HRRC = "Hrrc";
        protected const string ZIP = "Zip";

        /// <summary>
        /// BarcodeType parameter values that tell the stylesheet which record kind, or the reduced
        /// salary variant, to emit.
        /// </summary>
        protected const string BARCODETYPE = "BarcodeType";
        protected const string TAXSALARY_FULL = "TaxSalary";
        protected const string TAXSALARY_REDUCED = "TaxSalaryReduced";
        protected const string TAXANNUITY = "TaxAnnuity";
        protected const string OWNERSHIP_RIGHT_DETAIL = "OwnershipRightDetail";

        /// <summary>
        /// Largest zipped payload, in bytes, accepted for one record; a salary record above it is
        /// retried as TaxSalaryReduced, while an annuity or reduced record above it throws.
        /// </summary>
        protected const int SIZE_THRESHOLD_FULL = 1090;

        protected string sdNamespace = "";

        /// <summary>
        /// Static, so the stylesheet is compiled once and reused by every instance and subclass,
        /// whatever Stylesheet later instances return.
        /// </summary>
        protected static XslCompiledTransform xslt = null;

        protected XmlResourceResolver xmlResourceResolver;

        /// <summary>
        /// Binds the resource resolver to the assembly of Shared.IPlugin and applies the Aspose
        /// license read from an embedded resource, once per instance, before any barcode is
        /// rendered.
        /// </summary>
        public BarcodeGenerator()
        {
            xmlResourceResolver = new XmlResourceResolver(typeof(Shared.IPlugin));
            var license = new Aspose.BarCode.License();
            var licenseStream = xmlResourceResolver.GetManifestResourceStream("license.Aspose.BarCode.Product.Family.lic");
            license.SetLicense(licenseStream);
        }

        /// <summary>
        /// Manifest resource name of the XSLT; the base returns null, so a subclass has to override
        /// it before Xslt is first read.
        /// </summary>
        public virtual string Stylesheet { get { return null; } }

        protected XslCompiledTransform Xslt
        {
            get
            {
                // Loaded lazily on first use; document() calls in the stylesheet are enabled and
                // resolved through xmlResourceResolver.
                if (BarcodeGenerator.xslt == null)
                {
                    XsltSettings XSLTSetting = XsltSettings.Default;
                    XSLTSetting.EnableDocumentFunction = true;
                    BarcodeGenerator.xslt = new XslCompiledTransform();
                    BarcodeGenerator.xslt.Load(new XmlTextReader(xmlResourceResolver.GetManifestResourceStream(this.Stylesheet)), XSLTSetting, xmlResourceResolver);
                }
                return BarcodeGenerator.xslt;
            }
        }

        /// <summary>
        /// Builds the parameter set for one transform: personIndex and taxIndex are 1-based,
        /// verbose is passed as the string True or False, and uid, hrrc and zip come from the
        /// company element.
        /// </summary>
        protected virtual XsltArgumentList GetXsltArgumentList(int personIndex, int taxIndex, string style, bool verbose,
            string uid, string hrrc, string zip)
        {
            XsltArgumentList xsltArgs = new XsltArgumentList();

            xsltArgs.AddParam(PERSONINDEX, string.Empty, personIndex);
            xsltArgs.AddParam(TAXINDEX, string.Empty, taxIndex);
            xsltArgs.AddParam(BARCODETYPE, string.Empty, style);
            xsltArgs.AddParam(SYSV, string.Empty, SYSV_VALUE);
            xsltArgs.AddParam(SID, string.Empty, SID_VALUE);
            xsltArgs.AddParam(VERBOSE, string.Empty, verbose.ToString());
            xsltArgs.AddParam(UID, string.Empty, uid);
            xsltArgs.AddParam(HRRC, string.Empty, hrrc);
            xsltArgs.AddParam(ZIP, string.Empty, zip);

            return xsltArgs;
        }

        /// <summary>
        /// Returns null when the document has no persons or no node at the 1-based personIndex;
        /// otherwise returns one image group per TaxSalary and per TaxAnnuity element of that
        /// person, in document order.
        /// </summary>
        protected virtual BarcodeImages GenerateBarcodeImages(ViewgenDocument vd, int personIndex, bool verbose)
        {
            if (!object.ReferenceEquals(this.currentDoc, vd))
            {
                XmlValidator.ValidateDocument(vd);
                this.currentDoc = vd;
            }

            // Namespace of the declaration version; all element lookups below use it, so elements
            // in another namespace are not counted.
            string BDNS = VersionUtils.GetSalaryDeclarationNS(vd.GetVersion);

            XmlNodeList allPersons = vd.GetPersons();
            if (allPersons.Count == 0)
            {
                return null;
            }
            // personIndex is 1-based: a value of 1 reads node 0.
            XmlElement person = (XmlElement)allPersons[personIndex - 1];
            if (person == null)
            {
                return null;
            }

            // These counts size the result lists and bound the loops; each record is then picked
            // inside the stylesheet through TaxIndex.
            int numberOfTaxSalaries = person.GetElementsByTagName(TAXSALARY_FULL, BDNS).Count;
            int numberOfTaxAnnuities = person.GetElementsByTagName(TAXANNUITY, BDNS).Count;

            BarcodeImages barcodeImages = new BarcodeImages(numberOfTaxSalaries, numberOfTaxAnnuities);

            byte[] singleCompressedXmlString;

            XmlElement company = vd.GetCompany();

            XmlNodeList companyUidNode;
            // Only these two declaration versions are handled; any other version stops here with
            // ArgumentOutOfRangeException before any image is made.
            switch (vd.GetVersion)
            {
                case Version.NS20130514:
                case Version.NS20200220:
                    companyUidNode = company.GetElementsByTagName("UID-BFS", BDNS);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // A missing UID-BFS element leaves uid empty, whereas a missing HR-RC-Name or ZIP-Code
            // throws below.
            string uid = string.Empty;
            if (companyUidNode.Count >= 1)
            {
                XmlNode uidNode = companyUidNode.Item(0);
                if (uidNode != null)
                {
                    uid = uidNode.InnerText;
                }
            }
            var companyHrRcNameNode = company.GetElementsByTagName("HR-RC-Name", BDNS).Item(0);
            var companyZipCodeNode = company.GetElementsByTagName("ZIP-Code", BDNS).Item(0);
            if (companyHrRcNameNode == null || companyZipCodeNode == null)
            {
                throw new Exception("'HR-RC-Name' oder 'ZIP-Code' war NULL!");
            }
            string hrrc = companyHrRcNameNode.InnerText;
            string zip = companyZipCodeNode.InnerText;
            // The postal code is cut to its first five characters, e.g. 8000123 becomes 80001;
            // shorter values pass unchanged.
            if (zip.Length > 5)
            {
                zip = zip.Substring(0, 5);
            }

            for (int taxIDCount = 0; taxIDCount < numberOfTaxSalaries; taxIDCount++)
            {
                XsltArgumentList xsltArgs = GetXsltArgumentList(personIndex, taxIDCount + 1, TAXSALARY_FULL, verbose, uid, hrrc, zip);
                bool wasReduced = false;

                using (MemoryStream zipStream = new MemoryStream())
                {
                    // The transform reads the serialized person alone, not the whole document, and
                    // Compress leaves the first three bytes of its output out of the archive.
                    this.Xslt.Transform(new XmlTextReader(new StringReader(person.OuterXml)), xsltArgs, zipStream);
                    zipStream.Flush();
                    singleCompressedXmlString = BarcodeGenerator.Compress(zipStream.ToArray(), 3);
                }

                // Example: a 1200-byte archive exceeds 1090, so the record is transformed again in
                // reduced style; if that result still exceeds 1090, GetReducedDataCompressed
                // throws.
                if (singleCompressedXmlString.Length > SIZE_THRESHOLD_FULL)
                {
                    wasReduced = true;
                    // Reduced Barcode die erste ist zu gross
                    singleCompressedXmlString = this.GetReducedDataCompressed(person.OuterXml, xsltArgs);
                }
                BarcodeImageGroup barcodeImageGroup = new BarcodeImageGroup();
                // Rendering can still fail for data under the size limit; CreateBarcodeImage
                // reports that as InvalidCodeException.
                try
                {
                    barcodeImageGroup.BildSeite1 = BarcodeGenerator.CreateBarcodeImage(singleCompressedXmlString, 1);
                    barcodeImageGroup.BildSeite2 = BarcodeGenerator.CreateBarcodeImage(singleCompressedXmlString, 2);
                }
                catch (InvalidCodeException)
                {
                    // Only a full-style record gets a reduced retry; when the data was already
                    // reduced, the exception ends here and the group is added with whatever pages
                    // were set before the failure.
                    if (!wasReduced)
                    {
                        // Reduced Barcode die erste ist zu gross
                        singleCompressedXmlString = this.GetReducedDataCompressed(person.OuterXml, xsltArgs);
                        barcodeImageGroup.BildSeite1 = BarcodeGenerator.CreateBarcodeImage(singleCompressedXmlString, 1);
                        barcodeImageGroup.BildSeite2 = BarcodeGenerator.CreateBarcodeImage(singleCompressedXmlString, 2);
                    }
                }
                barcodeImages.TaxSalaryImages.Add(barcodeImageGroup);
            } // for ( taxIDCount )

            // Annuity records have no reduced variant: data over the threshold throws, and
            // rendering errors propagate to the caller.
            for (int taxAnnuityIDCount = 0; taxAnnuityIDCount < numberOfTaxAnnuities; taxAnnuityIDCount++)
            {
                XsltArgumentList xsltArgs = GetXsltArgumentList(personIndex, taxAnnuityIDCount + 1, TAXANNUITY, verbose, uid, hrrc, zip);

                using (MemoryStream zipStream = new MemoryStream())
                {
                    this.Xslt.Transform(new XmlTextReader(new StringReader(person.OuterXml)), xsltArgs, zipStream);
                    zipStream.Flush();
                    singleCompressedXmlString = BarcodeGenerator.Compress(zipStream.ToArray(), 3);
                    if (singleCompressedXmlString.Length > SIZE_THRESHOLD_FULL)
                    {
                        throw new Exception("Input XML too big");
                    }
                }
                BarcodeImageGroup barcodeImageGroup = new BarcodeImageGroup();
                barcodeImageGroup.BildSeite1 = BarcodeGenerator.CreateBarcodeImage(singleCompressedXmlString, 1);
                barcodeImageGroup.BildSeite2 = BarcodeGenerator.CreateBarcodeImage(singleCompressedXmlString, 2);

                barcodeImages.TaxAnnuityImages.Add(barcodeImageGroup);
            } // for ( taxAnnuityIDCount )

            return barcodeImages;
        }


        /// <summary>
        /// Reads the first PDF417 symbol back from the image, drops the first ten decoded bytes and
        /// unzips the rest; any failure, including finding no symbol, becomes InvalidCodeException,
        /// and success returns true.
        /// </summary>
        protected bool testBarcodeImage(System.Drawing.Bitmap barcodeImage)
        {
            try
            {
                BarCodeReader barcodeReader = new BarCodeReader(barcodeImage, DecodeType.Pdf417);
                BarCodeRecognitionResult[] barcodeResults = barcodeReader.ReadBarCodes();
                var result = barcodeResults[0].CodeBytes;

                byte[] data = new byte[result.Length - 10];
                Array.Copy(result, 10, data, 0, result.Length - 10);
                UncompressZip(data);
            }
            catch (Exception ex)
            {
                throw new InvalidCodeException(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Changes the caller's argument list in place so that BarcodeType becomes
        /// TaxSalaryReduced, then transforms and zips as for the full record; the list keeps the
        /// reduced value afterwards.
        /// </summary>
        protected byte[] GetReducedDataCompressed(string xmlStr, XsltArgumentList xsltArguments)
        {
            byte[] singleCompressedXmlString;
            xsltArguments.RemoveParam(BARCODETYPE, string.Empty);
            xsltArguments.AddParam(BARCODETYPE, string.Empty, TAXSALARY_REDUCED);

            using (MemoryStream zipStream = new MemoryStream())
            {
                this.Xslt.Transform(new XmlTextReader(new StringReader(xmlStr)), xsltArguments, zipStream);
                zipStream.Flush();

                singleCompressedXmlString = BarcodeGenerator.Compress(zipStream.ToArray(), 3);
                if (singleCompressedXmlString.Length > SIZE_THRESHOLD_FULL)
                {
                    throw new Exception("Input XML too big");
                }
            }
            return singleCompressedXmlString;
        }

        /// <summary>
        /// All images are built before any file is saved, so a generation error writes nothing for
        /// this person; no persons or no such person also writes nothing.
        /// </summary>
        public virtual void GenerateBarcodeFiles(ViewgenDocument vd, int personIndex, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose)
        {
            BarcodeImages barcodeImages = GenerateBarcodeImages(vd, personIndex, verbose);

            if (barcodeImages == null)
            {
                return;
            }
            if (!String.IsNullOrEmpty(outputDirectory))
            {
                Directory.CreateDirectory(outputDirectory);
            }

            for (int i = 0; i < barcodeImages.TaxSalaryImages.Count; i++)
            {
                // Salary files have 0 in the annuity slot: prefix bcd, person 2, second salary and
                // Png give bcd_2_0_2_p1.png and bcd_2_0_2_p2.png under outputDirectory.
                barcodeImages.TaxSalaryImages[i].BildSeite1.Save(outputDirectory + @"\" + filePrefix + "_" + personIndex + "_0_" + (i + 1) + "_p1." + imageFormat.ToString().ToLower(), imageFormat);
                barcodeImages.TaxSalaryImages[i].BildSeite2.Save(outputDirectory + @"\" + filePrefix + "_" + personIndex + "_0_" + (i + 1) + "_p2." + imageFormat.ToString().ToLower(), imageFormat);
            }
            for (int i = 0; i < barcodeImages.TaxAnnuityImages.Count; i++)
            {
                // Annuity files swap the slots, e.g. bcd_2_1_0_p1.png for the first annuity of
                // person 2.
                barcodeImages.TaxAnnuityImages[i].BildSeite1.Save(outputDirectory + @"\" + filePrefix + "_" + personIndex + "_" + (i + 1) + "_0_p1." + imageFormat.ToString().ToLower(), imageFormat);
                barcodeImages.TaxAnnuityImages[i].BildSeite2.Save(outputDirectory + @"\" + filePrefix + "_" + personIndex + "_" + (i + 1) + "_0_p2." + imageFormat.ToString().ToLower(), imageFormat);
            }
        }

        /// <summary>
        /// Both bounds are inclusive; a start above the end writes nothing.
        /// </summary>
        public virtual void GenerateBarcodeFiles(ViewgenDocument vd, int personIndexStart, int personIndexEnd, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose)
        {
            for (int i = personIndexStart; i <= personIndexEnd; i++)
            {
                GenerateBarcodeFiles(vd, i, outputDirectory, filePrefix, imageFormat, verbose);
            }
        }

        /// <summary>
        /// Covers persons 1 through GetNumberOfPersons.
        /// </summary>
        public void GenerateBarcodeFiles(ViewgenDocument vd, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose)
        {
            int numberOfPersons = vd.GetNumberOfPersons();
            GenerateBarcodeFiles(vd, 1, numberOfPersons, outputDirectory, filePrefix, imageFormat, verbose);
        }

        /// <summary>
        /// Wraps the data in a BarcodeSymbol for the given page and widens each symbol byte to a
        /// char of the same value, so the text carries raw byte values. It renders that text as
        /// PDF417 with error level 2, 15 columns, no human-readable text and one-pixel modules.
        /// </summary>
        private static Image CreateBarcodeImage(byte[] binaryData, int pageCounter)
        {
            try
            {
                BarcodeSymbol barcodeSymbol = new BarcodeSymbol(binaryData, 0, binaryData.Length, new BarcodeID(), pageCounter, 2);
                char[] charArray = new char[barcodeSymbol.Data.Length];
                for (int i = 0; i < barcodeSymbol.Data.Length; ++i)
                {
                    charArray[i] = (char)barcodeSymbol.Data[i];
                }
                string pdf417String = new string(charArray);
                Aspose.BarCode.Generation.BarcodeGenerator pdf417Generator = new Aspose.BarCode.Generation.BarcodeGenerator(EncodeTypes.Pdf417, pdf417String);
                Pdf417Parameters pdf417Parameters = pdf417Generator.Parameters.Barcode.Pdf417;
                pdf417Parameters.Pdf417ErrorLevel = Pdf417ErrorLevel.Level2;
                pdf417Parameters.Columns = 15;
                pdf417Generator.Parameters.Barcode.CodeTextParameters.Location = CodeLocation.None;
                pdf417Generator.Parameters.Barcode.XDimension.Pixels = 1;

                System.Drawing.Bitmap barcodeImage = pdf417Generator.GenerateBarCodeImage();

                // Only tall images are rescaled and converted to 1 bit; others are returned in the
                // pixel format the library produced.
                if (barcodeImage.Height > BARCODE_MAX_HEIGHT)
                {
                    return ScaleImage(barcodeImage, BARCODE_MAX_HEIGHT, barcodeImage.Width);
                }
                return barcodeImage;
            }
            catch (Exception ex)
            {
                // Any failure is written to the console and rethrown as InvalidCodeException,
                // which the salary loop uses to try the reduced style.
                Console.WriteLine(ex.Message);
                throw new InvalidCodeException(ex.Message);
            }
        }

        /// <summary>
        /// Zips data from offset onward into one entry at level 9, after setting the library-wide
        /// ZipStrings code page to 850, and returns the complete archive bytes; null data or any
        /// exception during zipping yields null.
        /// </summary>
        protected static byte[] Compress(byte[] data, int offset)
        {
            byte[] byt = null;

            using (MemoryStream memStream = new MemoryStream())
            {
                if (data != null)
                {
                    try
                    {
                        ZipStrings.CodePage = 850;
                        using (ZipOutputStream zipStream = new ZipOutputStream(memStream))
                        {
                            zipStream.SetLevel(9);
                            ZipEntry entry = new ZipEntry(BarcodeGenerator.ZIPENTRY_TEXT);
                            entry.Size = data.Length - offset;
                            zipStream.PutNextEntry(entry);
                            zipStream.Write(data, offset, data.Length - offset);
                            zipStream.Finish();
                            zipStream.Close();

                            // The archive is read after Finish and Close, so its central directory
                            // is already in the stream; MemoryStream.ToArray still works on a
                            // closed stream.
                            byt = memStream.ToArray();
                        }
                    }
                    catch
                    {
                        byt = null;
                    }
                }
            }
            return byt;
        }

        /// <summary>
        /// Reads every entry, copying each in chunks the size of its declared length into one
        /// memory stream, and returns that stream's buffer.
        /// </summary>
        private static byte[] UncompressZip(byte[] zipData)
        {
            ZipInputStream zipInputstream = new ZipInputStream(new MemoryStream(zipData));
            ZipEntry zipEntry;
            MemoryStream ms = new MemoryStream();

            while ((zipEntry = zipInputstream.GetNextEntry()) != null)
            {
                long size = zipEntry.Size;
                byte[] data = new byte[size];

                while (true)
                {
                    size = zipInputstream.Read(data, 0, data.Length);
                    if (size > 0)
                    {
                        ms.Write(data, 0, (int)size);
                    }
                    else
                    {
                        break;
                    }
                }
                ms.Close();
            }
            return ms.GetBuffer();
        }

        /// <summary>
        /// Note the argument order: height before width. Draws the original stretched into a width
        /// by height bitmap with low-quality interpolation and no smoothing, then converts the
        /// result to a 1-bit black and white image.
        /// </summary>
        protected static Image ScaleImage(Image original, int height, int width)
        {
            Bitmap newImg = new Bitmap(width, height, original.PixelFormat);
            Graphics graph = Graphics.FromImage(newImg);

            // Hint-Rendering
            graph.CompositingQuality =
                  System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            graph.InterpolationMode =
                  System.Drawing.Drawing2D.InterpolationMode.Low;

            Rectangle rect = new Rectangle(0, 0, width, height);
            graph.DrawImage(original, rect);
            graph.Dispose();
            return CopyToBpp(newImg, 1); // 1 = bits per pixel = black and white
        }

        // http://support.microsoft.com/kb/319061, aktuell:  http://msdn.microsoft.com/en-us/library/aa510624.aspx
        private static Bitmap CopyToBpp(Bitmap b, int bpp)
        {
            // Copies b into a new DIB section of 1 or 8 bits per pixel; BitBlt lets GDI map every
            // source pixel onto the palette, and any other depth throws ArgumentException.
            switch (bpp)
            {
                case 1:
                case 8:
                    int w = b.Width, h = b.Height;
                    IntPtr hbm = b.GetHbitmap();
                    uint ncols = ((uint)1 << bpp);

                    // Rows are rounded up to a multiple of 8 pixels: w 300 and h 170 give 307 & ~7
                    // = 304 pixels, and 304 * 170 / 8 = 6460 bytes.
                    BitmapInfo bi = new BitmapInfo
                    {
                        biSize = 40,
                        biWidth = w,
                        biHeight = h,
                        biPlanes = 1,
                        biBitCount = (short)bpp,
                        biCompression = BI_RGB,
                        biSizeImage = ((uint)w + 7 & 0xfffffff8) * (uint)h / 8,
                        biXPelsPerMeter = 1000000,
                        biYPelsPerMeter = 1000000,
                        biClrUsed = ncols,
                        biClrImportant = ncols,
                        cols = new uint[256]
                    };
                    // Two-color palette with index 0 black and index 1 white; the 8-bit case gets
                    // 256 gray levels.
                    if(bpp == 1)
                    {
                        bi.cols[0] = MAKERGB(0, 0, 0);
                        bi.cols[1] = MAKERGB(255, 255, 255);
                    }
                    else
                    {
                        for (int i = 0; i < (long)ncols; i++)
                            bi.cols[i] = MAKERGB(i, i, i);
                    }
                    IntPtr ppvBits;

                    // With a null hdc and DIB_RGB_COLORS, GDI takes the color table as RGB values;
                    // ppvBits receives the pixel memory but is not read here.
                    IntPtr hBitmap = BarcodeGenerator.CreateDIBSection(IntPtr.Zero,
                        ref bi, BarcodeGenerator.DIB_RGB_COLORS, out ppvBits,
                        IntPtr.Zero, 0);
                    // The source HBITMAP and the new DIB are each selected into their own memory
                    // DC, compatible with the screen DC, so that BitBlt can copy between them.
                    IntPtr dc = BarcodeGenerator.GetDC(IntPtr.Zero);
                    IntPtr dc1 = BarcodeGenerator.CreateCompatibleDC(dc);
                    BarcodeGenerator.SelectObject(dc1, hbm);
                    IntPtr dc2 = BarcodeGenerator.CreateCompatibleDC(dc);
                    BarcodeGenerator.SelectObject(dc2, hBitmap);

                    BarcodeGenerator.BitBlt(dc2, 0, 0, w, h, dc1, 0, 0,
                        BarcodeGenerator.SRCCOPY);

                    // FromHbitmap makes a managed copy, so the DCs and both GDI bitmaps are
                    // released afterwards; the DCs are deleted first, so the bitmaps are no longer
                    // selected when they are deleted.
                    Bitmap bm = Image.FromHbitmap(hBitmap);
                    BarcodeGenerator.DeleteDC(dc1);
                    BarcodeGenerator.DeleteDC(dc2);
                    BarcodeGenerator.ReleaseDC(IntPtr.Zero, dc);
                    BarcodeGenerator.DeleteObject(hbm);
                    BarcodeGenerator.DeleteObject(hBitmap);

                    return bm;
                default:
                    throw new ArgumentException("1 or 8", "bpp");
            }
        }

        /// <summary>
        /// Packs b into bits 0-7, r into bits 8-15 and g into bits 16-23, e.g. MAKERGB(255,255,255)
        /// = 0x00FFFFFF and MAKERGB(0,0,0) = 0.
        /// </summary>
        private static uint MAKERGB(int r, int g, int b)
        {
            return (uint)((b & 0xff) | (r & 0xff) << 8 | (g & 0xff) << 16);
        }

    }
}
