/*
 * Maps a link row of sal_lohnartenIndividuelleBasen that ties Fk_Lohnart and FK_Firma to an
 * Fk_Basis; all three columns form the caller-supplied key.
 */
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_lohnartenIndividuelleBasen")]
    public class SalLohnartenIndBasen
    {
        [ExplicitKey]
        public int Fk_Lohnart { get; set; }
        [ExplicitKey]
        public int FK_Firma { get; set; }
        [ExplicitKey]
        public int Fk_Basis { get; set; }
    }
}
