/*
 * Maps one adm_role_permission row, a link that pairs a permission id with a role id, onto an XPO
 * persistent object whose setters report changes to the Session through SetPropertyValue. Both
 * link columns are non-nullable ints, so every row names exactly one role and one permission;
 * nothing here checks that the ids exist or that a pair is not stored twice.
 */
using System;
using DevExpress.Xpo;

/**************** DON'T CHANGE ANYTHING *******************/

namespace ADM.DAL.Mdo{
    [PersistentAttribute("adm_role_permission")]
    public class AdmRolePermission : XPLiteObject, Commons.API.DAL.IMdo {

        private int fAdmRolePermissionId;
        private int fFKPermissionId;
        private int fFKRoleId;
        private DateTime fCreatedOn;
        private Nullable<DateTime> fUpdatedOn;
        private Nullable<int> fFKCreatedBy;
        private Nullable<int> fFKUpdatedBy;

	    /// <summary>
	    /// Unlike the other constructors, this one does not set CreatedOn, so it stays
	    /// DateTime.MinValue until a caller assigns it.
	    /// </summary>
	    public AdmRolePermission(Session session) : base(session) {
        }
    
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    
        [NonPersistent]
        public int Id { get { return AdmRolePermissionId; } set { AdmRolePermissionId = value; } } 
        
        /// <summary>
        /// Includes both link ids; key 5 linking role 2 to permission 9 prints
        /// AdmRolePermission[Id:5, RoleId:2, PermId:9].
        /// </summary>
        public override string ToString() {
            return string.Format("AdmRolePermission[Id:{0}, RoleId:{1}, PermId:{2}]", Id, FKRoleId, FKPermissionId);
        }

        [Key(true), PersistentAttribute("adm_role_permission_id")]
        public int AdmRolePermissionId {
            get { return fAdmRolePermissionId; }
            set { SetPropertyValue<int>("AdmRolePermissionId", ref fAdmRolePermissionId, value); }
        }
        
        /// <summary>
        /// An unset link id stays 0 and is stored as 0, not NULL, because the type is int.
        /// </summary>
        [PersistentAttribute("FK_permission_id")]
        public int FKPermissionId {
            get { return fFKPermissionId; }
            set { SetPropertyValue<int>("FKPermissionId", ref fFKPermissionId, value); }
        }
        
        [PersistentAttribute("FK_role_id")]
        public int FKRoleId {
            get { return fFKRoleId; }
            set { SetPropertyValue<int>("FKRoleId", ref fFKRoleId, value); }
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
    }
}
