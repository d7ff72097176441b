/*
 * Loads the SalJahr rows for one Lohnart and one Lohnlauf and returns them keyed by FK_Pers. The
 * values go in as Dapper parameters, and a flag can leave out rows with a zero Betrag. If a person
 * has more than one row, it throws a DuplicateKeyException naming them instead of returning a map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Exceptions;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.DaoV2
{
    public class JahrDaoV2
    {
        private (string, DynamicParameters) LohnartAndLLPredicate(int lohnart, int lohnLauf)
        {
            var predicate = $" FK_Lohnart = @Lohnart  AND FK_LohnLauf = @Lohnlauf";
            var parameters = new Dictionary<string, object>()
            {
                {"@Lohnart",lohnart},
                {"@Lohnlauf",lohnLauf}
            };
            return (predicate, new DynamicParameters(parameters));
        }

        /// <summary>
        /// Reuses the base predicate and its parameters and appends a condition only; the leading
        /// space keeps the SQL fragments apart.
        /// </summary>
        private (string,DynamicParameters) LohnartAndLLAndNotZeroPredicate(int lohnart, int lohnLauf)
        {
            var (predicate, parameters) = LohnartAndLLPredicate(lohnart, lohnLauf);
            predicate += $" AND Betrag != 0";
            return (predicate, parameters);
        }

        public virtual Dictionary<int, SalJahr> GetCurrentData(System.Data.IDbConnection connection, int lohnart,
            int lohnLauf, bool addWhenZero = true)
        {
            (string predicate, DynamicParameters parameters) =
                !addWhenZero
                    ? LohnartAndLLAndNotZeroPredicate(lohnart, lohnLauf)
                    : LohnartAndLLPredicate(lohnart, lohnLauf);

            var query = $"SELECT * FROM {typeof(SalJahr).GetTableName()} WHERE " + predicate;

            var jahrList = connection.Query<SalJahr>(query, parameters);
           
            // This check runs before ToDictionary so that duplicates give a message listing the
            // affected FK_Pers values. For example, two rows for person 17 make the call throw
            // naming 17.
            var duplicates = jahrList.GroupBy(i => i.FK_Pers).Where(g => g.Count() > 1).Select(g => g.Key);
            if (duplicates.Any())
            {
                throw new DuplicateKeyException(
                    "Es wurde(n) eine oder mehrere Berechnungsresultat(e) gefunden für Mitarbeiter Id:"
                    +string.Join(",", duplicates)
                    +
                    $", Lohnlauf {jahrList.First().FK_LohnLauf} und Lohnart {lohnart}."
                    +
                    "Um das Problem zu lösen bitte zuerst alle Berechnungen für der angegebene Lohnlauf löschen " +
                    "und neu berechnen."
                );
            }

            // One entry per person; an empty result gives an empty dictionary.
            return jahrList.ToDictionary(item => item.FK_Pers);
        }


    }
}
