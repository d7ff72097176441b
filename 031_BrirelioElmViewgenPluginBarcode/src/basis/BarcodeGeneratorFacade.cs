/*
 * Command-line entry point of the barcode plug-in: it parses the arguments into BarcodeOptions and
 * drives a BarcodeGenerator from GetGenerator to write image files or fill a stream. The two
 * overridden Invoke overloads fall through to the one taking a writer, with Console.Error as the
 * default writer for usage messages. It also reports the plug-in's name, description, supported
 * version and usage text, and turns options into a BarcodeReportInfo.
 */
using Brirelio.Elm.Viewgen.Plugin.Barcode;
using Brirelio.Elm.Viewgen.Shared;


using System;

using System.IO;
using System.Xml.XPath;
using CommandLine;
using CommandLine.Text;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public abstract class BarcodeGeneratorFacade: AbstractReportFacade{

        /// <summary>
        /// Virtual so that a subclass can return a generator with its own Stylesheet; the base
        /// generator returns null there.
        /// </summary>
        protected virtual BarcodeGenerator GetGenerator()
        {
            return new BarcodeGenerator();
        }

        public override void Invoke(ViewgenDocument vd, string[] args)
        {
            this.Invoke(vd, args, null);			
        }

        public override void Invoke(ViewgenDocument vd, string[] args, Stream outputStream)
        {
            this.Invoke(vd, args, Console.Error, outputStream);	
        }

        public void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, Stream outputStream)
        {		
            var parser = new Parser();
            BarcodeOptions options = new BarcodeOptions();
            if (parser.ParseArguments(args, options) == true)
            {
                BarcodeGenerator generator = this.GetGenerator();

                if (outputStream == null)
                {
                    // EndIndex keeps its default of -1 when not given; then every person from 1 to
                    // the last is written and StartIndex is not used.
                    if (options.EndIndex == -1)
                    {
                        // Verbose is passed as false in each of the three calls, whatever the
                        // option holds.
                        generator.GenerateBarcodeFiles(vd, options.OutputDirectory, options.FilePrefix, OptionsUtils.ConvertFromImgFormat(options.Format), false);
                    }
                    else
                    {
                        generator.GenerateBarcodeFiles(vd, options.StartIndex, options.EndIndex, options.OutputDirectory, options.FilePrefix, OptionsUtils.ConvertFromImgFormat(options.Format), false);
                    }
                }
                else
                {
                    // With an output stream, only StartIndex is passed on, and no output
                    // directory.
                    generator.GenerateBarcodeFiles(vd, options.StartIndex, outputStream, options.FilePrefix, OptionsUtils.ConvertFromImgFormat(options.Format), false);
                }
            }
            else
            {

                // TextWriter.WriteLine takes LogLevel.INFO as a format argument; the text has no
                // placeholder, so the level does not show in the output.
                writer.WriteLine("Invalid parameters for specified plugin:", LogLevel.INFO);
                writer.WriteLine("", LogLevel.INFO);
                writer.WriteLine(this.GetUsageString(), LogLevel.INFO);
            }            
          
        }

        public override Version GetSupportedVersion()
        {
            return Version.NS20051002;
        }

        public override string  GetName()
        {
 	        return "Barcode";
        }

        public override string GetUsageString()
        {
            // The header joins description, name, plug-in version and the namespace of the
            // supported version; the HelpText is converted to a string on return.
            HelpText help = new HelpText("Plug-In " + this.GetDescription() + " (" + this.GetName() + "), version " + base.GetVersion() + ", namespace " + VersionUtils.GetSalaryDeclarationNS(this.GetSupportedVersion()));
            help.AddOptions(new BarcodeOptions());
            return help;
        }
        public override string GetDescription()
        {
            return "Barcode Generator";
        }

        protected override ReportInfo GetNewReportInfo()
        {
            return new BarcodeReportInfo();
        }        

        protected override ReportInfo GenerateReportInfo(ViewgenDocument vd, Options options)
        {
            // The base result must be a BarcodeReportInfo and options a BarcodeOptions, or these
            // casts throw InvalidCastException.
            BarcodeReportInfo ri = (BarcodeReportInfo)base.GenerateReportInfo(vd, options);
            BarcodeOptions bOptions = (BarcodeOptions)options;            
            ri.Prefix = bOptions.FilePrefix;
            // Only BMP, JPEG and PNG pass; the other formats listed in the option help throw here.
            if (this.IsImageFormatOK(bOptions.Format))
            {
                ri.ImageFormat = OptionsUtils.ConvertFromImgFormat(bOptions.Format);
            }
            else
            {
                throw new System.Exception("Unknown image format");
            }
            // A null OutputDirectory leaves the report info's value untouched; a given directory
            // is created when missing.
            if (bOptions.OutputDirectory != null)
            {
                ri.OutputDirectory = bOptions.OutputDirectory;
                if (!Directory.Exists(ri.OutputDirectory))
                {
                    Directory.CreateDirectory(ri.OutputDirectory);
                }
            }

            ri.StartIndex = bOptions.StartIndex;
            ri.EndIndex = bOptions.EndIndex;
            ri.Verbose = bOptions.Verbose;

            return ri;
        }

        private bool IsImageFormatOK (ImgFormat imgFormat)
        {
            switch (imgFormat)
            {
                case ImgFormat.BMP:
                case ImgFormat.JPEG:
                case ImgFormat.PNG:
                    return true;
                default:
                    return false;
            }            
        }

    }
}
