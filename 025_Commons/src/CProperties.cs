/*
 * Loads key = value settings from a file in the application's startup directory into an in-memory
 * dictionary, lets callers read and change entries, and writes them all back on Save. The
 * constructor loads once, so the file must exist when the object is created. Set changes only
 * memory until Save rewrites the whole file as a fixed comment header followed by one line per
 * entry. Comment and blank lines from the original file are not kept across a save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NLog;

namespace Commons
{
    public class CProperties
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly Dictionary<string, string> _properties;
        private readonly string _file;
        private readonly string _fullPath;

        public CProperties(string file)
        {
            _file = file;
            try
            {
                // A relative file name resolves against Application.StartupPath, not the working
                // directory. Under Path.Combine rules, an absolute file name replaces the startup
                // path.
                _fullPath = Path.Combine(Application.StartupPath, _file);
                Logger.Info("Loading config from " + _fullPath);
                _properties = Load(_fullPath);
            }
            catch (Exception ex)
            {
                Logger.Error("Unable to read Property file " + _fullPath + ": " + ex.Message);
                throw;
            }
        }

        public void Save()
        {
            try
            {
                Logger.Debug("Saving config to " + _fullPath);
                if (File.Exists(_fullPath))
                {
                    Logger.Debug("File " + _fullPath + " exists, clearing");
                    // The file is emptied or created first and then filled by AppendAllLines, so
                    // after a successful save it holds only the header and the current entries.
                    File.WriteAllText(_fullPath, string.Empty);
                }
                else
                {
                    Logger.Debug("File " + _fullPath + " does not exists, creating");
                    File.Create(_fullPath).Dispose();
                }

                Logger.Debug("Appending content to File " + _fullPath);
                List<string> lines = new List<string>(Header());
                // Values are written unquoted, so a value loaded as "abc" is saved as abc.
                // Dictionary enumeration order decides the line order.
                lines.AddRange(_properties.Select(item => item.Key + " = " + item.Value));
                File.AppendAllLines(_fullPath, lines);

                Logger.Debug("File successfully written" + _fullPath);
            }
            catch (Exception ex)
            {
                Logger.Error("Unable to Write to Property file " + _fullPath + ": " + ex.Message);
                throw;
            }
        }

        public void Set(string key, string val)
        {
            if (_properties.ContainsKey(key))
            {
                _properties[key] = val;
            }
            else
            {
                _properties.Add(key, val);
            }
        }

        public bool TryGetValue(string key, out string val)
        {
            return _properties.TryGetValue(key, out val);
        }

        /// <summary>The value of the key, null when the file does not set it.</summary>
        public string GetValue(string key)
        {
            return TryGetValue(key, out var val) ? val : null;
        }

        private Dictionary<string, string> Load(string fileName)
        {
            var properties = new Dictionary<string, string>();

            var lines = File.ReadAllLines(fileName);
            foreach (var line in lines)
            {
                // Skips blank lines, lines beginning with ;, # or ', and lines without an equals
                // sign. A leading space before a comment marker stops the line from counting as a
                // comment.
                if (!string.IsNullOrEmpty(line) &&
                    !line.StartsWith(";") && !line.StartsWith("#") &&
                    !line.StartsWith("'") && line.Contains('='))
                {
                    // Splits at the first equals sign only, so "url = a=b" gives the key "url" and
                    // the value "a=b".
                    int index = line.IndexOf('=');

                    string key = line.Substring(0, index).SecureTrim();
                    string val = line.Substring(index + 1).SecureTrim();
                    // Strips one pair of matching outer quotes, either double or single. For
                    // example, "x y" in the file becomes x y.
                    if ((val.StartsWith("\"") && val.EndsWith("\"")) || (val.StartsWith("'") && val.EndsWith("'")))
                    {
                        val = val.Substring(1, val.Length - 2);
                    }
                    // Add throws on a key that appears twice, and the constructor rethrows, so a
                    // duplicate key makes the whole load fail.
                    properties.Add(key, val);
                }
            }

            return properties;
        }

        private IEnumerable<string> Header()
        {
            return new List<string>
               {
                   "#######################################################",
                   "#",
                   "# Obbenix Payroll Properties",
                   "#",
                   "#######################################################",
               };
        }

    }
}
