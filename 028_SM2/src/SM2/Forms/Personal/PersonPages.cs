/*
 * Public list of twenty pages: eleven Pers pages with values 0 to 10, then nine Stelle pages with
 * values 11 to 19.
 */
using System.Windows.Forms;

using CommonsUI;

using Payroll.Model;
using SM2.UserControls;

namespace SM2.Forms.Personal
{
    public enum PersonPages
    {
        PersPersonal,
        PersQST,
        PersQSTÜbersicht,
        PersAusbildung,
        PersPersonalLC,
        PersFamilie,
        PersKinder,
        PersAuszahlung,
        PersNotiz,
        PersResFelder,
        PersDokumente,
        /// <summary>
        /// StelleInfo is 11, the first Stelle value; every Pers page comes before it.
        /// </summary>
        StelleInfo,
        StelleSalär,
        StelleResFelder,
        StelleLohncodes,
        StelleRWVerteilung,
        StelleNotizen,
        StelleLohnausweis,
        StelleStatistik,
        StelleHistory,
    }
}
