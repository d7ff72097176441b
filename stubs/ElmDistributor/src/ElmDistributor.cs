// Stand-in for the ELM distributor, the outside server that takes salary declarations (sd/20200220) and passes each
// domain on to its institution (AHV, FAK, UVG, UVGZ, KTG, BVG, tax, withholding tax, cross-border tax, statistics).
// Not the distributor itself: a small HTTP server at the address the program's settings give the transmitter
// (Elm.Transmitter.N.Url) that answers the SOAP requests the program sends - Ping, CheckInteroperability,
// DeclareSalary, GetStatusFromDeclareSalary, GetResultFromDeclareSalary - from what was sent: it checks a request's
// signature, keeps each declaration as a job (in memory), reports per addressed domain the processing state with
// the credentials of its result, and gives each domain's result with notifications about the persons it received
// (a person without social insurance number is a warning of the AHV/FAK domains). Answers are signed and encrypted
// (WsSecurity). Certificates: <data>/service.pfx (the distributor's, with key) is made with <data>/service.cer (for
// the program's ServiceCertificate setting) and <data>/client.pfx (the program's ClientCertificate, password
// "elm") on first start (TestCertificates).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;

namespace ElmDistributor
{
    public class ElmDistributor : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly X509Certificate2 _service;
        private readonly Utils20200220 _utils = new Utils20200220();
        private readonly object _lock = new object();
        private readonly Dictionary<string, Job> _jobs = new Dictionary<string, Job>();

        /// <summary>Listens on http://127.0.0.1:<paramref name="port"/>/ with the certificates of <paramref name="dataDir"/> (made there if missing).</summary>
        public ElmDistributor(int port, string dataDir)
        {
            _service = TestCertificates.Ensure(dataDir);
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        /// <summary>The declarations received so far (request XML of each job).</summary>
        public IReadOnlyList<string> Declarations
        {
            get { lock (_lock) return _jobs.Values.Select(x => x.Xml).ToList(); }
        }

        public static void Main(string[] args)
        {
            int port = 9601;
            string data = ".";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--data") data = args[i + 1];
            }

            using (var server = new ElmDistributor(port, data))
            {
                server.Start();
                Console.WriteLine($"ELM distributor stand-in listening on http://127.0.0.1:{port}/, certificates in {Path.GetFullPath(data)}");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        public void Dispose() => _listener.Close();

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(OnContext, null);
            }
            catch (Exception) { return; }

            string answer;
            int status = 200;
            try
            {
                string text;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    text = reader.ReadToEnd();
                lock (_lock)
                    answer = Handle(text);
            }
            catch (Exception ex)
            {
                status = 500;
                answer = Fault(ex.GetBaseException().Message);
            }

            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Handle(string text)
        {
            var message = SoapMessage.CreateFromString(text);
            var secured = message.GetElementsByTagName("Security", WsSecurity.Wsse).Count > 0;
            X509Certificate2 sender = null;
            if (secured)
            {
                WsSecurity.Decrypt(message, _service);
                sender = WsSecurity.Verify(message);
            }

            var operation = message.SoapBody.ChildNodes.OfType<XmlElement>().FirstOrDefault()?.LocalName;
            XmlDocument response;
            XmlDocument Xml<T>(T answer) => _utils.SerializeToXml(answer, _utils.Get20200220Namespaces());
            switch (operation)
            {
                case "Ping":
                    response = Xml(new PingResponse { UserAgent = _utils.GetType<PingRequest>(message)?.UserAgent, SystemDateTime = DateTime.Now });
                    break;
                case "CheckInteroperability":
                    response = Xml(CheckInteroperability(_utils.GetType<CheckInteroperabilityRequest>(message)));
                    break;
                case "DeclareSalary":
                    response = Xml(Declare(_utils.GetType<DeclareSalaryRequest>(message), message.SoapBody.InnerXml));
                    break;
                case "GetStatusFromDeclareSalary":
                    response = Xml(Status(_utils.GetType<GetStatusFromDeclareSalaryRequest>(message)));
                    break;
                case "GetResultFromDeclareSalary":
                    response = Xml(Result(_utils.GetType<GetResultFromDeclareSalaryRequest>(message)));
                    break;
                default:
                    throw new InvalidOperationException($"operation {operation} is not offered");
            }

            var answer = new SoapMessage();
            answer.SoapBody.AppendChild(answer.ImportNode(response.DocumentElement, true));
            if (secured)
                WsSecurity.SignAndEncrypt(answer, _service, sender);
            return answer.OuterXml;
        }

        private CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request)
        {
            return new CheckInteroperabilityResponse
            {
                UserAgent = request.UserAgent,
                // the test string arrived whole (a letter lost in an encoding arrives as '?' or U+FFFD) and goes back in lower case
                UmlautString = request.UmlautString?.ToLowerInvariant(), UmlautStringIsCorrect = request.UmlautString?.Length > 0 && request.UmlautString.All(char.IsLetter),
                FirstOperandIsCorrect = true, AdditionResult = request.FirstOperand + request.SecondOperand,
                SubtractionResult = request.FirstOperand - request.SecondOperand, SystemDateTime = DateTime.Now
            };
        }

