/*
 * Maps one row of pending payroll changes to the database through XPO. A row holds the serialized
 * command (its text and type name), the date it takes effect, audit fields and the outcome of
 * applying it. The outcome fields are Executed, Succeded, Failure, the salary cycle and the time
 * applied. The mutation service copies these properties to and from its IMutation model, and the
 * DAO selects rows by Date and Executed.
 */
using System;
using DevExpress.Xpo;
namespace Payroll.MutationService.DAL.Mdo
{
    public class sal_mutation : XPLiteObject, Commons.API.DAL.IMdo
    {
        /// <summary>
        /// Uses XPO's process-wide default session and stamps CreatedOn with local time, as the
        /// session constructor also does.
        /// </summary>
        public sal_mutation() : base(Session.DefaultSession){
            CreatedOn = DateTime.Now;
        }

        public sal_mutation(Session session) : base(session){
            CreatedOn = DateTime.Now;
        }
        
        /// <summary>
        /// An unmapped alias for sal_mutation_id, so shared code can read and set the key through
        /// one Id property.
        /// </summary>
        [NonPersistent]
        public int Id { 
            get{
                return sal_mutation_id;
            }
            set{
                    sal_mutation_id = value;
                }
            }
        public override void AfterConstruction() { 
            base.AfterConstruction(); 
        } 
        public override string ToString()
        {
            return string.Format("sal_mutation[Id:{0}]", Id);
        }
        private int fsal_mutation_id;
        /// <summary>
        /// The key is generated when the object is first saved, so a new object keeps 0 until then.
        /// </summary>
        [Key(true)]
        public int sal_mutation_id {
            get {
                return fsal_mutation_id;
            }
            set {
                // SetPropertyValue stores the value and raises the change notification XPO uses to
                // find which columns to write on save; every persistent setter below goes through
                // it for the same reason.
                SetPropertyValue<int>("sal_mutation_id", ref fsal_mutation_id, value);
            }
        }
        private DateTime fCreatedOn;
        [Persistent("created_on")]
        public DateTime CreatedOn {
            get {
                return fCreatedOn;
            }
            set {
                SetPropertyValue<DateTime>("CreatedOn", ref fCreatedOn, value);
            }
        }
        /// <summary>
        /// Stays null until something sets it, because the constructors only fill CreatedOn.
        /// </summary>
        private DateTime? fUpdatedOn;
        [Persistent("updated_on")]
        public DateTime? UpdatedOn {
            get {
                return fUpdatedOn;
            }
            set {
                SetPropertyValue<DateTime?>("UpdatedOn", ref fUpdatedOn, value);
            }
        }
        private int? fFKCreatedBy;
        [Persistent("FK_created_by")]
        public int? FKCreatedBy {
            get {
                return fFKCreatedBy;
            }
            set {
                SetPropertyValue<int?>("FKCreatedBy", ref fFKCreatedBy, value);
            }
        }
        private int? fFKUpdatedBy;
        [Persistent("FK_updated_by")]
        public int? FKUpdatedBy {
            get {
                return fFKUpdatedBy;
            }
            set {
                SetPropertyValue<int?>("FKUpdatedBy", ref fFKUpdatedBy, value);
            }
        }
        private string fNote;
        [Size(200), Persistent("note")]
        public string Note {
            get {
                return fNote;
            }
            set {
                SetPropertyValue<string>("Note", ref fNote, value);
            }
        }
        /// <summary>
        /// This is the effective date; the DAO selects rows whose Date is on or before the
        /// requested moment, so the time of day takes part in the comparison.
        /// </summary>
        private DateTime fDate;
        [Persistent("date")]
        public DateTime Date {
            get {
                return fDate;
            }
            set {
                SetPropertyValue<DateTime>("Date", ref fDate, value);
            }
        }
        private string fCommandText;
        /// <summary>
        /// Size(-1) maps to an unlimited-length text column, which holds the serialized JSON of the
        /// command; NullableAttribute(false) makes the column NOT NULL.
        /// </summary>
        [NullableAttribute(false), Size(-1), Persistent("commandtext")]
        public string CommandText {
            get {
                return fCommandText;
            }
            set {
                SetPropertyValue<string>("CommandText", ref fCommandText, value);
            }
        }
        private string fCommandType;
        /// <summary>
        /// Holds the full type name that the service combines with an assembly name to find the
        /// command's type before deserializing CommandText.
        /// </summary>
        [NullableAttribute(false), Size(200), Persistent("commandtype")]
        public string CommandType {
            get {
                return fCommandType;
            }
            set {
                SetPropertyValue<string>("CommandType", ref fCommandType, value);
            }
        }
        /// <summary>
        /// Set only when a mutation succeeds, to the salary cycle it was applied in.
        /// </summary>
        private int? fFKAppliedOnSalaryCycle;
        [Persistent("FK_appliedOnSalaryCycle")]
        public int? FKAppliedOnSalaryCycle {
            get {
                return fFKAppliedOnSalaryCycle;
            }
            set {
                SetPropertyValue<int?>("FKAppliedOnSalaryCycle", ref fFKAppliedOnSalaryCycle, value);
            }
        }
        /// <summary>
        /// Filled with local time on success only, so a failed row keeps a null here.
        /// </summary>
        private DateTime? fAppliedOn;
        [Persistent("appliedOn")]
        public DateTime? AppliedOn {
            get {
                return fAppliedOn;
            }
            set {
                SetPropertyValue<DateTime?>("AppliedOn", ref fAppliedOn, value);
            }
        }
        private bool fSucceded;
        /// <summary>
        /// The database default of 0 covers rows inserted without this column; the service sets it
        /// to true only after the handler returned without an exception.
        /// </summary>
        [Persistent("succeded"), ColumnDbDefaultValue("((0))")]
        public bool Succeded {
            get {
                return fSucceded;
            }
            set {
                SetPropertyValue<bool>("Succeded", ref fSucceded, value);
            }
        }
        private string fFailure;
        /// <summary>
        /// Holds the reason text written when applying failed, including exception messages;
        /// unlimited length.
        /// </summary>
        [Size(-1), Persistent("failure")]
        public string Failure {
            get {
                return fFailure;
            }
            set {
                SetPropertyValue<string>("Failure", ref fFailure, value);
            }
        }
        private int? fFKEmployeeId;
        [Persistent("FK_Employee")]
        public int? FKEmployeeId {
            get {
                return fFKEmployeeId;
            }
            set {
                SetPropertyValue<int?>("FKEmployeeId", ref fFKEmployeeId, value);
            }
        }
        private bool fExecuted;
        /// <summary>
        /// Set to true after any attempt, whether it succeeded or failed, which keeps the row out
        /// of every later date query.
        /// </summary>
        [Persistent("executed"), ColumnDbDefaultValue("((0))")]
        public bool Executed {
            get {
                return fExecuted;
            }
            set {
                SetPropertyValue<bool>("Executed", ref fExecuted, value);
            }
        }
    }
}
