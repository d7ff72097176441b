/*
 * Maps adm_dyn_ahv rows to an XPO persistent object. Each row belongs to a parent through
 * FkVersichhist and carries a line number, a code, four Bezeichnung and four Bemerkung texts, a
 * LohnAb to LohnBis pair, four double columns AnM, AnW, AgM and AgW, and an Archived flag. Besides
 * the plain Session constructor, a copy constructor builds an unsaved duplicate of an existing row
 * that receives a fresh identity. Id aliases the key KeyDynAhv. The audit properties exist only in
 * memory, so the CreatedOn set during copying is never stored.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;
namespace ADM.DAL.Mdo
{
    [Persistent("adm_dyn_ahv")]
    public class AdmDynAhv : XPLiteObject, IMdo
    {
        private int fKeyDynAhv;
        private int fFkVersichhist;
        private int fZeile;
        private string fCode;
        private string fBezeichnung0;
        private string fBezeichnung1;
        private string fBezeichnung2;
        private string fBezeichnung3;
        private double fLohnAb;
        private double fLohnBis;
        private double fAnM;
        private double fAnW;
        private double fAgM;
        private double fAgW;
        private string fBemerkung0;
        private string fBemerkung1;
        private string fBemerkung2;
        private string fBemerkung3;
        private bool fArchived;

        public AdmDynAhv(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Copies every persistent value of item except the key. KeyDynAhv therefore stays 0, and
        /// the database assigns a new identity when the copy is saved; copying row 42, for example,
        /// yields a row whose key is set only on save. item must not be null, or the first read
        /// throws. Only item's values are read, so it may belong to a different session than the
        /// copy.
        /// </summary>
        public AdmDynAhv(Session session, AdmDynAhv item) : this(session)
        {
            // CreatedOn is NonPersistent here, so this timestamp lives only on the in-memory copy.
            // UpdatedOn and the creator and updater ids are not copied and keep their defaults.
            this.CreatedOn = DateTime.Now;
            FkVersichhist=item.FkVersichhist;
            Zeile=item.Zeile;
            Code=item.Code;
            Bezeichnung0=item.Bezeichnung0;
            Bezeichnung1=item.Bezeichnung1;
            Bezeichnung2=item.Bezeichnung2;
            Bezeichnung3=item.Bezeichnung3;
            LohnAb=item.LohnAb;
            LohnBis=item.LohnBis;
            AnM=item.AnM;
            AnW=item.AnW;
            AgM=item.AgM;
            AgW=item.AgW;
            Bemerkung0=item.Bemerkung0;
            Bemerkung1=item.Bemerkung1;
            Bemerkung2=item.Bemerkung2;
            Bemerkung3=item.Bemerkung3;
            // Forced to false instead of copied, so duplicating a row with Archived set still
            // gives a copy with Archived false.
            Archived=false;
        }

        [NonPersistent]
        public int Id
        {
            get { return KeyDynAhv; }
            set { KeyDynAhv = value; }
        }

        [NonPersistent]
        public DateTime CreatedOn { get; set; }

        [NonPersistent]
        public DateTime? UpdatedOn { get; set; }

        [NonPersistent]
        public int? FKCreatedBy { get; set; }

        [NonPersistent]
        public int? FKUpdatedBy { get; set; }


        [Key(true)]
        [Persistent("key_dyn_ahv")]
        public int KeyDynAhv
        {
            get { return fKeyDynAhv; }
            set { SetPropertyValue<int>("KeyDynAhv", ref fKeyDynAhv, value); }
        }
        /// <summary>
        /// Non-nullable int, so an unset parent reference is saved as 0 rather than NULL.
        /// </summary>
        [Persistent("fk_versichhist")]
        public int FkVersichhist
        {
            get { return fFkVersichhist; }
            set { SetPropertyValue<int>("FkVersichhist", ref fFkVersichhist, value); }
        }
        /// <summary>
        /// Has no Persistent attribute, so Zeile and Code use their property names as column names.
        /// </summary>
        public int Zeile
        {
            get { return fZeile; }
            set { SetPropertyValue<int>("Zeile", ref fZeile, value); }
        }
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        [Size(-1)]
        public string Bezeichnung0
        {
            get { return fBezeichnung0; }
            set { SetPropertyValue<string>("Bezeichnung0", ref fBezeichnung0, value); }
        }
        [Size(-1)]
        public string Bezeichnung1
        {
            get { return fBezeichnung1; }
            set { SetPropertyValue<string>("Bezeichnung1", ref fBezeichnung1, value); }
        }
        [Size(-1)]
        public string Bezeichnung2
        {
            get { return fBezeichnung2; }
            set { SetPropertyValue<string>("Bezeichnung2", ref fBezeichnung2, value); }
        }
        [Size(-1)]
        public string Bezeichnung3
        {
            get { return fBezeichnung3; }
            set { SetPropertyValue<string>("Bezeichnung3", ref fBezeichnung3, value); }
        }
        /// <summary>
        /// Column names such as Lohn_ab differ from the property names, and XPO criteria must use
        /// the property names (LohnAb). Nothing here keeps LohnAb at or below LohnBis; the two are
        /// independent doubles.
        /// </summary>
        [Persistent("Lohn_ab")]
        public double LohnAb
        {
            get { return fLohnAb; }
            set { SetPropertyValue<double>("LohnAb", ref fLohnAb, value); }
        }
        [Persistent("Lohn_bis")]
        public double LohnBis
        {
            get { return fLohnBis; }
            set { SetPropertyValue<double>("LohnBis", ref fLohnBis, value); }
        }
        /// <summary>
        /// The four double columns are non-nullable, so an unset value is stored as 0, not NULL.
        /// </summary>
        [Persistent("AN_m")]
        public double AnM
        {
            get { return fAnM; }
            set { SetPropertyValue<double>("AnM", ref fAnM, value); }
        }
        [Persistent("AN_w")]
        public double AnW
        {
            get { return fAnW; }
            set { SetPropertyValue<double>("AnW", ref fAnW, value); }
        }
        [Persistent("AG_m")]
        public double AgM
        {
            get { return fAgM; }
            set { SetPropertyValue<double>("AgM", ref fAgM, value); }
        }
        [Persistent("AG_w")]
        public double AgW
        {
            get { return fAgW; }
            set { SetPropertyValue<double>("AgW", ref fAgW, value); }
        }
        [Size(-1)]
        public string Bemerkung0
        {
            get { return fBemerkung0; }
            set { SetPropertyValue<string>("Bemerkung0", ref fBemerkung0, value); }
        }
        [Size(-1)]
        public string Bemerkung1
        {
            get { return fBemerkung1; }
            set { SetPropertyValue<string>("Bemerkung1", ref fBemerkung1, value); }
        }
        [Size(-1)]
        public string Bemerkung2
        {
            get { return fBemerkung2; }
            set { SetPropertyValue<string>("Bemerkung2", ref fBemerkung2, value); }
        }
        [Size(-1)]
        public string Bemerkung3
        {
            get { return fBemerkung3; }
            set { SetPropertyValue<string>("Bemerkung3", ref fBemerkung3, value); }
        }
        /// <summary>
        /// Has no Persistent attribute, so the column is named Archived. The copy constructor
        /// always resets it to false.
        /// </summary>
        public bool Archived
        {
            get { return fArchived; }
            set { SetPropertyValue<bool>("Archived", ref fArchived, value); }
        }
    }

}
