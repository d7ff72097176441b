/*
 * Postal-code and place picker built on a LookUpEdit. Its data source is a list of OrtschaftModel
 * built from every PLZOrt record, optionally narrowed to Swiss entries. Data loads on Load and
 * again whenever CHOnly is set. Callers select a place by key with SetValue and read the key back
 * with GetValue. Leaving the editor refreshes the tooltip, calls the base OnModified and passes
 * the selection, possibly null, to the EditValueChangedAction callback. Validating rejects blank
 * text when LeerEingabeErlaubt is false, unless NoAutomaticValidation was called.
 */
using Commons;
using CommonsUI;
using CommonsUI.Extensions;
using CommonsUI.UserControls;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using System;
using System.ComponentModel;
using System.Linq;
using ButtonPredefines = DevExpress.XtraEditors.Controls.ButtonPredefines;

namespace SM2.UserControls
{
    public class XtraUserControlPLZOrt2 : UserControlBase
    {
        // Data access object
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();

        /// <summary>
        /// When false, and automatic validation is still on, blank or whitespace-only text cancels
        /// Validating and shows an error.
        /// </summary>
        [DefaultValue(true)]
        [Description("Überprüfung, ob Leereingaben erlaubt sind")]
        public bool LeerEingabeErlaubt { get; set; } = true;

        [DefaultValue(true)]
        [Description("Automatisches Laden aktiv oder nicht")]
        public bool AutoLoad { get; set; } = true;

        private Action<OrtschaftModel> _valueChangedAction;

        /// <summary>
        /// Fluent setter. The callback runs on Leave, not on each edit-value change, and gets null
        /// when nothing is selected.
        /// </summary>
        public XtraUserControlPLZOrt2 EditValueChangedAction(Action<OrtschaftModel> action)
        {
            _valueChangedAction = action;
            return this;
        }

        private bool _automaticValidation = true;
        private bool _chOnly;
        private readonly CommonsUI.Controllers.MouseScrollController _mouseScrollController;

        private IContainer components;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOrtschaften;

        /// <summary>
        /// Turns off the blank-input check regardless of LeerEingabeErlaubt.
        /// </summary>
        public XtraUserControlPLZOrt2 NoAutomaticValidation()
        {
            _automaticValidation = false;
            return this;
        }

        public XtraUserControlPLZOrt2()
        {
            InitializeComponent();
            _mouseScrollController = new CommonsUI.Controllers.MouseScrollController(this);
        }

        public string ErrorText
        {
            set => lookUpEditOrtschaften.ErrorText = value;
            get => lookUpEditOrtschaften.ErrorText;
        }

        /// <summary>
        /// The setter reloads the list at once and, unlike Load, does not check DesignMode. The
        /// data source is replaced, so call SetValue after changing this.
        /// </summary>
        public bool CHOnly
        {
            get => _chOnly;
            set
            {
                _chOnly = value;
                LoadData();
            }
        }

        /// <summary>
        /// The key is looked up only in the current data source. If data has not loaded yet, or the
        /// key is missing, EditValue becomes null and the tooltip is left unchanged.
        /// </summary>
        public void SetValue(int? value)
        {
            if (value == null)
            {
                lookUpEditOrtschaften.EditValue = null;
                return;
            }

            var msModel = (lookUpEditOrtschaften.Properties.DataSource as System.Collections.Generic.List<OrtschaftModel>)?
                .FirstOrDefault(x => x.key_plzortnr == value.Value);
            lookUpEditOrtschaften.EditValue = msModel;
            if (msModel == null) { return; }
            lookUpEditOrtschaften.SuperTip = GetTooltip(msModel);
        }

        public int? GetValue()
        {
            return GetSelected()?.key_plzortnr;
        }

        public bool ReadOnly
        {
            set
            {
                lookUpEditOrtschaften.ReadOnly = value;
            }
        }


        private DevExpress.Utils.SuperToolTip GetTooltip(OrtschaftModel model)
        {
            return CommonsUI.Tooltip.TooltipBuilder.GetSuperToolTip(model?.OrtschaftFullName, 400);
        }

        private void LoadData()
        {
            lookUpEditOrtschaften.Properties.DataSource = null;

            // Reads every place record and wraps each one in an OrtschaftModel.
            var plzOrte = _plzOrtDao.Data(null).ToList()
                .ConvertAll<OrtschaftModel>(x => new OrtschaftModel(x));

            if (CHOnly == true)
            {
                // Keeps only entries whose trimmed land is "CH" and whose GDENr is positive; Swiss
                // entries with GDENr 0 are dropped.
                plzOrte = plzOrte.Where(x => x.land.SecureTrim() == "CH" && x.GDENr > 0).ToList();
            }

            lookUpEditOrtschaften.Properties.DataSource = null;
            lookUpEditOrtschaften.Properties.DataSource = plzOrte;
        }

