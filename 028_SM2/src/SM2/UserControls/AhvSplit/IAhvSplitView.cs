/*
 * View contract for the AhvSplit editor: it exposes its WinForms UserControl, a settable
 * controller and parameters, and validates its UI.
 */
using System.Windows.Forms;
using CommonsUI;
using Payroll.DataAccess;
using Payroll.Model;
using Payroll.Model.API;
using SM2.Controllers;
using SM2.UIModel;

namespace SM2.UserControls.AhvSplit
{
    public interface IAhvSplitView
    {
        UserControl UserControl { get; }
        AhvSplitController Controller { get; set; }
        AhvSplitParameters AhvSplitParameters { get; set; }
        bool ValidateUI();
    }
}
