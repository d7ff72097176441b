/*
 * Base class for turning a ViewgenDocument into a PDF through XSL-FO, using stylesheets and images
 * that are read from embedded resources and written out as temporary files. GenerateAsFile calls
 * GenerateAsPdf, which validates the document, builds a sorted XSLT argument list
 * (GetBaseArgumentList, then the AddToArgumentList hook) and passes it to XmlDocumentToPDF.
 * XmlDocumentToPDF extracts the stylesheet, merges the common XSL into it, saves the data and
 * calls Utils.XmlToPdf. Every temporary path is collected in tempFiles and deleted at the end, and
 * the logger field set in GenerateAsFile receives all error output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Brirelio.Elm.Viewgen.Shared
{
    public abstract class AbstractReport
    {
        protected const string FILENAME = "filename";
        protected const string VERSION = "Version";
        protected const string BACKGROUNDIMAGE = "backgroundImage";
        protected const string GENERATORVALUE = "Viewgen.NET";
        protected const string LANGUAGE = "language";
        protected const string GENERATOR = "Generator";
        protected const string TEMPDIR = "tempDir";
        protected const string MESSAGE_FILEPATH = "MessageFilePath";
        protected const string COMMON_PATH = "commonPath";
        protected const string PAGE_ATTRIBUTES_PATH = "pageAttributesPath";
        protected const string TEXT_ATTRIBUTES_PATH = "textAttributesPath";
        /// <summary>
        /// Set only in GenerateAsFile, so errors raised through GenerateAsPdf alone go to whatever
        /// Utils.GetLoggingObject returns for a null logger.
        /// </summary>
        protected TextWriter logger;
        protected readonly XmlResourceResolver resolver;
        /// <summary>
        /// Shared by every run on the same instance, so paths added in one run stay in the list for
        /// later runs.
        /// </summary>
        protected List<string> tempFiles = new List<string>();

        protected AbstractReport()
        {
            // GetStylesheet is virtual and is called here before a derived constructor body runs,
            // so an override must not depend on fields that constructor sets. The greedy group
            // keeps everything before the last name segment, e.g. "Xsl.P.reports.Main.xsl" gives
            // "Xsl.P.reports".
            string resPathBase = Regex.Match(GetStylesheet(), @"(.*)\..*\.xsl$", RegexOptions.IgnoreCase).Groups[1].Value;
            resolver = new XmlResourceResolver(GetResourceType(), resPathBase);
        }

        /// <summary>A type whose assembly and namespace hold the report's embedded Xsl.* resources.</summary>
        protected virtual Type GetResourceType()
        {
            return typeof(IPlugin);
        }

        public abstract string GetStylesheet();
        protected abstract string GetMessagesFileName();
        public abstract Version GetSupportedVersion();

        /// <summary>
        /// Hook for a report to add its own XSLT parameters; it runs after the base list is built,
        /// so it can see and replace those entries.
        /// </summary>
        protected virtual SortedList AddToArgumentList(SortedList xsltArgumentList)
        {
            return xsltArgumentList;
        }

        /// <summary>
        /// Dotted resource prefix for the supported version, used to find the messages file in
        /// GetIncludedDocsList.
        /// </summary>
        protected virtual string BasePath()
        {
            return "Xsl." + VersionUtils.PackageFromVersion(GetSupportedVersion());
        }

        /// <summary>Reveals the relative path (project/xsl) of the XSLT-file regarding the version of the 
        /// SalaryDeclaration-XML-Container. For example if the version of the container is "5.0", then
        /// the following relative path is returnd: "Xsl/sd_5_0"</summary>
        /// <returns>A string referencing the relative path of the version >6.0<. Directory seperators are always '/'</returns>
        protected virtual string BasePathPdfNet5()
        {
            return "Xsl/" + VersionUtils.PackageFromVersion(GetSupportedVersion());
        }

        /// <summary>
        /// Buffers the whole PDF in memory; the returned stream is positioned at its end, so a
        /// caller reading it must rewind or use WriteTo.
        /// </summary>
        public MemoryStream GenerateAsPdf(ViewgenDocument vd, ReportInfo reportInfo)
        {
            MemoryStream output = new MemoryStream();
            GenerateAsPdf(vd, reportInfo, output);

            // Output shorter than 100 bytes is treated as a failed render instead of being
            // returned.
            if (output.Length < 100)
                throw new Exception("Produced PDF is probably empty!");

            return output;
        }


        /// <param name="vd">
        ///            ViewgenDocument. The incoming ElmViewgen document which will be used as input for the
        ///            xie document</param>
        /// <param name="reportInfo"> </param>
        /// <param name="outputStream"> </param>
        public virtual void GenerateAsPdf(ViewgenDocument vd, ReportInfo reportInfo, Stream outputStream)
        {
            // Es dürften keine temporären Files mehr existieren, ansonsten werden sie hier falsch herangezogen
            Utils.TryToDeleteTempFiles();
            // Vieweg-Schema überprüfen
            try
            {
                // A schema violation is only logged through PrintException; generation goes on
                // with the invalid document.
                XmlValidator.ValidateDocument(vd);
            }
            catch (Exception e)
            {
                PrintException(e);
            }

            // Registers the FO and data files under their fixed names so the cleanup at the end
            // removes them; data.xml is written later in XmlDocumentToPDF.
            tempFiles.Add(reportInfo.TempDirectory + "/foStr.xml");
            tempFiles.Add(reportInfo.TempDirectory + "/data.xml");

            // The order matters: base arguments first, so the report hook can build on them.
            SortedList xsltArgumentList = GetBaseArgumentList(vd, reportInfo);

            // First add the arguments specific to every report
            xsltArgumentList = AddToArgumentList(xsltArgumentList);

            // Then apply the whole set of XSL transformations
            XmlDocumentToPDF(vd, xsltArgumentList, outputStream);

            // Deletes the temporary files only when the transformation did not throw.
            Utils.TryToDeleteTempFiles(tempFiles);
        }

        /// <summary>
        /// Builds the parameters every stylesheet receives and, as side effects, creates the temp
        /// and output directories and writes the background image and messages file into the temp
        /// directory. It also changes reportInfo.BackgroundImage, so the caller sees the chosen
        /// default afterwards.
        /// </summary>
        protected virtual SortedList GetBaseArgumentList(ViewgenDocument vd, ReportInfo reportInfo)
        {
            // SortedList throws ArgumentException on a duplicate key, so hooks that add entries
            // must use new keys or replace existing ones by index. currentDate is formatted as
            // two-digit day, month and year separated by slashes.
            SortedList xsltArgumentList = new SortedList
            {
                {LANGUAGE, reportInfo.Language.ToString().ToLower()},
                {"currentDate", string.Format("{0:dd/MM/yy}", DateTime.Now)},
                {FILENAME, GetVdFilename(vd.GetFilename())},
                {GENERATOR, GENERATORVALUE},
                {VERSION, Utils.GetVersionFromAssembly(Assembly.GetExecutingAssembly())}
            };

            // Set the backround image. If no image is specified, an empty or specimen page is inserted
            if (reportInfo.BackgroundImage.Equals(""))
            {
                // Empty means no image was chosen; the specimen flag then picks between the two
                // built-in images, and the suffix is appended to the version prefix at the
                // background-image step below.
                reportInfo.BackgroundImage = reportInfo.HasSpecimen ? ".reports.tax.images.specimen.jpg" : ".reports.tax.images.empty.jpg";
            }

            // Set FO.Net argument "tempDir" if specified
            if (!string.IsNullOrEmpty(reportInfo.TempDirectory))
            {
                Directory.CreateDirectory(reportInfo.TempDirectory);
            }
            // Added whether or not a temp directory was given, and the full path is normalised for
            // the FOP call.
            xsltArgumentList.Add(TEMPDIR, Utils.FilePathForFop21(Path.GetFullPath(reportInfo.TempDirectory)));

            // Create needed output directory
            string actOutputDir = Path.GetDirectoryName(reportInfo.OutputFilename);
            if (!string.IsNullOrEmpty(actOutputDir))
            {
                // Created up front so the later FileStream in GenerateAsFile can open the output
                // file.
                Directory.CreateDirectory(actOutputDir);
            }

            //Set the path for the background image
            string resourcePath1 = "Xsl." + VersionUtils.PackageFromVersion(GetSupportedVersion()) + reportInfo.BackgroundImage;
            // With package "P" and the specimen default, the resource read is
            // "Xsl.P.reports.tax.images.specimen.jpg".
            string temp1 = CreateTemporaryFileFromResource(resourcePath1, reportInfo.TempDirectory);
            tempFiles.Add(temp1);
            xsltArgumentList.Add(BACKGROUNDIMAGE, temp1);

            //Set the path for the messages file
            string resourcePath2 = "Xsl." + VersionUtils.PackageFromVersion(GetSupportedVersion()) + ".reports." + GetMessagesFileName();
            xsltArgumentList.Add(MESSAGE_FILEPATH, CreateTemporaryFileFromResource(resourcePath2, reportInfo.TempDirectory));

            return xsltArgumentList;
        }

        protected string CreateTemporaryFileFromResource(string resourcePath, string tempDir)
        {
            // Resolves the resource name through the shared resolver, copies the stream to a new
            // file in tempDir and returns that file's path in the form used for FOP.
            return Utils.FilePathForFop21(Utils.WriteStreamToTemporaryFile(resolver.GetManifestResourceStream(resourcePath), tempDir));
        }

        /// <summary>
        /// Collects the XML text, the temp directory, the arguments and the included-document map
        /// in one XmlToPdfInfo and hands it to Utils.XmlToPdf.
        /// </summary>
        protected virtual void XmlDocumentToPDF(ViewgenDocument vd, SortedList argumentList, Stream outputStream)
        {
            var xmlToPdfInfo = new XmlToPdfInfo
            {
                Resolver = resolver,
                Xml = vd.OuterXml,
                TempDir = Utils.FilePathForFop21(argumentList.GetByIndex(argumentList.IndexOfKey(TEMPDIR)).ToString()),
                Arguments = argumentList,
                IncludedDocsList = GetIncludedDocsList()
            };

            // The stylesheet is extracted to one temp file and then rewritten to a second one that
            // has the common XSL path inserted; only the second path is added to tempFiles.
            xmlToPdfInfo.XslPath = AddCommonXslToStylesheet(CreateTemporaryFileFromResource(GetStylesheet(), xmlToPdfInfo.TempDir), xmlToPdfInfo.TempDir);
            tempFiles.Add(xmlToPdfInfo.XslPath);
            // Saved under the name registered in GenerateAsPdf, so the cleanup finds it.
            vd.Save(xmlToPdfInfo.TempDir + "/data.xml");
            
            Utils.XmlToPdf(xmlToPdfInfo, outputStream, logger);
        }

        /// <summary>
        /// Extracts AllCommon.xsl, puts its path into the stylesheet text and writes the result as
        /// a new UTF-8 temp file, returning that file's path.
        /// </summary>
        protected virtual string AddCommonXslToStylesheet(string xslStylesheet, string tempDir)
        {
            string commonXslFile = CreateTemporaryFileFromResource("Xsl.common.AllCommon.xsl", tempDir);
            string xslStr = File.ReadAllText(xslStylesheet);
            // Replaces every occurrence of the marker text with the extracted file path; a
            // stylesheet without the marker passes through unchanged.
            xslStr = xslStr.Replace("Include AllCommon.xsl", commonXslFile);
            // bei einem versehentlichen encoding="utf-16" in AllCommon verdächtigt fop den Resolver Manifest.resource.dat
            byte[] tempByteArray = Encoding.UTF8.GetBytes(AddSpecialCommonXsl(xslStr, tempDir));
            return Utils.FilePathForFop21(Utils.WriteStreamToTemporaryFile(new MemoryStream(tempByteArray), tempDir));
        }

        /// <summary>
        /// Hook applied to the merged stylesheet text just before it is encoded as UTF-8.
        /// </summary>
        protected virtual string AddSpecialCommonXsl(string commenXslStr, string tempDir)
        {
            // Fix encoding which gets stolen by memory eater sometimes.
            if (commenXslStr.StartsWith("<?xml version=\"1.0\" encoding=\"utf-16\"?>"))
            {
                commenXslStr = commenXslStr.Replace("<?xml version=\"1.0\" encoding=\"utf-16\"?>",
                                                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            }

            return commenXslStr;
        }

        /// <summary>
        /// Maps the file names that the stylesheets refer to onto embedded resource names; if the
        /// messages file name equals one of the three fixed keys, the initializer throws
        /// ArgumentException.
        /// </summary>
        protected virtual SortedList GetIncludedDocsList()
        {
            string messageFileName = GetMessagesFileName();

            return new SortedList
            {
                {"page-attributes.xsl", "Xsl.common.page-attributes.xsl"},
                {"text-attributes.xsl", "Xsl.common.text-attributes.xsl"},
                {"Common.xsl", "Xsl.common.Common.xsl"},
                {messageFileName, BasePath() + ".reports." + messageFileName}
            };
        }

        protected string GetVdFilename(string filenamePath)
        {
            return Path.GetFileName(filenamePath);
        }

        /// <summary>
        /// Writes the PDF to OutputFilename and can open it in a viewer. Every exception, including
        /// viewer failures, is logged through PrintException and never reaches the caller.
        /// </summary>
        public virtual void GenerateAsFile(ViewgenDocument vd, ReportInfo reportInfo)
        {
            logger = reportInfo.Logger;
            try
            {
                var os = GenerateAsPdf(vd, reportInfo);
                // FileMode.Create truncates an existing file with the same name.
                var fStream = new FileStream(reportInfo.OutputFilename, FileMode.Create, FileAccess.Write);
                os.WriteTo(fStream);
                fStream.Flush();
                fStream.Close();
                os.Close();

                string dir = Path.GetDirectoryName(reportInfo.OutputFilename);
                // Turns "./out.pdf", whose directory is ".", into "out.pdf" before the viewer is
                // started.
                if (dir != null && reportInfo.OutputFilename.StartsWith("./") && dir.Equals("."))
                    reportInfo.OutputFilename = reportInfo.OutputFilename.Substring(2);

                if (reportInfo.Viewer)
                {
                    try
                    {
                        // The viewer is tried first with the path as is, then with backslashes,
                        // and finally, for a path still starting with "./", relative to the
                        // assembly's CodeBase directory; otherwise the error is rethrown into the
                        // outer catch.
                        System.Diagnostics.Process.Start(reportInfo.OutputFilename);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            System.Diagnostics.Process.Start(Utils.SlashToBackslash(reportInfo.OutputFilename));
                        }
                        catch (Exception)
                        {
                            if (reportInfo.OutputFilename.StartsWith("./"))
                            {
                                System.Diagnostics.Process.Start(Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) +
                                               "/" + reportInfo.OutputFilename.Substring(2));
                            }
                            else
                                throw;
                        }
                    }
                }

                Utils.TryToDeleteTempFiles(tempFiles);
            }
            catch (Exception e)
            {
                PrintException(e);
            }
        }

        /// <summary>
        /// Writes message and type, then walks the InnerException chain recursively so nested
        /// causes appear in order, outermost first.
        /// </summary>
        protected void PrintException(Exception exception)
        {
            TextWriter textWriter = Utils.GetLoggingObject(logger);

            textWriter.WriteLine("ERROR: " + exception.Message, LogLevel.INFO);
            textWriter.WriteLine("TYPE: " + exception.GetType(), LogLevel.INFO);
            if (exception.InnerException != null)
            {
                textWriter.WriteLine("InnerException:", LogLevel.INFO);
                PrintException(exception.InnerException);
            }
        }
    }
}
