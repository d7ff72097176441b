/*
 * Pairs a wage type's key and four designations with one formula, its FormulaType and a nullable
 * validity flag.
 */
using Commons;
using SM2.BIZ;
using System;

namespace SM2.UIModel
{
    public class LohnartFormula : Commons.API.i18n.I18nBezeichnung
    {
        public LohnartFormula()
        {
        }

        public LohnartFormula(sal_lohnarten source, string formula, FormulaType type)
        {
            Key = source.key;

            STDBezeichnung = source.STDBezeichnung;
            Bezeichnung0 = source.bezeichnung0;
            Bezeichnung1 = source.bezeichnung1;
            Bezeichnung2 = source.bezeichnung2;
            Bezeichnung3 = source.bezeichnung3;
            Type = type;
            Formula = formula;
        }

        public LohnartenKey Key { get; set; }

        public int Key_Lohnart => Key.Key_Lohnart;

        public string STDBezeichnung { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }

        public string Formula { get; set; }

        /// <summary>
        /// Recomputed on every read from Type through Utils.GetDescription.
        /// </summary>
        public string TypeDescription => Utils.GetDescription(Type);

        public FormulaType Type { get; set; }

        /// <summary>
        /// Neither constructor sets it, so it stays null until it is assigned after construction.
        /// </summary>
        public bool? Valid { get; set; }
    }
}
