/*
 * Carries the settings for one report run from the plugin facade to AbstractReport: output file,
 * temp directory, language, viewer flag, background image, specimen flag and logger.
 */
using System;
using System.IO;

namespace Brirelio.Elm.Viewgen.Shared
{
    public class ReportInfo
    {
        public string OutputFilename;

        public string TempDirectory;

        public Language Language;

        public bool Viewer;

        public string BackgroundImage;

        public TextWriter Logger;

        public bool HasSpecimen { get; set; }

        public ReportInfo()
        {
            OutputFilename = null;
            // The default temp directory is below the user's LocalApplicationData folder, with
            // backslashes turned into slashes.
            TempDirectory = Utils.BackslashToSlash(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Constants.VIEWGEN_TEMP_DIR);
            Language = Language.DE;
            Viewer = false;
            BackgroundImage = "";
            HasSpecimen = false;
            Logger = null;
        }

        public ReportInfo Clone()
        {
            // TempDirectory and Logger are not copied, so the clone has the constructor's default
            // temp directory and a null logger.
            return new ReportInfo { OutputFilename = OutputFilename, Language = Language, Viewer = Viewer, BackgroundImage = BackgroundImage, HasSpecimen = HasSpecimen };
        }
    }
}
