/*
 * Shows one grid with export support; the constructor only builds the designer layout.
 */
using DevExpress.XtraEditors;

namespace SM2.UserControls.MandBasisTabelle
{
    public partial class XtraUserControlDynINDIVIDUAL : XtraUserControl
    {
        public XtraUserControlDynINDIVIDUAL()
        {
            InitializeComponent();
        }
    }
}
