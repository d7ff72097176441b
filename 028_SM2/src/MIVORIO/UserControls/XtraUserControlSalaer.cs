/*
 * Shows one numeric salary field with its label. The host sets FeldbezNummer before the control
 * loads. On load that number is passed to the embedded label control, which refreshes its text,
 * and the spin editor gets a tooltip derived from it. Changes in the spin editor are forwarded as
 * the control's own modification notice.
 */
using System;
using System.ComponentModel;
using SM2.BIZ;
using CommonsUI;
using CommonsUI.UserControls;
using SM2.Properties;

namespace SM2.UserControls
{
    /// <summary>
    /// User control for displaying and editing a salary field value
    /// </summary>
    public partial class XtraUserControlSalaer : UserControlBase
    {
        /// <summary>
        /// feldbezeichner number
        /// </summary>
        [DefaultValue(-1)]
        [Description("Der Feldbezeichner von sal_feldbez!")]
        public int FeldbezNummer { get; set; } = -1;

        /// <summary>
        /// constructor
        /// </summary>
        public XtraUserControlSalaer()
        {
            InitializeComponent();
            // Forwards edits in the spin editor through the base control's modification handler,
            // so hosts see them as changes to this control.
            spinEdit1.Modified += OnModified;
        }

        /// <summary>
        /// value of the spin edit
        /// </summary>
        public double Value
        {
            // The editor holds a decimal; conversion to double can round values beyond double
            // precision.
            get => Convert.ToDouble(spinEdit1.Value);
            set => spinEdit1.Value = Convert.ToDecimal(value);
        }

        private void XtraUserControlSalaer_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            // The number must be assigned before UpdateBezeichner, because the label is looked up
            // from it; with the default -1 the label is asked for field -1.
            xtraUserControlFeldBez1.FeldbezNummer = FeldbezNummer;
            xtraUserControlFeldBez1.UpdateBezeichner();

            // The tooltip shows FeldbezNummer minus 2500, so 2510 fills the resource text's
            // placeholder with 10, and the default -1 gives -2501.
            spinEdit1.ToolTip = string.Format(Resources.XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_,
                FeldbezNummer - 2500);
        }
    }
}
