/*
 * Modal dialog that edits all four texts of one MultiLanguageItem in four memo editors. The caller
 * sets Value, ReadOnly, Mandatory and optionally MaxLength, then shows the dialog, and Value
 * copies the item's texts into the editors. On OK, ValidateUI checks only the editor for the
 * current UI culture's language. Only if that passes are all four editor texts written back into
 * the same item object the caller passed in, so the caller sees the edits through its own
 * reference. Cancel writes nothing back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Properties;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;

namespace CommonsUI.UserControls
{
    public partial class MultiLanguageInputForm : XtraForm
    {
        /// <summary>
        /// Held by reference and never copied: OK writes straight into this object, and Value
        /// returns it.
        /// </summary>
        private MultiLanguageItem _multiLanguageItem;
        private readonly UITranslatorController<MemoEdit> _uiTranslatorController;
        private IContainer components = null;

        public MultiLanguageInputForm()
        {
            InitializeComponent();

            // The controller is bound to the four editors in DE, FR, IT, EN order, and the
            // translate button hands its work to it.
            _uiTranslatorController = new UITranslatorController<MemoEdit>(memoEditDE, memoEditFR, memoEditIT, memoEditEN);

            // The button is shown only when a translator is active. Its caption gets the current
            // culture's short label appended through a resource format string.
            simpleButtonTranslate.Visible = _uiTranslatorController.IsTranslatorActive();
            simpleButtonTranslate.Text = $"{simpleButtonTranslate.Text} {string.Format(CommonsUI.Properties.Resources.MultiLanguageInputForm_MultiLanguageInputForm_Aus___0__, Commons.CultureInfoProvider.GetCurrent().ShortLabel)}";
            
        }

        public bool Mandatory { get; set; }
        /// <summary>
        /// The getter reads only the German editor. It matches the other three because this setter
        /// is what writes all four.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return memoEditDE.ReadOnly;
            }

            set
            {
                memoEditDE.ReadOnly = value;
                memoEditFR.ReadOnly = value;
                memoEditIT.ReadOnly = value;
                memoEditEN.ReadOnly = value;
            }
        }

        /// <summary>
        /// Write-only, and one limit applies to every language.
        /// </summary>
        public int MaxLength
        {
            set
            {
                memoEditDE.Properties.MaxLength = value;
                memoEditFR.Properties.MaxLength = value;
                memoEditIT.Properties.MaxLength = value;
                memoEditEN.Properties.MaxLength = value;
            }
        }

        public MultiLanguageItem Value
        {
            get
            {
                return _multiLanguageItem;
            }

            set
            {
                _multiLanguageItem = value;

                // A null item leaves the editors with whatever text they already hold.
                if (_multiLanguageItem == null)
                {
                    return;
                }

                memoEditDE.Text = _multiLanguageItem.Get(Commons.Language.DE);
                memoEditFR.Text = _multiLanguageItem.Get(Commons.Language.FR);
                memoEditIT.Text = _multiLanguageItem.Get(Commons.Language.IT);
                memoEditEN.Text = _multiLanguageItem.Get(Commons.Language.EN);
            }
        }

        /// <summary>
        /// Old error marks are cleared first, so pressing OK again after a fix shows no stale
        /// error. Read-only or optional dialogs always pass. Otherwise only the current culture's
        /// editor must be non-empty. For example, with an Italian UI where only German is filled,
        /// the IT editor gets the error text and the method returns false. Other languages may stay
        /// empty.
        /// </summary>
        private bool ValidateUI()
        {
            memoEditDE.ErrorText = null;
            memoEditFR.ErrorText = null;
            memoEditIT.ErrorText = null;
            memoEditEN.ErrorText = null;

            if (ReadOnly || !Mandatory)
            {
                return true;
            }

            switch (Commons.CultureInfoProvider.GetCurrent().Language)
            {
                case Commons.Language.DE:
                    if (memoEditDE.Text.IsNullOrEmpty())
                    {
                        memoEditDE.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                case Commons.Language.FR:
                    if (memoEditFR.Text.IsNullOrEmpty())
                    {
                        memoEditFR.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                case Commons.Language.IT:
                    if (memoEditIT.Text.IsNullOrEmpty())
                    {
                        memoEditIT.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                case Commons.Language.EN:
                    if (memoEditEN.Text.IsNullOrEmpty())
                    {
                        memoEditEN.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                default:
                    // Reached only for a Language value outside the four cases.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // A failed check keeps the dialog open, with the error shown on the empty editor.
            if (!ValidateUI())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            // All four texts are written, empty ones included, so clearing a field in the dialog
            // clears it in the item.
            _multiLanguageItem.Set(Commons.Language.DE, memoEditDE.Text);
            _multiLanguageItem.Set(Commons.Language.FR, memoEditFR.Text);
            _multiLanguageItem.Set(Commons.Language.IT, memoEditIT.Text);
            _multiLanguageItem.Set(Commons.Language.EN, memoEditEN.Text);
            Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // The designer code also makes this button the form's CancelButton, so the Escape key
            // lands here too.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButtonTranslate_Click(object sender, EventArgs e)
        {
            // The translation is started without awaiting, so the click handler returns at once.
            _uiTranslatorController.DoTranslationAsync();
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose call, not from a finalizer;
        /// the base form then releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Builds the editors, labels and buttons with texts and layout from the form's resources.
        /// It also makes OK the AcceptButton and Cancel the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiLanguageInputForm));
            memoEditDE = new DevExpress.XtraEditors.MemoEdit();
            memoEditFR = new DevExpress.XtraEditors.MemoEdit();
            memoEditIT = new DevExpress.XtraEditors.MemoEdit();
            memoEditEN = new DevExpress.XtraEditors.MemoEdit();
            labelDE = new System.Windows.Forms.Label();
            labelFR = new System.Windows.Forms.Label();
            labelIT = new System.Windows.Forms.Label();
            labelEN = new System.Windows.Forms.Label();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonTranslate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)memoEditDE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditFR.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditIT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditEN.Properties).BeginInit();
            SuspendLayout();
            // 
            // memoEditDE
            // 
            resources.ApplyResources(memoEditDE, "memoEditDE");
            memoEditDE.Name = "memoEditDE";
            // 
            // memoEditFR
            // 
            resources.ApplyResources(memoEditFR, "memoEditFR");
            memoEditFR.Name = "memoEditFR";
            // 
            // memoEditIT
            // 
            resources.ApplyResources(memoEditIT, "memoEditIT");
            memoEditIT.Name = "memoEditIT";
            // 
            // memoEditEN
            // 
            resources.ApplyResources(memoEditEN, "memoEditEN");
            memoEditEN.Name = "memoEditEN";
            // 
            // labelDE
            // 
            resources.ApplyResources(labelDE, "labelDE");
            labelDE.Name = "labelDE";
            // 
            // labelFR
            // 
            resources.ApplyResources(labelFR, "labelFR");
            labelFR.Name = "labelFR";
            // 
            // labelIT
            // 
            resources.ApplyResources(labelIT, "labelIT");
            labelIT.Name = "labelIT";
            // 
            // labelEN
            // 
            resources.ApplyResources(labelEN, "labelEN");
            labelEN.Name = "labelEN";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // simpleButtonTranslate
            // 
            resources.ApplyResources(simpleButtonTranslate, "simpleButtonTranslate");
            simpleButtonTranslate.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            simpleButtonTranslate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonTranslate.ImageOptions.SvgImage");
            simpleButtonTranslate.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonTranslate.Name = "simpleButtonTranslate";
            simpleButtonTranslate.Click += simpleButtonTranslate_Click;
            // 
            // MultiLanguageInputForm
            // 
            resources.ApplyResources(this, "$this");
            AcceptButton = simpleButtonOK;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(simpleButtonTranslate);
            Controls.Add(simpleButtonCancel);
            Controls.Add(simpleButtonOK);
            Controls.Add(labelEN);
            Controls.Add(labelIT);
            Controls.Add(labelFR);
            Controls.Add(labelDE);
            Controls.Add(memoEditEN);
            Controls.Add(memoEditIT);
            Controls.Add(memoEditFR);
            Controls.Add(memoEditDE);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            LookAndFeel.UseDefaultLookAndFeel = true;
            Name = "MultiLanguageInputForm";
            ((System.ComponentModel.ISupportInitialize)memoEditDE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditFR.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditIT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditEN.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
