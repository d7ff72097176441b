/*
 * Maps one row of document details to an XPO persistent object: name, byte size, MD5 checksum,
 * description, owner kind and owner key, type, and audit stamps. The file content lives in a
 * separate record that points back to this row's key. Every setter goes through SetPropertyValue,
 * so the session tracks the change and writes it when the object is saved.
 */
using System;
using DevExpress.Xpo;
using Commons.API.DAL;

namespace Payroll.DocumentService.DAL.Mdo.DocumentModelCode {

    /// <summary>
    /// XPLiteObject adds no optimistic-lock or deferred-deletion columns, so the table holds only
    /// the members mapped here.
    /// </summary>
    public class sal_document : XPLiteObject, IMdo {
        int fsal_document_id;
        string fName;
        long fSize;
        DateTime fCreatedOn;
        DateTime? fUpdatedOn;
        int? fFKCreatedBy;
        int? fFKUpdatedBy;
        int fOwner;
        byte[] fMd5;
        string fDescription;
        int? fFKOwner;
        string fType;

        public sal_document(Session session)
            : base(session) {
            // New objects start with the local time as their creation stamp.
            CreatedOn = DateTime.Now;
        }

        /// <summary>
        /// Not stored; it is a second name for the generated key, so callers can use Id.
        /// </summary>
        [NonPersistent]
        public int Id {
            get {
                return sal_document_id;
            }
            set {
                sal_document_id = value;
            }
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        public override string ToString() {
            return string.Format("sal_document[Id:{0}]", Id);
        }

        /// <summary>
        /// Key(true) makes the database generate the value on first save; until then a new object
        /// holds zero.
        /// </summary>
        [Key(true)]
        public int sal_document_id {
            get {
                return fsal_document_id;
            }
            set {
                SetPropertyValue<int>("sal_document_id", ref fsal_document_id, value);
            }
        }

        [Size(SizeAttribute.Unlimited)]
        [Persistent("name")]
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        [Persistent("size")]
        public long Size {
            get {
                return fSize;
            }
            set {
                SetPropertyValue<long>("Size", ref fSize, value);
            }
        }
        [Persistent("created_on")]
        public DateTime CreatedOn {
            get {
                return fCreatedOn;
            }
            set {
                SetPropertyValue<DateTime>("CreatedOn", ref fCreatedOn, value);
            }
        }
        [Persistent("updated_on")]
        public DateTime? UpdatedOn {
            get {
                return fUpdatedOn;
            }
            set {
                SetPropertyValue<DateTime?>("UpdatedOn", ref fUpdatedOn, value);
            }
        }
        [Persistent("FK_created_by")]
        public int? FKCreatedBy {
            get {
                return fFKCreatedBy;
            }
            set {
                SetPropertyValue<int?>("FKCreatedBy", ref fFKCreatedBy, value);
            }
        }
        [Persistent("FK_updated_by")]
        public int? FKUpdatedBy {
            get {
                return fFKUpdatedBy;
            }
            set {
                SetPropertyValue<int?>("FKUpdatedBy", ref fFKUpdatedBy, value);
            }
        }
        /// <summary>
        /// Holds a DocOwner value as an integer: 0 for company, 1 for insurance, 2 for employee.
        /// The metadata service casts it in both directions.
        /// </summary>
        [Persistent("owner")]
        public int Owner {
            get {
                return fOwner;
            }
            set {
                SetPropertyValue<int>("Owner", ref fOwner, value);
            }
        }
        /// <summary>
        /// Sixteen bytes, the length of an MD5 hash, which is computed from the content when the
        /// document is saved.
        /// </summary>
        [Size(16)]
        [Persistent("md5")]
        [MemberDesignTimeVisibility(true)]
        public byte[] Md5 {
            get {
                return fMd5;
            }
            set {
                SetPropertyValue<byte[]>("Md5", ref fMd5, value);
            }
        }
        [Size(SizeAttribute.Unlimited)]
        [Persistent("description")]
        public string Description {
            get {
                return fDescription;
            }
            set {
                SetPropertyValue<string>("Description", ref fDescription, value);
            }
        }
        /// <summary>
        /// Key of the employee or insurer that owns the document; the listing query ignores it for
        /// company documents.
        /// </summary>
        [Persistent("FK_owner")]
        public int? FKOwner {
            get {
                return fFKOwner;
            }
            set {
                SetPropertyValue<int?>("FKOwner", ref fFKOwner, value);
            }
        }
        /// <summary>
        /// It has no Persistent attribute, so XPO names the column after the property; the value
        /// holds at most ten characters.
        /// </summary>
        [Size(10)]
        public string Type {
            get {
                return fType;
            }
            set {
                SetPropertyValue<string>("Type", ref fType, value);
            }
        }
    }
}
