using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Reads the wage codes (sal_lohncodes) of a code group.
    /// </summary>
    public class LohncodesDao
    {
        /// <summary>The name of the code number in the code group, empty when there is none.</summary>
        public static string Data(LohncodePerson lohncode, int? lohncodenr)
        {
            if (lohncodenr == null)
            {
                return string.Empty;
            }

            return new LohncodesDao().Data(lohncode).FirstOrDefault(x => x.lohncodenr == lohncodenr)?.GetBezeichnung() ?? string.Empty;
        }

        /// <summary>The codes of the code group, by code number.</summary>
        public List<LohncodeModel> Data(LohncodePerson lohncode)
        {
            return XpoDefault.Session.Query<sal_lohncodes>().ToList()
                .Where(x => x.key.fk_lohncode == (int)lohncode)
                .OrderBy(x => x.key.lohncodenr)
                .Select(x => new LohncodeModel(x))
                .ToList();
        }

        public sal_lohncodes ByPk(LohncodesKey key)
        {
            return XpoDefault.Session.Query<sal_lohncodes>().ToList()
                .FirstOrDefault(x => x.key.fk_lohncode == key.fk_lohncode
                                     && x.key.lohncodenr == key.lohncodenr
                                     && (key.fk_firma == null || x.key.fk_firma?.key_firma == key.fk_firma.key_firma));
        }
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>A wage code of a code group as the selectors show it: group, number and name in four languages.</summary>
    public class LohncodeModel : I18nBezeichnung
    {
        public LohncodeModel()
        {
        }

        public LohncodeModel(sal_lohncodes source)
        {
            fk_lohncode = source.key.fk_lohncode;
            lohncodenr = source.key.lohncodenr;
            Bezeichnung0 = source.Bezeichnung0;
            Bezeichnung1 = source.Bezeichnung1;
            Bezeichnung2 = source.Bezeichnung2;
            Bezeichnung3 = source.Bezeichnung3;
        }

        public int fk_lohncode { get; set; }
        public int lohncodenr { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public override string ToString() => GetBezeichnung();
    }
}
