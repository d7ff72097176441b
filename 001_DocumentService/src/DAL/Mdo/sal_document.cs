/*
 * XPO persistent class for one document metadata row; the DAO's filter strings use its property
 * names. Each setter goes through SetPropertyValue with the property name so XPO tracks the
 * change, while the private fields hold the values. The metadata service copies these properties
 * to and from IDocumentMetadata, and the content lives in a separate row that holds this row's id.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;

namespace DocumentService.DAL.Mdo
{
    public class sal_document : XPLiteObject, IMdo
    {
        private int fsal_document_id;
        private string fName;
        private long fSize;
        private DateTime fCreatedOn;
        private DateTime? fUpdatedOn;
        private int? fFKCreatedBy;
        private int? fFKUpdatedBy;
        private int fOwner;
        private byte[] fMd5;
        private string fDescription;
        private int? fFKOwner;
        private string fType;

        public sal_document(Session session) : base(session)
        {
            // CreatedOn is stamped with the local clock, not UTC, when an instance is built.
            this.CreatedOn = System.DateTime.Now;
        }

        /// <summary>
        /// Non-persisted alias for the key, used by ToString.
        /// </summary>
        [NonPersistent]
        public int Id
        {
            get => this.sal_document_id;
            set => this.sal_document_id = value;
        }


        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return $"sal_document[Id:{Id}]";
        }

        [Key(true)]
        public int sal_document_id
        {
            get => this.fsal_document_id;
            set => this.SetPropertyValue("sal_document_id", ref this.fsal_document_id, value);
        }

        /// <summary>
        /// Size -1 gives unlimited text length, and the column is named name.
        /// </summary>
        [Size(-1)]
        [Persistent("name")]
        public string Name
        {
            get => this.fName;
            set => this.SetPropertyValue("Name", ref this.fName, value);
        }

        /// <summary>
        /// Byte count of the content, set by DocService from the data length.
        /// </summary>
        [Persistent("size")]
        public long Size
        {
            get => this.fSize;
            set => this.SetPropertyValue("Size", ref this.fSize, value);
        }

        [Persistent("created_on")]
        public DateTime CreatedOn
        {
            get => this.fCreatedOn;
            set => this.SetPropertyValue("CreatedOn", ref this.fCreatedOn, value);
        }

        [Persistent("updated_on")]
        public DateTime? UpdatedOn
        {
            get => this.fUpdatedOn;
            set => this.SetPropertyValue("UpdatedOn", ref this.fUpdatedOn, value);
        }

        [Persistent("FK_created_by")]
        public int? FKCreatedBy
        {
            get => this.fFKCreatedBy;
            set => this.SetPropertyValue("FKCreatedBy", ref this.fFKCreatedBy, value);
        }

        [Persistent("FK_updated_by")]
        public int? FKUpdatedBy
        {
            get => this.fFKUpdatedBy;
            set => this.SetPropertyValue("FKUpdatedBy", ref this.fFKUpdatedBy, value);
        }

        /// <summary>
        /// Holds DocOwner as an integer: 0 Company, 1 Insurance, 2 Employee.
        /// </summary>
        [Persistent("owner")]
        public int Owner
        {
            get => this.fOwner;
            set => this.SetPropertyValue("Owner", ref this.fOwner, value);
        }

        /// <summary>
        /// Sixteen bytes fits exactly the MD5 hash that DocService computes on save.
        /// </summary>
        [Size(16)]
        [Persistent("md5")]
        [MemberDesignTimeVisibility(true)]
        public byte[] Md5
        {
            get => this.fMd5;
            set => this.SetPropertyValue("Md5", ref this.fMd5, value);
        }

        [Size(-1)]
        [Persistent("description")]
        public string Description
        {
            get => this.fDescription;
            set => this.SetPropertyValue("Description", ref this.fDescription, value);
        }

        [Persistent("FK_owner")]
        public int? FKOwner
        {
            get => this.fFKOwner;
            set => this.SetPropertyValue("FKOwner", ref this.fFKOwner, value);
        }

        /// <summary>
        /// Ten-character limit; without a Persistent attribute the column takes the property name.
        /// </summary>
        [Size(10)]
        public string Type
        {
            get => this.fType;
            set => this.SetPropertyValue("Type", ref this.fType, value);
        }
    }
}