        private void XtraUserControlPLZOrt2_Load(object sender, EventArgs e)
        {
            if (DesignMode == true) { return; }
            LoadData();
        }

        private void lookUpEdit1_Validating(object sender, CancelEventArgs e)
        {
            lookUpEditOrtschaften.ErrorText = null;
            // The old error is cleared first, so it disappears once the input is valid.
            if (_automaticValidation && LeerEingabeErlaubt == false && string.IsNullOrWhiteSpace(lookUpEditOrtschaften.Text))
            {
                lookUpEditOrtschaften.ErrorText = Properties.Resources.XtraUserControlPLZOrt2_Bitteerfassen;
                e.Cancel = true;
            }
        }

        private OrtschaftModel GetSelected()
        {
            // Any EditValue that is not an OrtschaftModel, including null, counts as no selection.
            var os = lookUpEditOrtschaften.EditValue as OrtschaftModel;
            if (os != null) { return os; }
            return null;
        }

        private void lookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is OrtschaftModel os)
            {
                e.DisplayText = os.OrtschaftFullName;
            }
            else
            {
                e.DisplayText = string.Empty;
            }
        }

        private void lookUpEdit1_Leave(object sender, EventArgs e)
        {
            var selected = GetSelected();
            lookUpEditOrtschaften.SuperTip = GetTooltip(selected);
            // Modified handling is tied to leaving the editor, so every Leave counts as a change
            // even when the value stayed the same.
            base.OnModified(sender, e);
            _valueChangedAction?.Invoke(selected);
        }

        private void lookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete button clears the value. The callback is not run here; it runs on
            // the next Leave.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookUpEditOrtschaften.EditValue = null;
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
            var resources = new ComponentResourceManager(typeof(XtraUserControlPLZOrt2));
            lookUpEditOrtschaften = new DevExpress.XtraEditors.LookUpEdit();
            ((ISupportInitialize)lookUpEditOrtschaften.Properties).BeginInit();
            SuspendLayout();

            resources.ApplyResources(lookUpEditOrtschaften, "lookUpEditOrtschaften");
            lookUpEditOrtschaften.Name = "lookUpEditOrtschaften";
            lookUpEditOrtschaften.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            lookUpEditOrtschaften.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditOrtschaften.Properties.Buttons")),
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditOrtschaften.Properties.Buttons1"))
            });
            lookUpEditOrtschaften.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo(
                    resources.GetString("lookUpEditOrtschaften.Properties.Columns"),
                    resources.GetString("lookUpEditOrtschaften.Properties.Columns1"),
                    (int)resources.GetObject("lookUpEditOrtschaften.Properties.Columns2"),
                    (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditOrtschaften.Properties.Columns3"),
                    resources.GetString("lookUpEditOrtschaften.Properties.Columns4"),
                    (bool)resources.GetObject("lookUpEditOrtschaften.Properties.Columns5"),
                    (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditOrtschaften.Properties.Columns6"),
                    (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditOrtschaften.Properties.Columns7"),
                    (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditOrtschaften.Properties.Columns8"))
            });
            lookUpEditOrtschaften.Properties.NullText = resources.GetString("lookUpEditOrtschaften.Properties.NullText");
            lookUpEditOrtschaften.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            lookUpEditOrtschaften.Properties.ShowFooter = false;
            lookUpEditOrtschaften.Properties.ShowHeader = false;
            lookUpEditOrtschaften.Properties.ShowLines = false;
            lookUpEditOrtschaften.Properties.TextEditStyle = TextEditStyles.Standard;
            lookUpEditOrtschaften.ButtonClick += lookUpEdit1_ButtonClick;
            lookUpEditOrtschaften.CustomDisplayText += lookUpEdit1_CustomDisplayText;
            lookUpEditOrtschaften.Leave += lookUpEdit1_Leave;
            lookUpEditOrtschaften.Validating += lookUpEdit1_Validating;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            Controls.Add(lookUpEditOrtschaften);
            Name = "XtraUserControlPLZOrt2";
            Load += XtraUserControlPLZOrt2_Load;

            ((ISupportInitialize)lookUpEditOrtschaften.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
