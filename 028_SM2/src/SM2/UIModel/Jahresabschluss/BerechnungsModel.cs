/*
 * Stepper data holding a list of StellPersKey entries and a list of LohnlaufError entries, both
 * null until set.
 */
using System.Collections.Generic;
using Commons.API.Stepper;
using Commons.Model;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;

namespace SM2.UIModel.Jahresabschluss
{
    public class BerechnungsModel : TrackableModel, IStepperData
    {
        public List<StellPersKey> PersonenStelleList { get; set; }

        public List<LohnLaufErrorDao.LohnlaufError> BerechnungenInfo { get; set; }
    }
}
