using Brirelio.Elm.Transmitter;
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;
using System.Xml.Serialization;
using System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationService", ConfigurationName="SalaryDeclarationPort")]
public interface SalaryDeclarationPort {
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    GetStatusFromDeclareSalaryResponse GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    GetResultFromDeclareSalaryResponse GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    SynchronizeContractResponse SynchronizeContract(SynchronizeContractRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    GetStatusFromSynchronizeContractResponse GetStatusFromSynchronizeContract(GetStatusFromSynchronizeContractRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.FaultContractAttribute(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    GetResultFromSynchronizeContractResponse GetResultFromSynchronizeContract(GetResultFromSynchronizeContractRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    PingResponse Ping(PingRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCorrectionBaseType))]
    CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request);
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum SexType {
    
    /// <remarks/>
    F,
    
    /// <remarks/>
    M,
}
