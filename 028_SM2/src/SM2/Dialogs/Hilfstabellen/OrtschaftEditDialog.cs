/*
 * Edits an OrtModel in a modal form. The Model setter stores the instance and fills the controls;
 * Apply runs ValidateUI and then copies the controls back into that same instance before closing
 * with OK, and Cancel clears Model. Postal code and place are checked by the validation provider,
 * while country and canton are checked by hand in ValidateUI. The canton is written twice, as a
 * short name in Kt and as a numeric key in FK_Kanton, but ToUI reads it back only from Kt.
 */
using Commons.API.Common;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using Payroll.Model;
using SM2.BIZ.ioc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Dialogs.Hilfstabellen
{
    public class OrtschaftEditDialog : XtraForm
    {
        /// <summary>
        /// Resolved from the container in a field initializer, so it is available before the
        /// constructor body and InitializeComponent run.
        /// </summary>
        private readonly Commons.Service.CantonService _cantonService = Bootstrapper.GetInstance<Commons.Service.CantonService>();

        /// <summary>
        /// Loaded once in the constructor; ToUI searches it to turn the model's two-letter code
        /// back into a selector entry.
        /// </summary>
        private readonly List<ICountry> _allCountries;
        private readonly CountryProvider _countryProvider = new CountryProvider();

        private readonly ValidationProvider _validationProvider;
        private Payroll.Model.OrtModel _model;
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlPlz;
        private DevExpress.XtraEditors.LabelControl labelControlOrtschaft;
        private DevExpress.XtraEditors.TextEdit textEditPlz;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.TextEdit textEditOrtschaft;
        private DevExpress.XtraEditors.LabelControl labelControlGde;
        private DevExpress.XtraEditors.LabelControl labelControlZusatzZiffer;
        private DevExpress.XtraEditors.TextEdit textEditGemeinde;
        private DevExpress.XtraEditors.LabelControl labelControlGemeinde;
        private DevExpress.XtraEditors.LabelControl labelControl_;
        private DevExpress.XtraEditors.LabelControl labelControlKt;
        private SM2.UserControls.CantonSelector cantonSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLand;
        private CommonsUI.UserControls.CountrySelector countrySelector1;
        private DevExpress.XtraEditors.SpinEdit spinEditGdeNr;
        private DevExpress.XtraEditors.SpinEdit spinEditZusatzziffer;

        public OrtschaftEditDialog()
        {
            InitializeComponent();

            // Controllers
            _mouseController = new MouseScrollController(this);

            // Validation
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlPlz, textEditPlz, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>())
                .Register(labelControlOrtschaft, textEditOrtschaft, new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>());
            // Only marks the country label as mandatory; the actual check for the country is done
            // in ValidateUI.
            new LabelMandatoryDecorator().Decorate(labelControlLand);
            _allCountries = _countryProvider.GetCountries();
        }

        public Payroll.Model.OrtModel Model { get => FromUI(); set => ToUI(_model = value); }

        private Payroll.Model.OrtModel FromUI()
        {
            // The selector value is cast to the canton enum and then to int?, so an empty
            // selection stores null in FK_Kanton and passes null to the short-name lookup.
            var canton = (Commons.Canton?)cantonSelector1.Value;
            _model.Plz = textEditPlz.Text;
            _model.Ort = textEditOrtschaft.Text;
            _model.Kt = _cantonService.GetCantonShortName((int?)canton);
            _model.FK_Kanton = (int?)canton;
            _model.Land = countrySelector1.Country?.TwoLetterISOCode;

            // Convert.ToInt32 turns an empty editor (null EditValue) into 0, so both numbers are
            // always set even when left blank.
            _model.GDENr = Convert.ToInt32(spinEditGdeNr.EditValue);
            _model.Zusatzziffer = Convert.ToInt32(spinEditZusatzziffer.EditValue);
            _model.Gemeinde = textEditGemeinde.Text;

            return _model;
        }

        private void ToUI(Payroll.Model.OrtModel model)
        {
            textEditPlz.Text = model?.Plz;
            textEditOrtschaft.Text = model?.Ort;
            cantonSelector1.Value = _cantonService.GetCanton(model?.Kt);
            // Exact code match; a code missing from the list, or a null model, leaves the country
            // selector empty.
            countrySelector1.Country = _allCountries.FirstOrDefault(x => x.TwoLetterISOCode == model?.Land);
            spinEditGdeNr.EditValue = model?.GDENr;
            spinEditZusatzziffer.EditValue = model?.Zusatzziffer;
            textEditGemeinde.Text = model?.Gemeinde;
        }

        private bool ValidateUI()
        {
            // Error texts from an earlier attempt are cleared first so only the current failures
            // stay marked.
            countrySelector1.ErrorText = null;
            cantonSelector1.ErrorText = null;
            spinEditGdeNr.ErrorText = null;
            bool valid = _validationProvider.IsValid();
            // Every check runs even after an earlier one fails, so all failing fields are marked
            // at once.
            if (countrySelector1.Country == null)
            {
                countrySelector1.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                valid = false;
            }

            // Canton is required only for Switzerland: country CH with no canton makes the form
            // invalid, while DE with no canton passes as long as postal code and place are filled.
            if (countrySelector1.Country?.TwoLetterISOCode == "CH" &&
               cantonSelector1.Value == null)
            {
                cantonSelector1.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                valid = false;
            }

            return valid;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
                return;

            DialogResult = DialogResult.OK;

            Model = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            ToUI(Model);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrtschaftEditDialog));
            this.labelControlPlz = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrtschaft = new DevExpress.XtraEditors.LabelControl();
            this.textEditPlz = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.textEditOrtschaft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGde = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZusatzZiffer = new DevExpress.XtraEditors.LabelControl();
            this.textEditGemeinde = new DevExpress.XtraEditors.TextEdit();
            this.labelControlGemeinde = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_ = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKt = new DevExpress.XtraEditors.LabelControl();
            this.cantonSelector1 = new SM2.UserControls.CantonSelector();
            this.labelControlLand = new DevExpress.XtraEditors.LabelControl();
            this.countrySelector1 = new CommonsUI.UserControls.CountrySelector();
            this.spinEditGdeNr = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditZusatzziffer = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrtschaft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGemeinde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGdeNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZusatzziffer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlPlz
            // 
            resources.ApplyResources(this.labelControlPlz, "labelControlPlz");
            this.labelControlPlz.Name = "labelControlPlz";
            // 
            // labelControlOrtschaft
            // 
            resources.ApplyResources(this.labelControlOrtschaft, "labelControlOrtschaft");
            this.labelControlOrtschaft.Name = "labelControlOrtschaft";
            // 
            // textEditPlz
            // 
            resources.ApplyResources(this.textEditPlz, "textEditPlz");
            this.textEditPlz.Name = "textEditPlz";
            this.textEditPlz.Properties.MaxLength = 10;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // textEditOrtschaft
            // 
            resources.ApplyResources(this.textEditOrtschaft, "textEditOrtschaft");
            this.textEditOrtschaft.Name = "textEditOrtschaft";
            this.textEditOrtschaft.Properties.MaxLength = 50;
            // 
            // labelControlGde
            // 
            resources.ApplyResources(this.labelControlGde, "labelControlGde");
            this.labelControlGde.Name = "labelControlGde";
            // 
            // labelControlZusatzZiffer
            // 
            resources.ApplyResources(this.labelControlZusatzZiffer, "labelControlZusatzZiffer");
            this.labelControlZusatzZiffer.Name = "labelControlZusatzZiffer";
            // 
            // textEditGemeinde
            // 
            resources.ApplyResources(this.textEditGemeinde, "textEditGemeinde");
            this.textEditGemeinde.Name = "textEditGemeinde";
            this.textEditGemeinde.Properties.MaxLength = 100;
            // 
            // labelControlGemeinde
            // 
            resources.ApplyResources(this.labelControlGemeinde, "labelControlGemeinde");
            this.labelControlGemeinde.Name = "labelControlGemeinde";
            // 
            // labelControl_
            // 
            resources.ApplyResources(this.labelControl_, "labelControl_");
            this.labelControl_.Name = "labelControl_";
            // 
            // labelControlKt
            // 
            resources.ApplyResources(this.labelControlKt, "labelControlKt");
            this.labelControlKt.Name = "labelControlKt";
            // 
            // cantonSelector1
            // 
            this.cantonSelector1.ErrorText = "";
            resources.ApplyResources(this.cantonSelector1, "cantonSelector1");
            this.cantonSelector1.Name = "cantonSelector1";
            this.cantonSelector1.NotifyEnabled = true;
            this.cantonSelector1.Selected = null;
            this.cantonSelector1.Value = null;
            // 
            // labelControlLand
            // 
            resources.ApplyResources(this.labelControlLand, "labelControlLand");
            this.labelControlLand.Name = "labelControlLand";
            // 
            // countrySelector1
            // 
            this.countrySelector1.Country = null;
            this.countrySelector1.ErrorText = "";
            resources.ApplyResources(this.countrySelector1, "countrySelector1");
            this.countrySelector1.Name = "countrySelector1";
            this.countrySelector1.NotifyEnabled = true;
            // 
            // spinEditGdeNr
            // 
            resources.ApplyResources(this.spinEditGdeNr, "spinEditGdeNr");
            this.spinEditGdeNr.Name = "spinEditGdeNr";
            this.spinEditGdeNr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditGdeNr.Properties.Buttons"))))});
            // 
            // spinEditZusatzziffer
            // 
            resources.ApplyResources(this.spinEditZusatzziffer, "spinEditZusatzziffer");
            this.spinEditZusatzziffer.Name = "spinEditZusatzziffer";
            this.spinEditZusatzziffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditZusatzziffer.Properties.Buttons"))))});
            // 
            // OrtschaftEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.spinEditZusatzziffer);
            this.Controls.Add(this.spinEditGdeNr);
            this.Controls.Add(this.countrySelector1);
            this.Controls.Add(this.labelControlLand);
            this.Controls.Add(this.cantonSelector1);
            this.Controls.Add(this.labelControlKt);
            this.Controls.Add(this.labelControl_);
            this.Controls.Add(this.textEditGemeinde);
            this.Controls.Add(this.labelControlGemeinde);
            this.Controls.Add(this.labelControlZusatzZiffer);
            this.Controls.Add(this.labelControlGde);
            this.Controls.Add(this.textEditOrtschaft);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlPlz);
            this.Controls.Add(this.labelControlOrtschaft);
            this.Controls.Add(this.textEditPlz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "OrtschaftEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrtschaft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGemeinde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGdeNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZusatzziffer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
