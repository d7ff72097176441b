/*
 * Pairs a sal_lohnarten record with a formula text and a FormulaType. It copies the key, the
 * standard label and the four numbered labels so the object can serve as an I18nBezeichnung.
 */
namespace SM2.UIModel
{
    using Commons;
    using Commons.API.i18n;

    using SM2.BIZ;

    public class LohnartFormula : I18nBezeichnung
    {
        public LohnartFormula()
        {
            
        }

        public LohnartFormula(sal_lohnarten source, string formula, FormulaType type)
        {
            Key = source.key;
            STDBezeichnung= source.STDBezeichnung;
            Bezeichnung0= source.bezeichnung0;
            Bezeichnung1= source.bezeichnung1; 
            Bezeichnung2= source.bezeichnung2;  
            Bezeichnung3= source.bezeichnung3;
            Type = type;
            Formula = formula;
        }
        public LohnartenKey Key { get; set; }

        /// <summary>
        /// Read from Key on every access instead of being stored.
        /// </summary>
        public int Key_Lohnart => Key.Key_Lohnart;

        public string STDBezeichnung { get; set; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        public string Formula { get; set; }

        /// <summary>
        /// Computed from Type through GetDescription on each read.
        /// </summary>
        public string TypeDescription => Type.GetDescription();

        public FormulaType Type { get; set; }

        /// <summary>
        /// Neither constructor sets Valid, so it stays null until assigned.
        /// </summary>
        public bool? Valid { get; set; }
    }
}
