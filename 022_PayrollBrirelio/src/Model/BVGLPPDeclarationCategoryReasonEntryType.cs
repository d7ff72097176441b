using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;



namespace Payroll.Brirelio.Model
{
    /// <remarks/>
    [GeneratedCode("svcutil", "4.8.4084.0")]
    [Serializable]
    [XmlType(TypeName = "BVG-LPP-DeclarationCategoryReasonEntryType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum BVGLPPDeclarationCategoryReasonEntryType
    {

        /// <remarks/>
        entryCompany,

        /// <remarks/>
        interruptionOfEmployment,

        /// <remarks/>
        others,
    }
}
