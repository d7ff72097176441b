using System.Collections.Generic;
using Commons;
using Commons.API;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Die Versicherungszuordnung eines Mitarbeiters für eine Versicherungsart (eine Zeile von sal_LohncodeMAHistMapping):
    /// Versicherung (VersKey), Art (VersCtrl), Code, Versicherungstyp, Abzugsart (Lohncode) und die gewählte Zeile der
    /// Versicherungstabelle bzw. Personengruppe.
    /// </summary>
    public class IdMappingContainerEntry
    {
        public IdMappingContainerEntry(int versKey, LohncodePerson versCtrl, string versCode, int? versTyp,
            Data.ILohnCodeKey lohnCodeKey, sal_dynahv ahv = null, sal_dynfak fak = null, sal_dynpk pk = null,
            sal_dynsuva suva = null, sal_bvgtabellen bvg = null, sal_firmaversicherungen firmaVers = null)
        {
            VersKey = versKey;
            VersCtrl = versCtrl;
            VersCode = versCode;
            VersTyp = versTyp;
            LohnCodeKey = lohnCodeKey;
            Ahv = ahv;
            Fak = fak;
            Pk = pk;
            Suva = suva;
            Bvg = bvg;
            FirmaVers = firmaVers;
        }

        /// <summary>Die Versicherung (key_versicherung).</summary>
        public int VersKey { get; }
        public LohncodePerson VersCtrl { get; }
        public string VersCode { get; }
        public int? VersTyp { get; }
        public Data.ILohnCodeKey LohnCodeKey { get; }
        public sal_dynahv Ahv { get; }
        public sal_dynfak Fak { get; }
        public sal_dynpk Pk { get; }
        public sal_dynsuva Suva { get; }
        public sal_bvgtabellen Bvg { get; }
        public sal_firmaversicherungen FirmaVers { get; }

        public override string ToString() => $"IdMappingContainerEntry[VersKey:{VersKey}, VersCtrl:{VersCtrl}, VersCode:{VersCode}]";
    }

    /// <summary>Die Versicherungszuordnungen eines Lohncode-Zeitraums (sal_lohncodeHist) eines Mitarbeiters.</summary>
    public class IdMappingContainer
    {
        public IdMappingContainer(int lcHistId)
        {
            LcHistId = lcHistId;
        }

        public int LcHistId { get; }

        public List<IdMappingContainerEntry> Entries { get; } = new List<IdMappingContainerEntry>();

        /// <summary>Fügt die Zuordnung hinzu; eine fehlende (keine Versicherung gewählt) wird übergangen.</summary>
        public IdMappingContainer AddEntry(IdMappingContainerEntry entry)
        {
            if (entry != null)
            {
                Entries.Add(entry);
            }

            return this;
        }
    }
}
