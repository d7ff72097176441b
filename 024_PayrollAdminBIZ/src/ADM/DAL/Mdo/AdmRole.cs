/*
 * Maps one adm_role row onto an XPO persistent object in the same way as the permission class:
 * table and column names come from the Persistent attributes, and each setter calls
 * SetPropertyValue so the Session tracks and saves the change. A role carries a name, four
 * language descriptions and audit columns; it holds no link to permissions itself, since those
 * pairings live in adm_role_permission rows.
 */
using System;
using DevExpress.Xpo;

/**************** DON'T CHANGE ANYTHING *******************/

namespace ADM.DAL.Mdo{
    [PersistentAttribute("adm_role")]
    public class AdmRole : XPLiteObject, Commons.API.DAL.IMdo {

        private int fAdmRoleId;
        private string fDescriptionDE;
        private string fDescriptionFR;
        private string fDescriptionIT;
        private string fDescriptionEN;
        private DateTime fCreatedOn;
        private Nullable<DateTime> fUpdatedOn;
        private Nullable<int> fFKCreatedBy;
        private Nullable<int> fFKUpdatedBy;
        private string fName;

	    /// <summary>
	    /// CreatedOn is stamped with local DateTime.Now on construction and can be overwritten
	    /// before commit.
	    /// </summary>
	    public AdmRole(Session session) : base(session) {
            CreatedOn = DateTime.Now;
        }
    
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    
        /// <summary>
        /// Unstored alias: Id reads and writes AdmRoleId, so setting either changes the key.
        /// </summary>
        [NonPersistent]
        public int Id { get { return AdmRoleId; } set { AdmRoleId = value; } } 
        
        /// <summary>
        /// Key only; a role with key 3 prints AdmRole[Id:3].
        /// </summary>
        public override string ToString() {
            return string.Format("AdmRole[Id:{0}]", Id);
        }

        /// <summary>
        /// Database-generated key; a new unsaved role reads 0.
        /// </summary>
        [Key(true), PersistentAttribute("adm_role_id")]
        public int AdmRoleId {
            get { return fAdmRoleId; }
            set { SetPropertyValue<int>("AdmRoleId", ref fAdmRoleId, value); }
        }
        
        /// <summary>
        /// Unlimited-length text column, as for the other three descriptions.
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
        
        /// <summary>
        /// UpdatedOn and the FK audit columns are nullable and are not set by this class, so they
        /// stay null until a caller fills them.
        /// </summary>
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
        /// Name has default XPO string sizing, not the unlimited size of the descriptions.
        /// </summary>
        [PersistentAttribute("name")]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
    }
}
