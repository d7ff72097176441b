/*
 * Maps one adm_user row onto an XPO persistent object holding a login account: names, contact and
 * address fields, a role id, account state flags and hash and salt byte arrays. Setters go through
 * SetPropertyValue so the Session tracks changes and saves them on commit, and the database
 * generates the key. The class also implements ISoftDeleteable by mapping Deleted onto the
 * deactivated column, so a soft delete is a persisted flag change rather than a row removal.
 */
using System;
using DevExpress.Xpo;

/**************** DON'T CHANGE ANYTHING *******************/

namespace ADM.DAL.Mdo{
    [PersistentAttribute("adm_user")]
    public class AdmUser : XPLiteObject, Commons.API.DAL.IMdo, Commons.API.Model.ISoftDeleteable {

        private int fAdmUserId;
        private string fLoginname;
        private string fFirstname;
        private string fLastname;
        private bool fDeactivated;
        private bool fInitialPwd;
        private int fBadPwCount;
        private byte[] fHash;
        private byte[] fSalt;
        private DateTime fCreatedOn;
        private Nullable<DateTime> fUpdatedOn;
        private Nullable<int> fFKCreatedBy;
        private Nullable<int> fFKUpdatedBy;
        private string fPrivateEmail;
        private string fCompanyEmail;
        private string fPhonenumber;
        private int fFKRoleId;
        private string fAddress;
        private bool fLocked;
        private string fZip;
        private string fCity;
        private string fCountry;

	    /// <summary>
	    /// CreatedOn is stamped with local DateTime.Now; the flags and BadPwCount start at false
	    /// and 0 by default.
	    /// </summary>
	    public AdmUser(Session session) : base(session) {
            CreatedOn = DateTime.Now;
        }
    
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    
        [NonPersistent]
        public int Id { get { return AdmUserId; } set { AdmUserId = value; } } 
        
        /// <summary>
        /// Key only, so no name or login appears in this output; user 7 prints AdmUser[Id:7].
        /// </summary>
        public override string ToString() {
            return string.Format("AdmUser[Id:{0}]", Id);
        }
		/// <summary>
		/// Unstored alias for Deactivated: setting Deleted to true writes the persistent
		/// deactivated column, so the change survives a commit, and reading it returns that
		/// column's value.
		/// </summary>
		[NonPersistent]
		public bool Deleted { get { return Deactivated; } set { Deactivated = value; } }

        /// <summary>
        /// Database-generated key, 0 until the first insert; Id is its unstored alias.
        /// </summary>
        [Key(true), PersistentAttribute("adm_user_id")]
        public int AdmUserId {
            get { return fAdmUserId; }
            set { SetPropertyValue<int>("AdmUserId", ref fAdmUserId, value); }
        }
        
        /// <summary>
        /// Unlimited-length text like most string columns here; nothing in this class enforces
        /// uniqueness or a non-null value.
        /// </summary>
        [PersistentAttribute("loginname"), SizeAttribute(-1)]
        public string Loginname {
            get { return fLoginname; }
            set { SetPropertyValue<string>("Loginname", ref fLoginname, value); }
        }
        
        [PersistentAttribute("firstname"), SizeAttribute(-1)]
        public string Firstname {
            get { return fFirstname; }
            set { SetPropertyValue<string>("Firstname", ref fFirstname, value); }
        }
        
        [PersistentAttribute("lastname"), SizeAttribute(-1)]
        public string Lastname {
            get { return fLastname; }
            set { SetPropertyValue<string>("Lastname", ref fLastname, value); }
        }
        
        /// <summary>
        /// Deactivated and Locked are independent columns; only Deactivated is tied to the
        /// ISoftDeleteable Deleted flag.
        /// </summary>
        [PersistentAttribute("deactivated")]
        public bool Deactivated {
            get { return fDeactivated; }
            set { SetPropertyValue<bool>("Deactivated", ref fDeactivated, value); }
        }
        
        [PersistentAttribute("initial_pwd")]
        public bool InitialPwd {
            get { return fInitialPwd; }
            set { SetPropertyValue<bool>("InitialPwd", ref fInitialPwd, value); }
        }
        
