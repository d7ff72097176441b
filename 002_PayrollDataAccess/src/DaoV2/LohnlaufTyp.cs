namespace Payroll.DataAccess.DaoV2
{
    public enum LohnlaufTyp
    {
        DEFAULT = 0,
        JAHRESABSCHLUSS = 1,

        // the year-end run under the name the payslip report (020) uses
        Aktiv = JAHRESABSCHLUSS,
    }

}
