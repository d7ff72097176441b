/*
 * Maps one adm_user_opt row, option values tied to a user id through FK_adm_user, onto an XPO
 * persistent object whose setters report changes through SetPropertyValue. The key is
 * database-generated and CreatedOn is stamped from the local clock when the object is built.
 */
using System;
using DevExpress.Xpo;

/**************** DON'T CHANGE ANYTHING *******************/

namespace ADM.DAL.Mdo{
    [PersistentAttribute("adm_user_opt")]
    public class AdmUserOpt : XPLiteObject, Commons.API.DAL.IMdo {

        private int fAdmUserOptId;
        private int fFKAdmUser;
        private int fLanguage;
        private string fReportFav;
        private DateTime fCreatedOn;
        private Nullable<DateTime> fUpdatedOn;
        private Nullable<int> fFKCreatedBy;
        private Nullable<int> fFKUpdatedBy;
        private bool fUseLastClient;

	    public AdmUserOpt(Session session) : base(session) {
            CreatedOn = DateTime.Now;
        }
    
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    
        [NonPersistent]
        public int Id { get { return AdmUserOptId; } set { AdmUserOptId = value; } } 
        
		/// <summary>
		/// An auto-property marked NonPersistent, so it is held only in memory: it is never written
		/// to adm_user_opt and reads false on every object loaded from the database.
		/// </summary>
		[NonPersistent]
		public bool Deleted { get; set; }
		
        /// <summary>
        /// Key only; option row 4 prints AdmUserOpt[Id:4].
        /// </summary>
        public override string ToString() {
            return string.Format("AdmUserOpt[Id:{0}]", Id);
        }

        [Key(true), PersistentAttribute("adm_user_opt_id")]
        public int AdmUserOptId {
            get { return fAdmUserOptId; }
            set { SetPropertyValue<int>("AdmUserOptId", ref fAdmUserOptId, value); }
        }
        
        /// <summary>
        /// Non-nullable int, so the user link is 0 until set; nothing here stops two option rows
        /// from naming the same user.
        /// </summary>
        [PersistentAttribute("FK_adm_user")]
        public int FKAdmUser {
            get { return fFKAdmUser; }
            set { SetPropertyValue<int>("FKAdmUser", ref fFKAdmUser, value); }
        }
        
        /// <summary>
        /// Stored as a raw int with no mapping to other values in this class.
        /// </summary>
        [PersistentAttribute("language")]
        public int Language {
            get { return fLanguage; }
            set { SetPropertyValue<int>("Language", ref fLanguage, value); }
        }
        
        /// <summary>
        /// Unlimited-length text column; its content format is not interpreted here.
        /// </summary>
        [PersistentAttribute("report_fav"), SizeAttribute(-1)]
        public string ReportFav {
            get { return fReportFav; }
            set { SetPropertyValue<string>("ReportFav", ref fReportFav, value); }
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
        /// Boolean column defaulting to false on new objects.
        /// </summary>
        [PersistentAttribute("use_last_client")]
        public bool UseLastClient {
            get { return fUseLastClient; }
            set { SetPropertyValue<bool>("UseLastClient", ref fUseLastClient, value); }
        }
    }
}
