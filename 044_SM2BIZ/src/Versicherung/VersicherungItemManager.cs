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
    /// bei der UVG je Betriebsteil der aktuellen Zeitachse. UVGZ und KTG bieten die Zeilen ihrer Abzugstabelle
    /// (sal_dynahv) der aktuellen Zeitachse an, je mit dem Schlüssel der Zeile; BVG und PK je Zeile ihrer Abzugstabelle
    /// bzw. je Code ihrer Plantabelle (sal_dynpk) die Lohncodes der Gruppe (Code der Zeile, Nummer des Lohncodes).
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
            switch (typ)
            {
                case LohncodePerson.UVGZ1:
                case LohncodePerson.UVGZ2:
                case LohncodePerson.KTG1:
                case LohncodePerson.KTG2:
                    return DynAHV.Data(VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum)).Select(r =>
                    {
                        var item = CreateItem(typ, versId, r.Zeile, r.Code, r.Bezeichnung0, r.Bezeichnung1, r.Bezeichnung2, r.Bezeichnung3);
                        item.Archiviert = r.Archived;
                        return (Data.IVersicherungItem)item.FkDynAhv(r.Key_dynahv).LohnCodeKey(new LohnCodeKey((int)lohncode, r.Zeile));
                    }).ToList();
                case LohncodePerson.BVG:
                case LohncodePerson.BVG2:
                    return DynAHV.Data(VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum)).SelectMany(r => lohncodes.Select(x =>
                    {
                        var item = CreateItem(typ, versId, x.key.lohncodenr, r.Code, x.Bezeichnung0, x.Bezeichnung1, x.Bezeichnung2, x.Bezeichnung3);
                        item.Archiviert = r.Archived;
                        return (Data.IVersicherungItem)item.FkDynAhv(r.Key_dynahv).LohnCodeKey(new LohnCodeKey(x.key.fk_lohncode, x.key.lohncodenr));
                    })).ToList();
                case LohncodePerson.PK:
                    return DynPK.Data(VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum)).GroupBy(r => r.Code).Select(g => g.First()).SelectMany(r => lohncodes.Select(x =>
                    {
                        var item = CreateItem(typ, versId, x.key.lohncodenr, r.Code, x.Bezeichnung0, x.Bezeichnung1, x.Bezeichnung2, x.Bezeichnung3);
                        item.Archiviert = r.Archived;
                        return (Data.IVersicherungItem)item.FkDynPk(r.Key_dynpk).LohnCodeKey(new LohnCodeKey(x.key.fk_lohncode, x.key.lohncodenr));
                    })).ToList();
            }
            // UVG: the codes of each Betriebsteil (letter of the current time line's UVG table + code number - 1, e.g. "A1").
            var betriebsteile = typ == LohncodePerson.NBU || typ == LohncodePerson.SUVA
                ? DynSUVA.Data(VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum)).Select(x => x.Code).ToList()
                : new List<string> { string.Empty };
            return betriebsteile
                .SelectMany(b => lohncodes.Select(x => (Data.IVersicherungItem)CreateItem(typ, versId, x.key.lohncodenr, b == string.Empty ? x.key.lohncodenr.ToString() : b, x.Bezeichnung0, x.Bezeichnung1, x.Bezeichnung2, x.Bezeichnung3)
                    .LohnCodeKey(new LohnCodeKey(x.key.fk_lohncode, x.key.lohncodenr))))
                .ToList();
        }

        /// <summary>Das Item des Typs: Nummer (Zeile) und Code (UVG: der Betriebsteil, dem die Nummer - 1 angehängt wird).</summary>
        private static Data.VersicherungItemBase CreateItem(LohncodePerson typ, int versId, int nr, string code, string b0, string b1, string b2, string b3)
        {
            switch (typ)
            {
                case LohncodePerson.AHV:
                    return new Data.AHVVersItem(versId, nr, b0, b1, b2, b3);
                case LohncodePerson.NBU:
                case LohncodePerson.SUVA:
                    return new Data.NBUVersItem(versId, nr, code, b0, b1, b2, b3);
                case LohncodePerson.UVGZ1:
                case LohncodePerson.UVGZ2:
                    return new Data.UVGZVersItem(versId, nr, code, b0, b1, b2, b3);
                case LohncodePerson.KTG1:
                case LohncodePerson.KTG2:
                    return new Data.KTGVersItem(versId, nr, code, b0, b1, b2, b3);
                case LohncodePerson.PK:
                    return new Data.PKVersItem(versId, code, nr, b0, b1, b2, b3);
                case LohncodePerson.KK:
                    return new Data.KKVersItem(versId, nr, b0, b1, b2, b3);
                default:
                    return new Data.BVGVersItem(versId, code, nr, b0, b1, b2, b3);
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
