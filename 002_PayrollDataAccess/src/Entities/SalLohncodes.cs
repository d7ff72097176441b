/*
 * Maps a row of sal_lohncodes keyed jointly by fk_lohncode, lohncodenr and fk_firma, all set by
 * the caller, with four lowercase names re-exposed under capitalised [Computed] aliases.
 * SalLohncodeMAHistMapping holds one in its [Computed] Lohncodes property.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Entities
{
    [TableAttribute("sal_lohncodes")]
    public class SalLohncodes : I18nBezeichnung
    {
        /// <summary>
        /// Update and Delete match on all three explicit keys.
        /// </summary>
        [ExplicitKey]
        public int fk_lohncode { get; set; }
        [ExplicitKey]
        public int lohncodenr { get; set; }
        [ExplicitKey]
        public int fk_firma { get; set; }
        public string bezeichnung0 { get; set; }
        public string bezeichnung1 { get; set; }
        public string bezeichnung2 { get; set; }
        public string bezeichnung3 { get; set; }

        [ComputedAttribute]
        public string Bezeichnung0 { get => bezeichnung0; set => bezeichnung0 = value; }
        [ComputedAttribute]
        public string Bezeichnung1 { get => bezeichnung1; set => bezeichnung1 = value; }
        [ComputedAttribute]
        public string Bezeichnung2 { get => bezeichnung2; set => bezeichnung2 = value; }
        [ComputedAttribute]
        public string Bezeichnung3 { get => bezeichnung3; set => bezeichnung3 = value; }
    }
}
