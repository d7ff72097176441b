/*
 * Copies one company insurance record into a UI object holding its key, code, value, validity
 * dates, insert stamp and archived flag. It implements the Bezeichnung and Kommentar interfaces so
 * that I18nUtils can pick the text variant for the current language and write it back among the
 * numbered properties. The constructors are internal, so instances are made only inside this
 * assembly.
 */
using System;
using Commons;
using Commons.API.i18n;
using SM2.BIZ;


namespace SM2.UIModel
{
    internal class VersicherungData : I18nKommentar, I18nBezeichnung
    {
        internal VersicherungData()
        {

        }

        internal VersicherungData(sal_firmaversicherungen source)
        {
            // The insurance id and the code number both come from the composite key, and together
            // with the history key they identify the row.
            Id = source.key.fk_versicherung;
            // The history key is read through the referenced history object, not stored as a plain
            // column.
            FkVersicherungHistory = source.fk_versicherungenHist.key_versicherungshist;
            Codenummer = source.key.codenummer;
            // The four descriptions and the four comments are trimmed so that the I18nUtils
            // accessors return text without padding.
            Bezeichnung0 = source.Bezeichnung0.SecureTrim();
            Bezeichnung1 = source.Bezeichnung1.SecureTrim();
            Bezeichnung2 = source.Bezeichnung2.SecureTrim();
            Bezeichnung3 = source.Bezeichnung3.SecureTrim();
            Wert = source.wert;
            Kommentar0 = source.Kommentar0.SecureTrim();
            Kommentar1 = source.Kommentar1.SecureTrim();
            Kommentar2 = source.Kommentar2.SecureTrim();
            Kommentar3 = source.Kommentar3.SecureTrim();
            // The validity and insert dates stay nullable, so an open-ended range keeps ToDate as
            // null.
            FromDate = source.fromdate;
            ToDate = source.todate;
            InsertDate = source.insertdate;
            InsertUser = source.insertuser.SecureTrim();
            InsertMachine = source.insertmachine.SecureTrim();
            PG = source.PG.SecureTrim();
            Archived = source.Archived;
        }

        public int FkVersicherungHistory { get; set; }
        public int Id { get; set; }
        public int Codenummer { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public double Wert { get; set; }
        public string Kommentar0 { get; set; }
        public string Kommentar1 { get; set; }
        public string Kommentar2 { get; set; }
        public string Kommentar3 { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? InsertDate { get; set; }
        public string InsertUser { get; set; }
        public string InsertMachine { get; set; }
        public string PG { get; set; }
        public bool Archived { get; set; }

        /// <summary>
        /// Selects one of Bezeichnung0 to Bezeichnung3 through I18nUtils, not by reading a fixed
        /// property.
        /// </summary>
        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        /// <summary>
        /// Writing goes through I18nUtils too, so it updates whichever numbered description that
        /// helper chooses.
        /// </summary>
        public void SetBezeichnung(string bezeichnung) => I18nUtils.SetBezeichnung(this, bezeichnung);

        /// <summary>
        /// Reading and writing the comment works the same way over Kommentar0 to Kommentar3.
        /// </summary>
        public string GetKommentar() => I18nUtils.GetKommentar(this);

        public void SetKommentar(string kommentar) => I18nUtils.SetKommentar(this, kommentar);

        public override string ToString()
        {
            // The code, id and history key are shown because together they identify the record.
            return string.Format("VersicherungData[Codenummer:{0}, Id:{1}, FkVersicherungHistory:{2}]", Codenummer, Id, FkVersicherungHistory);
        }
    }
}
