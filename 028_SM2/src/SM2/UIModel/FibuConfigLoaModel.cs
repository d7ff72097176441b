/*
 * Flattens one sal_fibuconfigloa record into a plain, editable object, copying its key parts,
 * booking and distribution settings, VAT fields and change stamp. Text fields are trimmed on the
 * way in, while numeric and nullable values are copied unchanged.
 */
using System;
using Commons;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class FibuConfigLoaModel
    {
        public FibuConfigLoaModel() 
        {
        }

        public FibuConfigLoaModel(sal_fibuconfigloa source)
        {
            // The config key is read through the referenced config object on the composite key,
            // while the wage type and its company come straight from the key.
            Key_Config = source.key.fk_config.key_config;
            FK_Loa = source.key.fk_loa;
            FK_Loa_Firma = source.key.fk_loafirma;
            kontierung = source.kontierung;
            // The debit and credit account references stay nullable here, so an unset account
            // remains null rather than becoming 0.
            fk_fibusoll = source.fk_fibusoll;
            fk_fibuhaben = source.fk_fibuhaben;
            verteil_typ = source.verteil_typ;
            fix_auf_kst = source.fix_auf_kst;
            mutiertvon = source.mutiertvon;
            mutiertam = source.mutiertam;
            // Trimming removes padding from the stored account, cost centre and VAT codes before
            // the UI shows or compares them.
            FibuSoll = source.FibuSoll.SecureTrim();
            FibuHaben = source.FibuHaben.SecureTrim();
            Kostenstelle = source.Kostenstelle.SecureTrim();
            MWSTCode = source.MWSTCode.SecureTrim();
            MWSTCodeKey = source.MWSTCodeKey;
            MWSTInkl = source.MWSTInkl;
            MWSTSoll = source.MWSTSoll;
        }

        public override string ToString()
        {
            // Only the config and wage type keys appear, which is enough to identify a row in log
            // output.
            return string.Format("FibuConfigLoaModel[Key_Config:{0},FK_Loa:{1} ]", Key_Config, FK_Loa);
        }

        public int Key_Config { get; set; }
        public int FK_Loa { get; set; }
        public int FK_Loa_Firma { get; set; }
        public int kontierung { get; set; }
        public int? fk_fibusoll { get; set; }
        public int? fk_fibuhaben { get; set; }
        public int verteil_typ { get; set; }
        public int fix_auf_kst { get; set; }
        public int? mutiertvon { get; set; }
        public DateTime? mutiertam { get; set; }
        public string FibuSoll { get; set; }
        public string FibuHaben { get; set; }
        public string Kostenstelle { get; set; }
        public string MWSTCode { get; set; }
        public int MWSTCodeKey { get; set; }
        public int MWSTInkl { get; set; }
        public int MWSTSoll { get; set; }
    }
}
