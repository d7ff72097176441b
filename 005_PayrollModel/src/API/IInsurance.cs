/*
 * Describes an insurance entry: a LohncodePerson kind, an optional canton, a short name, contract
 * and accounting numbers, a company, two further numbers, a UID and an Enabled flag. Its texts
 * come from the I18n interfaces.
 */
using System;
using Commons;
using Commons.API.i18n;

namespace Payroll.Model.API
{
    public interface IInsurance : I18nNoneReason, I18nBezeichnung
    {
        int Id { get; set; }
        /// <summary>
        /// Nullable, so an entry may carry no LohncodePerson kind.
        /// </summary>
        LohncodePerson? VersType { get; set; }

        // L_VERSCanton
        Canton? Canton { get; set; }

        // L_CompanyNr
        String ShortName { get; set; }

        // L_Company
        String InsuranceContractNr { get; set; }

        // L_CompanyAccountingNr
        String InsuranceContractAccountingNr { get; set; }

        // L_MPort
        String Company { get; set; }

        // L_UIDE
        String InsuranceNr1 { get; set; }

        // L_UIDB
        String InsuranceNr2 { get; set; }

        // L_VERSuid
        String UID { get; set; }

        // L_ParticipateInPayroll;
        Boolean Enabled { get; set; }

        /// <summary>
        /// Optional int key; null when no historical value is linked.
        /// </summary>
        Int32? HistoricalValueId { get; set; }
    }
}
