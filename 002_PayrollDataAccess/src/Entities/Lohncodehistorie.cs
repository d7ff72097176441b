using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_versicherungenHist")]
    public class SalVersicherungHist
    {
        [Key]
        public int key_versicherungshist { get; set; }
        public int fk_versicherung { get; set; }
        public DateTime Von { get; set; }
        public string Bemerkung { get; set; }
    }

    [TableAttribute("sal_lohncodeHist")]
    public class SalLohncodeHist
    {
        [Key]
        public int key_lohncodeHist { get; set; }        
        public int fk_mitarbeiter { get; set; }
        public DateTime Von { get; set; }
        public DateTime? Bis { get; set; }
        public string Bemerkung { get; set; }
    }

    [TableAttribute("sal_LohncodeMAHistMapping")]
    public class SalLohncodeMAHistMapping
    {
        [Key]
        public int Key_LCMapping { get; set; }

        public int? fk_lchist { get; set; }

        /// <summary>
        /// Lohncode ID
        /// </summary>
        [Commons.Attributes.CustomAttributes.QualifiedNameAttribute("fk_lohncodesfk_lohncode")]
        public int? fk_lohncodes { get; set; }

        /// <summary>
        /// Firmenversicherung ID
        /// </summary>
        [Commons.Attributes.CustomAttributes.QualifiedNameAttribute("fk_firmaVersichfk_versicherung")]
        public int? fk_firmaVersich { get; set; }
        /// <summary>
        /// Versicherung ID
        /// </summary>
        public int fk_versich { get; set; }
        /// <summary>
        /// das HV Zeilen Nr. in der Tabelle sal_dynahv
        /// </summary>
        public int VersCtrl { get; set; }
        /// <summary>
        /// löhnbezogene Code aus den HV Tabellen (sal_ dynahv, sal_ dynsuva)
        /// </summary>
        public string VersCode { get; set; }
        /// <summary>
        /// 4 AHV Normal
        /// 5 AHV Dynamisch
        /// 7 BVG Überobligatorisch
        /// </summary>
        public int? VersTyp { get; set; }

        /// <summary>
        /// SUVA 
        /// </summary>
        [ComputedAttribute]
        public SalDynsuva DynSuva { get; set; }

        /// <summary>
        /// AHV
        /// </summary>
        [ComputedAttribute]
        public SalDynahv DynAhv { get; set; }

        [ComputedAttribute]
        public SalVersicherungen Versich { get; set; }

        [ComputedAttribute]
        public SalLohncodes Lohncodes { get; set; }

        [ComputedAttribute]
        public SalFirmaversicherungen FirmaVersich { get; set; }
    }
}
