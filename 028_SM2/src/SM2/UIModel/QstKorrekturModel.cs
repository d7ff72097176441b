/*
 * Maps a stored withholding-tax correction row onto a flat model that keeps only the keys of the
 * related payroll runs, employee and canton. The correction type and wage-type codes are converted
 * to enums. The new deduction is stored as a running total, except for one correction type.
 */
using System;
using Commons;
using SM2.BIZ;

namespace SM2.UIModel
{
    internal class QstKorrekturModel
    {
        internal QstKorrekturModel()
        { }

        internal QstKorrekturModel(sal_mitarbQstKorr source)
        {

            Key_mitarbQst = source.Key_mitarbQst;
            // Reads key_Lohnlauf and key_mitarbeiter from the navigation entities, so fk_lohnlauf,
            // fk_betrifftlohnlauf and FK_Mitarbeiter on the source must be loaded and non-null.
            fk_lohnlauf = source.fk_lohnlauf.key_Lohnlauf;
            fk_betrifftlohnlauf = source.fk_betrifftlohnlauf.key_Lohnlauf;
            FK_Mitarbeiter = source.FK_Mitarbeiter.key_mitarbeiter;
            Kommentar = source.Kommentar;
            QSTCode = source.QSTCode;
            QSTCodeOld = source.QSTCodeOld;
            QSTPsatzOld = source.QSTPsatzOld;
            QSTPsatzNew = source.QSTPsatzNew;
            QSTLohnOld = source.QSTLohnOld;
            QSTLohnNew = source.QSTLohnNew;
            QSTAbzugOld = source.QSTAbzugOld;
            // For every KorrekturTyp except 3, the new deduction is old plus new, for example 100
            // + 20 = 120; for type 3, QSTAbzugNew stays 0.
            if (3 != source.KorrekturTyp)
            {
                QSTAbzugNew = source.QSTAbzugNew + source.QSTAbzugOld;
            }
            Abgerechnet = source.Abgerechnet;
            VonKSTV = source.VonKSTV;
            fk_kanton = source.fk_kanton;
            // The int is cast without a range check, so a value outside QSTKorrekturTyp is kept as
            // an undefined enum value.
            KorrekturTyp = (QSTKorrekturTyp?)source.KorrekturTyp;
            KinderOld = source.KinderOld;
            KinderNew = source.KinderNew;
            QSTLohnTyp = Convert(source.QSTLohnTyp);
        }

        /// <summary>
        /// Null and any unknown code give QSTTyp.P; 2 gives A and 3 gives B.
        /// </summary>
        private static QSTTyp Convert(int? source)
        {
            if (source == null)
            {
                return QSTTyp.P;
            }

            switch (source.Value)
            {
                case 2:
                    return QSTTyp.A;
                case 3:
                    return QSTTyp.B;
                default:
                    return QSTTyp.P;
            }
        }

        public int Key_mitarbQst { get; set; }

        public int fk_lohnlauf { get; set; }

        public int fk_betrifftlohnlauf { get; set; }

        public int FK_Mitarbeiter { get; set; }

        public string Kommentar { get; set; }

        public string QSTCode { get; set; }

        public string QSTCodeOld { get; set; }

        public double QSTPsatzOld { get; set; }

        public double QSTPsatzNew { get; set; }

        public double QSTLohnOld { get; set; }

        public double QSTLohnNew { get; set; }

        public double QSTAbzugNew { get; set; }

        public double QSTAbzugOld { get; set; }

        public bool Abgerechnet { get; set; }

        public bool VonKSTV { get; set; }

        public int? fk_kanton { get; set; }

        public QSTKorrekturTyp? KorrekturTyp { get; set; }

        public int? KinderOld { get; set; }

        public int? KinderNew { get; set; }

        public QSTTyp QSTLohnTyp { get; set; }
    }
}
