/*
 * Message contracts of the DeclareSalary operations (declare, status, result) of the sd/20130514
 * service, written like the other operations' messages in soap_msg_objects.cs.
 */
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;

namespace Brirelio.Elm.Transmitter
{
    /// <summary>
    /// Request of the DeclareSalary operation. With IsWrapped the four body members are written
    /// inside one DeclareSalary element of the service-types namespace, while each member element
    /// lies in the container namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareSalary", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class DeclareSalaryRequest {

        /// <summary>
        /// Order fixes the element sequence inside the wrapper: RequestContext, Job, Substitution,
        /// SalaryDeclaration. The field names are the element names, so renaming a field changes
        /// the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        public RequestContextType RequestContext;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        public JobType Job;

        /// <summary>
        /// Substitution sits between Job and SalaryDeclaration; changing any Order value reorders
        /// the request body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=2)]
        public SubstitutionType Substitution;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=3)]
        public SalaryDeclarationType SalaryDeclaration;

        /// <summary>
        /// Empty constructor: the fields are public and can be set one by one after the message is
        /// created.
        /// </summary>
        public DeclareSalaryRequest() {
        }

        /// <summary>
        /// Fills all four body members at once; the parameters carry the field names, hence the
        /// this. on the left.
        /// </summary>
        public DeclareSalaryRequest(RequestContextType RequestContext, JobType Job, SubstitutionType Substitution, SalaryDeclarationType SalaryDeclaration)
        {
            this.RequestContext = RequestContext;
            this.Job = Job;
            this.Substitution = Substitution;
            this.SalaryDeclaration = SalaryDeclaration;
        }
    }

    /// <summary>
    /// Reply to DeclareSalary, wrapped in DeclareSalaryResponse; it carries the JobKey that the
    /// status request sends back to ask about this job.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareSalaryResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class DeclareSalaryResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        public ResponseContextType ResponseContext;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        public string JobKey;

        public DeclareSalaryResponse() {
        }

        public DeclareSalaryResponse(ResponseContextType ResponseContext, string JobKey)
        {
            this.ResponseContext = ResponseContext;
            this.JobKey = JobKey;
        }
    }

    /// <summary>
    /// Polls the state of a declaration: RequestContext first, then the JobKey from
    /// DeclareSalaryResponse, inside a GetStatusFromDeclareSalary wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromDeclareSalary", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetStatusFromDeclareSalaryRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        public RequestContextType RequestContext;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        public string JobKey;

        public GetStatusFromDeclareSalaryRequest() {
        }

        /// <summary>
        /// Pairs the request context with the JobKey of the job to query.
        /// </summary>
        public GetStatusFromDeclareSalaryRequest(RequestContextType RequestContext, string JobKey)
        {
            this.RequestContext = RequestContext;
            this.JobKey = JobKey;
        }
    }

    /// <summary>
    /// Status reply, in the order ResponseContext, PlausibilityState, JobFinished; JobFinished is a
    /// plain bool, so it cannot hold a missing value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromDeclareSalaryResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetStatusFromDeclareSalaryResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        public ResponseContextType ResponseContext;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        public PlausibilityStateType PlausibilityState;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=2)]
        public bool JobFinished;

        public GetStatusFromDeclareSalaryResponse() {
        }

        public GetStatusFromDeclareSalaryResponse(ResponseContextType ResponseContext, PlausibilityStateType PlausibilityState, bool JobFinished)
        {
            this.ResponseContext = ResponseContext;
            this.PlausibilityState = PlausibilityState;
            this.JobFinished = JobFinished;
        }
    }

    /// <summary>
    /// Asks for the result of a declaration; unlike the status request it names the domain
    /// (DomainIdentificationType) rather than a JobKey.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromDeclareSalary", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetResultFromDeclareSalaryRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        public RequestContextType RequestContext;

        /// <summary>
        /// Second element of the GetResultFromDeclareSalary wrapper, in the same container
        /// namespace as RequestContext.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        public DomainIdentificationType Domain;

        public GetResultFromDeclareSalaryRequest() {
        }

        public GetResultFromDeclareSalaryRequest(RequestContextType RequestContext, DomainIdentificationType Domain)
        {
            this.RequestContext = RequestContext;
            this.Domain = Domain;
        }
    }
}
