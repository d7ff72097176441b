/*
 * Maps the plug-in's command-line switches onto properties with defaults, extending ReportOptions;
 * the facade reads these values to choose persons, image format and file names.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;
using CommandLine;
using CommandLine.Text;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    /// <summary>
    /// Class Name:     BarcodeOptions
    /// Purpose:        Mapping of the command line arguments of the barcode plug-in
    /// Version:        1.0.0
    /// Create Date:    19.08.2008
    /// </summary>
    public class BarcodeOptions : ReportOptions
    {
        [Option('r', "verbose", Required = false,
           HelpText = "If specified more detailed output is generated")]
        public bool Verbose { get; set; } = false;

        /// <summary>
        /// The help lists eight formats, but the facade's report path accepts only BMP, JPEG and
        /// PNG.
        /// </summary>
        [Option('F', "format", Required = false,
            HelpText = "Image format BMP|EMF|EXIF|GIF|JPEG|PNG|TIFF|WMF (Default=JPEG)")]
        public ImgFormat Format { get; set; } = ImgFormat.JPEG;

        /// <summary>
        /// The prefix begins every output file name built by GenerateBarcodeFiles.
        /// </summary>
        [Option('P', "prefix", Required = false,
            HelpText = "Filename prefix for output files. E.g. bcd leads to bcd-1.jpg (Default=bcd)")]
        public string FilePrefix { get; set; } = "bcd";

        [Option('s', "startIndex", Required = false,
        HelpText = "Start index (1-based index) for persons to process (Default=1).")]
        public int StartIndex { get; set; } = 1;

        /// <summary>
        /// -1 stands for the last person; with it, the facade processes persons 1 through the last
        /// one.
        /// </summary>
        [Option('e', "endIndex", Required = false,
        HelpText = "End index (1-based index) for persons to process (Default=Index of last person).")]
        public int EndIndex { get; set; } = -1;

    }


}
