/*
 * XPO persistent class for one document content row, linked to its metadata row through
 * FKDocument. Setters route through SetPropertyValue so XPO tracks changes, and unlike the
 * metadata class, the constructor stamps no CreatedOn.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;

namespace DocumentService.DAL.Mdo
{
    public class sal_documentdata(Session session) : XPLiteObject(session), IMdo
    {
        private int fsal_documentdata_id;
        private int fFKDocument;
        private byte[]? fData;
        private DateTime? fUpdatedOn;
        private int? fFKCreatedBy;
        private int? fFKUpdatedBy;
        private DateTime fCreatedOn;

        /// <summary>
        /// Non-persisted alias for the key, used by ToString.
        /// </summary>
        [NonPersistent]
        public int Id
        {
            get => this.sal_documentdata_id;
            set => this.sal_documentdata_id = value;
        }


        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return $"sal_documentdata[Id:{Id}]";
        }

        [Key(true)]
        public int sal_documentdata_id
        {
            get => fsal_documentdata_id;
            set => SetPropertyValue("sal_documentdata_id", ref fsal_documentdata_id, value);
        }

        /// <summary>
        /// Id of the owning sal_document row; the DAO filters on this name and expects at most one
        /// row per document.
        /// </summary>
        [Persistent("FK_document_id")]
        public int FKDocument
        {
            get => fFKDocument;
            set => SetPropertyValue("FKDocument", ref fFKDocument, value);
        }

        /// <summary>
        /// Size -1 gives unlimited length, so the whole file is held in this column; it may be
        /// null.
        /// </summary>
        [Size(-1)]
        [Persistent("data")]
        [MemberDesignTimeVisibility(true)]
        public byte[]? Data
        {
            get => fData;
            set => SetPropertyValue("Data", ref fData, value);
        }

        [Persistent("updated_on")]
        public DateTime? UpdatedOn
        {
            get => fUpdatedOn;
            set => SetPropertyValue("UpdatedOn", ref fUpdatedOn, value);
        }

        [Persistent("FK_created_by")]
        public int? FKCreatedBy
        {
            get => fFKCreatedBy;
            set => SetPropertyValue("FKCreatedBy", ref fFKCreatedBy, value);
        }

        [Persistent("FK_updated_by")]
        public int? FKUpdatedBy
        {
            get => fFKUpdatedBy;
            set => SetPropertyValue("FKUpdatedBy", ref fFKUpdatedBy, value);
        }

        [Persistent("created_on")]
        public DateTime CreatedOn
        {
            get => fCreatedOn;
            set => SetPropertyValue("CreatedOn", ref fCreatedOn, value);
        }
    }
}
