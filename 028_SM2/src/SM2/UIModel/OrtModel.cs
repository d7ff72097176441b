/*
 * Copies one sal_ortschaften row into a mutable UI model. Text columns go through SecureTrim,
 * numeric columns are copied unchanged, and the related fk_kanton object is reduced to its Id.
 */
using Commons;
using JetBrains.Annotations;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class OrtModel
    {
        public OrtModel() { }

        /// <summary>
        /// source must not be null. FK_Kanton becomes null when fk_kanton is null, so places
        /// without that link still map.
        /// </summary>
        public OrtModel(sal_ortschaften source)
        {
            Id = source.key_plzortnr;
            Plz = source.plz.SecureTrim();
            Ort = source.ort.SecureTrim();
            GDENr = source.GDENr;
            Gemeinde = source.gemeinde.SecureTrim();
            Kt = source.kt.SecureTrim();
            Land = source.land.SecureTrim();
            Zusatzziffer = source.zusatzZiffer;
            FK_Kanton = source.fk_kanton;
        }

        public int Id { get; set; }

        [NotNull]
        public string Plz { get; set; }

        [NotNull]
        public string Ort { get; set; }

        public int GDENr { get; set; }

        public string Gemeinde { get; set; }

        public string Kt { get; set; }

        public string Land { get; set; }

        public int? FK_Kanton { get; set; }

        /// <summary>
        /// Stays null when the source row has no value.
        /// </summary>
        public int? Zusatzziffer { get; set; }

        public override string ToString()
        {
            return $"OrtModel[Id:{Id}, Plz:{Plz}, Ort:{Ort}]";
        }
    }
}
