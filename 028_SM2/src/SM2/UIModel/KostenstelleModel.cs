/*
 * Wraps a cost-centre record for display, copying its fields and trimming the key number and the
 * four language names. IstEndstufe exposes the integer endstufe as a bool.
 */
using SM2.BIZ;
using Commons;
using Payroll.Model;
using Commons.API.i18n;
using KstKey = SM2.BIZ.sal_kostenstellen.KstKey;

namespace SM2.UIModel
{
    public class KostenstelleModel:I18nBezeichnung, IModel<int>
    {
        public KostenstelleModel()
        {
        }

        /// <summary>
        /// todate is not copied from the source, so it stays null.
        /// </summary>
        public KostenstelleModel(sal_kostenstellen source)
        {
            Key = source.key;
            kstnr = Helper.SecureTrim(source.kstnr);
            Bezeichnung0 = Helper.SecureTrim(source.bezeichnung0);
            Bezeichnung1 = Helper.SecureTrim(source.bezeichnung1);
            Bezeichnung2 = Helper.SecureTrim(source.bezeichnung2);
            Bezeichnung3 = Helper.SecureTrim(source.bezeichnung3);
            endstufe = source.endstufe;
            fk_parent = source.fk_parent;
            bemerkungen = source.bemerkungen;
            fromdate = source.fromdate;
            insertdate = source.insertdate;
            insertuser = source.insertuser;
            insertmachine = source.insertmachine;
            ObbenixID = source.ObbenixID;
            PelriDorD = source.PelriDorD;
        }


        public KstKey Key { get; set; }

        /// <summary>
        /// Read from Key on every access. It is never stored separately.
        /// </summary>
        public int Id 
        { 
            get {return Key.key_kst; }
            set { var key = Key; key.key_kst = value; Key = key; }
        }


        public int? endstufe { get; set; }

        public string kstnr { get; set; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        public int fk_parent { get; set; }

        public string bemerkungen { get; set; }

        public System.DateTime? fromdate { get; set; }

        public System.DateTime? todate { get; set; }

        public System.DateTime? insertdate { get; set; }

        public string insertuser { get; set; }

        public string insertmachine { get; set; }

        public int? ObbenixID { get; set; }

        public System.Guid? PelriDorD { get; set; }

        /// <summary>
        /// True only when endstufe is exactly 1, so null, 0 or any other number reads as false.
        /// Setting it writes 1 or 0.
        /// </summary>
        public bool IstEndstufe { 
            get {  return endstufe == 1; }
            set {  endstufe = value?1:0;  }
        }

        public override  string ToString()
        {
            return $"KostenstelleModel[Key:{Key.key_kst}, kstnr:{kstnr},IstEndstufe:{IstEndstufe}]";
        }
    }
}
