/*
 * Holds the XML output settings, which the Command Line Parser fills from the option attributes on
 * these public properties; every option may be omitted.
 */
using CommandLine;

namespace Brirelio.Elm.Viewgen.Shared {
    public class XmlOptions {
        /// <summary>
        /// Stays null when -f is not given.
        /// </summary>
        [Option('f', "outputFilename", Required = false, HelpText = "Output filename (Default=.\\{inputFilename}.xml)")]
        public string OutputFilename { get; set; }

        [Option('v', "viewer", Required = false, HelpText = "If specified the default XML viewer with the resulting document is opened")]
        public bool Viewer { get; set; }

        /// <summary>
        /// Starts as "." so that leaving out -o keeps the current directory.
        /// </summary>
        [Option('o', "outputDir", Required = false, HelpText = "Output directory (Default=Current directory)")]
        public string OutputDirectory { get; set; } = ".";
    }
}
