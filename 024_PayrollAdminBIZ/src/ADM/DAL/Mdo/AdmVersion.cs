using System;
using Commons.API.DAL;
using DevExpress.Xpo;

namespace ADM.DAL.Mdo {
    [Persistent("adm_version")]
    public class AdmVersion : XPLiteObject, IMdo {
        int fAdmVersionId;
        [Key(true), Persistent("adm_version_id")]
        public int AdmVersionId {
            get => fAdmVersionId;
            set => SetPropertyValue(nameof(AdmVersionId), ref fAdmVersionId, value);
        }
        string fVersion;
        /// <summary>
        /// With no Size attribute, Version and Description get XPO's default string column length.
        /// </summary>
        [Persistent("version")]
        public string Version {
            get => fVersion;
            set => SetPropertyValue(nameof(Version), ref fVersion, value);
        }
        string fDescription;
        [Persistent("description")]
        public string Description {
            get => fDescription;
            set => SetPropertyValue(nameof(Description), ref fDescription, value);
        }

        public AdmVersion(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        // IMDO implementation
        [NonPersistent]
        public int Id { get => AdmVersionId; set => AdmVersionId = value; }
        [NonPersistent]
        public DateTime CreatedOn { get; set; }
        [NonPersistent]
        public DateTime? UpdatedOn { get; set; }
        [NonPersistent]
        public int? FKCreatedBy { get; set; }
        [NonPersistent]
        public int? FKUpdatedBy { get; set; }
        /// <summary>
        /// A null Version concatenates as empty, giving "AdmVersion[Version:]", while a Version of
        /// 2.1 gives "AdmVersion[Version:2.1]".
        /// </summary>
        public override string ToString() => "AdmVersion[Version:" + Version + "]";
    }
}
