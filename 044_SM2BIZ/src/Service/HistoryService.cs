using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Die Historie der Lohnläufe: der Stand der Personalien (sal_mitarbeiter_h) und der Stellen
    /// (sal_xxmitarbeiterstelle_h) je Lohnlauf. Ein neu aktivierter Lohnlauf bekommt den Stand aller Mitarbeiter und
    /// Stellen; eine gespeicherte Person erneuert ihren Stand im aktuellen Lohnlauf.
    /// </summary>
    public class HistoryService
    {
        private readonly MitarbeiterHistoryDao _mitarbeiterHistory = new MitarbeiterHistoryDao();
        private readonly MitarbeiterStelleHistoryDao _stelleHistory = new MitarbeiterStelleHistoryDao();

        /// <summary>Schreibt den Stand aller Mitarbeiter und Stellen als Stand des Lohnlaufs.</summary>
        public void AddHistory(int lohnlauf)
        {
            var session = XpoDefault.Session;
            foreach (var m in session.Query<sal_mitarbeiter>().ToList())
                _mitarbeiterHistory.Add(m.key_mitarbeiter, lohnlauf, session);
            foreach (var s in session.Query<sal_xxmitarbeiterstelle>().ToList().Where(s => s.fk_mitarbeiter != null))
                _stelleHistory.SaveState(s, lohnlauf, session);
        }

        /// <summary>Erneuert den Stand der Person des Modells und ihrer Stellen im Lohnlauf.</summary>
        public void UpdateHistory(PersonStelleModel model, int lohnlauf)
        {
            var person = model?.Person?.Key_mitarbeiter ?? 0;
            if (person <= 0 || lohnlauf <= 0)
                return;
            var session = XpoDefault.Session;
            _mitarbeiterHistory.Add(person, lohnlauf, session);
            foreach (var s in session.Query<sal_xxmitarbeiterstelle>().ToList().Where(s => s.fk_mitarbeiter?.key_mitarbeiter == person))
                _stelleHistory.SaveState(s, lohnlauf, session);
        }
    }

    /// <summary>Mitarbeiter und ihre Stellen zusammen.</summary>
    public class MitarbeiterStelleCompositeDao
    {
        /// <summary>
        /// Gleicht die Ein-/Austritte (sal_mitarbeitereinaustritt) aller Stellen mit Eintritt und Austritt der Stelle
        /// ab; eine Stelle ohne Eintrag bekommt einen.
        /// </summary>
        public void BerechneAllMitarbeiterEinAustritt()
        {
            var session = XpoDefault.Session;
            var dao = new MitarbeiterEinAustritt();
            foreach (var stelle in session.Query<sal_xxmitarbeiterstelle>().ToList().Where(s => s.fk_mitarbeiter != null))
            {
                var ea = stelle.FK_EinAustritt;
                if (ea == null)
                {
                    stelle.FK_EinAustritt = ea = new sal_mitarbeitereinaustritt(session) { key_eintritt = dao.GetUniqueKey() };
                    ea.eintritt = stelle.Stelle_Eintritt;
                    ea.austritt = stelle.Stelle_Austritt;
                    ea.Save();
                    stelle.Save();
                }
                else if (ea.eintritt != stelle.Stelle_Eintritt || ea.austritt != stelle.Stelle_Austritt)
                {
                    ea.eintritt = stelle.Stelle_Eintritt;
                    ea.austritt = stelle.Stelle_Austritt;
                    ea.Save();
                }
            }
        }
    }
}
