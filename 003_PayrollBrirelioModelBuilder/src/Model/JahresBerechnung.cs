/*
 * Carries six settable values for one record; ToString reports only Id and Betrag and leaves the
 * other four out of log output.
 */
namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class JahresBerechnung
    {
        public int Id { get; set; }
        public double Betrag { get; set; }
        public bool Fixiert { get; set; }
        public int VorerfassungKey { get; set; }
        public double Ansatz { get; set; }
        public double? Einheit { get; set; }

        public override string ToString()
        {
            return string.Format("JahresBerechnung[Id:{0}, Betrag:{1}]", Id, Betrag);
        }
    }
}
