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
        [XmlEnum("0")]
        Item0,
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
        /// <remarks/>
        [XmlEnum("3")]
        Item3,
        /// <remarks/>
        [XmlEnum("4")]
        Item4,
        /// <remarks/>
        [XmlEnum("5")]
        Item5,
        /// <remarks/>
        [XmlEnum("6")]
        Item6,
    }
}
