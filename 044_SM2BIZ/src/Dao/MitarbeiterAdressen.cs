using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Adressen der Mitarbeiter (sal_mitarbeiteradressen).
    /// </summary>
    public partial class MitarbeiterAdressen
    {
        /// <summary>Alle Adressen aller Mitarbeiter.</summary>
        public List<sal_mitarbeiteradressen> GetAllAddresses(Session session)
        {
            return session.Query<sal_mitarbeiteradressen>().ToList();
        }

        /// <summary>Die Adresse Nr. <paramref name="addrNr"/> des Mitarbeiters, null wenn es sie nicht gibt.</summary>
        public sal_mitarbeiteradressen Data(int emplId, int addrNr, Session session)
        {
            return session.Query<sal_mitarbeiteradressen>()
                .FirstOrDefault(x => x.key.fk_mitarbeiter.key_mitarbeiter == emplId && x.key.adressnr == addrNr);
        }

        /// <summary>Die Lohnblatt-Adresse des Mitarbeiters; null, wenn er keine hat.</summary>
        public Model.MitarbeiterAdressenStruct LohnblattAdresse(int emplId)
        {
            return this.Data(emplId).FirstOrDefault(x => x.lohnblattadresse == 1);
        }

        /// <summary>Die (erste) Adresse der Art; null, wenn der Mitarbeiter keine hat.</summary>
        public Model.MitarbeiterAdressenStruct Adresse(int emplId, Commons.AdressTyp typ)
        {
            return this.Data(emplId).FirstOrDefault(x => x.fk_adresstyp == (int)typ);
        }

        /// <summary>Alle Adressen des Mitarbeiters.</summary>
        public List<sal_mitarbeiteradressen> GetAdressen(Session session, int emplId)
        {
            return session.Query<sal_mitarbeiteradressen>().Where(x => x.key.fk_mitarbeiter.key_mitarbeiter == emplId).ToList();
        }
    }
}
