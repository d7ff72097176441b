/*
 * Holds the lookup tables an import needs, each loaded through XpoDefault.Session the first time
 * its property or FindNationalität is used, then reused for the life of the DataCache instance.
 * Every load reads the whole table into memory and filters there. Lohnarten, Konten, Kostenstellen
 * and nationalities collapse rows with the same key into the first one, while places and banks are
 * keyed by primary key. AddPlzOrtToCache and AddBankToCache put rows created during an import into
 * the loaded dictionaries, so later lookups find them without a reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Nachschlagetabellen eines Imports, beim ersten Zugriff aus dem Mandanten geladen: Lohnarten, Fibu-Konten und
    /// Kostenstellen des aktuellen Lohnlaufs, Ortschaften, Banken, Nationalitäten und Kantone.
    /// </summary>
    public partial class DataCache
    {
        /// <summary>PLZ und Ort einer Ortschaft.</summary>
        public class PlzOrtItem
        {
            public string Plz { get; set; }
            public string Ort { get; set; }
        }

        /// <summary>BC-Nummer (Clearing) und Ort einer Bank.</summary>
        public class ClearingItem
        {
            public string BcNummer { get; set; }
            public string Ort { get; set; }
        }

        /// <summary>
        /// Null until LohnartenCache is first read; rows with deleted true are left out, while
        /// those with null or false stay in. Several rows with one Key_Lohnart give a single entry,
        /// the first returned by the query.
        /// </summary>
        private Dictionary<int, sal_lohnarten> _lohnarten;
        /// <summary>
        /// Filled on the first read of KontoCache, using the run in Lohnlauf.AktuellerKey at that
        /// moment; a later change of the current run does not reload it. Keys pass through
        /// SecureTrim, so a looked-up number must be normalised the same way.
        /// </summary>
        private Dictionary<string, sal_fibukonto> _konten;
        /// <summary>
        /// Loaded like _konten, for the same run and with the same key normalisation.
        /// </summary>
        private Dictionary<string, sal_kostenstellen> _kst;
        /// <summary>
        /// Keyed by the primary key key_plzortnr, so no grouping is needed; deleted places are
        /// excluded.
        /// </summary>
        private Dictionary<int, PlzOrtItem> _plzOrt;
        /// <summary>
        /// Holds only banks whose isdeleted is false.
        /// </summary>
        private Dictionary<int, ClearingItem> _clearings;
        /// <summary>
        /// Keyed by the ISO code after trimming and upper-casing; filled by FindNationalität, not
        /// by a property.
        /// </summary>
        private Dictionary<string, int> _nationalitaeten;
        /// <summary>
        /// Built from the Canton enum, not the database: the enum value is the key and its member
        /// name is the text.
        /// </summary>
        private Dictionary<int, string> _kantone;

        /// <summary>
        /// Every load uses XPO's default session, so each table comes from whatever database that
        /// session uses at first access.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        /// <summary>Lohnarten nach Lohnart-Nr. (Key_Lohnart).</summary>
        public Dictionary<int, sal_lohnarten> LohnartenCache =>
            _lohnarten ??= Session.Query<sal_lohnarten>().ToList().Where(x => x.deleted != true)
                .GroupBy(x => x.key.Key_Lohnart).ToDictionary(g => g.Key, g => g.First());

        /// <summary>Fibu-Konten des aktuellen Lohnlaufs nach Kontonummer.</summary>
        public Dictionary<string, sal_fibukonto> KontoCache =>
            _konten ??= Session.Query<sal_fibukonto>().ToList().Where(x => x.key.fk_lohnlauf == Lohnlauf.AktuellerKey && x.fibukontonr.IsNotNullOrEmpty())
                .GroupBy(x => x.fibukontonr.SecureTrim()).ToDictionary(g => g.Key, g => g.First());

        /// <summary>Kostenstellen des aktuellen Lohnlaufs nach Kostenstellen-Nr.</summary>
        public Dictionary<string, sal_kostenstellen> KstCache =>
            _kst ??= Session.Query<sal_kostenstellen>().ToList().Where(x => x.key.fk_lohnlauf == Lohnlauf.AktuellerKey && x.kstnr.IsNotNullOrEmpty())
                .GroupBy(x => x.kstnr.SecureTrim()).ToDictionary(g => g.Key, g => g.First());

        /// <summary>Ortschaften nach Schlüssel.</summary>
        public Dictionary<int, PlzOrtItem> PLZOrt =>
            _plzOrt ??= Session.Query<sal_ortschaften>().ToList().Where(x => x.deleted != true)
                .ToDictionary(x => x.key_plzortnr, ToItem);

        /// <summary>Banken nach Schlüssel.</summary>
        public Dictionary<int, ClearingItem> Clearings =>
            _clearings ??= Session.Query<sal_bankenstamm>().ToList().Where(x => !x.isdeleted)
                .ToDictionary(x => x.key_bank, ToItem);

        /// <summary>Kantone: Nummer → Kürzel (AG = 1 ... ZH = 26).</summary>
        public Dictionary<int, string> Kantone =>
            _kantone ??= Enum.GetValues(typeof(Canton)).Cast<Canton>().ToDictionary(c => (int)c, c => c.ToString());

        /// <summary>Schlüssel der Nationalität mit diesem ISO-Code, null wenn unbekannt.</summary>
        public int? FindNationalität(string isoCode)
        {
            // Runs before the input check, so even a call with an empty code loads the table once.
            _nationalitaeten ??= Session.Query<sal_nationalitaeten>().ToList().Where(x => x.deleted != true && x.isocode.IsNotNullOrEmpty())
                .GroupBy(x => x.isocode.SecureTrim().ToUpperInvariant()).ToDictionary(g => g.Key, g => g.First().key_nationalitaet);
            if (isoCode.IsNullOrEmpty())
                return null;
            // The input is upper-cased like the keys, so "ch" looks up "CH"; an unknown code gives
            // null instead of throwing.
            return _nationalitaeten.TryGetValue(isoCode.SecureTrim().ToUpperInvariant(), out var key) ? key : (int?)null;
        }

        public void AddPlzOrtToCache(sal_ortschaften ortschaft)
        {
            // Reading PLZOrt loads the table first if needed; the indexer then adds the item or
            // replaces one with the same key, so adding a place twice is harmless.
            PLZOrt[ortschaft.key_plzortnr] = ToItem(ortschaft);
        }

        public void AddBankToCache(sal_bankenstamm bank)
        {
            // Same as for places: loads Clearings if needed, then adds or replaces the entry for
            // key_bank.
            Clearings[bank.key_bank] = ToItem(bank);
        }

        private static PlzOrtItem ToItem(sal_ortschaften x) => new PlzOrtItem { Plz = x.plz, Ort = x.ort };

        private static ClearingItem ToItem(sal_bankenstamm x) => new ClearingItem { BcNummer = x.bcnummer, Ort = x.ort };
    }
}
