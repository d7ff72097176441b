namespace Payroll.DataAccess.DaoV2
{
    public enum LohnlaufTyp
    {
        DEFAULT = 0,
        JAHRESABSCHLUSS = 1,
    }

}
