/*
 * Offers wage codes of the LohncodePerson.Lohntyp_7001 kind in a lookup editor, each wrapped so it
 * shows the code's GetBezeichnung text. The list is read once in the constructor, an empty entry
 * is put at its head, and it is never reloaded. SetSelected chooses an entry by lohncodenr,
 * Selected gets or sets the wrapped LohncodeModel, and edits are passed to the base OnModified
 * handler.
 */
using Commons;
using Commons.API.i18n;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.UserControls
{
    public class LohnstatusSelector : UserControlBase
    {
        private readonly LohncodesDao _lohncodesDao = Bootstrapper.GetInstance<LohncodesDao>();
        /// <summary>
        /// Built through the source constructor with null, and the display lambda turns a null
        /// model into empty text, so this entry shows blank.
        /// </summary>
        private readonly LohnstatusWrapper EmptyLohnstatus = new LohnstatusWrapper(null);

        private class LohnstatusWrapper : NullableWrapper<LohncodeModel>
        {
            internal LohnstatusWrapper() { }

            internal LohnstatusWrapper(LohncodeModel source) : base(source, t => t != null ? t.GetBezeichnung() : string.Empty) { }
        }

        private readonly List<LohnstatusWrapper> _datasource;

        private readonly MouseScrollController _mouseScrollController;

        private IContainer components;

        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;

        public LohnstatusSelector()
        {
            InitializeComponent();

            _mouseScrollController = new MouseScrollController(this);
            _datasource = _lohncodesDao.Data(LohncodePerson.Lohntyp_7001).ConvertAll(x => new LohnstatusWrapper(x));
            // Inserted after conversion so it sits at index 0, above every wage code.
            _datasource.Insert(0, EmptyLohnstatus);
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
        /// Null leaves the selection as it is, while an unknown number sets EditValue to null and
        /// the editor falls back to NullText.
        /// </summary>
        public void SetSelected(int? lohncodeNr)
        {
            if (lohncodeNr == null)
            {
                return;
            }

            var lohnstatus = _datasource.FirstOrDefault(x => x.Internal != null && x.Internal.lohncodenr == lohncodeNr.Value);
            lookUpEdit1.EditValue = lohnstatus;
        }

        public LohncodeModel Selected
        {
            get
            {
                var lohnstatus = lookUpEdit1.EditValue as LohnstatusWrapper;
                return lohnstatus?.Internal;
            }
            set
            {
                if (value == null)
                {
                    lookUpEdit1.EditValue = EmptyLohnstatus;
                }
                else
                {
                    lookUpEdit1.EditValue = new LohnstatusWrapper(value);
                }
            }
        }

        /// <summary>
        /// Supplies the wrapper's text for the edit box; values that are not wrappers keep the
        /// editor's default text.
        /// </summary>
        private void lookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is LohnstatusWrapper lohnstatus)
            {
                e.DisplayText = lohnstatus.DisplayText;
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LohnstatusSelector));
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
            // LohnstatusSelector
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(lookUpEdit1);
            Name = "LohnstatusSelector";
            lookUpEdit1.Properties.EndInit();
            ResumeLayout(false);
        }
    }
}
