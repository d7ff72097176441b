using Commons;
using Payroll.Model.API;
using System;
using Commons.API.i18n;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Represents an insurance company
    /// </summary>
    public class Insurance : IInsurance, I18nNoneReason, I18nBezeichnung
    {
        #region I18n Properties

        public string NoneReason0 { get; set; }

        public string NoneReason1 { get; set; }

        public string NoneReason2 { get; set; }

        public string NoneReason3 { get; set; }

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        #endregion I18n Properties

        /// <summary>
        /// Int_id_Nr
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Ktn_Pers_fid
        /// </summary>
        public LohncodePerson? VersType { get; set; }

        /// <summary>
        /// Canton: Str_Kt_Label
        /// </summary>
        public Commons.Canton? Canton { get; set; }

        /// <summary>
        /// Str_VersKurzname
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Str_nru11
        /// </summary>
        public string InsuranceContractNr { get; set; }

        /// <summary>
        /// Str_Abr_Nr
        /// </summary>
        public string InsuranceContractAccountingNr { get; set; }

        /// <summary>
        /// Str_Meldeinf
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// Str_Versnr1
        /// </summary>
        public string InsuranceNr1 { get; set; }

        /// <summary>
        /// Str_Versnr2
        /// </summary>
        public string InsuranceNr2 { get; set; }

        /// <summary>
        /// Bool_Gesperrt
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Str_OrgUID
        /// </summary>
        public string UID { get; set; }

        /// <summary>
        /// HistoricalValue ID
        /// Aktuell auf 2, 4, 5
        /// </summary>
        public int? HistoricalValueId { get; set; }

        #region object overrides

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format("Insurance[Id:{0}, Name:{1},VersType:{2}, Canton:{3}]",
                Id, I18nUtils.GetBezeichnung(this), VersType, Canton);
        }

        #endregion object overrides
    }
}
