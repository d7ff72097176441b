/*
 * Maps one row of the adm_migration table through XPO. Each property reads its backing field and
 * writes through SetPropertyValue, so the session notices the change and saves it. The key is
 * generated by the database, and Id mirrors it without a column of its own.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;

namespace ADM.DAL.Mdo {
    [Persistent("adm_migration")]
    public class AdmMigration : XPLiteObject, IMdo {
        int fAdmMigrationId;
        /// <summary>
        /// Key(true) lets the database generate the value on insert, so a new object gets its id
        /// only when the session saves it.
        /// </summary>
        [Key(true), Persistent("adm_migration_id")]
        public int AdmMigrationId {
            get => fAdmMigrationId;
            set => SetPropertyValue(nameof(AdmMigrationId), ref fAdmMigrationId, value);
        }
        string fName;
        /// <summary>
        /// Unlimited size maps the column to an unbounded text type instead of XPO's default string
        /// length.
        /// </summary>
        [Persistent("name"), Size(SizeAttribute.Unlimited)]
        public string Name {
            get => fName;
            set => SetPropertyValue(nameof(Name), ref fName, value);
        }
        bool fExecuted;
        [Persistent("executed")]
        public bool Executed {
            get => fExecuted;
            set => SetPropertyValue(nameof(Executed), ref fExecuted, value);
        }
        DateTime fCreatedOn;
        [Persistent("created_on")]
        public DateTime CreatedOn {
            get => fCreatedOn;
            set => SetPropertyValue(nameof(CreatedOn), ref fCreatedOn, value);
        }
        DateTime? fUpdatedOn;
        [Persistent("updated_on")]
        public DateTime? UpdatedOn {
            get => fUpdatedOn;
            set => SetPropertyValue(nameof(UpdatedOn), ref fUpdatedOn, value);
        }
        int? fFKCreatedBy;
        [Persistent("FK_created_by")]
        public int? FKCreatedBy {
            get => fFKCreatedBy;
            set => SetPropertyValue(nameof(FKCreatedBy), ref fFKCreatedBy, value);
        }
        int? fFKUpdatedBy;
        [Persistent("FK_updated_by")]
        public int? FKUpdatedBy {
            get => fFKUpdatedBy;
            set => SetPropertyValue(nameof(FKUpdatedBy), ref fFKUpdatedBy, value);
        }

        /// <summary>
        /// Stamps CreatedOn with local machine time. UpdatedOn and both FK columns stay null until
        /// they are set.
        /// </summary>
        public AdmMigration(Session session) : base(session) {
            CreatedOn = DateTime.Now;
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// NonPersistent keeps this alias out of the table. Reads and writes go straight to
        /// AdmMigrationId.
        /// </summary>
        [NonPersistent]
        public int Id { get => AdmMigrationId; set => AdmMigrationId = value; }
        public override string ToString() => "AdmMigration[Name:" + Name + ", Executed:" + Executed + "]";
    }
}
