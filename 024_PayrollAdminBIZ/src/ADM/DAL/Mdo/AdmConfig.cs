/*
 * Maps adm_config rows to an XPO persistent object: each row has a Key string, an unlimited Value
 * and four Bezeichnung text columns. Only the identity key, Key, Value and the Bezeichnung fields
 * reach the database. Id aliases AdmConfigId, and the audit properties are plain in-memory
 * auto-properties. Persistent setters use SetPropertyValue so changes are tracked by the Session.
 */
using System;
using Commons.API.DAL;
using DevExpress.Xpo;
namespace ADM.DAL.Mdo
{
    [Persistent("adm_config")]
    public class AdmConfig : XPLiteObject, IMdo
    {
        private int fAdmConfigId;
        private string fKey;
        private string fValue;
        private string fBezeichnung0;
        private string fBezeichnung1;
        private string fBezeichnung2;
        private string fBezeichnung3;

        public AdmConfig(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [NonPersistent]
        public int Id
        {
            get { return AdmConfigId; }
            set { AdmConfigId = value; }
        }

        /// <summary>
        /// NonPersistent auto-property. A value set here is kept only on this instance and is lost
        /// when the object is reloaded; the same holds for the three audit properties below.
        /// </summary>
        [NonPersistent]
        public DateTime CreatedOn { get;  set; }

        [NonPersistent]
        public DateTime? UpdatedOn { get; set; }

        [NonPersistent]
        public int? FKCreatedBy { get; set; }

        [NonPersistent]
        public int? FKUpdatedBy { get; set; }

        /// <summary>
        /// String.Format prints a null Key as an empty slot rather than throwing.
        /// </summary>
        public override string ToString()
        {
            return String.Format("AdmConfig[Id:{0}, Key:[{1}]", Id, Key);
        }

        [Key(true)]
        [Persistent("adm_config_id")]
        public int AdmConfigId
        {
            get { return fAdmConfigId; }
            set { SetPropertyValue<int>("AdmConfigId", ref fAdmConfigId, value); }
        }


        /// <summary>
        /// Without a Size attribute, Key and the Bezeichnung columns get XPO's default string size
        /// of 100 characters, while Value is declared unlimited.
        /// </summary>
        public string Key
        {
            get { return fKey; }
            set { SetPropertyValue<string>("Key", ref fKey, value); }
        }
        [Size(SizeAttribute.Unlimited)]
        public string Value
        {
            get { return fValue; }
            set { SetPropertyValue<string>("Value", ref fValue, value); }
        }
        public string Bezeichnung0
        {
            get { return fBezeichnung0; }
            set { SetPropertyValue<string>("Bezeichnung0", ref fBezeichnung0, value); }
        }
        public string Bezeichnung1
        {
            get { return fBezeichnung1; }
            set { SetPropertyValue<string>("Bezeichnung1", ref fBezeichnung1, value); }
        }
        public string Bezeichnung2
        {
            get { return fBezeichnung2; }
            set { SetPropertyValue<string>("Bezeichnung2", ref fBezeichnung2, value); }
        }
        public string Bezeichnung3
        {
            get { return fBezeichnung3; }
            set { SetPropertyValue<string>("Bezeichnung3", ref fBezeichnung3, value); }
        }
    }

}
