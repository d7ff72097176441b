/*
 * Maps one row of the adm_client table to an XPO persistent object, one property per column. Every
 * persistent setter goes through SetPropertyValue, so the owning Session can track which members
 * changed. Id mirrors the identity key AdmClientId without a column of its own. The nested Fields
 * class supplies a criteria operand for filtering on FKCompany without spelling the property name
 * as a string.
 */
using System;
using Commons.API.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
namespace ADM.DAL.Mdo
{
    [Persistent("adm_client")]
    public class AdmClient : XPLiteObject, IMdo
    {
        /// <summary>
        /// Backing fields hold the values XPO loads and saves. The properties below are the only
        /// route to them that raises change notification.
        /// </summary>
        private int fAdmClientId;
        private string fName;
        private int fFKDbserverId;
        private DateTime fCreatedOn;
        private DateTime? fUpdatedOn;
        private int? fFKCreatedBy;
        private int? fFKUpdatedBy;
        private string fCatalog;
        private int? fFKVerantwortlicher;
        private int? fFKStellvertreter;
        private bool fDeactivated;
        private bool fVorlage;
        private int fFKCompany;

        /// <summary>
        /// Runs for every instance built with a Session. A freshly created client therefore starts
        /// with the local time (DateTime.Now, not UTC) instead of DateTime.MinValue.
        /// </summary>
        public AdmClient(Session session) : base(session)
        {
            CreatedOn = DateTime.Now;
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Alias for AdmClientId. It is marked NonPersistent so no second column is mapped, and
        /// both reading and writing it go through the key property.
        /// </summary>
        [NonPersistent]
        public int Id
        {
            get { return AdmClientId; }
            set { AdmClientId = value; }
        }
        public override string ToString()
        {
            return String.Format("AdmClient[Id:{0}]", Id);
        }
        [Key(true)]
        [Persistent("adm_client_id")]
        public int AdmClientId
        {
            get { return fAdmClientId; }
            // The string passed to SetPropertyValue must equal the property name, because XPO uses
            // it for change notification. The same holds for every setter in these classes.
            set { SetPropertyValue<int>("AdmClientId", ref fAdmClientId, value); }
        }
        /// <summary>
        /// Size(-1) maps to an unlimited-length text column instead of XPO's default string size.
        /// </summary>
        [Size(-1)]
        [Persistent("name")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// Non-nullable int, so an unset value is saved as 0 rather than NULL, unlike the int?
        /// foreign keys below.
        /// </summary>
        [Persistent("FK_dbserver_id")]
        public int FKDbserverId
        {
            get { return fFKDbserverId; }
            set { SetPropertyValue<int>("FKDbserverId", ref fFKDbserverId, value); }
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
        [Size(-1)]
        [Persistent("catalog")]
        public string Catalog
        {
            get { return fCatalog; }
            set { SetPropertyValue<string>("Catalog", ref fCatalog, value); }
        }
        [Persistent("FK_verantwortlicher")]
        public int? FKVerantwortlicher
        {
            get { return fFKVerantwortlicher; }
            set { SetPropertyValue<int?>("FKVerantwortlicher", ref fFKVerantwortlicher, value); }
        }
        [Persistent("FK_stellvertreter")]
        public int? FKStellvertreter
        {
            get { return fFKStellvertreter; }
            set { SetPropertyValue<int?>("FKStellvertreter", ref fFKStellvertreter, value); }
        }
        [Persistent("deactivated")]
        public bool Deactivated
        {
            get { return fDeactivated; }
            set { SetPropertyValue<bool>("Deactivated", ref fDeactivated, value); }
        }
        [Persistent("vorlage")]
        public bool Vorlage
        {
            get { return fVorlage; }
            set { SetPropertyValue<bool>("Vorlage", ref fVorlage, value); }
        }
        /// <summary>
        /// ColumnDbDefaultValue only adds a default clause to the column definition when XPO
        /// creates the schema. Inserts made through XPO still send the property's own value, which
        /// is 0 if it was never set.
        /// </summary>
        [Persistent("FK_company")]
        [ColumnDbDefaultValue("((1000))")]
        public int FKCompany
        {
            get { return fFKCompany; }
            set { SetPropertyValue<int>("FKCompany", ref fFKCompany, value); }
        }
        /// <summary>
        /// Holds criteria operands so queries can refer to FKCompany without a string literal; for
        /// example, AdmClient.Fields.FKCompany == 5 selects clients whose FKCompany is 5. The
        /// private constructor prevents instances.
        /// </summary>
        public class Fields
        {
            private Fields() { }
            public static OperandProperty FKCompany
            {
                // A new operand is built on every read, so callers never share or mutate one
                // instance.
                get { return new OperandProperty("FKCompany"); }
            }
        }

    }

}
