/*
 * Builds a UI model of an individual table row from a sal_individualtabellen record. It copies the
 * key, the four trimmed Bezeichnung texts, the validity dates, the insert audit data and an
 * optional linked Versicherung. The empty constructor leaves every property for the caller to set.
 */
using Commons;
using Commons.API.i18n;
using SM2.BIZ;
using SM2.BIZ.Model;
using System;

namespace SM2.UIModel
{
    public class IndTabelleModel : I18nBezeichnung
    {

        /// <summary>
        /// Constructs a new empty instance 
        /// </summary>
        public IndTabelleModel()
        {
         }


        public IndTabelleModel(sal_individualtabellen source)
        {
            Id = source.key_individual;
            Bezeichnung0 = source.Bezeichnung0.SecureTrim();
            Bezeichnung1 = source.Bezeichnung1.SecureTrim();
            Bezeichnung2 = source.Bezeichnung2.SecureTrim();
            Bezeichnung3 = source.Bezeichnung3.SecureTrim();
            // Dates at or before the NotSet marker become DateTime.MinValue, and later dates pass
            // through unchanged. So a fromdate equal to NotSet reads as DateTime.MinValue here,
            // and To on the next line follows the same rule.
            From = source.fromdate <= BIZ.sal_individualtabellen.NotSet ? DateTime.MinValue : source.fromdate;
            To = source.todate <= BIZ.sal_individualtabellen.NotSet ? DateTime.MinValue : source.todate;
            InsertBy = source.insertuser;
            InsertAt = source.insertdate;

            // Without a linked record, Versicherung stays null, so callers must check it before
            // use.
            if (source.fk_versicherung != null)
            {
                Versicherung = new VersicherungModel(source.fk_versicherung);
            }
        }

        public int Id { get; set; }

        public VersicherungModel Versicherung { get; set; }

        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public DateTime InsertAt { get; set; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        public string InsertBy { get; set; }

        /// <summary>
        /// Passes this object to I18nUtils as the I18nBezeichnung target.
        /// </summary>
        public void SetBezeichnung(string bezeichnung) => I18nUtils.SetBezeichnung(this, bezeichnung);
    }
}
