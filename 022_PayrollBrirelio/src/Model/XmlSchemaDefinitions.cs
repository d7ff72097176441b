namespace Payroll.Brirelio.Model
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.4084.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="BVG-LPP-PeriodTotalsType", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public class BVGLPPPeriodTotalsType : BVGLPPPeriodTotalsConsumerType
    {
        
        private string institutionIDRefField;
        
        [XmlAttribute()]
        public string institutionIDRef {
            get {
                return this.institutionIDRefField;
            }
            set {
                this.institutionIDRefField = value;
                this.RaisePropertyChanged("institutionIDRef");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.4084.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public class TotalHoursAndLessonsOfWorkRefType : TotalHoursAndLessonsOfWorkType {
        
        private string companyWeeklyHoursAndLessonsIDRefField;
        
        [XmlAttribute()]
        public string companyWeeklyHoursAndLessonsIDRef {
            get {
                return this.companyWeeklyHoursAndLessonsIDRefField;
            }
            set {
                this.companyWeeklyHoursAndLessonsIDRefField = value;
                this.RaisePropertyChanged("companyWeeklyHoursAndLessonsIDRef");
            }
        }
    }
}
