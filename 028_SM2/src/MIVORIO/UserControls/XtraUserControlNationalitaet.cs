/*
 * Shows a combo box of the nationality records that are not marked deleted, ordered by the
 * designation column for the current UI language. The list is loaded through a session from
 * ConnectionFactory when the control loads. Each record is wrapped, so the editor shows its
 * designation and ISO code, and the selected wrapper is what Value and ISOCode read back. Callers
 * set and read a nationality by key through Value. A callback set with ValueChangedAction receives
 * the key and ISO code on every edit-value change, while only the editor's Modified event goes to
 * the base class's OnModified.
 */
using Commons;
using CommonsUI;
using CommonsUI.Extensions;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.UserControls
{
    public class XtraUserControlNationalitaet : UserControlBase
    {
        private readonly Nationalitaet _nationalitaetDao = Bootstrapper.GetInstance<Nationalitaet>();

        /// <summary>
        /// Text for the editor box: the I18nUtils designation followed by the trimmed ISO code in
        /// parentheses, for example "Name (ISO)". A null value (no selection) gives empty text.
        /// </summary>
        private readonly Func<NationalitätWrapper, string> Render = n => n == null
            ? string.Empty
            : $"{Commons.API.i18n.I18nUtils.GetBezeichnung(n)} ({Commons.Extensions.SecureTrim(n.isocode)})";

        /// <summary>
        /// Stays null until Load runs or GetDataSource fills it; the combo box items and the Value
        /// lookup both come from this list.
        /// </summary>
        private List<NationalitätWrapper> _datasource;

        /// <summary>
        /// Optional; when null, edit-value changes notify nobody.
        /// </summary>
        private Action<int?, string> _valueChangedAction;
        private readonly CommonsUI.Controllers.MouseScrollController _mouseScrollController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;

        public XtraUserControlNationalitaet()
        {
            InitializeComponent();
            _mouseScrollController = new CommonsUI.Controllers.MouseScrollController(this);
            // Einführung neue EventHandler Modified, weil EditValueChanged beim Laden des Forms zuschlägt
            // und somit das Flag IsDirty indirekt setzt
            comboBoxEdit1.Modified += base.OnModified;
        }

        /// <summary>
        /// Fluent setter that returns this so it can be chained after construction; it replaces any
        /// earlier callback.
        /// </summary>
        public XtraUserControlNationalitaet ValueChangedAction(Action<int?, string> valueChangedAction)
        {
            _valueChangedAction = valueChangedAction;
            return this;
        }

        private List<NationalitätWrapper> BuildDatasource()
        {
            using (var session = Connection.ConnectionFactory.GetSession())
            {
                // Deleted rows are filtered in memory after the query, so every row is read first.
                // The wrappers keep references to the loaded records and read their fields later.
                var result = _nationalitaetDao.Data(session).ToList()
                    .Where(x => !x.deleted).ToList()
                    .ConvertAll(x => new NationalitätWrapper(x));

                // The current language picks the sort key: bezeichnung0 for DE, 1 for FR, 2 for
                // IT, 3 for GR. Any other language keeps the order the query returned.
                switch (Commons.CultureInfoProvider.GetCurrent().Language)
                {
                    case Commons.Language.DE:
                        return result.OrderBy(x => x.bezeichnung0).ToList();

                    case Commons.Language.FR:
                        return result.OrderBy(x => x.bezeichnung1).ToList();

                    case Commons.Language.IT:
                        return result.OrderBy(x => x.bezeichnung2).ToList();

                    case Commons.Language.GR:
                        return result.OrderBy(x => x.bezeichnung3).ToList();

                    default:
                        return result;
                }
            }
        }

        private void XtraUserControlNationalitaet_Load(object sender, EventArgs e)
        {
            // In the designer there is no database to query, so loading stops here.
            if (DesignMode == true) { return; }

            _datasource = BuildDatasource();

            // Falls bereits im Design Ziffern eingetragen wurden, diese aus der Collection entfernen
            comboBoxEdit1.Properties.Items.Clear();

            comboBoxEdit1.Properties.Items.AddRange(_datasource);
            // Leaves the control with no selection after filling, so callers must set Value after
            // Load has run.
            comboBoxEdit1.EditValue = null;
        }

        private List<NationalitätWrapper> GetDataSource()
        {
            // Covers Value being set before Load. An empty query result also counts, so an empty
            // table is queried again on every call.
            if (_datasource.IsNullOrEmpty())
            {
                _datasource = BuildDatasource();
            }
            return _datasource;
        }

        #region Public Interface -----------------------------------------------------------

        public string ErrorText
        {
            get => comboBoxEdit1.ErrorText;
            set => comboBoxEdit1.ErrorText = value;
        }

        /// <summary>
        /// Trimmed ISO code of the selection, or null when nothing is selected.
        /// </summary>
        public string ISOCode
        {
            get
            {
                var selection = GetSelection();
                if (selection == null)
                {
                    return null;
                }
                return Commons.Extensions.SecureTrim(selection.isocode);
            }
        }

        /// <summary>
        /// Setting null clears the selection. A key that is not in the list also ends with
        /// SelectedItem null, because FirstOrDefault finds nothing.
        /// </summary>
        public int? Value
        {
            set
            {
                if (value.HasValue == false)
                {
                    comboBoxEdit1.SelectedItem = null;
                    return;
                }

                var selected = GetDataSource().FirstOrDefault(x => x.key_nationalitaet == value.Value);
                comboBoxEdit1.SelectedItem = selected;
            }
            get
            {
                return GetSelection()?.key_nationalitaet;
            }
        }

        #endregion Public Interface --------------------------------------------------------

        #region Private Methods ------------------------------------------------------------

        private NationalitätWrapper GetSelection()
        {
            return comboBoxEdit1.SelectedItem as NationalitätWrapper;
        }

        private void comboBoxEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Values that are not wrappers, including null, are shown as empty text.
            e.DisplayText = Render(e.Value as NationalitätWrapper);
        }

        private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            var selection = GetSelection();
            // Fires for every EditValue change, including the programmatic reset on Load. After
            // clearing, the callback receives (null, null). The ISO code is passed untrimmed,
            // unlike ISOCode.
            _valueChangedAction?.Invoke(selection?.key_nationalitaet, selection?.isocode);
        }

        /// <summary>
        /// Read-only view over one record. The designation setters are empty, so writes through the
        /// base type are ignored. ToString supplies the text of the drop-down items.
        /// </summary>
        private class NationalitätWrapper : Commons.API.i18n.I18nBezeichnungLowerCase
        {
            private readonly sal_nationalitaeten _data;

            /// <summary>
            /// Fallbacks show which data is missing. If the localized designation is empty, the
            /// German one is wrapped in question marks, giving for example "?Schweiz? (CH)". A
            /// missing ISO code is replaced by the kuerzel between question marks.
            /// </summary>
            private readonly Func<sal_nationalitaeten, string> Render = a =>
            {
                if (a == null) { return string.Empty; }

                var bezeichnung = Commons.API.i18n.I18nUtils.GetBezeichnung(a);
                if (string.IsNullOrEmpty(bezeichnung))
                {
                    bezeichnung = "?" + Commons.API.i18n.I18nUtils.GetBezeichnung(a, Commons.Language.DE) + "?";
                }
                var isocode = Commons.Extensions.SecureTrim(a.isocode);
                if (string.IsNullOrEmpty(isocode))
                {
                    isocode = "?" + Commons.Extensions.SecureTrim(a.kuerzel) + "?";
                }
                return $"{bezeichnung} ({isocode})";
            };

            internal NationalitätWrapper(sal_nationalitaeten n)
            {
                _data = n;
            }

            public int key_nationalitaet => _data.key_nationalitaet;
            public string bezeichnung0 { get => _data.bezeichnung0; set { } }
            public string bezeichnung1 { get => _data.bezeichnung1; set { } }
            public string bezeichnung2 { get => _data.bezeichnung2; set { } }
            public string bezeichnung3 { get => _data.bezeichnung3; set { } }
            public string isocode => _data.isocode;
            public bool Deleted => _data.deleted;

            public override string ToString()
            {
                return Render(_data);
            }
        }

        #endregion Private Methods ---------------------------------------------------------

        #region Designer ---------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlNationalitaet));
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            SuspendLayout();

            resources.ApplyResources(comboBoxEdit1, "comboBoxEdit1");
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEdit1.Properties.Buttons"))
            });
            comboBoxEdit1.EditValueChanged += comboBoxEdit1_EditValueChanged;
            comboBoxEdit1.CustomDisplayText += comboBoxEdit1_CustomDisplayText;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(comboBoxEdit1);
            Name = "XtraUserControlNationalitaet";
            Load += XtraUserControlNationalitaet_Load;

            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer ------------------------------------------------------------------
    }
}
