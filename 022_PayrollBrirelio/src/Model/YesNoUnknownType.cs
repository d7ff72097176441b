namespace Payroll.Brirelio.Model {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public enum YesNoUnknownType {
        
        [System.Xml.Serialization.XmlEnumAttribute("yes")]
        Yes,
        
        [System.Xml.Serialization.XmlEnumAttribute("no")]
        No,
        
        [System.Xml.Serialization.XmlEnumAttribute("unknown")]
        Unknown,
    }
}
