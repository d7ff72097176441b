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
        [XmlEnum("0")]
        Item0,
        /// <remarks/>
        [XmlEnum("1")]
        Item1,
        /// <remarks/>
        [XmlEnum("2")]
        Item2,
    }
}
