/*
 * Output options shared by all report plugins, bound from the command line by the CommandLine
 * parser through the Option attributes.
 */
using CommandLine;
using CommandLine.Text;

namespace Brirelio.Elm.Viewgen.Shared
{
    public class Options
    {
        [Option('f', "outputFilename", Required = false, HelpText = "Output filename (Default=.\\{inputFilename}.pdf)")]
        public string OutputFilename { get; set; }

        [Option('v', "viewer", Required = false, HelpText = "If specified the default PDF viewer with the resulting document is opened")]
        public bool Viewer { get; set; }

        [Option('o', "outputDir", Required = false, HelpText = "Output directory (Default=Current directory)")]
        public string OutputDirectory { get; set; } = ".";
    }
}
