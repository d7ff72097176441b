/*
 * Narrows a person's wage types to the ones that person may receive. First it keeps only the types
 * that the Loer service reports as valid for the person's position key and id. Then it runs every
 * filter definition whose person predicate matches the person. Each matching filter gets the
 * output of the previous one, so a removal made by an earlier filter carries through. The list
 * passed to the constructor is never changed; a new list is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;

namespace SM2.Forms
{
    /// <summary>
    /// Ausfiltern der Lohnarten aus einer Liste von Lohnarten, die ein Person nicht besitzen darf.
    /// z.B. Stundenlöhne für Monatslöhner
    /// </summary>
    internal class PersonLohnartFilter
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly PersonProxy _person;
        private readonly List<LohnartModel> _lohnarten;
        /// <summary>
        /// Pairs a predicate on the person with a transformation of the wage type list. The
        /// transformation only runs when the predicate is true.
        /// </summary>
        private class FilterDef {
            public FilterDef(Func<PersonProxy, bool> personFilter, Func<List<LohnartModel>, List<LohnartModel>> lohnartFilter) {
                PersonFilter = personFilter;
                LohnartFilter = lohnartFilter;
            }

            public Func<PersonProxy, bool> PersonFilter { get; }
            public Func<List<LohnartModel>, List<LohnartModel>> LohnartFilter { get; }
        }
        private List<FilterDef> _filters;
        private readonly Loer _loer ;
        /// <summary>
        /// Wage type keys that NotStundenLohnLohnarten removes for persons matching IsMonatslohn.
        /// </summary>
        private readonly List<int> _stundenLohnLohnarten = new List<int>
        {
            10100,
            10101,
            10110,
        };

        public PersonLohnartFilter(PersonProxy person, List<LohnartModel> lohnarten)
        {
            _person = person;
            _loer = Bootstrapper.GetInstance<Loer>();
            _lohnarten = lohnarten;
        }

        public List<LohnartModel> Filter() {
            // Rebuilt on every call. Adding a pair here is how a new rule joins the chain.
            _filters = new List<FilterDef> {
                new FilterDef(IsMonatslohn, NotStundenLohnLohnarten),
            };
            var lohnarten = new List<LohnartModel>(_lohnarten.Where(l => _loer.Gueltig(_person.StelleKey.Value, _person.Id, l.Key_Lohnart, true)).ToList());
            // Example: the valid types are 10100 and 20000, and Lohnstatus is Monatslohn. The
            // single filter matches and removes 10100, so only 20000 is returned. With any other
            // status no filter matches and both types are returned.
            return _filters
                .Where(filter => filter.PersonFilter(_person))
                .Aggregate(lohnarten, (current, filter) => filter.LohnartFilter(current));
        }
        /// <summary>
        /// False when Lohnstatus is null or holds a value outside the Lohnstatus enum, so such
        /// persons keep all valid wage types.
        /// </summary>
        private static Func<PersonProxy, bool> IsMonatslohn => p => p.Lohnstatus.HasValue && Enum.IsDefined(typeof(Lohnstatus), p.Lohnstatus.Value)
                                                                      && p.Lohnstatus.Value == Lohnstatus.Monatslohn;
        private Func<List<LohnartModel>, List<LohnartModel>> NotStundenLohnLohnarten =>
            lohnarten => lohnarten.Where(x => !_stundenLohnLohnarten.Contains(x.Key_Lohnart)).ToList();
    }
}
