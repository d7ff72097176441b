/*
 * Shows postal-code-and-town records from the PLZOrt DAO in a lookup editor, each wrapped in
 * OrtWrapper so it displays as postal code, a space, then the town. The constructor loads the list
 * once and builds the data source through LoadData, which puts an empty entry first. The
 * Ortschaften setter replaces the list and rebuilds it the same way. SetSelected picks an entry by
 * key_plzortnr, Selected reads or sets the wrapped record directly, and edits in the editor reach
 * the base OnModified handler.
 */
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.UserControls
{
    public class OrtschaftSelector : UserControlBase
    {
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private readonly OrtWrapper EmptyOrtschaft = new OrtWrapper();

        private class OrtWrapper : NullableWrapper<sal_ortschaften>
        {
            internal OrtWrapper() { }

            /// <summary>
            /// Both parts are trimmed with SecureTrim, so a plz of "1234 " and an ort of " Town"
            /// display as "1234 Town".
            /// </summary>
            internal OrtWrapper(sal_ortschaften source) : base(source, t => t.plz.SecureTrim() + " " + t.ort.SecureTrim()) { }
        }

        private List<sal_ortschaften> _ortschaften;

        private List<OrtWrapper> _datasource;

        private readonly MouseScrollController _mouseScrollController;

        private IContainer components;

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;

        public OrtschaftSelector()
        {
            InitializeComponent();

            _mouseScrollController = new MouseScrollController(this);
            _ortschaften = _plzOrtDao.Data(null).ToList();
            lookUpEdit1.Modified += OnModified;

            LoadData();
        }

        /// <summary>
        /// Write-only, and the new list must not be null, since LoadData calls ToList on it.
        /// </summary>
        public List<sal_ortschaften> Ortschaften
        {
            set
            {
                _ortschaften = value;
                LoadData();
            }
        }

        public bool ReadOnly
        {
            set { lookUpEdit1.ReadOnly = value; }
        }

        public new BaseEdit GetControl()
        {
            return lookUpEdit1;
        }

        /// <summary>
        /// A null key leaves the current selection untouched, while a key that matches no record
        /// sets EditValue to null, so the editor shows its NullText.
        /// </summary>
        public void SetSelected(int? key)
        {
            if (key == null)
            {
                return;
            }

            var ort = _datasource.FirstOrDefault(x => x.Internal != null && x.Internal.key_plzortnr == key.Value);
            lookUpEdit1.EditValue = ort;
        }

        public sal_ortschaften Selected
        {
            get
            {
                var ortWrapper = lookUpEdit1.EditValue as OrtWrapper;
                return ortWrapper?.Internal;
            }
            set
            {
                if (value == null)
                {
                    lookUpEdit1.EditValue = EmptyOrtschaft;
                }
                else
                {
                    // A non-null record gets a fresh wrapper rather than one taken from the data
                    // source.
                    lookUpEdit1.EditValue = new OrtWrapper(value);
                }
            }
        }

        private void lookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is OrtWrapper ort)
            {
                e.DisplayText = ort.DisplayText;
            }
        }

        private void LoadData()
        {
            lookUpEdit1.Properties.DataSource = null;

            _datasource = _ortschaften.ToList().ConvertAll(x => new OrtWrapper(x));
            _datasource.Insert(0, EmptyOrtschaft);

            lookUpEdit1.Properties.DataSource = _datasource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// StartsWith filtering matches typed text against DisplayText, so typing "12" keeps only
        /// entries whose postal code begins with 12.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OrtschaftSelector));
            lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            lookUpEdit1.Properties.BeginInit();
            SuspendLayout();
            // 
            // lookUpEdit1
            // 
            resources.ApplyResources(lookUpEdit1, "lookUpEdit1");
            lookUpEdit1.Name = "lookUpEdit1";
            lookUpEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("lookUpEdit1.Properties.Buttons")) });
            lookUpEdit1.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(resources.GetString("lookUpEdit1.Properties.Columns"), resources.GetString("lookUpEdit1.Properties.Columns1")) });
            lookUpEdit1.Properties.DisplayMember = "DisplayText";
            lookUpEdit1.Properties.DropDownRows = 10;
            lookUpEdit1.Properties.NullText = resources.GetString("lookUpEdit1.Properties.NullText");
            lookUpEdit1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lookUpEdit1.Properties.ShowFooter = false;
            lookUpEdit1.Properties.ShowHeader = false;
            lookUpEdit1.Properties.ShowLines = false;
            lookUpEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
            lookUpEdit1.CustomDisplayText += lookUpEdit1_CustomDisplayText;
            // 
            // OrtschaftSelector
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lookUpEdit1);
            Name = "OrtschaftSelector";
            lookUpEdit1.Properties.EndInit();
            ResumeLayout(false);
        }
    }
}
