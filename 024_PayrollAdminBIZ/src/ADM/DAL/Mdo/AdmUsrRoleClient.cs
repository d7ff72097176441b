/*
 * Maps one adm_usr_role_client row, which ties a user id, a role id and a client id together, onto
 * an XPO persistent object whose setters notify the Session through SetPropertyValue. The three
 * link columns are non-nullable ints, so every row stores all three, with 0 for any left unset;
 * one user can be given different roles for different clients through separate rows.
 */
using System;
using DevExpress.Xpo;

/**************** DON'T CHANGE ANYTHING *******************/

namespace ADM.DAL.Mdo{
    [PersistentAttribute("adm_usr_role_client")]
    public class AdmUsrRoleClient : XPLiteObject, Commons.API.DAL.IMdo {

        private int fAdmUsrRoleClientId;
        private int fFKClientId;
        private int fFKUserId;
        private int fFKRoleId;
        private DateTime fCreatedOn;
        private Nullable<DateTime> fUpdatedOn;
        private Nullable<int> fFKCreatedBy;
        private Nullable<int> fFKUpdatedBy;

	    /// <summary>
	    /// CreatedOn is stamped from local DateTime.Now; the audit ids stay null.
	    /// </summary>
	    public AdmUsrRoleClient(Session session) : base(session) {
            CreatedOn = DateTime.Now;
        }
    
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    
        [NonPersistent]
        public int Id { get { return AdmUsrRoleClientId; } set { AdmUsrRoleClientId = value; } } 
        
        /// <summary>
        /// Lists all three links; key 8 for user 3, role 2, client 5 prints AdmUsrRoleClient[Id:8,
        /// UserId:3, RoleId:2, ClientId:5].
        /// </summary>
        public override string ToString() {
            return string.Format("AdmUsrRoleClient[Id:{0}, UserId:{1}, RoleId:{2}, ClientId:{3}]", Id, FKUserId, FKRoleId, FKClientId);
        }

        /// <summary>
        /// Generated by the database on insert; Id aliases it without its own column.
        /// </summary>
        [Key(true), PersistentAttribute("adm_usr_role_client_id")]
        public int AdmUsrRoleClientId {
            get { return fAdmUsrRoleClientId; }
            set { SetPropertyValue<int>("AdmUsrRoleClientId", ref fAdmUsrRoleClientId, value); }
        }
        
        /// <summary>
        /// No uniqueness on the user, role and client triple is declared here, so duplicate rows
        /// are possible unless the table prevents them.
        /// </summary>
        [PersistentAttribute("FK_client_id")]
        public int FKClientId {
            get { return fFKClientId; }
            set { SetPropertyValue<int>("FKClientId", ref fFKClientId, value); }
        }
        
        [PersistentAttribute("FK_user_id")]
        public int FKUserId {
            get { return fFKUserId; }
            set { SetPropertyValue<int>("FKUserId", ref fFKUserId, value); }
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
