/*
 * Reads all job statistics rows and converts each into a StelleStatisticModel. GetAll and
 * GetAllAsync differ only in how they fetch the rows. Both use Map, which turns the four coded
 * columns into nullable enums and copies the rest unchanged.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

using Dapper.Contrib.Extensions;
using Payroll.DataAccess.Entities;
using Payroll.Model;

using System.Data;
using System.Linq;
using Commons;

namespace Payroll.DataAccess.DaoV2
{
    public class StelleStatisticDaoV2
    {
        /// <summary>
        /// Holt alle Statistikfelder
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public IEnumerable<StelleStatisticModel> GetAll(IDbConnection connection)
        {
            // Loads the whole table; Select applies Map lazily as the caller enumerates.
            return connection.GetAll<SalStellestat>().Select(Map);
        }

        /// <summary>
        /// Holt alle Statistikfelder
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public async Task<IEnumerable<StelleStatisticModel>> GetAllAsync(IDbConnection connection)
        {
            return (await connection.GetAllAsync<SalStellestat>()).Select(Map);
        }

        /// <summary>
        /// Mappt die DB entities
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private StelleStatisticModel Map(SalStellestat source)
        {
            // For Lohnvereinbarung, Lohnart, Ausbildung and BeruflicheStellung, a stored null or a
            // number with no matching enum member becomes null rather than an out-of-range enum
            // value. For example, if Ausbildung holds a number that AusbildungType does not
            // define, IsDefined returns false and the model's Ausbildung is null. Other fields,
            // including the Bezeichnung and Profiling texts, are copied without trimming.
            // P_13Monatslohn and P_14Monatslohn go into _13Monatslohn and _14Monatslohn.
            return new StelleStatisticModel
            {
                Id = source.key_stellestat,
                EmploymentId = source.fk_Stelle_Key,
                Lohnvereinbarung = ((int?) source.Lohnvereinbarung != null
                                    && System.Enum.IsDefined(typeof(Lohnvereinbarung), (int) source.Lohnvereinbarung))
                                       ? (Lohnvereinbarung?) source.Lohnvereinbarung
                                       : null,
                Lohnart = ((int?) source.Lohnart != null
                           && System.Enum.IsDefined(typeof(LohnzahlungStatisticType),(int)source.Lohnart))
                              ? (LohnzahlungStatisticType?) source.Lohnart
                              : null,
                Ausbildung = ((int?) source.Ausbildung != null
                              && System.Enum.IsDefined(typeof(AusbildungType),(int)source.Ausbildung))
                                 ? (AusbildungType?) source.Ausbildung
                                 : null,
                BeruflicheStellung = ((int?) source.BeruflicheStellung != null
                                      && System.Enum.IsDefined(typeof(BeruflicheStellungType), (int) source.BeruflicheStellung))
                                         ? (BeruflicheStellungType?) source.BeruflicheStellung
                                         : null,
                Vertragsart = source.Vertragsart,
                Monatslohn = source.Monatslohn,
                _13Monatslohn = source.P_13Monatslohn,
                _14Monatslohn = source.P_14Monatslohn,
                Stdlohn = source.Stdlohn,
                FeiertagsEntsch = source.FeiertagsEntsch,
                FerienVergütung = source.FerienVergütung,
                WeitereLohnbestandsteile = source.WeitereLohnbestandsteile,
                VerliehenesPersonal = source.VerliehenesPersonal,
                StammPersonal = source.StammPersonal,
                Bezeichnung0 = source.Bezeichnung0,
                Bezeichnung1 = source.Bezeichnung1,
                Bezeichnung2 = source.Bezeichnung2,
                Bezeichnung3 = source.Bezeichnung3,
                Profiling0 = source.Profiling0,
                Profiling1 = source.Profiling1,
                Profiling2 = source.Profiling2,
                Profiling3 = source.Profiling3
            };
        }
    }
}
