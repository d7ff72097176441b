/*
 * Plain data object for an apprenticeship home (per the summary): number, name, street, hour and
 * lesson rates, a salary contact with names, phone, e-mail and a nullable salutation key, and a
 * locality. Nothing is computed here; values are only carried, and ToString prints Id, Nr, Name
 * and the locality.
 */
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Berufslehrheim
    /// </summary>
    public class Bur : IBur
    {
        /// <summary>
        /// Key of this record; ToString prints it first.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Str_Bur_Nr
        /// </summary>
        public string Nr { get; set; }

        /// <summary>
        /// Str_Bur_Name64
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Str_Bur_Strasse
        /// </summary>
        public string Street { get; set; }

        /// <summary>
        /// Flt_Stundenansatz
        /// </summary>
        public double Hours { get; set; }

        /// <summary>
        /// Flt_Lektionenansatz
        /// </summary>
        public double Lessons { get; set; }

        /// <summary>
        /// Str_Kontakt_Nachname
        /// </summary>
        public string SalaryResponsibleLastName { get; set; }

        /// <summary>
        /// Str_Kontakt_Vorname
        /// </summary>
        public string SalaryResponsibleFirstName { get; set; }

        /// <summary>
        /// Str_Kontakt_TelNr
        /// </summary>
        public string SalaryResponsiblePhoneNumber { get; set; }

        /// <summary>
        /// Nullable key of the contact's salutation; null means none is set.
        /// </summary>
        public int? FK_SalaryResponsibleSalutation { get; set; }

        #region IBur Member

        /// <summary>
        /// Str_Kontakt_eMail
        /// </summary>
        public string SalaryResponsibleEmail { get; set; }

        #endregion IBur Member

        /// <summary>
        /// Int_Ort_Id
        /// </summary>
        public ILocality Locality { get; set; }

        #region object overrides

        public override string ToString()
        {
            // Locality is formatted through its own ToString; a null Locality is written as empty
            // text by string.Format rather than throwing.
            return string.Format("Bur[Id:{0},Nr:{1},Name:{2},Ortschaft:{3}]",
                    this.Id, this.Nr, this.Name, this.Locality);
        }

        #endregion object overrides
    }
}
