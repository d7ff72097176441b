/*
 * Command-line plugin base that turns a ViewgenDocument into a report. Invoke first checks through
 * DocumentMightBeEmpty that the document holds an element named by GetTestPattern in any of the
 * four salary-declaration namespaces, then parses the arguments into ReportOptions. From the
 * parsed options GenerateReportInfo builds a ReportInfo, which goes to the AbstractReport from
 * GetReport: to a file through GenerateAsFile, or to a caller's stream through GenerateAsPdf. The
 * writer inherited from AbstractPlugin is the log used throughout.
 */
using System;
using System.IO;
using CommandLine;
using CommandLine.Text;
using System.Xml;

namespace Brirelio.Elm.Viewgen.Shared
{
    public abstract class AbstractReportFacade : AbstractPlugin
    {
        public abstract string GetDescription();

        protected abstract AbstractReport GetReport();

        protected virtual string GetTestPattern()
        {
            // The value is appended after a namespace prefix and colon in an XPath expression, so
            // an override returns a local element name such as "Foo".
            return "Hier brauchen wir ein Suchpattern!";
        }

        /// <summary>
        /// Returns true when no matching element exists under any of the four namespaces, so a
        /// document using either schema version, plain or as a container, is accepted.
        /// </summary>
        protected virtual bool DocumentMightBeEmpty(ViewgenDocument vd)
        {
            try
            {
                XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(vd.NameTable);
                xmlnsManager.AddNamespace(Constants.PREFIX_SD40, Constants.NS_SD_V40);
                xmlnsManager.AddNamespace(Constants.PREFIX_SDC40, Constants.NS_SDC_V40);
                xmlnsManager.AddNamespace(Constants.PREFIX_SD50, Constants.NS_SD_V50);
                xmlnsManager.AddNamespace(Constants.PREFIX_SDC50, Constants.NS_SDC_V50);

                // With pattern "Foo" the four queries are ".//sd40:Foo", ".//sdc40:Foo",
                // ".//sd50:Foo" and ".//sdc50:Foo", each searched below the root element.
                var queryPatternOld = ".//" + Constants.PREFIX_SD40 + ":" + GetTestPattern();
                var queryPatternOldContainer = ".//" + Constants.PREFIX_SDC40 + ":" + GetTestPattern();
                var queryPatternNew = ".//" + Constants.PREFIX_SD50 + ":" + GetTestPattern();
                var queryPatternNewContainer = ".//" + Constants.PREFIX_SDC50 + ":" + GetTestPattern();

                // A document without a root element counts as empty.
                if (vd.DocumentElement == null)
                {
                    return true;
                }

                var foundExistingNode = vd.DocumentElement.SelectSingleNode(queryPatternOld, xmlnsManager) != null;
                var foundExistingNodeContainer = vd.DocumentElement.SelectSingleNode(queryPatternOldContainer, xmlnsManager) != null;
                var foundExistingNodeNew = vd.DocumentElement.SelectSingleNode(queryPatternNew, xmlnsManager) != null;
                var foundExistingNodeNewContainer = vd.DocumentElement.SelectSingleNode(queryPatternNewContainer, xmlnsManager) != null;

                return !foundExistingNode && !foundExistingNodeContainer && !foundExistingNodeNew && !foundExistingNodeNewContainer;
            }
            catch (IOException)
            {
                // Only IOException is turned into "empty"; other exceptions reach the caller.
                return true;
            }
        }

        protected virtual ReportInfo GetNewReportInfo()
        {
            return new ReportInfo();
        }

        /// <summary>
        /// Casts options to ReportOptions, so any other Options type throws InvalidCastException.
        /// It creates the output and temp directories as side effects.
        /// </summary>
        protected virtual ReportInfo GenerateReportInfo(ViewgenDocument vd, Options options)
        {
            var reportInfo = GetNewReportInfo();

            reportInfo.Logger = writer;
            // Normalised before GetOutputFilename reads it, so the output directory is joined with
            // forward slashes.
            options.OutputDirectory = Utils.BackslashToSlash(options.OutputDirectory);
            reportInfo.Language = ((ReportOptions)options).Lang;
            reportInfo.OutputFilename = GetOutputFilename(options, vd);
            reportInfo.OutputFilename = Utils.BackslashToSlash(reportInfo.OutputFilename);

            var actOutputDir = Path.GetDirectoryName(reportInfo.OutputFilename);
            // Skipped when the directory part is empty (a bare file name) or names an existing
            // file.
            if (actOutputDir != null && !File.Exists(actOutputDir) && !actOutputDir.Equals(string.Empty))
                Directory.CreateDirectory(actOutputDir);

            reportInfo.Viewer = options.Viewer;

            // Take the temp dir if given
            if (!string.IsNullOrEmpty(((ReportOptions)options).TempDirectory))
            {
                // ReportOptions gives TempDirectory a non-empty default, so this branch runs
                // unless the option is set to an empty value; the ReportInfo default is then kept.
                reportInfo.TempDirectory = Utils.BackslashToSlash(((ReportOptions)options).TempDirectory);
            }

            // Create user's default temp dir if not exists yet
            if (!Directory.Exists(reportInfo.TempDirectory))
            {
                Directory.CreateDirectory(reportInfo.TempDirectory);
            }

            if (((ReportOptions)options).Specimen)
            {
                reportInfo.HasSpecimen = true;
            }

            return reportInfo;
        }


