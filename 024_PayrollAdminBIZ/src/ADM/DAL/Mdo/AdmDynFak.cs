/*
 * Maps adm_dyn_fak rows to an XPO persistent object tied to a parent through FkVersichhist. Each
 * row has a Zulagenart, optional Operatorvon/Operatorbis, Vonalter/Bisalter and
 * Vonkinder/Biskinder bounds, and optional Monatsansatz, Stundenansatz and Tagesansatz values. A
 * copy constructor duplicates an existing row's values into a new unsaved object that receives a
 * fresh identity on save. The audit properties, including the CreatedOn it sets, exist only in
 * memory. Unlike AdmDynAhv, most columns are nullable, so a missing bound or amount is stored as
 * NULL rather than 0.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;
namespace ADM.DAL.Mdo
{
    [Persistent("adm_dyn_fak")]
    public class AdmDynFak : XPLiteObject, IMdo
    {
        private int fKeyDynFak;
        private int fFkVersichhist;
        private int? fZeile;
        private int fZulagenart;
        private int? fOperatorvon;
        private int? fOperatorbis;
        private int? fVonalter;
        private int? fBisalter;
        private int? fVonkinder;
        private int? fBiskinder;
        private double? fMonatsansatz;
        private double? fStundenansatz;
        private double? fTagesansatz;

        public AdmDynFak(Session session) : base(session) { }
        /// <summary>
        /// Copies every persistent value except KeyDynFak, which stays 0 until the copy is saved
        /// and the database assigns a key. Null values are copied as null. The order of assignments
        /// does not matter, since each setter touches only its own field. item must not be null.
        /// </summary>
        public AdmDynFak(Session session, AdmDynFak item) : this(session) {
            Bisalter=item.Bisalter;
            Biskinder=item.Biskinder;
            // CreatedOn is NonPersistent, so this time is kept only on the in-memory copy.
            // UpdatedOn and the creator and updater ids keep their defaults.
            this.CreatedOn = DateTime.Now;
            FkVersichhist=item.FkVersichhist;
            Monatsansatz=item.Monatsansatz;
            Operatorbis=item.Operatorbis;
            Operatorvon=item.Operatorvon;
            Stundenansatz=item.Stundenansatz;
            Tagesansatz=item.Tagesansatz;
            Vonalter=item.Vonalter;
            Vonkinder=item.Vonkinder;
            Zeile=item.Zeile;
            Zulagenart=item.Zulagenart;
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [NonPersistent]
        public int Id
        {
            get { return KeyDynFak; }
            set { KeyDynFak = value; }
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
        [Persistent("key_dyn_fak")]
        public int KeyDynFak
        {
            get { return fKeyDynFak; }
            set { SetPropertyValue<int>("KeyDynFak", ref fKeyDynFak, value); }
        }


        [Persistent("fk_versichhist")]
        public int FkVersichhist
        {
            get { return fFkVersichhist; }
            set { SetPropertyValue<int>("FkVersichhist", ref fFkVersichhist, value); }
        }
        /// <summary>
        /// Nullable here, unlike the int Zeile of AdmDynAhv, so a row can be saved with no line
        /// number.
        /// </summary>
        [Persistent("zeile")]
        public int? Zeile
        {
            get { return fZeile; }
            set { SetPropertyValue<int?>("Zeile", ref fZeile, value); }
        }
        /// <summary>
        /// Non-nullable, so an unset Zulagenart is stored as 0.
        /// </summary>
        [Persistent("zulagenart")]
        public int Zulagenart
        {
            get { return fZulagenart; }
            set { SetPropertyValue<int>("Zulagenart", ref fZulagenart, value); }
        }
        /// <summary>
        /// The int? pairs Operatorvon/Operatorbis, Vonalter/Bisalter and Vonkinder/Biskinder are
        /// independent. Nothing in this class checks that a von value is at most its bis value, or
        /// that both are set together.
        /// </summary>
        [Persistent("operatorvon")]
        public int? Operatorvon
        {
            get { return fOperatorvon; }
            set { SetPropertyValue<int?>("Operatorvon", ref fOperatorvon, value); }
        }
        [Persistent("operatorbis")]
        public int? Operatorbis
        {
            get { return fOperatorbis; }
            set { SetPropertyValue<int?>("Operatorbis", ref fOperatorbis, value); }
        }
        [Persistent("vonalter")]
        public int? Vonalter
        {
            get { return fVonalter; }
            set { SetPropertyValue<int?>("Vonalter", ref fVonalter, value); }
        }
        [Persistent("bisalter")]
        public int? Bisalter
        {
            get { return fBisalter; }
            set { SetPropertyValue<int?>("Bisalter", ref fBisalter, value); }
        }
        [Persistent("vonkinder")]
        public int? Vonkinder
        {
            get { return fVonkinder; }
            set { SetPropertyValue<int?>("Vonkinder", ref fVonkinder, value); }
        }
        [Persistent("biskinder")]
        public int? Biskinder
        {
            get { return fBiskinder; }
            set { SetPropertyValue<int?>("Biskinder", ref fBiskinder, value); }
        }
        /// <summary>
        /// Each of the three amounts can be null independently, so a row can carry any combination
        /// of them, including none.
        /// </summary>
        [Persistent("monatsansatz")]
        public double? Monatsansatz
        {
            get { return fMonatsansatz; }
            set { SetPropertyValue<double?>("Monatsansatz", ref fMonatsansatz, value); }
        }
        [Persistent("stundenansatz")]
        public double? Stundenansatz
        {
            get { return fStundenansatz; }
            set { SetPropertyValue<double?>("Stundenansatz", ref fStundenansatz, value); }
        }
        [Persistent("tagesansatz")]
        public double? Tagesansatz
        {
            get { return fTagesansatz; }
            set { SetPropertyValue<double?>("Tagesansatz", ref fTagesansatz, value); }
        }

    }

}
