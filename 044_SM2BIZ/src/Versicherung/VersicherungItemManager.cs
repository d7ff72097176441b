using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API;
using DevExpress.Xpo;

namespace SM2.BIZ.Manager
{
    /// <summary>
    /// Die Abzugsarten (Versicherungs-Items), die einem Mitarbeiter für eine Versicherung angeboten werden: die Lohncodes
    /// der Gruppe (sal_lohncodes mit fk_lohncode = Art) als Items des Typs der Versicherung, mit ihrem Lohncode-Schlüssel;
    /// bei der UVG je Betriebsteil der aktuellen Zeitachse.
    /// </summary>
    public class VersicherungItemManager
    {
        public List<Data.IVersicherungItem> GetVersicherungItems(int versId, LohncodePerson lohncode)
        {
            var session = XpoDefault.Session;
            var versicherung = session.GetObjectByKey<sal_versicherungen>(versId);
            if (versicherung == null)
            {
                return new List<Data.IVersicherungItem>();
            }

            var typ = (LohncodePerson)(versicherung.VersTyp ?? (int)lohncode);
            var lohncodes = session.Query<sal_lohncodes>().ToList()
                .Where(x => x.key.fk_lohncode == (int)lohncode)
                .OrderBy(x => x.key.lohncodenr)
                .ToList();
            // UVG: the codes of each Betriebsteil (letter of the current time line's UVG table + code number - 1, e.g. "A1").
            var betriebsteile = typ == LohncodePerson.NBU || typ == LohncodePerson.SUVA
                ? DynSUVA.Data(VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum)).Select(x => x.Code).ToList()
                : new List<string> { string.Empty };
            return betriebsteile
                .SelectMany(b => lohncodes.Select(x => (Data.IVersicherungItem)CreateItem(typ, versId, x, b).LohnCodeKey(new LohnCodeKey(x.key.fk_lohncode, x.key.lohncodenr))))
                .ToList();
        }

        private static Data.VersicherungItemBase CreateItem(LohncodePerson typ, int versId, sal_lohncodes lc, string betriebsteil)
        {
            var nr = lc.key.lohncodenr;
            switch (typ)
            {
                case LohncodePerson.AHV:
                    return new Data.AHVVersItem(versId, nr, lc.Bezeichnung0, lc.Bezeichnung1, lc.Bezeichnung2, lc.Bezeichnung3);
                case LohncodePerson.NBU:
                case LohncodePerson.SUVA:
                    return new Data.NBUVersItem(versId, nr, betriebsteil, lc.Bezeichnung0, lc.Bezeichnung1, lc.Bezeichnung2, lc.Bezeichnung3);
                case LohncodePerson.UVGZ1:
                case LohncodePerson.UVGZ2:
                    return new Data.UVGZVersItem(versId, nr, nr.ToString(), lc.Bezeichnung0, lc.Bezeichnung1, lc.Bezeichnung2, lc.Bezeichnung3);
                case LohncodePerson.KTG1:
                case LohncodePerson.KTG2:
                    return new Data.KTGVersItem(versId, nr, nr.ToString(), lc.Bezeichnung0, lc.Bezeichnung1, lc.Bezeichnung2, lc.Bezeichnung3);
                case LohncodePerson.PK:
                    return new Data.PKVersItem(versId, nr.ToString(), nr, lc.Bezeichnung0, lc.Bezeichnung1, lc.Bezeichnung2, lc.Bezeichnung3);
                case LohncodePerson.KK:
                    return new Data.KKVersItem(versId, nr, lc.Bezeichnung0, lc.Bezeichnung1, lc.Bezeichnung2, lc.Bezeichnung3);
                default:
                    return new Data.BVGVersItem(versId, nr.ToString(), nr, lc.Bezeichnung0, lc.Bezeichnung1, lc.Bezeichnung2, lc.Bezeichnung3);
            }
        }

        /// <summary>Der Schlüssel eines Lohncodes (Gruppe und Nummer).</summary>
        private class LohnCodeKey : Data.ILohnCodeKey
        {
            public LohnCodeKey(int fkLohncode, int lohncodenr)
            {
                fk_lohncode = fkLohncode;
                this.lohncodenr = lohncodenr;
            }

            public int fk_lohncode { get; }
            public int lohncodenr { get; }
        }
    }
}