        /// <summary>
        /// Plain int counter; this class neither increments nor resets it, so callers own that
        /// logic.
        /// </summary>
        [PersistentAttribute("bad_pw_count")]
        public int BadPwCount {
            get { return fBadPwCount; }
            set { SetPropertyValue<int>("BadPwCount", ref fBadPwCount, value); }
        }
        
        /// <summary>
        /// Hash and Salt are stored as unlimited-size binary columns;
        /// MemberDesignTimeVisibility(true) keeps them visible in designers.
        /// </summary>
        [MemberDesignTimeVisibility(true), PersistentAttribute("hash"), SizeAttribute(-1)]
        public byte [] Hash {
            get { return fHash; }
            set { SetPropertyValue<byte []>("Hash", ref fHash, value); }
        }
        
        [MemberDesignTimeVisibility(true), PersistentAttribute("salt"), SizeAttribute(-1)]
        public byte [] Salt {
            get { return fSalt; }
            set { SetPropertyValue<byte []>("Salt", ref fSalt, value); }
        }
        
        [PersistentAttribute("created_on")]
        public DateTime CreatedOn {
            get { return fCreatedOn; }
            set { SetPropertyValue<DateTime>("CreatedOn", ref fCreatedOn, value); }
        }
        
        [PersistentAttribute("updated_on")]
        public Nullable<DateTime> UpdatedOn {
            get { return fUpdatedOn; }
            set { SetPropertyValue<Nullable<DateTime>>("UpdatedOn", ref fUpdatedOn, value); }
        }
        
        [PersistentAttribute("FK_created_by")]
        public Nullable<int> FKCreatedBy {
            get { return fFKCreatedBy; }
            set { SetPropertyValue<Nullable<int>>("FKCreatedBy", ref fFKCreatedBy, value); }
        }
        
        [PersistentAttribute("FK_updated_by")]
        public Nullable<int> FKUpdatedBy {
            get { return fFKUpdatedBy; }
            set { SetPropertyValue<Nullable<int>>("FKUpdatedBy", ref fFKUpdatedBy, value); }
        }
        
        [PersistentAttribute("private_email"), SizeAttribute(-1)]
        public string PrivateEmail {
            get { return fPrivateEmail; }
            set { SetPropertyValue<string>("PrivateEmail", ref fPrivateEmail, value); }
        }
        
        [PersistentAttribute("company_email"), SizeAttribute(-1)]
        public string CompanyEmail {
            get { return fCompanyEmail; }
            set { SetPropertyValue<string>("CompanyEmail", ref fCompanyEmail, value); }
        }
        
        [PersistentAttribute("phonenumber"), SizeAttribute(-1)]
        public string Phonenumber {
            get { return fPhonenumber; }
            set { SetPropertyValue<string>("Phonenumber", ref fPhonenumber, value); }
        }
        
        /// <summary>
        /// Non-nullable int, so a user always stores one role id, 0 if never set; per-client roles
        /// are held separately in adm_usr_role_client rows.
        /// </summary>
        [PersistentAttribute("FK_role_id")]
        public int FKRoleId {
            get { return fFKRoleId; }
            set { SetPropertyValue<int>("FKRoleId", ref fFKRoleId, value); }
        }
        
        /// <summary>
        /// Address lacks SizeAttribute, so it gets the XPO default string length, unlike the
        /// unlimited zip, city and country columns.
        /// </summary>
        [PersistentAttribute("address")]
        public string Address {
            get { return fAddress; }
            set { SetPropertyValue<string>("Address", ref fAddress, value); }
        }
        
        /// <summary>
        /// Locked does not feed Deleted; a locked user is still not soft-deleted.
        /// </summary>
        [PersistentAttribute("locked")]
        public bool Locked {
            get { return fLocked; }
            set { SetPropertyValue<bool>("Locked", ref fLocked, value); }
        }
        
        [PersistentAttribute("zip"), SizeAttribute(-1)]
        public string Zip {
            get { return fZip; }
            set { SetPropertyValue<string>("Zip", ref fZip, value); }
        }
        
        [PersistentAttribute("city"), SizeAttribute(-1)]
        public string City {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }
        
        [PersistentAttribute("country"), SizeAttribute(-1)]
        public string Country {
            get { return fCountry; }
            set { SetPropertyValue<string>("Country", ref fCountry, value); }
        }
    }
}
