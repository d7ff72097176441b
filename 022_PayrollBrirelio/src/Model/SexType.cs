namespace Payroll.Brirelio.Model {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public enum SexType {
        
        [System.Xml.Serialization.XmlEnumAttribute("F")]
        F,
        
        [System.Xml.Serialization.XmlEnumAttribute("M")]
        M,
        
        // Other names the callers use for the same two values.
        W = F,
        Female = F,
        female = F,
        Man = M,
        male = M,
    }
}
