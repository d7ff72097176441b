using System;
using System.Collections.Generic;
using System.Linq;
using Commons.API.i18n;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Model
{
    /// <summary>Eine individuelle Basis einer Lohnart: die Basislohnart (b_basislohnart), in die ihr Betrag aufgerechnet wird.</summary>
    public class IndividualBaseSalaryItem : I18nBezeichnung
    {
        public int LohnartKey { get; set; }
        public int? LohnartBasisKey { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
    }
}

namespace SM2.BIZ
{
    /// <summary>
    /// Die individuellen Basen der Lohnarten (sal_lohnartenIndividuelleBasen): je Lohnart (Fk_Lohnart) die
    /// Basislohnarten (Fk_Basis), in die die Lohnerstellung ihren Betrag aufrechnet.
    /// </summary>
    public class LohnartIndivBasen
    {
        private static Session Session => XpoDefault.Session;

        private static int Firma => SessionManager.Current?.Firma is int f && f > 0 ? f : 1;

        /// <summary>Alle Zuordnungen: Lohnart → ihre Basislohnarten.</summary>
        public Dictionary<int, List<int>> BasenByLohnarten()
        {
            return Session.ExecuteQuery("SELECT Fk_Lohnart, Fk_Basis FROM sal_lohnartenIndividuelleBasen ORDER BY Fk_Lohnart, Fk_Basis")
                .ResultSet[0].Rows.Select(r => (loa: Convert.ToInt32(r.Values[0]), basis: Convert.ToInt32(r.Values[1])))
                .GroupBy(x => x.loa).ToDictionary(g => g.Key, g => g.Select(x => x.basis).ToList());
        }

        /// <summary>Die Basen, die den Lohnarten zugewiesen sind (Lohnart → Basislohnarten).</summary>
        public Dictionary<int, List<int>> GetZugewieseneBasen() => BasenByLohnarten();

        /// <summary>Die Basen einer Lohnart mit den Bezeichnungen der Basislohnarten.</summary>
        public List<IndividualBaseSalaryItem> GetList(int lohnart)
        {
            return BasenByLohnarten().TryGetValue(lohnart, out var basen)
                ? basen.Select(b =>
                {
                    var loa = Lohnart.DataClass(b);
                    return new IndividualBaseSalaryItem
                    {
                        LohnartKey = lohnart, LohnartBasisKey = b,
                        Bezeichnung0 = loa?.bezeichnung0, Bezeichnung1 = loa?.bezeichnung1, Bezeichnung2 = loa?.bezeichnung2, Bezeichnung3 = loa?.bezeichnung3
                    };
                }).ToList()
                : new List<IndividualBaseSalaryItem>();
        }

        public void Save(IndividualBaseSalaryItem item)
        {
            if (item?.LohnartBasisKey == null)
                return;
            Add(item.LohnartKey, item.LohnartBasisKey.Value);
        }

        private static void Add(int lohnart, int basis)
        {
            Session.ExecuteNonQuery("DELETE FROM sal_lohnartenIndividuelleBasen WHERE Fk_Lohnart = @p0 AND Fk_Basis = @p1",
                new[] { "p0", "p1" }, new object[] { lohnart, basis });
            Session.ExecuteNonQuery("INSERT INTO sal_lohnartenIndividuelleBasen (Fk_Lohnart, FK_Firma, Fk_Basis) VALUES (@p0, @p1, @p2)",
                new[] { "p0", "p1", "p2" }, new object[] { lohnart, Firma, basis });
            LoerCache.DeleteAllCache();
        }

        public void Delete(IndividualBaseSalaryItem item)
        {
            if (item?.LohnartBasisKey == null)
                return;
            Session.ExecuteNonQuery("DELETE FROM sal_lohnartenIndividuelleBasen WHERE Fk_Lohnart = @p0 AND Fk_Basis = @p1",
                new[] { "p0", "p1" }, new object[] { item.LohnartKey, item.LohnartBasisKey.Value });
            LoerCache.DeleteAllCache();
        }

        /// <summary>Löscht alle Basen der Lohnart und ihre Zuordnung als Basis anderer Lohnarten.</summary>
        public void Delete(int lohnart)
        {
            Session.ExecuteNonQuery("DELETE FROM sal_lohnartenIndividuelleBasen WHERE Fk_Lohnart = @p0 OR Fk_Basis = @p0",
                new[] { "p0" }, new object[] { lohnart });
            LoerCache.DeleteAllCache();
        }

        /// <summary>Ersetzt die Basen der Lohnart durch die Liste (Import).</summary>
        public void Set(int lohnart, IEnumerable<int> basen)
        {
            Session.ExecuteNonQuery("DELETE FROM sal_lohnartenIndividuelleBasen WHERE Fk_Lohnart = @p0", new[] { "p0" }, new object[] { lohnart });
            foreach (var basis in basen ?? Enumerable.Empty<int>())
                Add(lohnart, basis);
        }

        /// <summary>Gibt der kopierten Lohnart <paramref name="nach"/> die Basen der Lohnart <paramref name="von"/>.</summary>
        public static void Copy(int von, int nach)
        {
            var dao = new LohnartIndivBasen();
            if (dao.BasenByLohnarten().TryGetValue(von, out var basen))
                dao.Set(nach, basen);
        }
    }
}
