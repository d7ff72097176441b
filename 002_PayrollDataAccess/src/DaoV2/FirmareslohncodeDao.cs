/*
 * Turns the text rows stored for one Lohncode into a fixed list of twenty code/text pairs, and can
 * also look up a single text. The base class does the mapping and shifts stored codes down by one,
 * so the list is zero-based. FirmareslohncodeDaoV2 fetches the rows through the injected
 * ResLohncodeDynBezDaoV2 on a connection the caller supplies. GetWertText shifts back up by one,
 * so its codenr matches a list index.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Commons.API.i18n;
using Payroll.Model;

namespace Payroll.DataAccess.DaoV2
{
    public abstract class FirmareslohncodeDaoBase
    {
        /// <summary>
        /// Always yields exactly twenty entries, numbered 0 to 19, whatever the input holds. Entry
        /// n takes the text of the row whose Code is n + 1, so entry 0 comes from Code 1 and entry
        /// 19 from Code 20. Rows with other codes are ignored, a missing code passes null to
        /// I18nUtils.GetBezeichnung, and the first of any duplicate codes wins. The input is
        /// scanned once per entry.
        /// </summary>
        protected IEnumerable<FirmareslohncodeCodes> ResCodes(IEnumerable<ResLohncodeDynBezeichnung> bezeichnungen)
        {
            return new List<FirmareslohncodeCodes>()
            {
                new FirmareslohncodeCodes(0, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 1))),
                new FirmareslohncodeCodes(1, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 2))),
                new FirmareslohncodeCodes(2, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 3))),
                new FirmareslohncodeCodes(3, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 4))),
                new FirmareslohncodeCodes(4, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 5))),
                new FirmareslohncodeCodes(5, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 6))),
                new FirmareslohncodeCodes(6, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 7))),
                new FirmareslohncodeCodes(7, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 8))),
                new FirmareslohncodeCodes(8, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 9))),
                new FirmareslohncodeCodes(9, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 10))),
                new FirmareslohncodeCodes(10, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 11))),
                new FirmareslohncodeCodes(11, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 12))),
                new FirmareslohncodeCodes(12, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 13))),
                new FirmareslohncodeCodes(13, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 14))),
                new FirmareslohncodeCodes(14, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 15))),
                new FirmareslohncodeCodes(15, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 16))),
                new FirmareslohncodeCodes(16, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 17))),
                new FirmareslohncodeCodes(17, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 18))),
                new FirmareslohncodeCodes(18, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 19))),
                new FirmareslohncodeCodes(19, I18nUtils.GetBezeichnung(bezeichnungen.FirstOrDefault(x => x.Code == 20))),
            };
        }

    }

    public class FirmareslohncodeDaoV2 : FirmareslohncodeDaoBase
    {
        private readonly ResLohncodeDynBezDaoV2 _resLohncodeDynBezDao;
        public FirmareslohncodeDaoV2(ResLohncodeDynBezDaoV2 resLohncodeDynBezDao)
        {
            _resLohncodeDynBezDao = resLohncodeDynBezDao;
        }

        /// <summary>
        /// The connection is only passed through for this call; opening and closing it stays with
        /// the caller.
        /// </summary>
        public IEnumerable<FirmareslohncodeCodes> ResCodes(IDbConnection connection, int lohncodenr)
        {
            var result=_resLohncodeDynBezDao.GetByLohncode(connection, lohncodenr);
            return ResCodes(result);
        }
        
        /// <summary>
        /// codenr uses the zero-based numbering of ResCodes, so one is added before the lookup:
        /// codenr 3 reads the row with Code 4, the same text ResCodes puts in entry 3.
        /// </summary>
        public string GetWertText(IDbConnection connection, int lohncodenr, int codenr)
        {
            return I18nUtils.GetBezeichnung(_resLohncodeDynBezDao.ByLohncodeAndCode(connection, lohncodenr, codenr + 1));
        }
    }
}
