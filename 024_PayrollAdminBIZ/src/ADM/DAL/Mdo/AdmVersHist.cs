using System;
using Commons.API.DAL;
using DevExpress.Xpo;

namespace ADM.DAL.Mdo {
    [Persistent("adm_vers_hist")]
    public class AdmVersHist : XPLiteObject, IMdo {
        int fKeyVersHist;
        [Persistent("key_vers_hist"), Key(true)]
        public int KeyVersHist {
            get => fKeyVersHist;
            set => SetPropertyValue(nameof(KeyVersHist), ref fKeyVersHist, value);
        }
        /// <summary>
        /// Non-nullable, so a new object holds DateTime.MinValue until it is set.
        /// </summary>
        DateTime fVon;
        [Persistent("von")]
        public DateTime Von {
            get => fVon;
            set => SetPropertyValue(nameof(Von), ref fVon, value);
        }
        string fBemerkung;
        [Persistent("bemerkung"), Size(SizeAttribute.Unlimited)]
        public string Bemerkung {
            get => fBemerkung;
            set => SetPropertyValue(nameof(Bemerkung), ref fBemerkung, value);
        }
        string fKanton;
        /// <summary>
        /// Size(2) limits the schema column to two characters.
        /// </summary>
        [Persistent("kanton"), Size(2)]
        public string Kanton {
            get => fKanton;
            set => SetPropertyValue(nameof(Kanton), ref fKanton, value);
        }
        int fVersType;
        /// <summary>
        /// ColumnDbDefaultValue only shapes the column definition XPO generates; the field itself
        /// still starts at 0 on a new object.
        /// </summary>
        [Persistent("verstype"), ColumnDbDefaultValue("((5011))")]
        public int VersType {
            get => fVersType;
            set => SetPropertyValue(nameof(VersType), ref fVersType, value);
        }

        public AdmVersHist(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        // IMdo implementation
        [NonPersistent]
        public int Id { get => KeyVersHist; set => KeyVersHist = value; }
        [NonPersistent]
        public DateTime CreatedOn { get; set; }
        [NonPersistent]
        public DateTime? UpdatedOn { get; set; }
        [NonPersistent]
        public int? FKCreatedBy { get; set; }
        [NonPersistent]
        public int? FKUpdatedBy { get; set; }
    }
}
