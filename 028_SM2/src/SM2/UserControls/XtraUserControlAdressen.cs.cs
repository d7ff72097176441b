using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SM2.UserControls 
{
    /// <summary>
    /// User Control für die Eingabe von Mitarbeiteradressen.
    /// </summary>
    public partial class XtraUserControlAdressen : XtraUserControl
    {
    }
}
