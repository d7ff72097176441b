/*
 * Maps the addresses of an employee to sal_mitarbeiteradressen, with a composite key of employee
 * reference and address number, plus street, phones, place and validity dates.
 */
using System;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Schlüssel einer Adresse: der Mitarbeiter und die Adressnummer.</summary>
    public struct MitarbeiteradressenKey
    {
        /// <summary>
        /// A reference inside the key struct: XPO stores the employee's key in fk_mitarbeiter, and
        /// the pair with adressnr must be unique.
        /// </summary>
        [Persistent("fk_mitarbeiter")]
        public sal_mitarbeiter fk_mitarbeiter { get; set; }
        [Persistent("adressnr")]
        public int adressnr { get; set; }
    }

    /// <summary>
    /// Eine Adresse eines Mitarbeiters (Tabelle sal_mitarbeiteradressen, Schlüssel Mitarbeiter + Adressnummer).
    /// </summary>
    [Persistent("sal_mitarbeiteradressen")]
    public partial class sal_mitarbeiteradressen : XPLiteObject
    {
        public sal_mitarbeiteradressen() : base() { }
        public sal_mitarbeiteradressen(Session session) : base(session) { }

        /// <summary>
        /// Not generated, so the caller must supply an address number that is still free for that
        /// employee.
        /// </summary>
        [Key, Persistent]
        public MitarbeiteradressenKey key { get; set; }
        [Size(100)]
        public string zusatzbezeichnung { get; set; }
        [Size(100)]
        public string strasse { get; set; }
        [Size(10)]
        public string HouseNr { get; set; }
        [Size(50)]
        public string telefon1 { get; set; }
        [Size(50)]
        public string telefon2 { get; set; }
        /// <summary>
        /// Has no Persistent name, so the column is named fk_plzort after the property.
        /// </summary>
        public sal_ortschaften fk_plzort { get; set; }
        public int fk_adresstyp { get; set; }
        public int lohnblattadresse { get; set; }
        /// <summary>
        /// Nullable, unlike lohnblattadresse, so null is a state of its own.
        /// </summary>
        public int? qstadresse { get; set; }
        public int sortorder { get; set; }
        public DateTime? fromdate { get; set; }
        public DateTime? todate { get; set; }
        public DateTime? insertdate { get; set; }
        [Size(50)]
        public string insertuser { get; set; }
        [Size(50)]
        public string insertmachine { get; set; }
    }
}
