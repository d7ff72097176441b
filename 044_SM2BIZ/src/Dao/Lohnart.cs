using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Zugriff auf die Lohnarten der Firma (sal_lohnarten).</summary>
    public partial class Lohnart
    {
        private static Session Session => XpoDefault.Session;

        private static List<sal_lohnarten> _cache;

        private static List<sal_lohnarten> All(bool reload = false)
        {
            if (reload || _cache == null)
            {
                _cache = Session.Query<sal_lohnarten>().ToList().OrderBy(x => x.key.Key_Lohnart).ToList();
            }
            return _cache;
        }

        /// <summary>Die Lohnarten; <paramref name="nurAktive"/>: ohne gelöschte; <paramref name="reload"/>: neu lesen.</summary>
        public List<sal_lohnarten> Data(bool nurAktive = true, bool reload = true)
        {
            return All(reload).Where(x => !nurAktive || !x.deleted).ToList();
        }

        /// <summary>Die Lohnart mit der Nummer, null wenn es sie nicht gibt.</summary>
        public static sal_lohnarten DataClass(int key) => All().FirstOrDefault(x => x.key.Key_Lohnart == key) ?? All(true).FirstOrDefault(x => x.key.Key_Lohnart == key);

        /// <summary>Die Lohnart als Struktur, null wenn es sie nicht gibt.</summary>
        public LoaStruct DataStru(int key)
        {
            var loa = DataClass(key);
            return loa == null ? null : new LoaStruct(loa);
        }

        /// <summary>Alle nicht gelöschten Lohnarten als Strukturen.</summary>
        public List<LoaStruct> GetDataStruct() => Data(true).ConvertAll(x => new LoaStruct(x));

        /// <summary>Die Lohnarten als Modelle der Lohnart-Suche; <paramref name="nurAktive"/>: ohne gelöschte.</summary>
        public List<LohnartModel> GetAll(bool nurAktive) => Data(nurAktive).ConvertAll(x => new LohnartModel(x));

        /// <summary>Die Basislohnarten (b_basislohnart = 1).</summary>
        public List<sal_lohnarten> BasisData(Session session = null)
        {
            return (session ?? Session).Query<sal_lohnarten>().ToList().Where(x => x.b_basislohnart == 1 && !x.deleted).OrderBy(x => x.key.Key_Lohnart).ToList();
        }

        /// <summary>Die Bezeichnung der Lohnart in der Sprache des Benutzers; <paramref name="mitNummer"/>: "Nummer Bezeichnung".</summary>
        public static string Bezeichnung(int key, bool mitNummer = false)
        {
            var loa = DataClass(key);
            if (loa == null)
                return mitNummer ? key.ToString() : string.Empty;
            return mitNummer ? $"{key} {loa.GetBezeichnung()}" : loa.GetBezeichnung();
        }

        /// <summary>Die nächste freie Lohnart-Nummer nach <paramref name="key"/>.</summary>
        public static int GetNeueLoa(int key)
        {
            var used = new HashSet<int>(All(true).Select(x => x.key.Key_Lohnart));
            var neu = key + 1;
            while (used.Contains(neu))
                neu++;
            return neu;
        }

        /// <summary>Die Lohnarten, die der AHV-Splitting zugeordnet sind (AHV-pflichtige Lohnarten mit Betrag): Nummer → Bezeichnung.</summary>
        public Dictionary<int, string> GetAhvLohnartenMappings(Session session = null)
        {
            return (session ?? Session).Query<sal_lohnarten>().ToList()
                .Where(x => !x.deleted && x.b_pflichtahv == 1 && x.b_hilfslohnart != 1)
                .OrderBy(x => x.key.Key_Lohnart)
                .ToDictionary(x => x.key.Key_Lohnart, x => x.GetBezeichnung());
        }

        /// <summary>Quellensteuerpflichtige Lohnarten ohne QST-Typ (für die Prüfung vor der Berechnung).</summary>
        public List<sal_lohnarten> GetKSLohnartenOhneQstTyp()
        {
            return Data(true).Where(x => x.b_pflichtsteuer == 1 && x.b_hilfslohnart != 1 && x.QSTTyp == null).ToList();
        }

        /// <summary>Speichert die Lohnart; neu, wenn es sie noch nicht gibt.</summary>
        public void Save(LoaStruct loa, bool neu = false)
        {
            var key = new LohnartenKey(loa.Key_Lohnart, loa.FK_Firma == 0 ? 1 : loa.FK_Firma);
            var x = Session.GetObjectByKey<sal_lohnarten>(key) ?? new sal_lohnarten(Session) { key = key };
            loa.CopyTo(x);
            x.insertdate ??= DateTime.Now;
            x.Save();
            All(true);
            LoerCache.DeleteAllCache();
        }

        /// <summary>Speichert importierte Lohnarten (exportierte mit Lohnausweis-Zuordnung und Basen); bestehende nur mit <paramref name="ueberschreiben"/>.</summary>
        public int Save(IEnumerable<LoaStruct> list, bool ueberschreiben)
        {
            var n = 0;
            foreach (var loa in list)
            {
                if (!ueberschreiben && DataClass(loa.Key_Lohnart) != null)
                    continue;
                Save(loa, true);
                if (loa is SalaryItem item)
                {
                    new LohnartIndivBasen().Set(item.Key_Lohnart, item.IndividuelleBasen);
                    if (item.Lohnausweis != null)
                        new LA_Loa().Save(item.Lohnausweis);
                    else
                        new LA_Loa().Delete(item.Key_Lohnart);
                }
                n++;
            }
            return n;
        }

        /// <summary>Löscht die Lohnart: eine Standard-Lohnart oder eine verwendete wird nur als gelöscht markiert.</summary>
        public void Delete(int key)
        {
            var loa = DataClass(key);
            if (loa == null)
                return;
            if (loa.Standard || Jahr.IstLoaInVerwendung(key, null))
            {
                loa.deleted = true;
                loa.Save();
            }
            else
            {
                loa.Delete();
            }
            All(true);
        }
    }
}