        private DeclareSalaryResponse Declare(DeclareSalaryRequest request, string xml)
        {
            // Unlike the real distributor, which checks a declaration against its schema and
            // plausibility rules before accepting it, this stub refuses a declaration only when it
            // has no company or addresses no domain, and accepts everything else.
            var company = request.SalaryDeclaration?.Company ?? throw new InvalidOperationException("the declaration has no company");
            var job = new Job { Key = Guid.NewGuid().ToString("N"), DeclarationId = "DEC-" + Guid.NewGuid().ToString("N").Substring(0, 12), Xml = xml };
            var addressees = request.Job?.Addressees ?? new AddresseeType();
            var staff = company.Staff ?? new PersonType[0];
            void Add(string domain, IEnumerable<ControlsMultiType> refs, Func<PersonType, string, bool> declared)
            {
                foreach (var reference in refs ?? Enumerable.Empty<ControlsMultiType>())
                {
                    var persons = staff.Where(p => declared(p, reference.institutionIDRef)).ToList();
                    var result = new DomainResult { Domain = domain, InstitutionIdRef = reference.institutionIDRef, Key = Guid.NewGuid().ToString("N"), Password = Guid.NewGuid().ToString("N").Substring(0, 10) };
                    result.Infos.Add($"{persons.Count} person(s) received");
                    if (domain == "AHV-AVS" || domain == "FAK-CAF")
                        result.Warnings.AddRange(persons.Where(p => p.Particulars?.SocialInsuranceIdentification?.Item == null)
                            .Select(p => $"{p.Particulars?.Lastname} {p.Particulars?.Firstname} ({p.Particulars?.EmployeeNumber}): no social insurance number"));
                    job.Domains.Add(result);
                }
            }

            Add("AHV-AVS", addressees.AHVAVS, (p, r) => p.AHVAVSSalaries?.Any(s => s.institutionIDRef == r) == true);
            Add("FAK-CAF", addressees.FAKCAF, (p, r) => p.FAKCAFSalaries?.Any(s => s.institutionIDRef == r) == true);
            Add("UVG-LAA", addressees.UVGLAA, (p, r) => p.UVGLAASalaries?.Any(s => s.institutionIDRef == r) == true);
            Add("UVGZ-LAAC", addressees.UVGZLAAC, (p, r) => p.UVGZLAACSalaries?.Any(s => s.institutionIDRef == r) == true);
            Add("KTG-AMC", addressees.KTGAMC, (p, r) => p.KTGAMCSalaries?.Any(s => s.institutionIDRef == r) == true);
            Add("BVG-LPP", addressees.BVGLPP, (p, r) => p.BVGLPPSalaries != null);
            Add("TaxAtSource", addressees.TaxAtSource, (p, r) => p.TaxAtSourceSalaries?.Any(s => s.institutionIDRef == r) == true);
            Add("TaxCrossborder", addressees.TaxCrossborder, (p, r) => p.TaxCrossborderSalaries?.Any(s => s.institutionIDRef == r) == true);
            if (addressees.Statistic != null)
                Add("Statistic", new[] { addressees.Statistic }, (p, r) => true);
            // the salary certificates go to the tax administration of each person's canton of residence
            if (addressees.Tax != null)
                foreach (var canton in staff.Where(p => p.TaxSalaries != null).Select(p => p.Particulars.ResidenceCanton.ToString()).Distinct())
                    Add("Tax", new[] { new ControlsMultiType { institutionIDRef = canton } }, (p, r) => p.TaxSalaries != null && p.Particulars.ResidenceCanton.ToString() == r);
            if (job.Domains.Count == 0)
                throw new InvalidOperationException("the declaration addresses no domain");

            _jobs[job.Key] = job;
            return new DeclareSalaryResponse { ResponseContext = Context(request.RequestContext, job.DeclarationId), JobKey = job.Key };
        }

