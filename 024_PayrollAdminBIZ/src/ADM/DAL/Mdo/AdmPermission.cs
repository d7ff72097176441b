/*
 * Maps one adm_permission row onto an XPO persistent object: the class attribute names the table,
 * each property attribute names its column, and every setter routes through SetPropertyValue so
 * the owning Session records the change and writes it on commit. The key is generated by the
 * database, Id is an unstored alias for it, and the constructor stamps CreatedOn from the local
 * clock. A row holds a name, four language descriptions, audit columns and two optional integer
 * references.
 */
using System;
using DevExpress.Xpo;

/**************** DON'T CHANGE ANYTHING *******************/

namespace ADM.DAL.Mdo{
    [PersistentAttribute("adm_permission")]
    public class AdmPermission : XPLiteObject, Commons.API.DAL.IMdo {

        private int fAdmPermissionId;
        private string fDescriptionDE;
        private string fDescriptionFR;
        private string fDescriptionIT;
        private string fDescriptionEN;
        private DateTime fCreatedOn;
        private Nullable<DateTime> fUpdatedOn;
        private Nullable<int> fFKCreatedBy;
        private Nullable<int> fFKUpdatedBy;
        private Nullable<int> fFKParentId;
        private string fName;
        private Nullable<int> fOldId;

	    /// <summary>
	    /// Sets CreatedOn with local time, not UTC; a caller may still replace it before the object
	    /// is saved.
	    /// </summary>
	    public AdmPermission(Session session) : base(session) {
            CreatedOn = DateTime.Now;
        }
    
        /// <summary>
        /// XPO calls this only for newly created objects, not for rows loaded from the database;
        /// here it adds nothing to the base call.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    
        /// <summary>
        /// Not mapped to a column; reading or writing Id goes straight to AdmPermissionId, so both
        /// names always hold the same key.
        /// </summary>
        [NonPersistent]
        public int Id { get { return AdmPermissionId; } set { AdmPermissionId = value; } } 
        
        /// <summary>
        /// Shows only the key; an object with key 12 prints AdmPermission[Id:12].
        /// </summary>
        public override string ToString() {
            return string.Format("AdmPermission[Id:{0}]", Id);
        }

        [Key(true), PersistentAttribute("adm_permission_id")]
        public int AdmPermissionId {
            get { return fAdmPermissionId; }
            set { SetPropertyValue<int>("AdmPermissionId", ref fAdmPermissionId, value); }
        }
        
        /// <summary>
        /// SizeAttribute(-1) asks for an unlimited-length column; the DE, FR, IT and EN
        /// descriptions all use it.
        /// </summary>
        [PersistentAttribute("descriptionDE"), SizeAttribute(-1)]
        public string DescriptionDE {
            get { return fDescriptionDE; }
            set { SetPropertyValue<string>("DescriptionDE", ref fDescriptionDE, value); }
        }
        
        [PersistentAttribute("descriptionFR"), SizeAttribute(-1)]
        public string DescriptionFR {
            get { return fDescriptionFR; }
            set { SetPropertyValue<string>("DescriptionFR", ref fDescriptionFR, value); }
        }
        
        [PersistentAttribute("descriptionIT"), SizeAttribute(-1)]
        public string DescriptionIT {
            get { return fDescriptionIT; }
            set { SetPropertyValue<string>("DescriptionIT", ref fDescriptionIT, value); }
        }
        
        [PersistentAttribute("descriptionEN"), SizeAttribute(-1)]
        public string DescriptionEN {
            get { return fDescriptionEN; }
            set { SetPropertyValue<string>("DescriptionEN", ref fDescriptionEN, value); }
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
        
        /// <summary>
        /// Nullable, so a row may store NULL here and have no parent value at all.
        /// </summary>
        [PersistentAttribute("FK_parent_id")]
        public Nullable<int> FKParentId {
            get { return fFKParentId; }
            set { SetPropertyValue<Nullable<int>>("FKParentId", ref fFKParentId, value); }
        }
        
        /// <summary>
        /// No SizeAttribute here, so the XPO default string length applies instead of unlimited
        /// text.
        /// </summary>
        [PersistentAttribute("name")]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        
        [PersistentAttribute("old_id")]
        public Nullable<int> OldId {
            get { return fOldId; }
            set { SetPropertyValue<Nullable<int>>("OldId", ref fOldId, value); }
        }
    }
}
