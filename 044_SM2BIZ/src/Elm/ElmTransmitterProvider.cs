using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using NLog;
using Payroll.Brirelio.API;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;

namespace SM2.BIZ.Elm
{
    /// <summary>
    /// The ELM transmitters (distributor addresses with the client and service certificates) the program's settings
    /// name, and the one chosen in the ELM options. Settings (appSettings of the program's .config), for N = 1..9:
    /// Elm.Transmitter.N.Name, .Typ (1 = normal, 2 = certification round), .Url, .ClientCertificate (PKCS#12 file),
    /// .ClientCertificatePassword, .ServiceCertificate (certificate file); relative paths count from the program's folder.
    /// </summary>
    public class ElmTransmitterProvider
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private static List<BrirelioTransmitter20200220> _transmitters;

        /// <summary>The configured transmitters (the same instances on every call).</summary>
        public List<BrirelioTransmitter20200220> GetElmTransmitters()
        {
            return _transmitters ?? (_transmitters = Load(ConfigurationManager.AppSettings.AllKeys.ToDictionary(k => k, k => ConfigurationManager.AppSettings[k])));
        }

        /// <summary>The transmitter chosen in the ELM options, else the first normal one; null if none is configured.</summary>
        public BrirelioTransmitter20200220 GetActive()
        {
            var transmitters = GetElmTransmitters();
            var name = Bootstrapper.GetInstance<IConfigDao>().GetValue(ConfigKeys.ElmTransmitter);
            return transmitters.FirstOrDefault(x => x.Config.Name == name)
                   ?? transmitters.FirstOrDefault(x => x.Config.Typ == 1)
                   ?? transmitters.FirstOrDefault();
        }

        /// <summary>Forgets the loaded transmitters (the settings are read again on the next call).</summary>
        public static void Reset() => _transmitters = null;

        public static List<BrirelioTransmitter20200220> Load(IDictionary<string, string> settings)
        {
            var result = new List<BrirelioTransmitter20200220>();
            for (var n = 1; n <= 9; n++)
            {
                string Setting(string name) => settings.TryGetValue($"Elm.Transmitter.{n}.{name}", out var value) ? value : null;
                var url = Setting("Url");
                if (string.IsNullOrWhiteSpace(url))
                    continue;
                try
                {
                    var config = new ElmTransmitterConfig(
                        Setting("Name") ?? url, int.TryParse(Setting("Typ"), out var typ) ? typ : 1, url,
                        new X509Certificate2(FullPath(Setting("ClientCertificate")), Setting("ClientCertificatePassword"), X509KeyStorageFlags.Exportable),
                        new X509Certificate2(FullPath(Setting("ServiceCertificate"))),
                        new ElmFileArchiver());
                    result.Add(new BrirelioTransmitter20200220(config));
                }
                catch (Exception e)
                {
                    Logger.Error(e, $"ELM transmitter {n} ({url}) cannot be loaded");
                }
            }

            return result;
        }

        private static string FullPath(string path)
        {
            return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path ?? string.Empty);
        }
    }

    /// <summary>A transmitter's settings as the program's settings give them.</summary>
    public class ElmTransmitterConfig : TransmitterConfig
    {
        public ElmTransmitterConfig(string name, int typ, string url, X509Certificate2 client, X509Certificate2 service, IElmDataArchiver archiver)
        {
            Name = name;
            Typ = typ;
            Url = url;
            ClientCertificate = client;
            ServiceCertificate = service;
            Archiver = archiver;
        }
    }

    /// <summary>
    /// Keeps the four stages of every ELM message (sent signed, sent encrypted, received encrypted, received signed)
    /// as files under the local application data folder (Payroll/ELMMessages).
    /// </summary>
    public class ElmFileArchiver : IElmDataArchiver
    {
        public static string Folder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Payroll", "ELMMessages");

        public void SetOutSigned(string msgId, int environment, string data) => Write(msgId, environment, "out-signed", data);
        public void SetOutEncrypted(string msgId, int environment, string data) => Write(msgId, environment, "out-encrypted", data);
        public void SetInEncrypted(string msgId, int environment, string data) => Write(msgId, environment, "in-encrypted", data);
        public void SetInSigned(string msgId, int environment, string data) => Write(msgId, environment, "in-signed", data);

        private static void Write(string msgId, int environment, string stage, string data)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, $"{DateTime.Now:yyyyMMdd-HHmmss}_{msgId}_{environment}_{stage}.xml"), data ?? string.Empty);
        }
    }
}
