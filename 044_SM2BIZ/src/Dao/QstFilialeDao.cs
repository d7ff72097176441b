/*
 * Reads and writes the withholding-tax branches (sal_qstfiliale) on the default XPO session and
 * maps them to TaxAtSourceBranch. A branch is looked up by key, by a list of keys, by insurance or
 * by canton. For a canton lookup VersicherungDao first resolves the canton to its withholding-tax
 * insurance, and that insurance's branches are returned. Save creates or updates a row from the
 * model and writes the id and dates back. ToModel takes the address's canton from the branch's
 * insurance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Commons;
using Payroll.Model.Impl;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Die Filialen der Quellensteuer-Versicherungen (sal_qstfiliale): ein Mitarbeiter wird über die Filiale seines
    /// Arbeitsorts abgerechnet (FK_Filiale seiner Quellensteuer-Historie).
    /// </summary>
    public class QstFilialeDao
    {
        /// <summary>
        /// Every read and write here goes through the default XPO session.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        /// <summary>
        /// Null for an unknown id.
        /// </summary>
        public sal_qstfiliale ByPk(int id)
        {
            return Session.GetObjectByKey<sal_qstfiliale>(id);
        }

        public TaxAtSourceBranch GetModel(int id)
        {
            var row = ByPk(id);
            return row == null ? null : ToModel(row);
        }

        public List<TaxAtSourceBranch> ByPks(List<int> ids)
        {
            // Loads all branches and filters in memory; ids with no branch are skipped.
            return Session.Query<sal_qstfiliale>().ToList().Where(x => ids.Contains(x.Id)).Select(ToModel).ToList();
        }

        /// <summary>Die Filialen der Quellensteuer-Versicherung.</summary>
        public List<TaxAtSourceBranch> ByVersicherungId(int versicherungId)
        {
            // Sorted by SslNr after loading.
            return Session.Query<sal_qstfiliale>().Where(x => x.FkInsuranceId == versicherungId).ToList().OrderBy(x => x.SslNr).Select(ToModel).ToList();
        }

        /// <summary>Die Filialen der Quellensteuer-Versicherung des Kantons; keine ohne Kanton.</summary>
        public List<TaxAtSourceBranch> ByKanton(int? kanton)
        {
            // A null or negative canton gives an empty list without any query.
            if (kanton == null || kanton < 0)
                return new List<TaxAtSourceBranch>();
            var versicherung = new VersicherungDao().GetQstVersicherungByKanton(kanton.Value);
            return versicherung == null ? new List<TaxAtSourceBranch>() : ByVersicherungId(versicherung.key_versicherung);
        }

        /// <summary>Die Filialen der Quellensteuer-Versicherung des Kantons (Kürzel, z.B. "ZH"); keine ohne Kanton.</summary>
        public List<TaxAtSourceBranch> ByKanton(string kanton)
        {
            if (string.IsNullOrWhiteSpace(kanton))
                return new List<TaxAtSourceBranch>();
            // The abbreviation is trimmed, so " ZH " finds ZH; when several insurances are
            // returned, the first is used.
            var versicherung = new VersicherungDao().GetQstVersicherungByKantons(new List<string> { kanton.Trim() }).FirstOrDefault();
            return versicherung == null ? new List<TaxAtSourceBranch>() : ByVersicherungId(versicherung.key_versicherung);
        }

        /// <summary>Speichert die Filiale (eine neue bekommt ihre Id).</summary>
        public void Save(TaxAtSourceBranch model)
        {
            // An Id of 0 or one with no row creates a new row with CreatedOn, and the model then
            // receives the new row's id.
            var row = (model.Id > 0 ? ByPk(model.Id) : null) ?? new sal_qstfiliale(Session) { CreatedOn = DateTime.Now };
            row.FkInsuranceId = model.FkInsuranceId;
            row.SslNr = model.SslNr;
            row.CompanyCode = model.CompanyCode;
            row.Company = model.Company;
            // Without an address or locality these columns become null.
            row.Street = model.Address?.Street;
            row.AdditionalText = model.Address?.AdditionalText;
            row.Zip = model.Address?.Locality?.Zip;
            row.Location = model.Address?.Locality?.Location;
            // UpdatedOn is set only for a row that already has a key, so the first save of a new
            // branch leaves it unset.
            if (row.Id > 0)
                row.UpdatedOn = DateTime.Now;
            row.Save();
            // Id and dates are copied back so the caller's model matches the stored row.
            model.Id = row.Id;
            model.CreatedOn = row.CreatedOn;
            model.UpdatedOn = row.UpdatedOn;
        }

        public void Delete(TaxAtSourceBranch model)
        {
            var row = ByPk(model.Id);
            // An id with no row is ignored.
            if (row != null)
                Session.Delete(row);
        }

        /// <summary>
        /// Loads the branch's insurance through the row's own session for every mapped branch; the
        /// canton is null when that insurance is missing.
        /// </summary>
        public static TaxAtSourceBranch ToModel(sal_qstfiliale row)
        {
            return new TaxAtSourceBranch
            {
                Id = row.Id,
                FkInsuranceId = row.FkInsuranceId,
                SslNr = row.SslNr,
                CompanyCode = row.CompanyCode,
                Company = row.Company,
                // a branch lies in the canton of its withholding-tax insurance (sal_versicherungen.fk_kanton = Commons.Canton)
                Address = new Address { Street = row.Street, AdditionalText = row.AdditionalText, Locality = new Locality { Zip = row.Zip, Location = row.Location,
                    Canton = (Canton?)row.Session.GetObjectByKey<sal_versicherungen>(row.FkInsuranceId)?.fk_kanton } },
                CreatedOn = row.CreatedOn,
                UpdatedOn = row.UpdatedOn,
                CreatedBy = row.CreatedBy,
                UpdatedBy = row.UpdatedBy
            };
        }
    }
}
