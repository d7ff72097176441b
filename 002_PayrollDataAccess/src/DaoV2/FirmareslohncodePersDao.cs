/*
 * Builds a fixed list of twenty code/text pairs for one Lohncode, with the same mapping as
 * FirmareslohncodeDao but producing FirmareslohncodepersCodes items. The base class shifts each
 * stored code down by one to get a zero-based list. FirmareslohncodePersDaoV2 fetches the rows
 * through the injected ResLohncodeDynBezDaoV2 on the caller's connection and passes them to that
 * mapping.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Commons.API.i18n;
using Payroll.Model;

namespace Payroll.DataAccess.DaoV2
{
    public abstract class FirmareslohncodePersDaoBase
    {
        /// <summary>
        /// The result always has twenty entries, 0 to 19, and entry n carries the text of the row
        /// whose Code is n + 1; for example, entry 5 comes from Code 6. Rows coded outside 1 to 20
        /// are dropped, a missing code passes null to I18nUtils.GetBezeichnung, and the first of
        /// any duplicate codes is used. The input is searched once for each of the twenty entries.
        /// </summary>
        protected IEnumerable<FirmareslohncodepersCodes> ResCodes(IEnumerable<ResLohncodeDynBezeichnung> bezeichnungen)
        {
            return new List<FirmareslohncodepersCodes>()
            {
                new FirmareslohncodepersCodes(0, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 1))),
                new FirmareslohncodepersCodes(1, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 2))),
                new FirmareslohncodepersCodes(2, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 3))),
                new FirmareslohncodepersCodes(3, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 4))),
                new FirmareslohncodepersCodes(4, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 5))),
                new FirmareslohncodepersCodes(5, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 6))),
                new FirmareslohncodepersCodes(6, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 7))),
                new FirmareslohncodepersCodes(7, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 8))),
                new FirmareslohncodepersCodes(8, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 9))),
                new FirmareslohncodepersCodes(9, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 10))),
                new FirmareslohncodepersCodes(10, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 11))),
                new FirmareslohncodepersCodes(11, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 12))),
                new FirmareslohncodepersCodes(12, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 13))),
                new FirmareslohncodepersCodes(13, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 14))),
                new FirmareslohncodepersCodes(14, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 15))),
                new FirmareslohncodepersCodes(15, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 16))),
                new FirmareslohncodepersCodes(16, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 17))),
                new FirmareslohncodepersCodes(17, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 18))),
                new FirmareslohncodepersCodes(18, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 19))),
                new FirmareslohncodepersCodes(19, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 20))),
            };
        }

    }

    public class FirmareslohncodePersDaoV2 : FirmareslohncodePersDaoBase
    {
        private readonly ResLohncodeDynBezDaoV2 _resLohncodeDynBezDao;
        public FirmareslohncodePersDaoV2(ResLohncodeDynBezDaoV2 resLohncodeDynBezDao)
        {
            _resLohncodeDynBezDao = resLohncodeDynBezDao;
        }

        /// <summary>
        /// Only the rows for this lohncodenr reach the mapping, so texts of other wage codes cannot
        /// leak into the list. The connection is used for this one call and stays owned by the
        /// caller.
        /// </summary>
        public IEnumerable<FirmareslohncodepersCodes> ResCodes(IDbConnection connection, int lohncodenr)
        {
            var result = _resLohncodeDynBezDao.GetByLohncode(connection, lohncodenr);
            return ResCodes(result);
        }
    }



}
