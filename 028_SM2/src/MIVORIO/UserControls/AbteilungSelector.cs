/*
 * Fills a lookup editor with every department read through the Abteilung DAO, each wrapped so it
 * shows its GetBezeichnung text, with an empty entry placed first. The records are read in a
 * short-lived XPO session that the constructor opens and disposes. SetSelected chooses an entry by
 * key_abteilung, Selected gets or sets the wrapped sal_abteilungen record, and edits go to the
 * base OnModified handler.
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
    public class AbteilungSelector : UserControlBase
    {
        private readonly Abteilung _abteilungDao = Bootstrapper.GetInstance<Abteilung>();
        private readonly AbteilungWrapper EmptyAbteilung = new AbteilungWrapper();

        private class AbteilungWrapper : NullableWrapper<sal_abteilungen>
        {
            internal AbteilungWrapper() { }

            /// <summary>
            /// A record whose key_abteilung is 0 shows empty text, just like a null record, so it
            /// looks the same as the blank entry.
            /// </summary>
            internal AbteilungWrapper(sal_abteilungen source) : base(source, t => t != null && t.key_abteilung != 0 ? t.GetBezeichnung() : string.Empty) { }
        }

        private readonly List<AbteilungWrapper> _datasource;

        private readonly MouseScrollController _mouseController;

        private IContainer components;

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;

        public AbteilungSelector()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // The wrappers are built inside the using block, before the session is disposed.
            using (var session = new DevExpress.Xpo.Session())
            {
                _datasource = _abteilungDao.GetAll(session).ConvertAll(x => new AbteilungWrapper(x));
            }
            _datasource.Insert(0, EmptyAbteilung);
            lookUpEdit1.Properties.DataSource = _datasource;
            lookUpEdit1.Modified += OnModified;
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
        /// A null key changes nothing, while an unmatched key clears EditValue to null, which shows
        /// NullText.
        /// </summary>
        public void SetSelected(int? key)
        {
            if (key == null)
            {
                return;
            }

            var abteilung = _datasource.FirstOrDefault(x => x.Internal != null && x.Internal.key_abteilung == key.Value);
            lookUpEdit1.EditValue = abteilung;
        }

        public sal_abteilungen Selected
        {
            get
            {
                var abteilungWrapper = lookUpEdit1.EditValue as AbteilungWrapper;
                return abteilungWrapper?.Internal;
            }
            set
            {
                // Null selects the shared empty entry, and any other record gets a new wrapper
                // instead of one from the data source.
                if (value == null)
                {
                    lookUpEdit1.EditValue = EmptyAbteilung;
                }
                else
                {
                    lookUpEdit1.EditValue = new AbteilungWrapper(value);
                }
            }
        }

        private void lookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is AbteilungWrapper abteilung)
            {
                e.DisplayText = abteilung.DisplayText;
            }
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
        /// DisplayMember binds popup rows to the wrapper's DisplayText, and StartsWith filtering
        /// narrows the list to rows whose text begins with what was typed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AbteilungSelector));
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
            lookUpEdit1.Properties.DropDownRows = 5;
            lookUpEdit1.Properties.NullText = resources.GetString("lookUpEdit1.Properties.NullText");
            lookUpEdit1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lookUpEdit1.Properties.ShowFooter = false;
            lookUpEdit1.Properties.ShowHeader = false;
            lookUpEdit1.Properties.ShowLines = false;
            lookUpEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
            lookUpEdit1.CustomDisplayText += lookUpEdit1_CustomDisplayText;
            // 
            // AbteilungSelector
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lookUpEdit1);
            Name = "AbteilungSelector";
            lookUpEdit1.Properties.EndInit();
            ResumeLayout(false);
        }
    }
}
