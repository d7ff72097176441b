using Commons;
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Datenstruktur der Entscheidungseinheit
    /// </summary>
    public class Company : ICompany
    {
        /// <summary>
        /// Str_OrgUID
        /// </summary>
        public string UID { get; set; }

        /// <summary>
        /// Str_Firma
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Int_Ort_Id
        /// </summary>
        public IAddress Address { get; set; }

        /// <summary>
        /// Str_Kontakt_Nachname
        /// </summary>
        public string SalaryResponsibleLastName { get; set; }

        /// <summary>
        /// Str_Kontakt_Vorname
        /// </summary>
        public string SalaryResponsibleFirstName { get; set; }

        /// <summary>
        /// Str_Kontakt_eMail
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Str_Firma_Telefon
        /// </summary>
        public string Phone1 { get; set; }

        /// <summary>
        /// Str_Kontakt_TelNr
        /// </summary>
        public string Phone2 { get; set; }

        public ICompanyDelegate CompanyDelegate { get; set; }

        /// <summary>
        /// Int_Lohnvereinbarung
        /// </summary>
        public Commons.Lohnvereinbarung? PayAgreementType { get; set; }

        #region object overrides

        public override string ToString()
        {
            return "Company[Name:" + Name + "]";
        }

        #endregion object overrides
    }
}
