/*
 * Lets the user pick a nationality from a combo box. On Load the box is filled once with all
 * non-deleted records, each wrapped so it carries a localized name and ISO code, and sorted by the
 * name column of the current UI language. The selection is read and written by key through Value,
 * and ISOCode is a trimmed read-only view of it. Both go through GetSelection, so anything that is
 * not a wrapper counts as no selection. Every edit value change is passed to the callback
 * registered with ValueChangedAction.
 */
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.UserControls
{
    public partial class XtraUserControlNationalitaet : UserControlBase
    {
        private readonly Nationalitaet _nationalitaetDao;
        private List<NationalitätWrapper> _datasource;
        private Action<int?, string> _valueChangedAction;
        /// <summary>
        /// Builds the text shown in the editor: the localized name plus the trimmed ISO code in
        /// brackets, e.g. name Schweiz with code "CH " gives "Schweiz (CH)". Null gives an empty
        /// string, and unlike the wrapper's ToString no "?" markers are added.
        /// </summary>
        private readonly Func<NationalitätWrapper, string> Render;
        private readonly MouseScrollController _mouseScrollController;

        public XtraUserControlNationalitaet()
        {
            _nationalitaetDao = Bootstrapper.GetInstance<Nationalitaet>();
            Render = (n) =>
            {
                if (n == null) return string.Empty;
                return n.GetBezeichnung() + " (" + n.isocode.SecureTrim() + ")";
            };
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            // Forwards the editor's Modified event to OnModified; the value callback is raised
            // separately in comboBoxEdit1_EditValueChanged.
            comboBoxEdit1.Modified +=OnModified;
           
        }

        public XtraUserControlNationalitaet ValueChangedAction(Action<int?, string> valueChangedAction)
        {
            _valueChangedAction = valueChangedAction;
            return this;
        }

        /// <summary>
        /// Loads all records in a short-lived XPO session and drops those flagged deleted. It then
        /// wraps them and sorts by bezeichnung0 to bezeichnung3 for German, French, Italian and
        /// English. Any other language keeps the load order.
        /// </summary>
        private List<NationalitätWrapper> BuildDatasource()
        {
            using (Session session = new Session())
            {
                List< NationalitätWrapper> datasource = _nationalitaetDao.Data(session).ToList()
                    .Where(x => !x.deleted)
                    .ToList()
                    .ConvertAll(x => new NationalitätWrapper(x));

                switch (CultureInfoProvider.GetCurrent().Language)
                {
                    case Language.Deutsch:
                        return datasource.OrderBy(x => x.bezeichnung0).ToList();
                    case Language.Französisch:
                        return datasource.OrderBy(x => x.bezeichnung1).ToList();
                    case Language.Italienisch:
                        return datasource.OrderBy(x => x.bezeichnung2).ToList();
                    case Language.Englisch:
                        return datasource.OrderBy(x => x.bezeichnung3).ToList();
                    default:
                        return datasource;
                }

            }

        }

        private void XtraUserControlNationalitaet_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no database access happens there.
            if (DesignMode) return;

            _datasource = BuildDatasource();
            comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.AddRange(_datasource);
            // Load ends with nothing selected, so a Value assigned before Load is discarded;
            // assign Value afterwards.
            comboBoxEdit1.EditValue = null;

        }

        private List<NationalitätWrapper> GetDataSource()
        {
            // Builds the list on demand when Load has not filled it yet, so the Value setter can
            // resolve keys earlier; the result is cached in _datasource.
            if (_datasource.IsNullOrEmpty()) _datasource = BuildDatasource();
            return _datasource;
        }

        public string ErrorText
        {
            get { return comboBoxEdit1.ErrorText; }
            set { comboBoxEdit1.ErrorText = value; }
        }

        /// <summary>
        /// Trimmed ISO code of the selection, or null; the callback, by contrast, receives the
        /// untrimmed code.
        /// </summary>
        public string ISOCode
        {
            get
            {
                NationalitätWrapper n = GetSelection();
                if (n == null) return null;
                return n.isocode.SecureTrim();
            }
        }

        public int? Value
        {
            get
            {
                return GetSelection()?.key_nationalitaet;
            }
            set
            {
                if (value == null)
                {
                    comboBoxEdit1.SelectedItem = null;
                    return;
                }

                // A key that is absent or belongs to a deleted record yields null, which clears
                // the selection instead of throwing.
                NationalitätWrapper item = GetDataSource().FirstOrDefault(x => x.key_nationalitaet == value.Value);
                comboBoxEdit1.SelectedItem = item;
            }
        }

        private NationalitätWrapper GetSelection()
        {
            return comboBoxEdit1.SelectedItem as NationalitätWrapper;
        }

        private void comboBoxEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            e.DisplayText = Render.Invoke(e.Value as NationalitätWrapper);
        }

        private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            NationalitätWrapper w = GetSelection();
            // Runs on every edit value change, including those made through Value; with no
            // selection both arguments are null.
            _valueChangedAction?.Invoke(w?.key_nationalitaet, w?.isocode);
        }

        /// <summary>
        /// Read-only adapter exposing a record through I18nBezeichnungLowerCase; its bezeichnung
        /// setters discard values, so assignments through the interface leave the record untouched.
        /// </summary>
        private class NationalitätWrapper : I18nBezeichnungLowerCase
        {
            private readonly sal_nationalitaeten _data;

            /// <summary>
            /// Text returned by ToString. An empty localized name is replaced by the German name
            /// between question marks, and an empty ISO code by the trimmed kuerzel between
            /// question marks, e.g. kuerzel "XY" with no code gives "Name (?XY?)".
            /// </summary>
            private readonly Func<sal_nationalitaeten, string> Render = (n) =>
            {
                if (n == null) return string.Empty;
                string bezeichnung = n.GetBezeichnung();
                if (string.IsNullOrEmpty(bezeichnung))
                {
                    bezeichnung = "?" + n.GetBezeichnung(Language.Deutsch) + "?";
                }
                string code = n.isocode.SecureTrim();
                if (string.IsNullOrEmpty(code))
                {
                    code = "?" + n.kuerzel.SecureTrim() + "?";
                }
                return bezeichnung + " (" + code + ")";
            };

            internal NationalitätWrapper(sal_nationalitaeten n)
            {
                _data = n;
            }

            public int key_nationalitaet
            {
                get { return _data.key_nationalitaet; }
            }

            public string bezeichnung0
            {
                get { return _data.bezeichnung0; }
                set { }
            }

            public string bezeichnung1
            {
                get { return _data.bezeichnung1; }
                set { }
            }

            public string bezeichnung2
            {
                get { return _data.bezeichnung2; }
                set { }
            }

            public string bezeichnung3
            {
                get { return _data.bezeichnung3; }
                set { }
            }

            public string isocode
            {
                get { return _data.isocode; }
            }

            public bool Deleted
            {
                get { return _data.deleted; }
            }

            public override string ToString()
            {
                return Render.Invoke(_data);
            }
        }
       
    }
}
