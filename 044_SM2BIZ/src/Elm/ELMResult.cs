using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Brirelio.Model;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// The results of the sent ELM declarations per domain and institution (sal_ELMResult): created with the
    /// declaration, updated as the results are fetched, listed for the ELM pages.
    /// </summary>
    public partial class ELMResult
    {
        /// <summary>The results, newest declaration first; with abgeholt = false only those not fetched yet.</summary>
        public List<ElmResultModel> Data(bool abgeholt)
        {
            var rows = XpoDefault.Session.Query<sal_ELMResult>().ToList();
            if (!abgeholt)
                rows = rows.Where(x => !x.Abgeholt).ToList();
            return ToModels(rows);
        }

        /// <summary>All stored results, newest declaration first.</summary>
        public List<ElmResultModel> Data() => Data(true);

        /// <summary>The results of one domain, newest declaration first.</summary>
        public List<ElmResultModel> Data(BrirelioAuswahl domain)
        {
            return ToModels(XpoDefault.Session.Query<sal_ELMResult>().ToList().Where(x => ((uint)x.VersicherungsTyp & (uint)domain) != 0).ToList());
        }

        /// <summary>The results of a declaration.</summary>
        public List<ElmResultModel> GetElmResults(ElmStatusModel status)
        {
            if (status == null)
                return new List<ElmResultModel>();
            var rows = XpoDefault.Session.Query<sal_ELMResult>().Where(x => x.ELMStatus.Key_ELMStatus == status.Id).ToList();
            return rows.Select(x => ToModel(x, status)).ToList();
        }

        /// <summary>
        /// The declaration id of the last declaration of the domain whose job the distributor finished (the one a
        /// substitute declaration replaces); null if there is none.
        /// </summary>
        public string GetLastUsedDecID(BrirelioAuswahl domain)
        {
            return XpoDefault.Session.Query<sal_ELMStatus>().ToList()
                .Where(x => x.JobFinished && ((uint)x.VersicherungsTyp & (uint)domain) != 0 && !string.IsNullOrEmpty(x.Declarations_ID))
                .OrderByDescending(x => x.TransmissionDate).Select(x => x.Declarations_ID).FirstOrDefault();
        }

        /// <summary>A new request id for a follow-up request of the request with the given id.</summary>
        public static string GetReQuestID(string requestId)
        {
            string id;
            do
            {
                id = Payroll.Brirelio.Common.Utils.GetRandomRequestID();
            } while (id == requestId);
            return id;
        }

        /// <summary>Stores the changed state of a result; the declaration counts as fetched once all its results are.</summary>
        public void Save(ElmResultModel model)
        {
            var session = XpoDefault.Session;
            var row = session.GetObjectByKey<sal_ELMResult>(model.Id);
            if (row == null)
            {
                row = new sal_ELMResult(session) { ELMStatus = session.GetObjectByKey<sal_ELMStatus>(model.ElmStatus?.Id ?? 0) };
            }

            row.Name = model.Name;
            row.InstitutionIDRef = model.InstitutionIDRef;
            row.VersicherungsTyp = model.VersicherungsTyp;
            row.URL = model.URL;
            row.Key = model.Key;
            row.Passwort = model.Passwort;
            row.Status = model.Status;
            row.Gueltig_bis = model.GueltigBis == DateTime.MinValue ? (DateTime?)null : model.GueltigBis;
            row.Warnungen = model.Warnungen;
            row.Meldung = model.Meldung;
            row.Abgeholt = model.Abgeholt;
            row.SalaryResultObj = model.SalaryResultObj;
            row.DialogRequest = model.DialogRequest;
            row.DialogResponse = model.DialogResponse;
            row.ReplyRequest = model.ReplyRequest;
            row.ReplyResponse = model.ReplyResponse;
            row.Save();
            model.Id = row.Key_ELMResult;
            if (row.ELMStatus != null)
            {
                Bootstrapper.GetInstance<ELMStatus>().UpdateAbgeholt(row.ELMStatus);
                if (model.ElmStatus != null)
                    model.ElmStatus.Abgeholt = row.ELMStatus.Abgeholt;
            }
        }

        /// <summary>
        /// One result per institution the declaration addresses in a declared domain (uart): AHV, FAK, KTG, UVG,
        /// UVGZ, BVG, QST and cross-border QST by institution, statistics once, and the salary certificates (tax) per
        /// canton of residence of the persons declared with them (the cantons the distributor's tax states name).
        /// </summary>
        internal void CreateResults(sal_ELMStatus status, DeclareSalaryRequest declaration, int uart)
        {
            var institutions = declaration?.SalaryDeclaration?.Company?.Institutions;
            if (institutions == null)
                return;
            // an entries/exits declaration (EA) goes to the AHV, FAK and BVG institutions of its reports
            if (((uint)uart & (uint)BrirelioAuswahl.EA) != 0)
                uart |= (int)(BrirelioAuswahl.AHV | BrirelioAuswahl.FAK | BrirelioAuswahl.BVG);

            void Add(BrirelioAuswahl domain, string institutionId, string name)
            {
                if (((uint)uart & (uint)domain) == 0)
                    return;
                new sal_ELMResult(status.Session)
                {
                    ELMStatus = status, VersicherungsTyp = (int)domain, InstitutionIDRef = institutionId,
                    Name = name, Status = "Gesendet"
                }.Save();
            }

            foreach (var x in institutions.AHVAVS ?? new AHVAVSCustomerIdentificationType[0]) Add(BrirelioAuswahl.AHV, x.institutionID, "AHV-AVS " + x.AKCCCustomerNumber);
            foreach (var x in institutions.FAKCAF ?? new FAKCAFCustomerIdentificationType[0]) Add(BrirelioAuswahl.FAK, x.institutionID, "FAK-CAF " + x.institutionID);
            foreach (var x in institutions.KTGAMC ?? new BaseCustomerIdentificationMultiType[0]) Add(BrirelioAuswahl.KTG, x.institutionID, "KTG-AMC " + x.institutionID);
            foreach (var x in institutions.UVGLAA ?? new BaseCustomerIdentificationMultiType[0]) Add(BrirelioAuswahl.UVG, x.institutionID, "UVG-LAA " + x.institutionID);
            foreach (var x in institutions.UVGZLAAC ?? new BaseCustomerIdentificationMultiType[0]) Add(BrirelioAuswahl.UVGZ, x.institutionID, "UVGZ-LAAC " + x.institutionID);
            foreach (var x in institutions.BVGLPP ?? new BVGLPPCustomerIdentificationMultiType[0]) Add(BrirelioAuswahl.BVG, x.institutionID, "BVG-LPP " + x.institutionID);
            foreach (var x in institutions.TaxAtSource ?? new TaxAtSourceCustomerIdentificationType[0]) Add(BrirelioAuswahl.QST, x.institutionID, "QST-IS " + x.CantonID);
            foreach (var x in institutions.TaxCrossborder ?? new TaxAtSourceCustomerIdentificationType[0]) Add(BrirelioAuswahl.GRENZGÄNGER, x.institutionID, "QST-IS " + x.CantonID);
            if (institutions.Statistic != null)
                Add(BrirelioAuswahl.STATISTIK, institutions.Statistic.institutionID, "BFS-OFS");
            foreach (var canton in (declaration.SalaryDeclaration.Company.Staff ?? new PersonType[0]).Where(x => x.TaxSalaries != null)
                         .Select(x => x.Particulars.ResidenceCanton.ToString()).Distinct())
                Add(BrirelioAuswahl.STEUER, canton, "Steuer " + canton);
        }

        private static List<ElmResultModel> ToModels(List<sal_ELMResult> rows)
        {
            var statuses = new Dictionary<int, ElmStatusModel>();
            return rows.OrderByDescending(x => x.ELMStatus?.TransmissionDate).Select(x =>
            {
                ElmStatusModel status = null;
                if (x.ELMStatus != null && !statuses.TryGetValue(x.ELMStatus.Key_ELMStatus, out status))
                    statuses[x.ELMStatus.Key_ELMStatus] = status = ELMStatus.ToModel(x.ELMStatus);
                return ToModel(x, status);
            }).ToList();
        }

        private static ElmResultModel ToModel(sal_ELMResult row, ElmStatusModel status)
        {
            return new ElmResultModel
            {
                Id = row.Key_ELMResult, ElmStatus = status, Name = row.Name, InstitutionIDRef = row.InstitutionIDRef,
                VersicherungsTyp = row.VersicherungsTyp, URL = row.URL, Key = row.Key, Passwort = row.Passwort, Status = row.Status,
                GueltigBis = row.Gueltig_bis ?? DateTime.MinValue, Warnungen = row.Warnungen, Meldung = row.Meldung,
                Abgeholt = row.Abgeholt, SalaryResultObj = row.SalaryResultObj, DialogRequest = row.DialogRequest,
                DialogResponse = row.DialogResponse, ReplyRequest = row.ReplyRequest, ReplyResponse = row.ReplyResponse
            };
        }
    }
}
