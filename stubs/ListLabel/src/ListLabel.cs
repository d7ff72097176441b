// Stand-in for combit List & Label (report engine, not served), written from the project's calls. There is no layout
// engine: the project file is only kept (its text is the report's title); a report prints its title, its variables
// and the rows of its data source as lines (see Printer). Designing keeps the project as it is.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace combit.Reporting
{
    public enum LlProject { List = 1, Label = 2, Card = 3 }

    public enum LlLanguage { Default, German, English, French, Italian }

    public enum LlExtensionType { Export, Barcode, Object }

    public enum LlOption { LanguageCodePage = 1 }

    /// <summary>Where a report goes; values combine with + or |.</summary>
    public struct LlPrintMode
    {
        private readonly int _value;
        private LlPrintMode(int value) { _value = value; }
        public static readonly LlPrintMode Normal = new LlPrintMode(0);
        public static readonly LlPrintMode Preview = new LlPrintMode(1);
        public static readonly LlPrintMode Export = new LlPrintMode(2);
        public static readonly LlPrintMode PreviewEx = new LlPrintMode(4);
        public static readonly LlPrintMode Server = new LlPrintMode(8);
        public static readonly LlPrintMode OverwriteProjectSettings = new LlPrintMode(16);
        public static LlPrintMode operator +(LlPrintMode a, LlPrintMode b) => new LlPrintMode(a._value | b._value);
        public static LlPrintMode operator |(LlPrintMode a, LlPrintMode b) => new LlPrintMode(a._value | b._value);
        public bool HasFlag(LlPrintMode mode) => (_value & mode._value) == mode._value;
    }

    /// <summary>An export: the target format, the stream the result is written to and the project (layout) stream.</summary>
    public class ExportConfiguration
    {
        public ExportConfiguration(LlExportTarget target, Stream exportStream, Stream projectStream)
        {
            Target = target;
            ExportStream = exportStream;
            ProjectStream = projectStream;
        }

        public LlExportTarget Target { get; }
        public Stream ExportStream { get; }
        public Stream ProjectStream { get; }
    }

    public class LL_User_Aborted_Exception : Exception { public LL_User_Aborted_Exception(string message) : base(message) { } }

    public class LLSTG_NoStorage_Exception : Exception { public LLSTG_NoStorage_Exception(string message) : base(message) { } }

    public class LL_CfgNotFound_Exception : Exception { public LL_CfgNotFound_Exception(string message) : base(message) { } }

    /// <summary>The variables a report can print (name, value).</summary>
    public class VariableCollection : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> _items = new List<KeyValuePair<string, object>>();

        public void Add(string name, object value)
        {
            _items.RemoveAll(x => x.Key == name);
            _items.Add(new KeyValuePair<string, object>(name, value));
        }

        public void Clear() => _items.Clear();

        public int Count => _items.Count;

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Texts of a report by key, per language (LCID; 0 = the default text).</summary>
    public interface ITranslationList
    {
        void Add(string key, string text);
        void Add(string key, string text, int lcid);
    }

    public class TranslationList : ITranslationList
    {
        private readonly Dictionary<(string, int), string> _texts = new Dictionary<(string, int), string>();

        public void Add(string key, string text) => Add(key, text, 0);

        public void Add(string key, string text, int lcid) => _texts[(key, lcid)] = text;

        public string Get(string key, int lcid) => _texts.TryGetValue((key, lcid), out var t) || _texts.TryGetValue((key, 0), out t) ? t : null;

        public int Count => _texts.Count;

        public void Clear() => _texts.Clear();
    }

    public class LlDictionary
    {
        public TranslationList StaticTexts { get; } = new TranslationList();

        public void Clear() => StaticTexts.Clear();
    }

    public class DesignerWorkspace
    {
        public List<int> DesignerLanguages { get; } = new List<int>();
    }

    /// <summary>The low-level settings of the engine (options, export parameters, printer, preview path).</summary>
    public class LlCore
    {
        internal readonly Dictionary<string, string> ExportParameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<int, int> Options = new Dictionary<int, int>();
        internal string PrinterName;

        public void LlSetOption(LlOption option, int value) => Options[(int)option] = value;

        public void LlXSetParameter(LlExtensionType type, string extensionName, string key, string value) => ExportParameters[key] = value;

        public void LlSetPrinterInPrinterStream(LlProject project, PrinterSettings settings, Stream printerStream) => PrinterName = settings?.PrinterName;

        public void LlPreviewSetTempPath(string path) => PreviewTempPath = path;

        public string PreviewTempPath { get; private set; }
    }

    /// <summary>The report engine: data source, variables and texts in, a report out (Export, Print, Design).</summary>
    public class ListLabel : IDisposable
    {
        public string LicensingInfo { get; set; }
        public int MaximumIdleIterationsPerObject { get; set; }
        public LlLanguage Language { get; set; }
        public object DataSource { get; set; }
        /// <summary>The table of the data source the report lists (all tables when empty).</summary>
        public string DataMember { get; set; }
        public LlPrintMode AutoDestination { get; set; }
        public bool AutoShowSelectFile { get; set; }
        public bool AutoShowPrintOptions { get; set; }
        public LlProject AutoProjectType { get; set; } = LlProject.List;
        public VariableCollection Variables { get; } = new VariableCollection();
        public LlDictionary Dictionary { get; } = new LlDictionary();
        public DesignerWorkspace DesignerWorkspace { get; } = new DesignerWorkspace();
        public LlCore Core { get; } = new LlCore();

        /// <summary>Writes the report in the configuration's format (the preview is a PDF as well).</summary>
        public void Export(ExportConfiguration configuration)
        {
            var printer = new Printer(this, ReadProject(configuration.ProjectStream));
            printer.Write(configuration.Target, configuration.ExportStream);
        }

        /// <summary>Prints the report: the stand-in has no printer driver; it writes the PDF to the preview path.</summary>
        public void Print(LlProject project, Stream projectStream, Stream printerStream)
        {
            var path = Path.Combine(Core.PreviewTempPath ?? Path.GetTempPath(), "ListLabel_" + Guid.NewGuid().ToString("N") + ".pdf");
            using (var file = File.Create(path))
            {
                new Printer(this, ReadProject(projectStream)).Write(LlExportTarget.Pdf, file);
            }
        }

        /// <summary>Opens the designer: the stand-in has none, the project stays as it is.</summary>
        public void Design(LlProject project, Stream projectStream)
        {
        }

        public void Dispose()
        {
            Variables.Clear();
            Dictionary.Clear();
            DataSource = null;
        }

        private static string ReadProject(Stream stream)
        {
            if (stream == null)
            {
                throw new LL_CfgNotFound_Exception("No report project.");
            }

            stream.Position = 0;
            var bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            return System.Text.Encoding.UTF8.GetString(bytes).Split('\n').FirstOrDefault()?.Trim() ?? string.Empty;
        }
    }
}
