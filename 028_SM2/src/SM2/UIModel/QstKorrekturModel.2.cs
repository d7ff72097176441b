/*
 * Copies a sal_mitarbQstKorr correction record into an internal model that keeps old and new
 * values side by side for code, rate, wage, deduction and children. The two referenced payroll
 * runs and the employee are reduced to their keys. The correction type is cast to
 * QSTKorrekturTyp?, and the numeric wage type passes through Convert to QSTTyp.
 */
namespace SM2.UIModel
{
    using SM2.BIZ;
    using Commons;

    internal class QstKorrekturModel
    {
        internal QstKorrekturModel() { }

        internal QstKorrekturModel(sal_mitarbQstKorr source)
        {
            Key_mitarbQst = source.Key_mitarbQst;
            // fk_lohnlauf, fk_betrifftlohnlauf and FK_Mitarbeiter are dereferenced directly, so
            // all three must be present in the source.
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
            QSTAbzugNew= source.QSTAbzugNew;
            QSTAbzugOld = source.QSTAbzugOld;
            Abgerechnet = source.Abgerechnet;
            VonKSTV = source.VonKSTV;
            fk_kanton = source.fk_kanton;
            // The nullable cast keeps a missing type as null and does not reject numbers without a
            // named member.
            KorrekturTyp = (QSTKorrekturTyp?)source.KorrekturTyp;
            KinderOld = source.KinderOld;
            KinderNew= source.KinderNew;
            QSTLohnTyp = Convert(source.QSTLohnTyp);
        }

        /// <summary>
        /// Only 2 maps to Ja and 3 to Automatisch. Null and every other number, such as 0 or 1,
        /// fall back to Nein, so QSTLohnTyp always gets a defined value.
        /// </summary>
        private QSTTyp Convert(int? source)
        {
            // A missing code is treated the same as an unknown one.
            if (source == null)
            { 
                return QSTTyp.Nein;
            }
            switch (source.Value)
            {
                case 2:
                    return QSTTyp.Ja;
                case 3:
                    return QSTTyp.Automatisch;
                default:
                    return QSTTyp.Nein;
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
