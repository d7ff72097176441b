using Commons;
using drateZo.Payroll.DataAccess;

namespace SM2.Forms.Main
{
    internal class MainFormModel
    {
        public MainFormModel()
        {
        }
    }
}
