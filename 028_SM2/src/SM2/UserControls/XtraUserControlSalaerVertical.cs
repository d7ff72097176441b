/*
 * Pairs a field-label control with a numeric spin editor so that a salary amount can be read and
 * written as a double. The constructor hooks OnModified to the editor's Modified event. On Load,
 * outside the designer, the label is refreshed from FeldbezNummer and the editor's tooltip is
 * filled in from it.
 */
using System;
using System.ComponentModel;

namespace SM2.UserControls
{
    /// <summary>
    /// User Control für die Eingabe von Salärbeträgen in der vertikalen Lohnbuchhaltung.
    /// </summary>
    public partial class XtraUserControlSalaerVertical : CommonsUI.UserControls.UserControlBase
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="XtraUserControlSalaerVertical"/> Klasse.
        /// </summary>
        public XtraUserControlSalaerVertical()
        {
            InitializeComponent();

            // Modified-Event verdrahten
            spinEdit1.Modified += OnModified;
        }

        private void XtraUserControlSalaer_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // The number must be assigned before UpdateBezeichner runs, so the refresh uses this
            // control's number.
            xtraUserControlFeldBez1.FeldbezNummer = FeldbezNummer;
            xtraUserControlFeldBez1.UpdateBezeichner();
            // The tooltip shows FeldbezNummer minus 2500. For example, 2503 shows 3, and the
            // default of -1 shows -2501.
            spinEdit1.ToolTip = String.Format(Properties.Resources.XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_, FeldbezNummer-2500);
        }

        /// <summary>
        /// Ruft den Feldbezeichner ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Feldbezeichner.
        /// </value>
        [DefaultValue(-1), Description("Der Feldbezeichner von sal_feldbez!")]
        public int FeldbezNummer { get; set; } = -1;

        /// <summary>
        /// Ruft den wert des User-Controls ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Wert der Benutzersteuerelement.
        /// </value>
        public double Value
        {
            get
            {
                return Convert.ToDouble(spinEdit1.Value);
            }
            set
            {
                spinEdit1.Value = Convert.ToDecimal(value);
            }
        }
    }
}
