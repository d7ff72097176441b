/*
 * Copies a stored sal_mitarbQstELM withholding-tax mutation into a model. The payroll run and the
 * employee are kept as entity references, and the type and reason codes are cast to nullable
 * enums.
 */
using Commons;
using SM2.BIZ;
using System;

namespace SM2.UIModel
{
    internal class QstMutationModel
    {
        internal QstMutationModel()
        { }

        internal QstMutationModel(sal_mitarbQstELM source)
        {
            Key_mitarbQst = source.Key_mitarbQst;
            fk_lohnlauf = source.fk_lohnlauf;
            FK_Mitarbeiter = source.FK_Mitarbeiter;
            Typ = (QSTMutationTyp?)source.Typ;
            Grund = (QSTMutationsGrund?)source.Grund;
            Kanton = source.Kanton;
            Gueltig_ab = source.Gueltig_ab;
            fk_qstort = source.fk_qstort;

            // Now and Gesendet are copied as stored rather than taken from the current clock.
            Now = source.Now;
            Gesendet = source.Gesendet;
        }

        public int Key_mitarbQst { get; set; }

        public sal_firmaLohnlaeufe fk_lohnlauf { get; set; }

        public sal_mitarbeiter FK_Mitarbeiter { get; set; }

        public QSTMutationTyp? Typ { get; set; }

        public QSTMutationsGrund? Grund { get; set; }

        public string Kanton { get; set; }

        public DateTime? Gueltig_ab { get; set; }

        public int? fk_qstort { get; set; }

        public DateTime Now { get; set; }

        public bool Gesendet { get; set; }

        /// <summary>
        /// Not filled from the source row, so it is false unless assigned after construction.
        /// </summary>
        public bool OnlyLeave { get; set; }
    }
}
