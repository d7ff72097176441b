/*
 * Maps a row of adm_company to an XPO persistent object holding the company name, a Guid, a
 * license byte array, audit columns and a Default flag. Persistent setters use SetPropertyValue so
 * the Session tracks changes, and Id aliases the identity key AdmCompanyId. Unlike AdmClient and
 * AdmDbserver, the constructor does not stamp CreatedOn, so it stays DateTime.MinValue until a
 * caller assigns it.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;
namespace ADM.DAL.Mdo
{
    [Persistent("adm_company")]
    public class AdmCompany : XPLiteObject, IMdo
    {
        private int fAdmCompanyId;
        private string fName;
        private System.Guid fGuid;
        private byte[] fLicense;
        private DateTime fCreatedOn;
        private DateTime? fUpdatedOn;
        private int? fFKCreatedBy;
        private int? fFKUpdatedBy;
        private bool fDefault;

        public AdmCompany(Session session) : base(session) { }

        [NonPersistent]
        public int Id
        {
            get { return AdmCompanyId; }
            set { AdmCompanyId = value; }
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        public override string ToString()
        {
            return String.Format("AdmCompany[Id:{0}]", Id);
        }

        [Key(true)]
        [Persistent("adm_company_id")]
        public int AdmCompanyId
        {
            get { return fAdmCompanyId; }
            set { SetPropertyValue<int>("AdmCompanyId", ref fAdmCompanyId, value); }
        }
        [Persistent("name")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// Has no Persistent attribute, so the column takes the property name. The value is
        /// Guid.Empty until it is assigned.
        /// </summary>
        public System.Guid Guid
        {
            get { return fGuid; }
            set { SetPropertyValue<System.Guid>("Guid", ref fGuid, value); }
        }
        /// <summary>
        /// Unlimited size maps the array to a large binary column. This class stores and returns
        /// the bytes exactly as given, with no processing.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [MemberDesignTimeVisibility(true)]
        public byte[] License
        {
            get { return fLicense; }
            set { SetPropertyValue<byte[]>("License", ref fLicense, value); }
        }
        [Persistent("created_on")]
        public DateTime CreatedOn
        {
            get { return fCreatedOn; }
            set { SetPropertyValue<DateTime>("CreatedOn", ref fCreatedOn, value); }
        }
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

        /// <summary>
        /// DbType fixes the column type to Bit when XPO creates the column, and ColumnDefaultValue
        /// supplies false as its default. With no Persistent attribute, the property name is also
        /// the column name.
        /// </summary>
        [ColumnDefaultValue(false)]
        [DbType("Bit")]
        public bool Default
        {
            get { return fDefault; }
            set { SetPropertyValue<bool>("Default", ref fDefault, value); }
        }
    }

}
