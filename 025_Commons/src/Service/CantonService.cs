/*
 * Maps Swiss cantons between the Canton enum, the two-letter short name and a German or French
 * display name, and returns each canton's flag image from the resources. All five lookup tables
 * are instance fields covering the same 26 short names. Lookups use case-sensitive dictionaries.
 * Most public methods trim the input first and answer null or an empty string for unknown values
 * instead of throwing. GetCantonName throws for an unknown Language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Commons.Properties;

namespace Commons.Service
{
    public class CantonService
    {
        /// <summary>
        /// Keyed by enum value for GetCantonShortName. It is the reverse of _shortNameCantonMap.
        /// </summary>
        private readonly Dictionary<Canton, string> _idCantonMap = new Dictionary<Canton, string>
        {
            {Canton.AG, "AG"},
            {Canton.AI, "AI"},
            {Canton.AR, "AR"},
            {Canton.BE, "BE"},
            {Canton.BL, "BL"},
            {Canton.BS, "BS"},
            {Canton.FR, "FR"},
            {Canton.GE, "GE"},
            {Canton.GL, "GL"},
            {Canton.GR, "GR"},
            {Canton.JU, "JU"},
            {Canton.LU, "LU"},
            {Canton.NE, "NE"},
            {Canton.NW, "NW"},
            {Canton.OW, "OW"},
            {Canton.SG, "SG"},
            {Canton.SH, "SH"},
            {Canton.SO, "SO"},
            {Canton.SZ, "SZ"},
            {Canton.TG, "TG"},
            {Canton.TI, "TI"},
            {Canton.UR, "UR"},
            {Canton.VD, "VD"},
            {Canton.VS, "VS"},
            {Canton.ZG, "ZG"},
            {Canton.ZH, "ZH"}
        };

        /// <summary>
        /// Source of the short-name lists and target of every text-to-Canton lookup. Keys are upper
        /// case, so "zh" is not found.
        /// </summary>
        private readonly Dictionary<string, Canton> _shortNameCantonMap = new Dictionary<string, Canton>
        {
            {"AG", Canton.AG},
            {"AI", Canton.AI},
            {"AR", Canton.AR},
            {"BE", Canton.BE},
            {"BL", Canton.BL},
            {"BS", Canton.BS},
            {"FR", Canton.FR},
            {"GE", Canton.GE},
            {"GL", Canton.GL},
            {"GR", Canton.GR},
            {"JU", Canton.JU},
            {"LU", Canton.LU},
            {"NE", Canton.NE},
            {"NW", Canton.NW},
            {"OW", Canton.OW},
            {"SG", Canton.SG},
            {"SH", Canton.SH},
            {"SO", Canton.SO},
            {"SZ", Canton.SZ},
            {"TG", Canton.TG},
            {"TI", Canton.TI},
            {"UR", Canton.UR},
            {"VD", Canton.VD},
            {"VS", Canton.VS},
            {"ZG", Canton.ZG},
            {"ZH", Canton.ZH}
        };

        /// <summary>
        /// German display names, also used for Italian and English through GetCantonName.
        /// </summary>
        private readonly Dictionary<string, string> _cantonShortToNameDEMap = new Dictionary<string, string>
        {
            {"AG", "Aargau"},
            {"AI", "Appenzell I.Rh."},
            {"AR", "Appenzell A.Rh."},
            {"BE", "Bern"},
            {"BL", "Basel-Landschaft"},
            {"BS", "Basel-Stadt"},
            {"FR", "Freiburg"},
            {"GE", "Genf"},
            {"GL", "Glarus"},
            {"GR", "Graubünden"},
            {"JU", "Jura"},
            {"LU", "Luzern"},
            {"NE", "Neuenburg"},
            {"NW", "Nidwalden"},
            {"OW", "Obwalden"},
            {"SG", "Sankt Gallen"},
            {"SH", "Schaffhausen"},
            {"SO", "Solothurn"},
            {"SZ", "Schwyz"},
            {"TG", "Thurgau"},
            {"TI", "Tessin"},
            {"UR", "Uri"},
            {"VD", "Waadt"},
            {"VS", "Wallis"},
            {"ZG", "Zug"},
            {"ZH", "Zürich"}
        };

        /// <summary>
        /// French display names, reached through GetCantonName only for Language.FR.
        /// </summary>
        private readonly Dictionary<string, string> _cantonShortToNameFRMap = new Dictionary<string, string>
        {
            {"AG", "Argovie"},
            {"AI", "Appenzell Rh.-Int."},
            {"AR", "Appenzell Rh.-Ext."},
            {"BE", "Berne"},
            {"BL", "Bâle-Campagne"},
            {"BS", "Bâle-Ville"},
            {"FR", "Fribourg"},
            {"GE", "Genève"},
            {"GL", "Glaris"},
            {"GR", "Grisons"},
            {"JU", "Jura"},
            {"LU", "Lucerne"},
            {"NE", "Neuchâtel"},
            {"NW", "Nidwald"},
            {"OW", "Obwald"},
            {"SG", "Saint-Gall"},
            {"SH", "Schaffhouse"},
            {"SO", "Soleure"},
            {"SZ", "Schwyz"},
            {"TG", "Thurgovie"},
            {"TI", "Tessin"},
            {"UR", "Uri"},
            {"VD", "Vaud"},
            {"VS", "Valais"},
            {"ZG", "Zoug"},
            {"ZH", "Zurich"}
        };

        /// <summary>
        /// Flag images are read from Resources once per CantonService instance, when this field is
        /// initialized.
        /// </summary>
        private readonly Dictionary<string, Image> _cantonFlagsMap = new Dictionary<string, Image>
        {
            {"AG", Resources.Aargau},
            {"AI", Resources.Appenzell_Innerrhoden},
            {"AR", Resources.Appenzell_Ausserrhoden},
            {"BE", Resources.Bern},
            {"BL", Resources.Basel_Landschaft},
            {"BS", Resources.Basel_Stadt},
            {"FR", Resources.Freiburg},
            {"GE", Resources.Genf},
            {"GL", Resources.Glarus},
            {"GR", Resources.Graubünden},
            {"JU", Resources.Jura},
            {"LU", Resources.Luzern},
            {"NE", Resources.Neuenburg},
            {"NW", Resources.Nidwalden},
            {"OW", Resources.Obwalden},
            {"SG", Resources.St_Gallen},
            {"SH", Resources.Schaffhausen},
            {"SO", Resources.Solothurn},
            {"SZ", Resources.Schwyz},
            {"TG", Resources.Thurgau},
            {"TI", Resources.Tessin},
            {"UR", Resources.Uri},
            {"VD", Resources.Waadt},
            {"VS", Resources.Wallis},
            {"ZG", Resources.Zug},
            {"ZH", Resources.Zürich}
        };

        public List<string> GetCantonShortNameList()
        {
            // Returns a new list on each call, so callers may change it without affecting the map.
            return new List<string>(_shortNameCantonMap.Keys);
        }

        public string GetCantonName(Language language, string cantonShortName)
        {
            // IT and EN have no tables of their own and fall back to the German names. A Language
            // outside these four cases throws ArgumentOutOfRangeException.
            switch (language)
            {
                case Language.DE:
                case Language.IT:
                case Language.EN:
                    return GetCantonNameDE(cantonShortName);
                case Language.FR:
                    return GetCantonNameFR(cantonShortName);
                default:
                    throw new ArgumentOutOfRangeException(nameof(language), language, null);
            }
        }

        public Image GetCantonFlag(string cantonShortName)
        {
            if (cantonShortName.IsNullOrEmpty())
                return null;

            // Trimming lets " BE " find the Bern flag. Unknown names give null rather than an
            // exception.
            if (!_cantonFlagsMap.TryGetValue(cantonShortName.SecureTrim(), out Image flag))
            {
                return null;
            }

            return flag;
        }
        
        public string[] GetCantonShortNames()
        {
            // Same keys as GetCantonShortNameList, returned as a fresh array.
            return _shortNameCantonMap.Keys.ToArray();
        }

        public List<Canton> GetCantons(List<string> shortNames)
        {
            var cantons = new List<Canton>();
            // Null, empty and unknown short names are dropped silently, duplicates are kept and
            // order follows the input. For example, ["ZH", "xx", " BE", "ZH"] gives ZH, BE, ZH.
            foreach (var shortName in shortNames)
            {
                if(shortName.IsNotNullOrEmpty() && _shortNameCantonMap.TryGetValue(shortName.SecureTrim(), out Canton canton))
                    cantons.Add(canton);
            }
            return cantons;
        }

        public Canton? GetCanton(string shortName)
        {
            if (shortName.IsNullOrEmpty())
                return null;

            // The name is trimmed before lookup, so " SG" resolves to Canton.SG.
            if (_shortNameCantonMap.TryGetValue(shortName.SecureTrim(), out var canton))
            {
                return canton;
            }

            return null;
        }

        public Canton? GetCanton(int? id)
        {
            Canton? canton = null;
            // Only positive ids that are defined Canton values convert. Null, zero, negative or
            // undefined ids give null.
            if (id.HasValue && id > 0 && Enum.IsDefined(typeof(Canton), id))
            {
                canton = (Canton) id.Value;
            }
            return canton;
        }

        public string GetCantonShortName(int? id)
        {
            string cantonShortName = string.Empty;
            // Null, non-positive and undefined ids give an empty string, but a defined Canton
            // missing from _idCantonMap gives null. Callers therefore see two different empty
            // results.
            if (id.HasValue && id > 0 && Enum.IsDefined(typeof(Canton), id))
            {
                if (_idCantonMap.TryGetValue((Canton) id.Value, out cantonShortName))
                {
                    return cantonShortName;
                }

                return null;
            }

            return string.Empty;
        }
        public string GetCantonNameFR(string cantonShortName)
        {
            // Unlike the other lookups, the key is used untrimmed and is not null-checked.
            // Dictionary.TryGetValue throws ArgumentNullException on a null key, and unknown names
            // give an empty string.
            if (!_cantonShortToNameFRMap.TryGetValue(cantonShortName, out string cantonName))
            {
                return string.Empty;
            }

            return cantonName;
        }

        public string GetCantonNameDE(string cantonShortName)
        {
            // Same rules as GetCantonNameFR: the key must match exactly and untrimmed, and unknown
            // names give an empty string.
            if (!_cantonShortToNameDEMap.TryGetValue(cantonShortName, out string cantonName))
            {
                return string.Empty;
            }

            return cantonName;
        }
    }
}
