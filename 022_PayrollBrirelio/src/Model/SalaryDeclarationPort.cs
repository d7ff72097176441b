namespace Payroll.Brirelio.Model
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationService", ConfigurationName="SalaryDeclarationPort")]
    public interface SalaryDeclarationPort
    {
        
        // CODEGEN: Generating message contract since the operation DeclareSalary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> DeclareSalaryAsync(DeclareSalaryRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStatusFromDeclareSalary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        GetStatusFromDeclareSalaryResponse GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> GetStatusFromDeclareSalaryAsync(GetStatusFromDeclareSalaryRequest request);
        
        // CODEGEN: Generating message contract since the operation GetResultFromDeclareSalary is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        GetResultFromDeclareSalaryResponse GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> GetResultFromDeclareSalaryAsync(GetResultFromDeclareSalaryRequest request);
        
        // CODEGEN: Generating message contract since the operation DeclareMonthTotal is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        DeclareMonthTotalResponse DeclareMonthTotal(DeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> DeclareMonthTotalAsync(DeclareMonthTotalRequest request);
        
        // CODEGEN: Generating message contract since the operation GetStatusFromDeclareMonthTotal is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        GetStatusFromDeclareMonthTotalResponse GetStatusFromDeclareMonthTotal(GetStatusFromDeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> GetStatusFromDeclareMonthTotalAsync(GetStatusFromDeclareMonthTotalRequest request);
        
        // CODEGEN: Generating message contract since the operation GetResultFromDeclareMonthTotal is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        GetResultFromDeclareMonthTotalResponse GetResultFromDeclareMonthTotal(GetResultFromDeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> GetResultFromDeclareMonthTotalAsync(GetResultFromDeclareMonthTotalRequest request);
        
        // CODEGEN: Generating message contract since the operation GetDialog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        GetDialogResponse GetDialog(GetDialogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> GetDialogAsync(GetDialogRequest request);
        
        // CODEGEN: Generating message contract since the operation ReplyDialog is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Payroll.Brirelio.Model.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        ReplyDialogResponse ReplyDialog(ReplyDialogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> ReplyDialogAsync(ReplyDialogRequest request);
        
        // CODEGEN: Generating message contract since the operation Ping is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        PingResponse Ping(PingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> PingAsync(PingRequest request);
        
        // CODEGEN: Generating message contract since the operation CheckInteroperability is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StoryBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StateSuccessBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<Payroll.Brirelio.Common.SoapMessage> CheckInteroperabilityAsync(CheckInteroperabilityRequest request);
    }
}
