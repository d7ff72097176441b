using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;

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

            return new LohncodesDao().Data(lohncode).FirstOrDefault(x => x.key.lohncodenr == lohncodenr)?.GetBezeichnung() ?? string.Empty;
        }

        /// <summary>The codes of the code group, by code number.</summary>
        public List<sal_lohncodes> Data(LohncodePerson lohncode)
        {
            return XpoDefault.Session.Query<sal_lohncodes>().ToList()
                .Where(x => x.key.fk_lohncode == (int)lohncode)
                .OrderBy(x => x.key.lohncodenr)
                .ToList();
        }

        public sal_lohncodes ByPk(LohncodesKey key)
        {
            return XpoDefault.Session.Query<sal_lohncodes>().ToList()
                .FirstOrDefault(x => x.key.fk_lohncode == key.fk_lohncode
                                     && x.key.lohncodenr == key.lohncodenr
                                     && x.key.fk_firma?.key_firma == key.fk_firma?.key_firma);
        }
    }
}
