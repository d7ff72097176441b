/*
 * Lets the user search for and pick an accounting account in a grid popup. The stored value is the
 * account key (key.key_konto), and the shown text comes from FibuKonto.KuerzelBezeichnung for the
 * remembered payroll run. Data is supplied through SetData, or on Load when AutoLoad is true. In
 * that case a run of -1 is first replaced by Lohnlauf.AktuellerKey. With AutoLoad on, Load
 * replaces any collection set earlier.
 */
using System;
using CommonsUI.Controllers;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using DevExpress.XtraEditors.Controls;
using CommonsUI.Decorators;
using CommonsUI.UserControls;

namespace SM2.UserControls
{
    public partial class XtraUserControlFibuKonto : UserControlBase
    {
        private readonly FibuKonto _fibuKontoDao = new FibuKonto();
        /// <summary>
        /// Payroll run key used for loading and for the display text. The value -1 means the
        /// current run when auto-loading.
        /// </summary>
        private int _Lohnlauf;
        private readonly MouseScrollController _mouseScrollController;

        /// <summary>
        /// Automatisches Laden aktiv oder nicht
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Automatisches Laden aktiv oder nicht")]
        public bool AutoLoad { get; set; } = true;

        public XtraUserControlFibuKonto()
        {
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            searchLookUpEditFibu.Modified += OnModified;
            new I18nGridViewDecorator(searchLookUpEdit1View).UseI18nBezeichnung();
        }

        /// <summary>
        /// keyLohnlauf also drives the display text, so it should be the run the collection belongs
        /// to.
        /// </summary>
        public void SetData(XPCollection<sal_fibukonto> coll, int keyLohnlauf = -1)
        {
            _Lohnlauf = keyLohnlauf;
            searchLookUpEditFibu.Properties.DataSource = coll;
        }

        public string ErrorText
        {
            get => searchLookUpEditFibu.ErrorText;
            set => searchLookUpEditFibu.ErrorText = value;
        }

        /// <summary>
        /// Expects an account key; null clears the selection.
        /// </summary>
        public void SetValue(int? key = null)
        {
            searchLookUpEditFibu.EditValue = key;
        }

        /// <summary>
        /// A blank string, present while a new value is being typed, counts as no selection. Any
        /// other non-null value goes through Convert.ToInt32, which throws FormatException for
        /// non-numeric text.
        /// </summary>
        public int? GetValue()
        {
            if (searchLookUpEditFibu.EditValue is string val && string.IsNullOrWhiteSpace(val) )
                return null;
            if (searchLookUpEditFibu.EditValue != null)
                return Convert.ToInt32(searchLookUpEditFibu.EditValue);
            return null;
        }

        private void XtraUserControlFibuKonto_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            
            if (AutoLoad)
            {
                //Wenn kein Lohnlauf übergeben dann den aktuellen laden
                _Lohnlauf = _Lohnlauf == -1 ? Lohnlauf.AktuellerKey : _Lohnlauf;
                // A run passed to SetData before Load is kept; only -1 is replaced.
                SetData(_fibuKontoDao.Data(_Lohnlauf, (Session)null), _Lohnlauf);
            }
        }

        private void searchLookUpEditFibu_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (DesignMode)
                return;
            
            //Bei der neu Eingabe Wert ist String vorhanden
            if (e.Value?.GetType() == typeof(string) && string.IsNullOrWhiteSpace((string) e.Value))
                return;

            // The cast needs an int key. The text depends on _Lohnlauf, so the same key can
            // display differently for another run.
            if (e.Value != null)
                e.DisplayText = FibuKonto.KuerzelBezeichnung((int)e.Value, _Lohnlauf);
        }
    }
}
