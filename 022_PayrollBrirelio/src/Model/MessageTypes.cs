/*
 * Message contracts of DeclareSalary and CheckInteroperability, written like the other operations'
 * messages in Proxies.cs.
 */
namespace Payroll.Brirelio.Model
{
    /// <summary>
    /// Wrapped contract: the four body members travel inside a single DeclareSalary element in the
    /// service-types namespace. Each member element sits in the container namespace instead, so
    /// changing either namespace changes the XML put on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareSalary", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute("DeclareSalary", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
    public class DeclareSalaryRequest
    {
        /// <summary>
        /// Order sets the element sequence inside the wrapper: RequestContext at 0, then Job,
        /// Substitution and SalaryDeclaration at 1 to 3. The XmlElement attribute repeats the
        /// namespace for the XmlSerializer path, so keep the two attributes of each member in step.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public Payroll.Brirelio.Model.RequestContextType RequestContext;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public Payroll.Brirelio.Model.JobType Job;

        /// <summary>
        /// A null member is left out of the body by XmlSerializer rather than written as an empty
        /// element, because no IsNullable is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public Payroll.Brirelio.Model.SubstitutionType Substitution;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public Payroll.Brirelio.Model.SalaryDeclarationType SalaryDeclaration;

        /// <summary>
        /// The public parameterless constructor is what the serializer calls when it reads a
        /// message back. Without it, deserialization of this type fails.
        /// </summary>
        public DeclareSalaryRequest()
        {
        }

        /// <summary>
        /// Copies its four arguments into the same-named fields and nothing else, so nulls pass
        /// straight through. The parameters share the fields' names, which is why every assignment
        /// needs the this. prefix.
        /// </summary>
        public DeclareSalaryRequest(Payroll.Brirelio.Model.RequestContextType RequestContext, Payroll.Brirelio.Model.JobType Job, Payroll.Brirelio.Model.SubstitutionType Substitution, Payroll.Brirelio.Model.SalaryDeclarationType SalaryDeclaration)
        {
            this.RequestContext = RequestContext;
            this.Job = Job;
            this.Substitution = Substitution;
            this.SalaryDeclaration = SalaryDeclaration;
        }
    }

    /// <summary>
    /// Mirrors the request, with ResponseContext at 0 and JobKey at 1 in the container namespace.
    /// IsNullable=false on the root keeps the serializer from writing the root as an xsi:nil
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareSalaryResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute("DeclareSalaryResponse", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsNullable=false)]
    public class DeclareSalaryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public Payroll.Brirelio.Model.ResponseContextType ResponseContext;

        /// <summary>
        /// If the element is absent from a reply, JobKey stays null after deserialization.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public string JobKey;

        public DeclareSalaryResponse()
        {
        }

        /// <summary>
        /// Copies both arguments unchanged into the fields.
        /// </summary>
        public DeclareSalaryResponse(Payroll.Brirelio.Model.ResponseContextType ResponseContext, string JobKey)
        {
            this.ResponseContext = ResponseContext;
            this.JobKey = JobKey;
        }
    }

    /// <summary>
    /// Only the wrapper uses the service-types namespace here. Unlike the DeclareSalary messages,
    /// every body member sits in the common namespace, so moving a member to the container
    /// namespace would change its element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckInteroperabilityResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    [System.Xml.Serialization.XmlRootAttribute("CheckInteroperabilityResponse", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsNullable=false)]
    public class CheckInteroperabilityResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
        public Payroll.Brirelio.Model.UserAgentType UserAgent;

        /// <summary>
        /// bool, decimal and DateTime are value types. A missing element therefore leaves false, 0
        /// or DateTime.MinValue rather than null, so a false here cannot tell a reported false from
        /// an absent element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
        public bool UmlautStringIsCorrect;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
        public bool FirstOperandIsCorrect;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
        public string UmlautString;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
        public decimal AdditionResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
        public decimal SubtractionResult;

        /// <summary>
        /// No DataType is given, so SystemDateTime is read and written as a full xs:dateTime
        /// including the time of day.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
        public System.DateTime SystemDateTime;

        /// <summary>
        /// There is only a parameterless constructor. Every field is filled one at a time, by the
        /// serializer when reading or by the caller when building a reply.
        /// </summary>
        public CheckInteroperabilityResponse()
        {
        }
    }
}
