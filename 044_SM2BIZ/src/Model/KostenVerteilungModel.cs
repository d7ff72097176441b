/*
 * Holds one share of a position's cost distribution in one payroll run, with a copy constructor
 * that duplicates another share.
 */
namespace SM2.BIZ.Model
{
    /// <summary>Ein Anteil der Kostenverteilung einer Stelle in einem Lohnlauf (Zeile von sal_kstverteilung).</summary>
    public class KostenVerteilungModel
    {
        public KostenVerteilungModel()
        {
        }

        /// <summary>
        /// Copies all seven properties, isNew included, so a copy of an unsaved share is still
        /// marked new; a null argument throws as soon as its first property is read.
        /// </summary>
        public KostenVerteilungModel(KostenVerteilungModel other)
        {
            LohnlaufId = other.LohnlaufId;
            StelleId = other.StelleId;
            KostenstelleId = other.KostenstelleId;
            KostenträgerId = other.KostenträgerId;
            Prozent = other.Prozent;
            IsStammkst = other.IsStammkst;
            isNew = other.isNew;
        }

        public int LohnlaufId { get; set; }
        public int StelleId { get; set; }
        public int KostenstelleId { get; set; }
        /// <summary>0 = kein Kostenträger.</summary>
        public int KostenträgerId { get; set; }
        public double Prozent { get; set; }
        public bool IsStammkst { get; set; }
        public bool isNew { get; set; }
    }
}
