/*
 * Maps adm_db_template2 rows to an XPO persistent object: each row is a named binary Content with
 * a separate MD5 byte array. Content is a delayed property, so loading a template fetches only the
 * key, name and MD5. The possibly large content is read from the database the first time Content
 * is accessed. Id aliases the identity key, and the audit properties exist only in memory.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;
namespace ADM.DAL.Mdo
{
    [Persistent("adm_db_template2")]
    public class AdmDbTemplate2 : XPLiteObject, IMdo
    {
        private int fAdmDbTemplateId;
        private string fName;
        private byte[] fMD5;

        public AdmDbTemplate2(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [NonPersistent]
        public int Id
        {
            get { return AdmDbTemplateId; }
            set { AdmDbTemplateId = value; }
        }

        [NonPersistent]
        public DateTime CreatedOn { get; set; }

        [NonPersistent]
        public DateTime? UpdatedOn { get; set; }

        [NonPersistent]
        public int? FKCreatedBy { get; set; }

        [NonPersistent]
        public int? FKUpdatedBy { get; set; }


        /// <summary>
        /// Reads Name but not Content, so logging an instance never triggers the delayed load.
        /// </summary>
        public override string ToString()
        {
            return String.Format("AdmDbTemplate[Id:{0}, Name:{1}]", Id, Name);
        }


        [Key(true)]
        [Persistent("adm_db_template_id")]
        public int AdmDbTemplateId
        {
            get { return fAdmDbTemplateId; }
            set { SetPropertyValue<int>("AdmDbTemplateId", ref fAdmDbTemplateId, value); }
        }

        [Size(-1)]
        [Persistent("name")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// Has no backing field. XPO keeps the value in its own holder, and GetDelayedPropertyValue
        /// queries it on first read. The string key must match the property name.
        /// </summary>
        [Delayed(true), Size(-1)]
        [Persistent("content")]
        [MemberDesignTimeVisibility(true)]
        public byte[] Content
        {
            get { return GetDelayedPropertyValue<byte[]>("Content"); }
            set { SetDelayedPropertyValue<byte[]>("Content", value); }
        }

        /// <summary>
        /// Regular column loaded with the row, so it can be read without fetching Content.
        /// </summary>
        [Persistent("md5")]
        [MemberDesignTimeVisibility(true)]
        public byte[] MD5
        {
            get { return fMD5; }
            set { SetPropertyValue<byte[]>("MD5", ref fMD5, value); }
        }

    }

}
