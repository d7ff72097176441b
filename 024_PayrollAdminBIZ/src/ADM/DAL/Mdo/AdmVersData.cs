using System;
namespace ADM.DAL.Mdo {
    using Commons.API.DAL;
    using DevExpress.Xpo;

    [Persistent("adm_vers_data")]
    public class AdmVersData : XPLiteObject, IMdo {
        int fKeyVersData;
        /// <summary>
        /// Key(true) has the database generate this value on insert, so a new object holds 0 here
        /// until its session commits it.
        /// </summary>
        [Key(true), Persistent("key_vers_data")]
        public int KeyVersData {
            get => fKeyVersData;
            // SetPropertyValue assigns the field and raises the change notification that marks the
            // object as modified for its session; every setter in the class follows this pattern.
            set => SetPropertyValue(nameof(KeyVersData), ref fKeyVersData, value);
        }
        int fCodenummer;
        [Persistent("codenummer")]
        public int Codenummer {
            get => fCodenummer;
            set => SetPropertyValue(nameof(Codenummer), ref fCodenummer, value);
        }
        /// <summary>
        /// Nullable, so a row can have no value at all; null is stored as a database NULL rather
        /// than as 0.
        /// </summary>
        double? fWert;
        [Persistent("wert")]
        public double? Wert {
            get => fWert;
            set => SetPropertyValue(nameof(Wert), ref fWert, value);
        }
        DateTime? fFromdate;
        [Persistent("fromdate")]
        public DateTime? Fromdate {
            get => fFromdate;
            set => SetPropertyValue(nameof(Fromdate), ref fFromdate, value);
        }
        DateTime? fTodate;
        [Persistent("todate")]
        public DateTime? Todate {
            get => fTodate;
            set => SetPropertyValue(nameof(Todate), ref fTodate, value);
        }
        DateTime? fInsertdate;
        [Persistent("insertdate")]
        public DateTime? Insertdate {
            get => fInsertdate;
            set => SetPropertyValue(nameof(Insertdate), ref fInsertdate, value);
        }
        string fInsertuser;
        /// <summary>
        /// SizeAttribute.Unlimited maps the string to an unbounded text column instead of XPO's
        /// default length.
        /// </summary>
        [Persistent("insertuser"), Size(SizeAttribute.Unlimited)]
        public string Insertuser {
            get => fInsertuser;
            set => SetPropertyValue(nameof(Insertuser), ref fInsertuser, value);
        }
        string fInsertmachine;
        [Persistent("insertmachine"), Size(SizeAttribute.Unlimited)]
        public string Insertmachine {
            get => fInsertmachine;
            set => SetPropertyValue(nameof(Insertmachine), ref fInsertmachine, value);
        }
        string fPg;
        [Persistent("pg"), Size(SizeAttribute.Unlimited)]
        public string Pg {
            get => fPg;
            set => SetPropertyValue(nameof(Pg), ref fPg, value);
        }
        int fFkVersichhist;
        /// <summary>
        /// Held as a plain int rather than an object reference, so XPO treats it as an ordinary
        /// column and loads no related object for it.
        /// </summary>
        [Persistent("fk_versichhist")]
        public int FkVersichhist {
            get => fFkVersichhist;
            set => SetPropertyValue(nameof(FkVersichhist), ref fFkVersichhist, value);
        }
        bool? fArchived;
        [Persistent("archived")]
        public bool? Archived {
            get => fArchived;
            set => SetPropertyValue(nameof(Archived), ref fArchived, value);
        }
        string fBezeichnung0;
        /// <summary>
        /// Each Bezeichnung column is 50 characters long in the schema XPO generates; the setter
        /// itself does not enforce that limit.
        /// </summary>
        [Persistent("bezeichnung0"), Size(50)]
        public string Bezeichnung0 {
            get => fBezeichnung0;
            set => SetPropertyValue(nameof(Bezeichnung0), ref fBezeichnung0, value);
        }
        string fBezeichnung1;
        [Persistent("bezeichnung1"), Size(50)]
        public string Bezeichnung1 {
            get => fBezeichnung1;
            set => SetPropertyValue(nameof(Bezeichnung1), ref fBezeichnung1, value);
        }
        string fBezeichnung2;
        [Persistent("bezeichnung2"), Size(50)]
        public string Bezeichnung2 {
            get => fBezeichnung2;
            set => SetPropertyValue(nameof(Bezeichnung2), ref fBezeichnung2, value);
        }
        string fBezeichnung3;
        [Persistent("bezeichnung3"), Size(50)]
        public string Bezeichnung3 {
            get => fBezeichnung3;
            set => SetPropertyValue(nameof(Bezeichnung3), ref fBezeichnung3, value);
        }
        string fKommentar0;
        /// <summary>
        /// The four Kommentar columns allow 500 characters each, again only as a schema length.
        /// </summary>
        [Persistent("kommentar0"), Size(500)]
        public string Kommentar0 {
            get => fKommentar0;
            set => SetPropertyValue(nameof(Kommentar0), ref fKommentar0, value);
        }
        string fKommentar1;
        [Persistent("kommentar1"), Size(500)]
        public string Kommentar1 {
            get => fKommentar1;
            set => SetPropertyValue(nameof(Kommentar1), ref fKommentar1, value);
        }
        string fKommentar2;
        [Persistent("kommentar2"), Size(500)]
        public string Kommentar2 {
            get => fKommentar2;
            set => SetPropertyValue(nameof(Kommentar2), ref fKommentar2, value);
        }
        string fKommentar3;
        [Persistent("kommentar3"), Size(500)]
        public string Kommentar3 {
            get => fKommentar3;
            set => SetPropertyValue(nameof(Kommentar3), ref fKommentar3, value);
        }

        public AdmVersData(Session session) : base(session) { }
        /// <summary>
        /// Copy constructor that creates a new object in the given session from item; item must not
        /// be null, because its members are read without a check.
        /// </summary>
        public AdmVersData(Session session, AdmVersData item) : this(session) {
            // The copy always starts unarchived, whatever item.Archived holds.
            Archived = false;
            Bezeichnung0 = item.Bezeichnung0;
            Bezeichnung1 = item.Bezeichnung1;
            Bezeichnung2 = item.Bezeichnung2;
            Bezeichnung3 = item.Bezeichnung3;
            Codenummer = item.Codenummer;
            // CreatedOn and UpdatedOn are NonPersistent, so these timestamps exist only on this
            // instance; the two separate DateTime.Now calls can differ by a few ticks.
            CreatedOn = DateTime.Now;
            FkVersichhist = item.FkVersichhist;
            Fromdate = item.Fromdate;
            Kommentar0 = item.Kommentar0;
            Kommentar1 = item.Kommentar1;
            Kommentar2 = item.Kommentar2;
            Kommentar3 = item.Kommentar3;
            Pg = item.Pg;
            Todate = item.Todate;
            Wert = item.Wert;
            UpdatedOn = DateTime.Now;
        }
        /// <summary>
        /// XPO calls this once for objects created in code, not for objects loaded from the
        /// database; it adds nothing beyond the base behaviour here.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        // IMDO implementation
        [NonPersistent]
        public int Id { get => KeyVersData; set => KeyVersData = value; }
        /// <summary>
        /// Id reads and writes KeyVersData directly, so setting Id changes the primary key; the
        /// members below are plain NonPersistent auto-properties whose values are lost on reload.
        /// </summary>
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
