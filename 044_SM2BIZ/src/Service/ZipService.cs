/*
 * Packs one model of type T into a zip as a single JSON entry and reads it back from such a zip.
 * The entry name is fixed per instance. ZipServiceProvider hands out the two package kinds, each
 * with its own entry name, and the model classes below are the content of the Lohnarten package.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Newtonsoft.Json;
using Payroll.Serializers;
using Payroll.Serializers.Enums;
using SM2.BIZ.Model;

namespace SM2.BIZ.Service
{
    /// <summary>Ein Export-Paket als Zip-Datei: ein Eintrag mit dem Modell als JSON.</summary>
    public class ZipService<T>
    {
        private readonly string _entryName;

        public ZipService(string entryName)
        {
            _entryName = entryName;
        }

        public void ExportZip(T model, string file)
        {
            var json = PayrollStringSerializerFactory.Create<T>(SerializerType.JSON).Serialize(model);
            // ZipArchiveMode.Create opens the file as a new file and fails when it already exists,
            // so an older package is removed first.
            if (File.Exists(file))
                File.Delete(file);
            // UTF8Encoding(false) writes no byte order mark. Disposing the writer closes the entry
            // before the archive itself is disposed and written.
            using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry(_entryName).Open(), new UTF8Encoding(false)))
                writer.Write(json);
        }

        /// <summary>Liest das Modell aus dem Paket; ein Paket ohne den Eintrag ist ein Fehler.</summary>
        public T ImportZip(string file)
        {
            using (var zip = ZipFile.OpenRead(file))
            {
                // The lookup uses the instance's exact entry name, so opening a Reports package
                // with the Lohnarten service fails here, and the message names the file.
                var entry = zip.GetEntry(_entryName) ?? throw new InvalidDataException($"{Path.GetFileName(file)}: {_entryName} fehlt");
                using (var reader = new StreamReader(entry.Open(), Encoding.UTF8))
                    return PayrollStringSerializerFactory.Create<T>(SerializerType.JSON).Deserialize(reader.ReadToEnd());
            }
        }
    }

    /// <summary>Die Export-Pakete der Lohnarten und der Reports.</summary>
    public static class ZipServiceProvider
    {
        public static ZipService<SalaryItemExportModel> GetLohnartenZipService() => new ZipService<SalaryItemExportModel>("Lohnarten.json");

        public static ZipService<ReportExportModel> GetReportZipService() => new ZipService<ReportExportModel>("Reports.json");
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>Eine exportierte Lohnart mit ihrer Lohnausweis-Zuordnung und ihren individuellen Basen.</summary>
    public class SalaryItem : LoaStruct
    {
        public SalaryItem()
        {
        }

        public SalaryItem(sal_lohnarten source, LohnausweisStruct lohnausweis, List<int> basen) : base(source)
        {
            Lohnausweis = lohnausweis;
            // A null list becomes empty, so IndividuelleBasen is never null after either
            // constructor.
            IndividuelleBasen = basen ?? new List<int>();
        }

        public LohnausweisStruct Lohnausweis { get; set; }

        public List<int> IndividuelleBasen { get; set; } = new List<int>();

        /// <summary>
        /// The lowercase aliases only return the base texts; JsonIgnore keeps them out of a
        /// Newtonsoft JSON package, so the texts are not written twice.
        /// </summary>
        [JsonIgnore] public string bezeichnung0 => Bezeichnung0;
        [JsonIgnore] public string bezeichnung1 => Bezeichnung1;
        [JsonIgnore] public string bezeichnung2 => Bezeichnung2;
        [JsonIgnore] public string bezeichnung3 => Bezeichnung3;
    }

    /// <summary>Das Export-Paket der Lohnarten: Version der Lohnarten, Datum, Lohnarten.</summary>
    public class SalaryItemExportModel
    {
        public double Version { get; set; }
        public DateTime Date { get; set; }
        public List<SalaryItem> SalaryItems { get; set; } = new List<SalaryItem>();
    }
}
