/*
 * Builds the rows for employee payout accounts in two ways: an employee with no payout gets a
 * placeholder row, and a stored payout gets its employee, bank and company account details. The
 * employee's bank comes from a clearing lookup. The company account is resolved through a
 * dictionary of company accounts, which callers building many rows can pass in so the list is
 * loaded only once.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Model;

namespace SM2.UIModel
{
    public class MitarbeiterAuszahlungModel
    {
        public MitarbeiterAuszahlungModel()
        {
        }

        /// <summary>An employee without any payout account (no payout yet: Id -1).</summary>
        public MitarbeiterAuszahlungModel(sal_mitarbeiter source)
        {
            // The -1 marks the row as having no stored payout; the account and bank fields stay
            // null.
            Id = -1;
            EmployeeId = source.key_mitarbeiter;
            Name = source.Name.SecureTrim();
            Vorname = source.Vorname.SecureTrim();
            PersNr = source.PersNr.SecureTrim();
        }

        /// <summary>
        /// firmakontoStructs must be keyed by account id; when it is null, it is only built if the
        /// payout actually references a company account.
        /// </summary>
        public MitarbeiterAuszahlungModel(sal_mitarbeiterauszahlung source, Dictionary<int, FirmakontoStruct> firmakontoStructs = null)
        {
            Id = source.key.auszahlungsid;
            Name = source.key.fk_mitarbeiter.Name.SecureTrim();
            Vorname = source.key.fk_mitarbeiter.Vorname.SecureTrim();
            PersNr = source.key.fk_mitarbeiter.PersNr.SecureTrim();
            MitarbeiterKontoNr = source.kontonr.SecureTrim();
            // The null-conditional reads leave the three bank fields null when the clearing lookup
            // returns no bank.
            var bank = Clearing.Data(source.fk_clearingnr);
            MitarbeiterBankInstitut = bank?.Bank_Institut.SecureTrim();
            MitarbeiterBankPlz = bank?.plz.SecureTrim();
            MitarbeiterBankOrt = bank?.ort.SecureTrim();
            EmployeeId = source.key.fk_mitarbeiter.key_mitarbeiter;


            // The company account id is kept even if the details below cannot be resolved.
            FirmaKontoId = source.fk_firmakontonr;

            if (source.fk_firmakontonr.HasValue)
            {
                // ToDictionary throws if two accounts share a kontoid.
                firmakontoStructs = firmakontoStructs ?? new FirmaKonto().DataList().ToDictionary(x => x.kontoid);
                // For example, if fk_firmakontonr is 5 and no account 5 exists, FirmaKontoId stays
                // 5 and all company bank fields and FirmaKontoNr stay null.
                if (firmakontoStructs.TryGetValue(source.fk_firmakontonr.Value, out FirmakontoStruct firmakontoStruct))
                {
                    // An account without a clearing number leaves even FirmaKontoNr unset, because
                    // the account number is only copied inside this branch.
                    if (firmakontoStruct.fk_clearing.HasValue)
                    {
                        var bankenstamm = Clearing.Data(firmakontoStruct.fk_clearing);

                        FirmaBankInstitut = bankenstamm?.Bank_Institut.SecureTrim();
                        FirmaBankPlz = bankenstamm?.plz.SecureTrim();
                        FirmaBankOrt = bankenstamm?.ort.SecureTrim();
                        FirmaKontoNr = firmakontoStruct.kontonr.SecureTrim();
                    }

                }
            }

        }
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        /// <summary>
        /// Get-only, so PersNr is set only by the constructors and stays null for a
        /// default-constructed instance.
        /// </summary>
        public string PersNr { get; }
        public string MitarbeiterKontoNr { get; set; }
        public string MitarbeiterBankInstitut { get; set; }
        public string MitarbeiterBankPlz { get; set; }
        public string MitarbeiterBankOrt { get; set; }
        public int? FirmaKontoId { get; set; }
        public string FirmaBankInstitut { get; set; }
        public string FirmaBankPlz { get; set; }
        public string FirmaBankOrt { get; set; }
        public string FirmaKontoNr { get; set; }
    }
}
