/*
 * Lets the user pick a postal code and place from a lookup of OrtschaftModel objects. The list is
 * loaded on Load and again whenever CHOnly is set; with CHOnly on, only Swiss entries with a
 * positive municipality number remain. SetValue sets the selection by key and GetValue reads it,
 * both against the list bound at that moment. Leaving the editor refreshes a tooltip, marks the
 * control modified and hands the selected model, or null, to the callback from
 * EditValueChangedAction. On validation, empty input is rejected only when LeerEingabeErlaubt is
 * false and automatic validation is on.
 */
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Tooltip;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.UserControls
{
    public partial class XtraUserControlPLZOrt2 : UserControlBase
    {
        /// <summary>
        /// Despite the method name that sets it, this is raised from Leave rather than on each
        /// value change, and on every leave even when nothing changed.
        /// </summary>
        private Action<OrtschaftModel> _valueChangedAction;
     
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private bool _chOnly;
        private readonly MouseScrollController _mouseScrollController;

        private bool _automaticValidation = true;

        [DefaultValue(true)]
        [Description("Überprüfung, ob Leereingaben erlaubt sind")]
        public bool LeerEingabeErlaubt { get; set; } = true;

        [DefaultValue(true)]
        [Description("Automatisches Laden aktiv oder nicht")]
        public bool AutoLoad { get; set; } = true;

        /// <summary>
        /// Shows the canton after the place of a Swiss entry ("8000 - Zürich ZH").
        /// </summary>
        [DefaultValue(false)]
        public bool MitKanton { get; set; }

        public XtraUserControlPLZOrt2()
        {
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
        }

        public XtraUserControlPLZOrt2 EditValueChangedAction(Action<OrtschaftModel> action)
        {
            _valueChangedAction = action;
            return this;
        }

        public XtraUserControlPLZOrt2 NoAutomaticValidation()
        {
            _automaticValidation = false;
            return this;
        }

        public string ErrorText
        {
            get { return lookUpEdit1.ErrorText; }
            set { lookUpEdit1.ErrorText = value; }
        }

        public void SetErrorText(string text) => ErrorText = text;

        public void ClearErrorText() => ErrorText = null;

        /// <summary>
        /// Setting reloads the data source at once, independent of Load, which reloads again with
        /// the current filter.
        /// </summary>
        public bool CHOnly
        {
            get { return _chOnly; }
            set
            {
                _chOnly = value;
                LoadData();
            }
        }

        /// <summary>
        /// Looks the key up in the list bound at that moment, so call it after Load or CHOnly has
        /// filled it; with no list or an unknown key the editor is cleared. The tooltip is replaced
        /// only when a match is found.
        /// </summary>
        public void SetValue(int? value = null)
        {
            if (value == null)
            {
                lookUpEdit1.EditValue = null;
                return;
            }

            List<OrtschaftModel> ortschaften = (List<OrtschaftModel>)lookUpEdit1.Properties.DataSource;

            OrtschaftModel ortschaft = ortschaften?.FirstOrDefault(x => x.key_plzortnr == value.Value);
            lookUpEdit1.EditValue = ortschaft;
            if (ortschaft == null) return;

            lookUpEdit1.SuperTip = GetTooltip(ortschaft);
        }

        public int? GetValue()
        {
            return GetSelected()?.key_plzortnr;
        }

        public bool ReadOnly
        {
            set { lookUpEdit1.ReadOnly = value; }
        }

        /// <summary>
        /// Tooltip text starts as "plz - ort". Swiss entries add canton and municipality number
        /// through a resource format, and others add the country in brackets, e.g. plz 12345, ort
        /// A, land DE gives "12345 - A (DE)". Returns null when nothing is selected.
        /// </summary>
        private SuperToolTip GetTooltip(OrtschaftModel model)
        {
            if (model == null) return null;
            string s = model.plz + " - " + model.ort; ;
            if ("CH" == model.land)
            {
                s += string.Format(Resources.XtraUserControlPLZOrt2_GetTooltip____0____Gemeindenummer__1_, model.kt, model.GDENr);
            }
            else
            {
                s = s + " (" + model.land + ")";
            }
            return TooltipBuilder.GetSuperToolTip(s, 400);
        }


        /// <summary>
        /// Loads all places without a session and wraps each in OrtschaftModel; with CHOnly, only
        /// entries whose trimmed country is CH and whose GDENr is above zero stay.
        /// </summary>
        private void LoadData()
        {
            lookUpEdit1.Properties.DataSource = null;
            List<OrtschaftModel> d = _plzOrtDao.Data(null).ToList().ConvertAll(x => new OrtschaftModel(x));
            
            if (CHOnly)
            {
                d = d.Where(x => x.land.SecureTrim() == "CH" && x.GDENr > 0).ToList();
            }

            lookUpEdit1.Properties.DataSource = null;
            lookUpEdit1.Properties.DataSource = d;
        }

        private void XtraUserControlPLZOrt2_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            LoadData();
        }

        /// <summary>
        /// Clears any earlier error first, then rejects blank text only when automatic validation
        /// is on and empty input is forbidden. Because AutoValidate is EnableAllowFocusChange,
        /// focus can still move despite e.Cancel.
        /// </summary>
        private void lookUpEdit1_Validating(object sender, CancelEventArgs e)
        {
            lookUpEdit1.ErrorText = null;
            if (_automaticValidation && !LeerEingabeErlaubt && string.IsNullOrWhiteSpace(lookUpEdit1.Text))
            {
                lookUpEdit1.ErrorText = Resources.XtraUserControlPLZOrt2_Bitteerfassen;
                e.Cancel = true;
            }
        }

        private OrtschaftModel GetSelected()
        {
            var selection = lookUpEdit1.EditValue as OrtschaftModel;
            if (selection != null)
            {
                return selection;
            }
            return null;
        }

        private void lookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            OrtschaftModel model = e.Value as OrtschaftModel;
            if (model != null)
            {
                e.DisplayText = model.plz + " - " + model.ort + (MitKanton && model.land?.SecureTrim() == "CH" ? " " + model.kt : "");
            }
            else
            {
                e.DisplayText = string.Empty;
            }
        }

        private void lookUpEdit1_Leave(object sender, EventArgs e)
        {
            OrtschaftModel model = GetSelected();
            lookUpEdit1.SuperTip = GetTooltip(model);
            OnModified(sender, e);
            _valueChangedAction?.Invoke(model);
        }

        private void lookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button clears the value; the tooltip and callback follow only on the next
            // Leave.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookUpEdit1.EditValue = null;
            }
        }
    }
}
