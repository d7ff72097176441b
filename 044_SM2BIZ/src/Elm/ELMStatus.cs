using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// The sent ELM declarations (sal_ELMStatus): stores a declaration with its status and creates its results
    /// (one per declared domain and institution, see <see cref="ELMResult"/>); lists them for the ELM pages.
    /// </summary>
    public partial class ELMStatus
    {
        private readonly Utils20200220 _utils = new Utils20200220();

        /// <summary>The declarations, newest first; with abgeholt = false only those whose results are not all fetched.</summary>
        public List<ElmStatusModel> Data(bool abgeholt)
        {
            var rows = XpoDefault.Session.Query<sal_ELMStatus>().ToList();
            if (!abgeholt)
                rows = rows.Where(x => !x.Abgeholt).ToList();
            return rows.OrderByDescending(x => x.TransmissionDate).Select(ToModel).ToList();
        }

        /// <summary>The declaration of the declaration id (as the distributor gave it), null if unknown.</summary>
        public ElmStatusModel ByDeclarationId(string declarationId)
        {
            var row = XpoDefault.Session.Query<sal_ELMStatus>().FirstOrDefault(x => x.Declarations_ID == declarationId);
            return row == null ? null : ToModel(row);
        }

        /// <summary>
        /// Stores a declaration (the DeclareSalary response, the declaration sent as orgXml) or a new status of it
        /// (statusResponse with the request that asked for it). The row is found by the declaration id of the
        /// responses; a new row gets a result per domain and institution the declaration addresses (of the domains in
        /// uart). Null arguments leave the stored values.
        /// </summary>
        public ElmStatusModel Speichern(DeclareSalaryResponse declareResponse, GetStatusFromDeclareSalaryResponse statusResponse,
            GetStatusFromDeclareSalaryRequest statusRequest, int uart, bool testCase, bool ersatzMeldung, string orgXml,
            List<int> maKeys, DateTime? bvgDate, string name)
        {
            var declarationId = statusResponse?.ResponseContext?.DeclarationID ?? declareResponse?.ResponseContext?.DeclarationID;
            var session = XpoDefault.Session;
            var row = declarationId == null ? null : session.Query<sal_ELMStatus>().FirstOrDefault(x => x.Declarations_ID == declarationId);
            var isNew = row == null;
            if (isNew)
            {
                row = new sal_ELMStatus(session) { Declarations_ID = declarationId, TransmissionDate = DateTime.Now };
            }

            if (declareResponse != null)
            {
                row.Request_ID = declareResponse.ResponseContext?.RequestID;
                row.Response_ID = declareResponse.ResponseContext?.ResponseID;
                row.JobKey = declareResponse.JobKey;
                if (declareResponse.ResponseContext != null && declareResponse.ResponseContext.TransmissionDate != default(DateTime))
                    row.TransmissionDate = declareResponse.ResponseContext.TransmissionDate;
            }

            if (statusRequest != null)
            {
                row.StatusReq_ID = statusRequest.RequestContext?.RequestID;
                row.JobKey = statusRequest.JobKey ?? row.JobKey;
                row.SalaryRequestObj = Serialize(statusRequest);
            }

            if (statusResponse != null)
            {
                row.StatusRes_ID = statusResponse.ResponseContext?.ResponseID;
                row.JobFinished = statusResponse.JobFinished;
                row.SalaryResponseObj = Serialize(statusResponse);
                row.Status = statusResponse.JobFinished ? "Job abgeschlossen" : "In Verarbeitung";
            }

            if (isNew)
            {
                row.VersicherungsTyp = uart;
                row.TestCase = testCase;
                row.ErsatzMeldung = ersatzMeldung;
                row.ElmVersion = Payroll.Brirelio.Common.Constants.STD_VERSION;
            }

            if (orgXml != null)
            {
                row.OrgXML = orgXml;
                var declaration = _utils.GetType<DeclareSalaryRequest>(orgXml);
                row.Period = Period(declaration) ?? row.Period;
                row.Name = name ?? row.Name ?? declaration?.SalaryDeclaration?.Company?.CompanyDescription?.Name?.HRRCName;
            }
            else if (name != null)
            {
                row.Name = name;
            }

            if (maKeys != null)
                row.MAKeys = string.Join(",", maKeys);
            if (bvgDate.HasValue)
                row.BVGDate = bvgDate;
            row.Save();

            if (isNew && row.OrgXML != null)
                Bootstrapper.GetInstance<ELMResult>().CreateResults(row, _utils.GetType<DeclareSalaryRequest>(row.OrgXML), uart);

            return ToModel(row);
        }

        /// <summary>Marks a declaration fetched when all its results are.</summary>
        internal void UpdateAbgeholt(sal_ELMStatus row)
        {
            var all = row.Session.Query<sal_ELMResult>().Where(x => x.ELMStatus == row).ToList();
            row.Abgeholt = all.Count > 0 && all.All(x => x.Abgeholt);
            row.Save();
        }

        private static string Period(DeclareSalaryRequest declaration)
        {
            var description = declaration?.SalaryDeclaration?.GeneralSalaryDeclarationDescription;
            if (description == null)
                return null;
            return string.IsNullOrWhiteSpace(description.AccountingPeriod) ? null : description.AccountingPeriod;
        }

        internal string Serialize<T>(T source)
        {
            return _utils.SerializeToXml(source, _utils.Get20200220Namespaces()).OuterXml;
        }

        internal static ElmStatusModel ToModel(sal_ELMStatus row)
        {
            return new ElmStatusModel
            {
                Id = row.Key_ELMStatus, Name = row.Name, Period = row.Period, Status = row.Status, Warnungen = row.Warnungen,
                DeclarationsId = row.Declarations_ID, RequestId = row.Request_ID, ResponseId = row.Response_ID,
                StatusReqId = row.StatusReq_ID, StatusResId = row.StatusRes_ID, JobKey = row.JobKey,
                TransmissionDate = row.TransmissionDate, GueltigBis = row.Gueltig_bis, JobFinished = row.JobFinished,
                Bestaetigt = row.Bestaetigt, Abgeholt = row.Abgeholt, TestCase = row.TestCase, ErsatzMeldung = row.ErsatzMeldung,
                VersicherungsTyp = row.VersicherungsTyp, ElmVersion = row.ElmVersion, FKLohnLauf = row.FKLohnLauf,
                MAKeys = row.MAKeys, BVGDate = row.BVGDate, OrgXML = row.OrgXML, SalaryRequestObj = row.SalaryRequestObj,
                SalaryResponseObj = row.SalaryResponseObj
            };
        }
    }
}
