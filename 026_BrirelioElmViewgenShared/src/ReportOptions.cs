/*
 * Report command-line options: language, specimen watermark and temp directory, added to the
 * shared output options.
 */
using System;
using System.Drawing.Imaging;
using CommandLine;
using CommandLine.Text;

namespace Brirelio.Elm.Viewgen.Shared
{
    public class ReportOptions : Options
    {
        [Option('l', "language", Required = false, HelpText = "Language DE|FR|IT (Default=DE)")]
        public Language Lang { get; set; }

        /// <summary>
        /// Sets ReportInfo.HasSpecimen, which picks the specimen background when no image is given.
        /// </summary>
        [Option('w', "specimen", Required = false, HelpText = "Adds a watermark to the document")]
        public bool Specimen { get; set; }

        [Option('t', "tempDir", Required = false, HelpText = "Directory for temporary files (Default=User's default temporary directory)")]
        public string TempDirectory { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Constants.VIEWGEN_TEMP_DIR;
    }
}
