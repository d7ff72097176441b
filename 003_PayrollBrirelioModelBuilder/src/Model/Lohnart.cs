/*
 * Holds nine settable properties for one Lohnart, including its QST type, deduction flag and Bvg
 * settings. ToString reports only Id, TypJahresAuswertung and StatistikKuerzel, and prints an
 * unset TypJahresAuswertung as empty text.
 */
using Commons;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class Lohnart
    {
        public int Id { get; set; }
        public TypJahresAuswertung? TypJahresAuswertung { get; set; }
        public string StatistikKuerzel { get; set; }
        public int QstKorr { get; set; }
        public QSTTyp QSTTyp { get; set; }
        public bool IsDeduction { get; set; }
        public bool IsBvgPflichtig { get; set; }
        public bool IsBvgRückwirkend { get; set; }
        public double? BvgFaktor { get; set; }

        public override string ToString()
        {
            return string.Format("Lohnart[Id:{0}, TypJahresAuswertung:{1}, StatistikKuerzel:{2}]", Id, TypJahresAuswertung, StatistikKuerzel);
        }
    }
}
