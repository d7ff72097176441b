/*
 * Reports whether code is running under a form designer by checking, in order, the license usage
 * mode, each control up the Parent chain for a Site in DesignMode, and finally the current process
 * name.
 */
using System.Diagnostics;

using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace IxtaVik
{
    public static class ControlHelper
    {
        public static bool IsRealDesignerMode(this Control c)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return true;

            for (Control ctl = c; ctl != null; ctl = ctl.Parent)
                if (ctl.Site != null && ctl.Site.DesignMode)
                    return true;

            return Process.GetCurrentProcess().ProcessName == "devenv";
        }
    }
}
