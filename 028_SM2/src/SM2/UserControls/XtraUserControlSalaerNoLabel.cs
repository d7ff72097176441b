/*
 * Numeric salary field wrapping a spin editor formatted with two decimals, whose tooltip shows its
 * field number once loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UserControls;

namespace SM2.UserControls
{
    public partial class XtraUserControlSalaerNoLabel : UserControlBase
    {
        private readonly MouseScrollController _mouseScrollController;
        public XtraUserControlSalaerNoLabel()
        {
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            spinEdit1.Modified += OnModified;
        }

        /// <summary>
        /// Set by the hosting form; -1 is used when none is given.
        /// </summary>
        [DefaultValue(-1)]
        [Description("Der Feldbezeichner von sal_feldbez!")]
        public int FeldbezNummer { get; set; } = -1;

        public double Value
        {
            get
            { 
                // The editor holds a decimal; it is exposed as a double, and the setter converts
                // back to decimal.
                return Convert.ToDouble(spinEdit1.Value);
            }
            set
            {
                spinEdit1.Value = Convert.ToDecimal(value);
            }
        }

        private void XtraUserControlSalaer_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // The shown number is FeldbezNummer minus 2500, so 2512 shows 12 and the default -1
            // shows -2501.
            spinEdit1.ToolTip = string.Format(Properties.Resources.XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_, FeldbezNummer - 2500);
        }

    }
}
