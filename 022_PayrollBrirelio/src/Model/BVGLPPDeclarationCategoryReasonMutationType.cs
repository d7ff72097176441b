using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace Payroll.Brirelio.Model
{
    /// <remarks/>
    [GeneratedCode("svcutil", "4.8.4084.0")]
    [Serializable]
    [XmlType(TypeName = "BVG-LPP-DeclarationCategoryReasonMutationType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum BVGLPPDeclarationCategoryReasonMutationType
    {
        /// <remarks/>
        changeSalary,

        /// <remarks/>
        activityRate,

        /// <remarks/>
        [XmlEnum("changeBVG-LPP-Code")]
        changeBVGLPPCode,

        /// <remarks/>
        residence,

        /// <remarks/>
        civilstate,

        /// <remarks/>
        partialRetirement,

        /// <remarks/>
        others,
    }
}
