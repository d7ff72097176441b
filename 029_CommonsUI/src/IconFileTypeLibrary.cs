/*
 * Maps file extensions to a file-type enum and to 16x16 icon bitmaps, held in two static
 * dictionaries keyed by the same strings. Lookups by extension fall back to the entry stored under
 * "default" when the key is missing. The reverse lookup from enum to extension scans the type
 * dictionary.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace CommonsUI
{
    public class IconFileTypeLibrary
    {
        /// <summary>
        /// Every member except DEFAULT pairs with one dotted lowercase extension key in both
        /// dictionaries. DEFAULT pairs with the key "default".
        /// </summary>
        public enum Type
        {
            DEFAULT,
            PDF,
            RTF,
            XLS,
            XLSX,
            TXT,
            DOC,
            DOCX,
            IMG,
            ODT
        }

        /// <summary>
        /// Keys use the default case-sensitive string comparer, so ".PDF" or "pdf" miss and get the
        /// default icon.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> _iconLib = new Dictionary<string, Bitmap>
        {
            {
                "default",
                Properties.Resources.listbox_16x16
            },
            {
                ".pdf",
                Properties.Resources.ExportToPDF_16x16
            },
            {
                ".rtf",
                Properties.Resources.ExportToRTF_16x16
            },
            {
                ".xls",
                Properties.Resources.ExportToXLS_16x16
            },
            {
                ".xlsx",
                Properties.Resources.ExportToXLSX_16x16
            },
            {
                ".txt",
                Properties.Resources.ExportToTXT_16x16
            },
            {
                ".doc",
                Properties.Resources.ExportToDOC_16x16
            },
            {
                ".docx",
                Properties.Resources.ExportToDOCX_16x16
            },
            {
                ".img",
                Properties.Resources.ExportToIMG_16x16
            },
            {
                ".odt",
                Properties.Resources.ExportToODT_16x16
            }
        };

        /// <summary>
        /// Holds the same keys as the icon dictionary. The reverse lookup relies on each enum value
        /// appearing exactly once here.
        /// </summary>
        private static readonly Dictionary<string, Type> _typeMapping = new Dictionary<string, Type>
        {
            {
                "default", Type.DEFAULT
            },
            {
                ".pdf", Type.PDF
            },
            {
                ".rtf", Type.RTF
            },
            {
                ".xls", Type.XLS
            },
            {
                ".xlsx", Type.XLSX
            },
            {
                ".txt", Type.TXT
            },
            {
                ".doc", Type.DOC
            },
            {
                ".docx", Type.DOCX
            },
            {
                ".img", Type.IMG
            },
            {
                ".odt", Type.ODT
            }
        };

        public static string GetFileEnding(Type type)
        {
            // Linear scan for the first entry whose value matches, e.g. Type.XLSX gives ".xlsx"
            // and Type.DEFAULT gives "default". A value not in the map yields the default
            // KeyValuePair, whose Key is null.
            return _typeMapping.FirstOrDefault(x => x.Value == type).Key;
        }

        public static List<Bitmap> GetIcons()
        {
            // Builds a new list in dictionary enumeration order, but the Bitmap objects in it are
            // the same instances the dictionary holds.
            return _iconLib.Values.ToList();
        }

        public static Type GetType(string type)
        {
            // Unknown extensions map to DEFAULT. A null argument makes TryGetValue throw
            // ArgumentNullException.
            return !_typeMapping.TryGetValue(type, out var value) ? Type.DEFAULT : value;
        }

        public static Bitmap GetIcon(string type)
        {
            // Uses the same fallback as GetType, but returns the bitmap stored under "default".
            return !_iconLib.TryGetValue(type, out var value) ? _iconLib["default"] : value;
        }
    }
}