		/// <param name="vd">
		///            ViewgenDocument. The incoming ELM document which will be used as input for the FO-document</param>
		/// <param name="args">
		///            The arguments for the plugin.</param>
		public override void Invoke(ViewgenDocument vd, string[] args)
        {
            // A Logger is created only when writer is null, which happens only after
            // SetTextWriter(null), because AbstractPlugin starts with Console.Out.
            string logArg = TestLogArg(args);
            if (!"".Equals(logArg) && writer == null)
            {
                writer = new Logger(logArg, LogLevel.ERROR);
            }

            // Check if the xml file contains any data at all
            if (DocumentMightBeEmpty(vd))
            {
                // Warning: The XML file does not contain any data for report type great_xyz!
                writer.WriteLine("The XML file does not contain any data for " + GetName() + "!");
            }
            else
            {
                var clp = new Parser();
                ReportOptions options = new ReportOptions();
                if (clp.ParseArguments(args, options))
                {
                    ReportInfo reportInfo = GenerateReportInfo(vd, options);
                    // Assigned again after GenerateReportInfo so an override of it cannot leave
                    // the report without the plugin's writer.
                    reportInfo.Logger = writer;
                    GetReport().GenerateAsFile(vd, reportInfo);
                }
                else
                {
                    // Parameter error
                    writer.WriteLine("Invalid parameters for specified plugin:", LogLevel.INFO);
                    writer.WriteLine("", LogLevel.INFO);
                    // A plain TextWriter would read the usage text as a format string (it holds braces).
                    if (writer is Logger logger) logger.WriteLine(GetUsageString(), LogLevel.INFO); else writer.WriteLine(GetUsageString());
                }
            }
        }

        /// <param name="vd">
        ///            ViewgenDocument. The incoming ELM document which will be used as input for the FO-document</param>
        /// <param name="args">
        ///            The arguments for the plugin.</param>
        /// <param name="outputStream">
        ///            Stream. The outputstream where our generated files go into.
        ///            This parameter helps us sending and receiving byte-streams instead of
        ///            files.</param>
        public override void Invoke(ViewgenDocument vd, string[] args, Stream outputStream)
        {
            // Check if the xml file contains any data at all
            if (!DocumentMightBeEmpty(vd))
            {
                var clp = new Parser();
                ReportOptions options = new ReportOptions();
                if (clp.ParseArguments(args, options))
                {
                    ReportInfo reportInfo = GenerateReportInfo(vd, options);
                    GetReport().GenerateAsPdf(vd, reportInfo, outputStream);
                }
            }
        }

        protected virtual OutputFormat GetOutputFormat()
        {
            return OutputFormat.PDF;
        }

        /// <summary>
        /// Joins the output directory and file name. With -f "out.pdf" and the default directory
        /// "." the result is "./out.pdf"; with -o "dir" it is "dir/out.pdf" (only the file name
        /// part of -f is kept, no "./"). Without -f and an input of "in.xml" the result is
        /// "in.pdf", in the directory given by -o if it is not "." or empty.
        /// </summary>
        protected virtual string GetOutputFilename(Options options, ViewgenDocument vd)
        {
            var relPath = string.Empty;
            // if no filename given, take filename of input filename (input option =
            // vd.getFilename()
            if (options.OutputFilename != null)
            {
                // isRelative
                if (Utils.IsPathRelativ(options.OutputFilename))
                    relPath = "./";

                // filename is not empty
                if (!options.OutputFilename.Equals(string.Empty))
                {
                    // but directory is not given
                    if (options.OutputDirectory == null)
                        return relPath + options.OutputFilename;
                    // or is given and not empty (when empty or not given "." -> current dir is taken)
                    if (options.OutputDirectory.Equals(string.Empty) || options.OutputDirectory.Equals("."))
                        return relPath + options.OutputFilename;

                    return options.OutputDirectory + "/" + Path.GetFileName(options.OutputFilename);
                }
            }
            else
            {
                if (options.OutputDirectory == null)
                    return relPath + Path.GetFileNameWithoutExtension(vd.GetFilename()) + "."
                           + GetOutputFormat().ToString().ToLower();
                if (options.OutputDirectory.Equals(string.Empty) || options.OutputDirectory.Equals("."))
                    return relPath + Path.GetFileNameWithoutExtension(vd.GetFilename()) + "."
                           + GetOutputFormat().ToString().ToLower();

                return options.OutputDirectory + "/" + Path.GetFileNameWithoutExtension(vd.GetFilename()) + "."
                       + GetOutputFormat().ToString().ToLower();
            }

            // Reached only for an empty -f value: the input file name is used with relPath from
            // the relative-path check.
            return relPath + Path.GetFileNameWithoutExtension(vd.GetFilename()) + "." + GetOutputFormat().ToString().ToLower();
        }

        public override string GetUsageString()
        {
            // The HelpText is converted to a string on return and lists every option declared on
            // ReportOptions.
            HelpText help = new HelpText("Plug-In " + GetDescription() + " (" + GetName() + "), version " + GetVersion()
                + ", namespace " + VersionUtils.GetSalaryDeclarationNS(GetSupportedVersion()));
            help.AddOptions(new ReportOptions());

            return help;
        }

        /// <summary>
        /// Returns the value after the first "-log" or "--log", e.g. "-log run.txt" gives
        /// "run.txt"; if the flag is last or followed by another option it gives "viewgen.log", and
        /// without the flag it returns "".
        /// </summary>
        protected string TestLogArg(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                if ("-log".Equals(args[i]) || "--log".Equals(args[i]))
                {
                    if (i < args.Length - 1)
                    {
                        string loglevel = args[i + 1];
                        if (!loglevel.StartsWith("-"))
                        {
                            return loglevel;
                        }
                    }
                    return "viewgen.log";
                }
            }

            return "";
        }
    }
}
