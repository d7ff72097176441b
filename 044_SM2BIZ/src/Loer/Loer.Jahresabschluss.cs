using System.Collections.Generic;
using System.Linq;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    public partial class Loer
    {
        /// <summary>Before the positions of an employee of the year-end run are calculated.</summary>
        public event System.Action<PersStruct> ProgressPersonChanged;

        /// <summary>
        /// Calculates the positions of the list in the year-end run <paramref name="ll"/> (as the run's calculation step
        /// does) and gives back the errors the calculation recorded for the run.
        /// </summary>
        public List<LohnLaufErrorDao.LohnlaufError> BerechneJahresLohnlauf(sal_firmaLohnlaeufe ll, List<StellPersKey> stellen)
        {
            _stop = false;
            stellen = stellen ?? new List<StellPersKey>();
            for (var i = 0; i < stellen.Count && !_stop; i++)
            {
                ProgressChangedAll?.Invoke(stellen.Count, i);
                var person = Session.GetObjectByKey<sal_mitarbeiter>(stellen[i].PersKey);
                if (person != null)
                    ProgressPersonChanged?.Invoke(new PersStruct { PersNr = person.PersNr, Name = person.Name, Vorname = person.Vorname });
                Berechne(stellen[i].StellKey, stellen[i].PersKey, ll.key_Lohnlauf);
            }
            ProgressChangedAll?.Invoke(stellen.Count, stellen.Count);
            return _errorDao.DataAll(ll.key_Lohnlauf).Select(x => new LohnLaufErrorDao.LohnlaufError(x)).ToList();
        }
    }
}
