using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Ein Konfigurationswert des Mandanten (Tabelle sal_config): Schlüssel und Wert.
    /// </summary>
    [Persistent("sal_config")]
    public class sal_config : XPLiteObject
    {
        public sal_config(Session session) : base(session) { }

        [Key]
        public int sal_config_id { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        /// <summary>Als neu markiert, damit die gegebene sal_config_id beim Speichern erhalten bleibt.</summary>
        [NonPersistent]
        public bool IsNew { get; set; }
    }
}
