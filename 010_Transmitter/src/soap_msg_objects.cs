using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromDeclareSalaryResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class GetResultFromDeclareSalaryResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
    public ResponseContextType ResponseContext;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
    public SalaryResultType SalaryResult;

    public GetResultFromDeclareSalaryResponse() {
    }
    
    public GetResultFromDeclareSalaryResponse(ResponseContextType ResponseContext, SalaryResultType SalaryResult)
    {
        this.ResponseContext = ResponseContext;
        this.SalaryResult = SalaryResult;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="SynchronizeContract", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class SynchronizeContractRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
    public RequestContextType RequestContext;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
    public JobType Job;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=2)]
    public SubstitutionType Substitution;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=3)]
    public SalaryDeclarationType SalaryDeclaration;

    public SynchronizeContractRequest() {
    }
    
    public SynchronizeContractRequest(RequestContextType RequestContext, JobType Job, SubstitutionType Substitution, SalaryDeclarationType SalaryDeclaration)
    {
        this.RequestContext = RequestContext;
        this.Job = Job;
        this.Substitution = Substitution;
        this.SalaryDeclaration = SalaryDeclaration;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="SynchronizeContractResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class SynchronizeContractResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
    public ResponseContextType ResponseContext;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
    public string JobKey;

    public SynchronizeContractResponse() {
    }
    
    public SynchronizeContractResponse(ResponseContextType ResponseContext, string JobKey)
    {
        this.ResponseContext = ResponseContext;
        this.JobKey = JobKey;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromSynchronizeContract", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class GetStatusFromSynchronizeContractRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
    public RequestContextType RequestContext;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
    public string JobKey;

    public GetStatusFromSynchronizeContractRequest() {
    }
    
    public GetStatusFromSynchronizeContractRequest(RequestContextType RequestContext, string JobKey)
    {
        this.RequestContext = RequestContext;
        this.JobKey = JobKey;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromSynchronizeContractResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class GetStatusFromSynchronizeContractResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
    public ResponseContextType ResponseContext;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
    public PlausibilityStateType PlausibilityState;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=2)]
    public bool JobFinished;

    public GetStatusFromSynchronizeContractResponse() {
    }
    
    public GetStatusFromSynchronizeContractResponse(ResponseContextType ResponseContext, PlausibilityStateType PlausibilityState, bool JobFinished)
    {
        this.ResponseContext = ResponseContext;
        this.PlausibilityState = PlausibilityState;
        this.JobFinished = JobFinished;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromSynchronizeContract", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class GetResultFromSynchronizeContractRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
    public RequestContextType RequestContext;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
    public DomainIdentificationType Domain;

    public GetResultFromSynchronizeContractRequest() {
    }
    
    public GetResultFromSynchronizeContractRequest(RequestContextType RequestContext, DomainIdentificationType Domain)
    {
        this.RequestContext = RequestContext;
        this.Domain = Domain;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromSynchronizeContractResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class GetResultFromSynchronizeContractResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
    public ResponseContextType ResponseContext;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
    public SalaryResultType SalaryResult;

    public GetResultFromSynchronizeContractResponse() {
    }
    
    public GetResultFromSynchronizeContractResponse(ResponseContextType ResponseContext, SalaryResultType SalaryResult)
    {
        this.ResponseContext = ResponseContext;
        this.SalaryResult = SalaryResult;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="Ping", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class PingRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
    public System.DateTime SystemDateTime;

    public PingRequest() {
    }
    
    public PingRequest(System.DateTime SystemDateTime)
    {
        this.SystemDateTime = SystemDateTime;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class PingResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
    public System.DateTime SystemDateTime;

    public PingResponse() {
    }
    
    public PingResponse(System.DateTime SystemDateTime)
    {
        this.SystemDateTime = SystemDateTime;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="CheckInteroperability", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class CheckInteroperabilityRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
    public string UmlautString;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=1)]
    public decimal FirstOperand;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=2)]
    public decimal SecondOperand;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=3)]
    public System.DateTime SystemDateTime;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=4)]
    public string MonitoringID;

    public CheckInteroperabilityRequest() {
    }
    
    public CheckInteroperabilityRequest(string UmlautString, decimal FirstOperand, decimal SecondOperand, System.DateTime SystemDateTime, string MonitoringID)
    {
        this.UmlautString = UmlautString;
        this.FirstOperand = FirstOperand;
        this.SecondOperand = SecondOperand;
        this.SystemDateTime = SystemDateTime;
        this.MonitoringID = MonitoringID;
    }
}
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.MessageContractAttribute(WrapperName="CheckInteroperabilityResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
public class CheckInteroperabilityResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
    public bool UmlautStringIsCorrect;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=1)]
    public bool FirstOperandIsCorrect;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=2)]
    public string UmlautString;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=3)]
    public decimal AdditionResult;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=4)]
    public decimal SubtractionResult;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=5)]
    public System.DateTime SystemDateTime;

    public CheckInteroperabilityResponse() {
    }
    
    public CheckInteroperabilityResponse(bool UmlautStringIsCorrect, bool FirstOperandIsCorrect, string UmlautString, decimal AdditionResult, decimal SubtractionResult, System.DateTime SystemDateTime)
    {
        this.UmlautStringIsCorrect = UmlautStringIsCorrect;
        this.FirstOperandIsCorrect = FirstOperandIsCorrect;
        this.UmlautString = UmlautString;
        this.AdditionResult = AdditionResult;
        this.SubtractionResult = SubtractionResult;
        this.SystemDateTime = SystemDateTime;
    }
}
