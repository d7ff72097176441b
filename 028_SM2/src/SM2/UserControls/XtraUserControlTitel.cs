/*
 * Offers a dropdown of person titles read from the database once, in the constructor, with a blank
 * entry placed first so that "no title" can be chosen. The items are wrapper objects that show
 * their localized designation both in the list and in the edit box. Selected converts between the
 * chosen item and a record id, and maps both the blank entry and an empty selection to null. Every
 * user change is passed to the base class's OnModified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using System.Collections.Generic;
using System.Linq;

namespace SM2.UserControls
{
    public class XtraUserControlTitel : UserControlBase
    {
        private readonly Titel _titleDao;
        private readonly MouseScrollController _mouseScrollController;
        private readonly List<TitelModelWrapper> _ds;
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit1;

        public XtraUserControlTitel()
        {
            _titleDao = Bootstrapper.GetInstance<Titel>();
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);

            using (var s = new Session())
            {
                // The session stays open while the records are wrapped. The blank entry is
                // inserted after the conversion, so it always sits at index 0 of both _ds and the
                // combo items.
                _ds = _titleDao.GetList(s).ConvertAll(x => new TitelModelWrapper(x));
                _ds.Insert(0, new EmptyTitelModelWrapper());
            }
            comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.AddRange(_ds);

            comboBoxEdit1.Modified += OnModified;
        }

        public int? Selected
        {
            get 
            {
                switch (comboBoxEdit1.SelectedItem)
                {
                    // The blank entry must be tested before TitelModelWrapper. It derives from
                    // that class, so it would otherwise match the second case and return its own
                    // Id.
                    case EmptyTitelModelWrapper _:
                        return null;
                    case TitelModelWrapper w:
                        return w.Id;
                    default:
                        return null;
                }
            }
            set
            {
                TitelModelWrapper item = null;
                // A null value, or an id with no match in _ds, leaves item null, so the selection
                // is cleared rather than set to the blank entry. For example, setting 7 when no
                // title has Id 7 clears the box.
                if (value != null)
                {
                    item = _ds.FirstOrDefault(x => x.Id == value.Value);
                }
                comboBoxEdit1.SelectedItem = item;
            }
        }

        private class EmptyTitelModelWrapper:TitelModelWrapper 
        {
            internal EmptyTitelModelWrapper() : base(null)
            {
            }

            public override string ToString()
            {
                return string.Empty;
            }
        }

        private void XtraUserControlTitel_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

        internal class TitelModelWrapper:TitelModel, I18nBezeichnung
        {
            internal TitelModelWrapper(sal_Titel t):base(t)
            {
            }

            public override string ToString()
            {
                return I18nUtils.GetBezeichnung(this);
            }

        }

        private void comboBoxEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            TitelModelWrapper val = e.Value as TitelModelWrapper;
            if (val != null)
            {
                e.DisplayText = I18nUtils.GetBezeichnung(val);
            }
        }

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
            var resources = new ComponentResourceManager(typeof(XtraUserControlTitel));
            comboBoxEdit1 = new ComboBoxEdit();
            ((ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            SuspendLayout();
            resources.ApplyResources(comboBoxEdit1, "comboBoxEdit1");
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEdit1.Properties.Buttons")) });
            comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEdit1.CustomDisplayText += comboBoxEdit1_CustomDisplayText;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(comboBoxEdit1);
            Name = "XtraUserControlTitel";
            Load += XtraUserControlTitel_Load;
            ((ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
