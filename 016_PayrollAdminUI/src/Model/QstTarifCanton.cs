/*
 * Holds a canton and its tariff codes; CodesAsString joins them with commas, e.g. codes x and y
 * give "x,y", and throws when Codes is null.
 */
using System.Collections.Generic;

namespace PayrollAdminUI.Model
{
    internal class QstTarifCanton
    {
        public string Canton { get; set; }
        public List<string> Codes { get; set; }
        public string CodesAsString => string.Join(",", Codes);
    }
}
