/*
 * Drop-down picker for blocking reasons. LoadData reads the sal_gesperrtgruende rows with deleted
 * = 0 into SperrgrundModel objects that back lookUpEdit. CustomDisplayText shows each one as its
 * short code plus the label for the current language. Value exposes the Id of the chosen record,
 * and setting it loads the list first if the Load event has not run yet. Each change of the edit
 * value passes the Id held in _selected to the callback registered through
 * AfterSelectionChangedAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using SM2.UIModel;

namespace SM2.UserControls
{
    public partial class XtraUserControlGesperrtGruende : UserControlBase
    {
        /// <summary>
        /// Last model read or written through Value; the change handler reports this field rather
        /// than reading the editor.
        /// </summary>
        private SperrgrundModel _selected;
        private Action<int?> _afterSelectionChangedAction;
        private readonly MouseScrollController _mouseScrollController;
        private List<SperrgrundModel> _datasource;

        public XtraUserControlGesperrtGruende()
        {
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            new I18nLookupViewDecorator(lookUpEdit).UseI18nBezeichnung();
        }

        public int? Value
        {
            get
            {
                // Reading Value refreshes _selected from the editor, so later change callbacks
                // report what was last read.
                _selected = GetSelected();
                return _selected?.Id;
            }
            set
            {
                // Value may be set before Load fires, so the list is loaded on demand to have
                // records to match against.
                if (_datasource == null)
                {
                    LoadData();
                }

                // A null Id or one with no matching record yields null and clears the editor;
                // _selected is assigned before EditValue so the change handler reports the new Id.
                _selected = _datasource.FirstOrDefault(x => x.Id == value);
                lookUpEdit.EditValue = _selected;
            }
        }

        private string GetBezeichnung(SperrgrundModel model)
        {
            // For example Kürzel "X" with Bezeichnung1 "Y" under French shows "X [Y]"; any
            // language other than these four throws.
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Commons.Language.DE:
                    return $"{model.Kürzel} [{model.Bezeichnung0}]";
                case Commons.Language.FR:
                    return $"{model.Kürzel} [{model.Bezeichnung1}]";
                case Commons.Language.IT:
                    return $"{model.Kürzel} [{model.Bezeichnung2}]";
                case Commons.Language.EN:
                    return $"{model.Kürzel} [{model.Bezeichnung3}]";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private SperrgrundModel GetSelected()
        {
            return (SperrgrundModel)lookUpEdit.EditValue;
        }

        public void AfterSelectionChangedAction(Action<int?> action)
        {
            _afterSelectionChangedAction = action;
        }

        private void XtraUserControlStelle_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no database session is opened there.
            if (DesignMode)
            {
                return;
            }

            LoadData();
        }

        private void LoadData()
        {

            // The session is disposed when the method returns, and the models are built from the
            // rows before that.
            using var uow = new Session();

            _datasource = new XPCollection<SM2.BIZ.sal_gesperrtgruende>(uow)
            {
                Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("deleted = 0")
            }.ToList().ConvertAll(x => new SperrgrundModel(x));
            lookUpEdit.Properties.DataSource = _datasource;
        }

        private void lookUpEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is SperrgrundModel model)
            {
                e.DisplayText = GetBezeichnung(model);
            }
        }

        private void lookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            _afterSelectionChangedAction?.Invoke(_selected?.Id);
        }
    }
}
