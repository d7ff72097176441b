/*
 * Maps adm_dbserver rows to an XPO persistent object describing a database server entry: name,
 * user, password bytes, an integrated-security flag and audit columns. All setters go through
 * SetPropertyValue so the owning Session tracks changes. Id aliases the identity key
 * AdmDbserverId. The constructor stamps CreatedOn, so new entries carry a creation time before
 * anyone sets it.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;
namespace ADM.DAL.Mdo
{
    [Persistent("adm_dbserver")]
    public class AdmDbserver : XPLiteObject, IMdo
    {
        private int fAdmDbserverId;
        private string fName;
        private string fUser;
        private byte[] fPwd;
        private bool fIntegratedSecurity;
        private DateTime fCreatedOn;
        private DateTime? fUpdatedOn;
        private int? fFKCreatedBy;
        private int? fFKUpdatedBy;

        /// <summary>
        /// Sets CreatedOn to local time at construction, so a new entry has a creation time even if
        /// the caller never assigns one.
        /// </summary>
        public AdmDbserver(Session session) : base(session)
        {
            CreatedOn = DateTime.Now;
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [NonPersistent]
        public int Id
        {
            get { return AdmDbserverId; }
            set { AdmDbserverId = value; }
        }

        public override string ToString()
        {
            return String.Format("AdmDbserver[Id:{0}]", Id);
        }


        [Key(true)]
        [Persistent("adm_dbserver_id")]
        public int AdmDbserverId
        {
            get { return fAdmDbserverId; }
            set { SetPropertyValue<int>("AdmDbserverId", ref fAdmDbserverId, value); }
        }

        [Size(-1)]
        [Persistent("name")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// Nothing in this class ties User or Pwd to IntegratedSecurity, so any combination of the
        /// three can be stored.
        /// </summary>
        [Size(-1)]
        [Persistent("user")]
        public string User
        {
            get { return fUser; }
            set { SetPropertyValue<string>("User", ref fUser, value); }
        }
        /// <summary>
        /// Kept as raw bytes in an unlimited binary column. This class does no conversion, so
        /// whoever sets the value decides its byte format.
        /// </summary>
        [Size(-1)]
        [Persistent("pwd")]
        [MemberDesignTimeVisibility(true)]
        public byte[] Pwd
        {
            get { return fPwd; }
            set { SetPropertyValue<byte[]>("Pwd", ref fPwd, value); }
        }
        [Persistent("integrated_security")]
        public bool IntegratedSecurity
        {
            get { return fIntegratedSecurity; }
            set { SetPropertyValue<bool>("IntegratedSecurity", ref fIntegratedSecurity, value); }
        }
        [Persistent("created_on")]
        public DateTime CreatedOn
        {
            get { return fCreatedOn; }
            set { SetPropertyValue<DateTime>("CreatedOn", ref fCreatedOn, value); }
        }
        /// <summary>
        /// Nullable and never set by this class, so it remains null until a caller assigns it.
        /// </summary>
        [Persistent("updated_on")]
        public DateTime? UpdatedOn
        {
            get { return fUpdatedOn; }
            set { SetPropertyValue<DateTime?>("UpdatedOn", ref fUpdatedOn, value); }
        }
        [Persistent("FK_created_by")]
        public int? FKCreatedBy
        {
            get { return fFKCreatedBy; }
            set { SetPropertyValue<int?>("FKCreatedBy", ref fFKCreatedBy, value); }
        }
        [Persistent("FK_updated_by")]
        public int? FKUpdatedBy
        {
            get { return fFKUpdatedBy; }
            set { SetPropertyValue<int?>("FKUpdatedBy", ref fFKUpdatedBy, value); }
        }
    }

}
