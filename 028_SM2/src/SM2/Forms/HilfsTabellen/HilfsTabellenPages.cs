/*
 * Public list of nineteen pages numbered 0 to 18 in declared order; inserting a member in the
 * middle shifts every later value wherever these are kept as numbers.
 */
using System.Windows.Forms;

using CommonsUI;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using SM2.Forms.ReWe;
namespace SM2.Forms.HilfsTabellen
{
    public enum HilfsTabellenPages
    {
        Ortschaften,
        Banken,
        /// <summary>
        /// C# accepts umlauts in identifiers, and ToString returns such names unchanged.
        /// </summary>
        Währungen,
        MwSt,
        Funktionen,
        Abteilungen,
        HierarchischeStellungen,
        Nationalitäten,
        PK,
        OrgCodes,
        Ausbildung,
        Sprachen,
        Austrittsgründen,
        Stellebezeichnungen,
        Sperrgründe,
        Titel,
        Verwandschaftsgrad,
        AHVSplits,
        ReportLabels,
    }
}
