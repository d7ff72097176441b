using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Lohnläufe der Firma (sal_firmaLohnlaeufe). Der aktuelle Lohnlauf ist der mit aktiv = 1;
    /// "bis aktuell" heisst: Abrechnungsdatum nicht später als das des aktuellen Lohnlaufs.
    /// </summary>
    public partial class Lohnlauf
    {
        public enum LohnlaufTyp
        {
            Normal = 0,
            Default = Normal,
            Jahresabschluss = 1,
            Kontierungslauf = 2,
            Planung = 3,
            Perm = 4
        }

        private static Session Session => XpoDefault.Session;

        /// <summary>Schlüssel des aktuellen Lohnlaufs, -1 wenn keiner aktiv ist.</summary>
        public static int AktuellerKey => AktuellerLL()?.key_Lohnlauf ?? -1;

        public static sal_firmaLohnlaeufe AktuellerLL()
        {
            return Session.Query<sal_firmaLohnlaeufe>().FirstOrDefault(x => x.aktiv == 1);
        }

        public static sal_firmaLohnlaeufe DataClass(int key)
        {
            return Session.GetObjectByKey<sal_firmaLohnlaeufe>(key);
        }

        public IEnumerable<sal_firmaLohnlaeufe> AllData()
        {
            return Sorted(Session.Query<sal_firmaLohnlaeufe>());
        }

        public List<sal_firmaLohnlaeufe> GetAllLohnläufeBisCurrent()
        {
            var current = AktuellerLL();
            if (current == null)
                return new List<sal_firmaLohnlaeufe>();
            return Sorted(Session.Query<sal_firmaLohnlaeufe>().Where(x => x.abrechnungsdatum <= current.abrechnungsdatum)).ToList();
        }

        public List<sal_firmaLohnlaeufe> GetAllLohnläufeBisCurrentExklusiv()
        {
            var current = AktuellerLL();
            if (current == null)
                return new List<sal_firmaLohnlaeufe>();
            return GetAllLohnläufeBisCurrent().Where(x => x.key_Lohnlauf != current.key_Lohnlauf).ToList();
        }

        /// <summary>
        /// Lohnläufe bis zum aktuellen (inklusive) des Typs <paramref name="typ"/>, optional nur eines Lohnjahres.
        /// </summary>
        public List<sal_firmaLohnlaeufe> GetLohnläufeBisCurrent(int? fkJahr, LohnlaufTyp typ)
        {
            return GetAllLohnläufeBisCurrent()
                .Where(x => x.lohnlauftyp == (int)typ && (fkJahr == null || x.fk_jahr == fkJahr))
                .ToList();
        }

        /// <summary>Der nächste Lohnlauf nach dem mit dem Schlüssel <paramref name="key"/>, null wenn keiner folgt.</summary>
        public sal_firmaLohnlaeufe GetNextLL(int key)
        {
            var ll = DataClass(key);
            if (ll == null)
                return null;
            return AllData().FirstOrDefault(x => x.abrechnungsdatum > ll.abrechnungsdatum);
        }

        private static IEnumerable<sal_firmaLohnlaeufe> Sorted(IEnumerable<sal_firmaLohnlaeufe> data)
        {
            return data.ToList().OrderBy(x => x.abrechnungsdatum).ThenBy(x => x.sortkey).ThenBy(x => x.key_Lohnlauf);
        }
    }
}
