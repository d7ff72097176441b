/*
 * Prepares a barcode report's arguments and files. GetBaseArgumentList resolves and checks the
 * 1-based person range, keeps the report info in a shared field, and adds the range, image format,
 * file prefix, verbose flag and image-info file path as named arguments. XmlDocumentToPDF and
 * GetIncludedDocsList read that shared field, so GetBaseArgumentList must run before either of
 * them. Subclasses supply the barcode generator and a stylesheet.
 */
using Brirelio.Elm.Viewgen.Shared;
using System;
using System.Collections;
using System.Drawing.Imaging;
using System.IO;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public abstract class BarcodeReport : AbstractReport
    {
        protected const string PERSONINDEX_FROM = "fromPerson";
        protected const string PERSONINDEX_TO = "toPerson";
        protected const string TEMPBCDPREFIX = "bcdImage";
        protected const string BCDFORMAT = "BarcodeFormat";
        protected const string BCDPREFIX = "BarcodePrefix";
        protected const string VERBOSE = "verbose";
        /// <summary>
        /// Set by GetBaseArgumentList and null until then; the other overrides read the range,
        /// prefix, format and temp directory from it.
        /// </summary>
        protected BarcodeReportInfo barcodeReportInfo;

        protected override SortedList GetBaseArgumentList(ViewgenDocument vd, ReportInfo reportInfo)
        {
            SortedList res = base.GetBaseArgumentList(vd, reportInfo);
            int amount = vd.GetPersons().Count;

            // The cast throws InvalidCastException if the ReportInfo passed in is not a
            // BarcodeReportInfo.
            barcodeReportInfo = (BarcodeReportInfo)reportInfo;
            // -1 means "up to the last person" and is replaced in the caller's object itself, e.g.
            // with 20 persons a range of 1 to -1 becomes 1 to 20.
            if (barcodeReportInfo.EndIndex == -1)
                barcodeReportInfo.EndIndex = amount;

            // validate arguments
            if ((barcodeReportInfo.EndIndex > amount) || (barcodeReportInfo.StartIndex > amount))
                throw new ArgumentException("startIndex and endIndex must be in the range of 1-" + amount);
            if (barcodeReportInfo.StartIndex == 0)
                throw new ArgumentException("startIndex must not be null");
            if (barcodeReportInfo.EndIndex == 0)
                throw new ArgumentException("endIndex must not be null");
            if (barcodeReportInfo.StartIndex > barcodeReportInfo.EndIndex)
                throw new ArgumentException("endIndex must be greater than startIndex");

            // SortedList.Add throws ArgumentException if the base list already holds one of these
            // keys; every value is stored as a string.
            res.Add(PERSONINDEX_FROM, barcodeReportInfo.StartIndex.ToString());
            res.Add(PERSONINDEX_TO, barcodeReportInfo.EndIndex.ToString());
            res.Add(BCDFORMAT, barcodeReportInfo.ImageFormat.ToString());
            res.Add(BCDPREFIX, barcodeReportInfo.Prefix);
            // Lower-cased so the flag reads "true" or "false".
            res.Add(VERBOSE, barcodeReportInfo.Verbose.ToString().ToLower());
            // Points at BarcodeImageInfos.xml in the temporary directory, passed through
            // Utils.FilePathForFop21; GetIncludedDocsList registers the same file.
            res.Add("barcodeImageInfosFile", Utils.FilePathForFop21(barcodeReportInfo.TempDirectory + Path.DirectorySeparatorChar + "BarcodeImageInfos.xml"));

            return res;
        }

        protected override void XmlDocumentToPDF(ViewgenDocument vd, SortedList argumentList, Stream outputStream)
        {
            // Writes the barcode images for the checked range into the temporary directory before
            // the base class produces the PDF, so they exist when that conversion starts.
            GetGenerator().GenerateBarcodeFiles(vd, barcodeReportInfo.StartIndex, barcodeReportInfo.EndIndex, barcodeReportInfo.TempDirectory, barcodeReportInfo.Prefix, barcodeReportInfo.ImageFormat, false);

            base.XmlDocumentToPDF(vd, argumentList, outputStream);
        }

        protected override SortedList GetIncludedDocsList()
        {
            SortedList res = base.GetIncludedDocsList();

            // Keyed by the bare file name, with the same temp-directory path used in the argument
            // list.
            res.Add("BarcodeImageInfos.xml", barcodeReportInfo.TempDirectory + Path.DirectorySeparatorChar + "BarcodeImageInfos.xml");

            return res;
        }

        protected abstract BarcodeGenerator GetGenerator();

        protected abstract string GetBcdStylesheet();
    }

    public class BarcodeReportInfo : ReportInfo
    {
        // StartIndex and EndIndex indicate which persons a report is generated for
        // 1 indicates the first person, an EndIndex of -1 indicates the last person
        public BarcodeReportInfo() : base()
        {
            StartIndex = 1;
            EndIndex = -1;
            ImageFormat = ImageFormat.Jpeg;
            Prefix = "bcdImage";
            OutputDirectory = "";
            Verbose = false;
        }

        public int StartIndex;
        public int EndIndex;
        public bool Verbose;
        public ImageFormat ImageFormat;
        public string Prefix;
        public string OutputDirectory;
    }
}