        private GetStatusFromDeclareSalaryResponse Status(GetStatusFromDeclareSalaryRequest request)
        {
            if (request.JobKey == null || !_jobs.TryGetValue(request.JobKey, out var job))
                throw new InvalidOperationException($"job {request.JobKey} is unknown");

            var state = new JobStateType();
            WorkingStateMultiType[] States(string domain) => job.Domains.Where(x => x.Domain == domain)
                .Select(x => new WorkingStateMultiType { institutionIDRef = x.InstitutionIdRef, ItemElementName = ItemChoiceType9.Success, Item = Success(x) }).ToArray();
            state.AHVAVS = States("AHV-AVS");
            state.FAKCAF = States("FAK-CAF");
            state.UVGLAA = States("UVG-LAA");
            state.UVGZLAAC = States("UVGZ-LAAC");
            state.KTGAMC = States("KTG-AMC");
            state.BVGLPP = States("BVG-LPP");
            state.TaxAtSource = States("TaxAtSource");
            state.TaxCrossborder = States("TaxCrossborder");
            state.Statistic = States("Statistic").FirstOrDefault();
            state.Tax = job.Domains.Where(x => x.Domain == "Tax").Select(x => new TaxWorkingStateType
            {
                canton = (CantonAndEXType)Enum.Parse(typeof(CantonAndEXType), x.InstitutionIdRef),
                ItemElementName = ItemChoiceType10.Success, Item = new TaxStateSuccessType { Result = new CredentialsStateType { Credentials = Credentials(x) } }
            }).ToArray();
            // Every job is reported finished and plausible, and every addressed domain successful
            // with its credentials, on the very first status call. The real distributor processes
            // a job over time, so a caller there can see it unfinished or see a domain fail.
            return new GetStatusFromDeclareSalaryResponse
            {
                ResponseContext = Context(request.RequestContext, job.DeclarationId), JobFinished = true,
                PlausibilityState = new PlausibilityStateType { Item = new PlausibleNotificationsType { JobState = state } }
            };
        }

        private GetResultFromDeclareSalaryResponse Result(GetResultFromDeclareSalaryRequest request)
        {
            var identification = request.Domain?.Item;
            var match = _jobs.Values.SelectMany(j => j.Domains.Select(d => new { Job = j, Domain = d }))
                .FirstOrDefault(x => x.Domain.Key == identification?.Key && x.Domain.Password == identification?.Password)
                ?? throw new InvalidOperationException("no result for these credentials");

            var domain = match.Domain;
            var info = domain.Infos.Select(Notification).ToArray();
            var warning = domain.Warnings.Any() ? domain.Warnings.Select(Notification).ToArray() : null;
            var success = new ResultSuccessType();
            object item;
            switch (domain.Domain)
            {
                case "AHV-AVS": item = new AHVAVSSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType14.Success }; break;
                case "FAK-CAF": item = new FAKCAFSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType15.Success }; break;
                case "UVG-LAA": item = new UVGLAASalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType16.Success }; break;
                case "UVGZ-LAAC": item = new UVGZLAACSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType17.Success }; break;
                case "KTG-AMC": item = new KTGAMCSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType18.Success }; break;
                case "BVG-LPP": item = new BVGLPPSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType19.Success }; break;
                case "Tax": item = new TaxSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType20.Success }; break;
                case "TaxAtSource": item = new TaxAtSourceSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType21.Success }; break;
                case "TaxCrossborder": item = new TaxCrossborderSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType22.Success }; break;
                default: item = new StatisticSalaryResultType { Info = info, Warning = warning, Item = success, ItemElementName = ItemChoiceType23.Success }; break;
            }

            return new GetResultFromDeclareSalaryResponse
            {
                ResponseContext = Context(request.RequestContext, match.Job.DeclarationId), SalaryResult = new SalaryResultType { Item = item }
            };
        }

        private static SuccessResponseType Success(DomainResult domain) => new SuccessResponseType { Result = new CredentialsStateType { Credentials = Credentials(domain) } };

        private static CredentialsType Credentials(DomainResult domain) => new CredentialsType { Key = domain.Key, Password = domain.Password };

        private static NotificationType Notification(string text) => new NotificationType { QualityLevel = QualityLevelType.Plausibility, DescriptionCode = "0", Description = text };

        private static ResponseContextType Context(RequestContextType request, string declarationId)
        {
            return new ResponseContextType
            {
                UserAgent = request?.UserAgent, CompanyName = request?.CompanyName, TransmissionDate = DateTime.Now, RequestID = request?.RequestID,
                ResponseID = Guid.NewGuid().ToString("N").Substring(0, 12), DeclarationID = declarationId, LanguageCode = request?.LanguageCode ?? default,
                TestCase = request?.TestCase, MonitoringID = request?.MonitoringID
            };
        }

        private static string Fault(string text)
        {
            var message = new SoapMessage();
            var fault = message.SoapBody.AppendChild(message.CreateElement("soap", "Fault", WsSecurity.Soap));
            fault.AppendChild(message.CreateElement("faultcode")).InnerText = "soap:Server";
            fault.AppendChild(message.CreateElement("faultstring")).InnerText = text;
            return message.OuterXml;
        }

        private class Job
        {
            public string Key;
            public string DeclarationId;
            public string Xml;
            public readonly List<DomainResult> Domains = new List<DomainResult>();
        }

        private class DomainResult
        {
            public string Domain;
            public string InstitutionIdRef;
            public string Key;
            public string Password;
            public readonly List<string> Infos = new List<string>();
            public readonly List<string> Warnings = new List<string>();
        }
    }
}
