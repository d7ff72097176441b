/*
 * Turns one sal_fibuvorerfassung record into a UI model with plain, non-nullable values. Nullable
 * amounts and references collapse to 0, and the wage type is fetched from the linked
 * sal_vorerfassung via the record's own session.
 */
using System;
using Commons;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class FibuVorerfassungModel
    {
        public FibuVorerfassungModel() 
        {
        }

        public FibuVorerfassungModel(sal_fibuvorerfassung source)
        {   
            Id = source.key_fibuvorerfassung;
            VorerfassungId = source.fk_vorerfassung;
            // The wage type is not on the record itself, so the linked entry is loaded by key; if
            // it cannot be found, fk_lohnart becomes 0.
            fk_lohnart = source.Session.GetObjectByKey<sal_vorerfassung>(source.fk_vorerfassung)?.fk_lohnart ?? 0;
            // The stored integer is cast straight to the enum, so a number with no matching member
            // is kept as is.
            Verteiltyp = (VorerfassVerteiltyp)source.verteiltyp;
            Stamm = Convert.ToBoolean(source.stamm);
            // From here on, a null in the source and a stored 0 both end up as 0, so the model
            // cannot tell them apart.
            Einheit = source.einheit ?? 0;
            Ansatz = source.ansatz ?? 0;
            Betrag = source.betrag ?? 0;
            fk_fibuhaben = source.fk_fibuhaben ?? 0;
            fk_fibusoll = source.fk_fibusoll ?? 0;
            fk_kst = source.fk_kst ?? 0;
            fk_sicht3 = source.fk_sicht3 ?? 0;
            fk_sicht4 = source.fk_sicht4 ?? 0;
        }

        public override string ToString()
        {
            return string.Format("FibuVorerfassungModel[Id:{0}, VorerfassungId:{1} ,Einheit:{2}, Ansatz:{3}, Betrag:{4}]", Id, VorerfassungId, Einheit, Ansatz, Betrag);
        }

        public int Id { get; set; }
        public int VorerfassungId { get; set; }
        public VorerfassVerteiltyp Verteiltyp { get; set; }
        public bool Stamm { get; set; }
        public double Einheit { get; set; }
        public double Ansatz { get; set; }
        public double Betrag { get; set; }
        public int fk_fibusoll { get; set; }
        public int fk_fibuhaben { get; set; }
        public int fk_kst { get; set; }
        public int fk_sicht3 { get; set; }
        public int fk_sicht4 { get; set; }
        public int fk_lohnart { get; set; }
    }
}
