/*
 * Holds a declaration's tax salary entries: repeated TaxAnnuity elements followed by repeated
 * TaxSalary elements, with no wrapper elements. A null list writes none.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxSalaries
    {
        [XmlElement(ElementName = "TaxAnnuity")]
        public List<TaxAnnuity> TaxAnnuityEntries { get; set; }

        [XmlElement(ElementName = "TaxSalary")]
        public List<TaxSalary> TaxSalaryEntries { get; set; }
    }
}
