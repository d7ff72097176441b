/*
 * Edits one bank master record in a modal form. The caller assigns a model through the Bankenstamm
 * property, which fills the editors with trimmed values. Reading the property back first writes
 * the editor contents into that same model object. Apply checks that the institute, BC number and
 * country fields are filled before it sets DialogResult to OK, and Cancel sets Cancel and clears
 * the model. The country selector is bound to a country list loaded once in the constructor, and
 * the model stores only the ISO code of the selected country.
 */
using Commons;
using CommonsUI;
using DevExpress.XtraEditors;
using SM2.BIZ.ISO20022;
using SM2.BIZ.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.Dialogs.Hilfstabellen
{
    /// <summary>
    /// Dialog for editing a Bankenstamm record.
    /// </summary>
    public class BankenstammEditDialog : XtraForm
    {
        private readonly CommonsUI.ValidationProvider _validationProvider;
        private readonly RegionInfoProvider _regionInfoProvider = new RegionInfoProvider();
        /// <summary>
        /// Loaded once and used both as the lookup's data source and by ToUI to find the entry that
        /// matches a model's ISO code, so the lookup's EditValue is always an ICountry object or
        /// null.
        /// </summary>
        private readonly List<ICountry> _countryList;
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;
        /// <summary>
        /// Holds the caller's own instance: FromUI writes into it in place, so the caller's object
        /// changes whenever the property is read.
        /// </summary>
        private BankenstammModel _model;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControlInsttut;
        private TextEdit textEditInstitut;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private LabelControl labelControlBcNr;
        private TextEdit textEditBCNr;
        private LabelControl labelControlSwift;
        private TextEdit textEditSwift;
        private LabelControl labelControlFiliale;
        private TextEdit textEditFiliale;
        private LabelControl labelControlGruppe;
        private TextEdit textEditGruppe;
        private LabelControl labelControlSic;
        private LabelControl labelControlHauptsitz;
        private TextEdit textEditHauptsitz;
        private LabelControl labelControlBcart;
        private LabelControl labelControlSicTeilnahme;
        private TextEdit textEditSicTeilnahme;
        private LabelControl labelControlEurSicTeilnahme;
        private TextEdit textEditEurSicTeilnahme;
        private LabelControl labelControlSprachCode;
        private TextEdit textEditSprachCode;
        private LabelControl labelControlAdresse;
        private TextEdit textEditAdresse;
        private LabelControl labelControlKurzBez;
        private TextEdit textEditKurzbezeichnung;
        private LabelControl labelControlOrt;
        private LabelControl labelControlPostAdresse;
        private TextEdit textEditPostadresse;
        private LabelControl labelControlPLZ;
        private TextEdit textEditPlz;
        private LabelControl labelControlOrtschaft;
        private TextEdit textEditOrt;
        private LabelControl labelControlLand;
        private LabelControl labelControl_;
        private SpinEdit spinEditBCart;
        private GridLookUpEdit gridLookUpEditLand;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLand;
        private TextEdit textEditSic;
        private LabelControl labelControlAdrTitle;
        private LabelControl labelControlOptionen;

        /// <summary>
        /// Constructor for the Bankenstamm edit dialog.
        /// </summary>
        public BankenstammEditDialog()
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
            // Registers three label/editor pairs, each with a mandatory rule; ValidateUI checks
            // only these three fields.
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlInsttut, textEditInstitut, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(labelControlBcNr, textEditBCNr, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(labelControlLand, gridLookUpEditLand, new MandatoryValidationRule<BaseEdit, BaseControl>());

            _countryList = _regionInfoProvider.GetListOfCountriesByRegion();
            gridLookUpEditLand.Properties.DataSource = _countryList;
        }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public BankenstammModel Bankenstamm
        {
            get
            {
                // Copies the current editor contents into the model before returning it, so every
                // read reflects what is on screen.
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                // A null value passes through the null-conditional chains in ToUI and empties
                // every editor.
                ToUI(_model);
            }
        }

        private BankenstammModel FromUI()
        {
            _model.Bcnummer = textEditBCNr.Text;
            _model.Filialid = textEditFiliale.Text;
            _model.Bankengruppe = textEditGruppe.Text;
            _model.Sicnummer = textEditSic.Text;
            _model.Hauptsitz = textEditHauptsitz.Text;
            // Convert.ToInt32 turns a null EditValue into 0 and rounds a decimal to the nearest
            // even integer, so 2.5 becomes 2.
            _model.Bcart = Convert.ToInt32(spinEditBCart.EditValue);
            _model.Sicteilnahme = textEditSicTeilnahme.Text;
            _model.Eurosicteilnahme = textEditEurSicTeilnahme.Text;
            _model.Sprachcode = textEditSprachCode.Text;
            _model.Kurzbezeichnung = textEditKurzbezeichnung.Text;
            _model.Bank_Institut = textEditInstitut.Text;
            _model.Domizil_Quartier = textEditAdresse.Text;
            _model.Postadresse = textEditPostadresse.Text;
            _model.Plz = textEditPlz.Text;
            _model.Ort = textEditOrt.Text;
            _model.Swift = textEditSwift.Text;
            // When no country is selected, the previous IsoCode stays in the model unchanged.
            if (gridLookUpEditLand.EditValue is ICountry country)
            {
                _model.IsoCode = country.ISOCode;
            }

            return _model;
        }

        private void ToUI(BankenstammModel model)
        {
            // With a null model the whole chain yields null, which clears the editor.
            textEditBCNr.Text = model?.Bcnummer.SecureTrim();
            textEditFiliale.Text = model?.Filialid.SecureTrim();
            textEditGruppe.Text = model?.Bankengruppe.SecureTrim();
            textEditSic.Text = model?.Sicnummer.SecureTrim();
            textEditHauptsitz.Text = model?.Hauptsitz.SecureTrim();
            spinEditBCart.EditValue = model?.Bcart;
            textEditSicTeilnahme.Text = model?.Sicteilnahme.SecureTrim();
            textEditEurSicTeilnahme.Text = model?.Eurosicteilnahme.SecureTrim();
            textEditSprachCode.Text = model?.Sprachcode.SecureTrim();
            textEditKurzbezeichnung.Text = model?.Kurzbezeichnung.SecureTrim();
            textEditInstitut.Text = model?.Bank_Institut.SecureTrim();
            textEditAdresse.Text = model?.Domizil_Quartier.SecureTrim();
            textEditPostadresse.Text = model?.Postadresse.SecureTrim();
            textEditPlz.Text = model?.Plz.SecureTrim();
            textEditOrt.Text = model?.Ort.SecureTrim();
            // Picks the list entry whose ISOCode equals the trimmed model code, so a stored "CH "
            // matches the entry "CH". No match leaves the value null and the lookup shows its
            // NullText.
            gridLookUpEditLand.EditValue = _countryList.FirstOrDefault(x => x.ISOCode == model?.IsoCode.SecureTrim());
            textEditSwift.Text = model?.Swift.SecureTrim();
        }

        private bool ValidateUI()
        {
            return _validationProvider.IsValid();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Bankenstamm = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // Returns without setting DialogResult, so the form stays open with the invalid fields
            // marked.
            if (!ValidateUI())
            {
               return;
            }

            // The Apply button has no DialogResult of its own, so this assignment is what closes
            // the form.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // FromUI fills _model and returns it, and assigning it through the setter redisplays
            // the values trimmed.
            Bankenstamm = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Reads through the property, so the editor contents are first written into the model
            // and then shown again trimmed.
            ToUI(Bankenstamm);
        }

        private void gridLookUpEditLand_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Shows the selected country's ISO code instead of the object's default text; any
            // other value keeps the default display.
            if (e.Value is ICountry country)
            {
                e.DisplayText = country.ISOCode;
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

        /// <summary>
        /// Builds the layout from resources. The MaxLength values limit input, for example 60
        /// characters for the institute and 20 for the BC number. The single popup column is bound
        /// to the ISOCode field, and the Cancel button carries DialogResult Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BankenstammEditDialog));
            labelControlInsttut = new LabelControl();
            textEditInstitut = new TextEdit();
            simpleButtonCancel = new SimpleButton();
            simpleButtonApply = new SimpleButton();
            labelControlBcNr = new LabelControl();
            textEditBCNr = new TextEdit();
            labelControlSwift = new LabelControl();
            textEditSwift = new TextEdit();
            labelControlFiliale = new LabelControl();
            textEditFiliale = new TextEdit();
            labelControlGruppe = new LabelControl();
            textEditGruppe = new TextEdit();
            labelControlSic = new LabelControl();
            labelControlHauptsitz = new LabelControl();
            textEditHauptsitz = new TextEdit();
            labelControlBcart = new LabelControl();
            labelControlSicTeilnahme = new LabelControl();
            textEditSicTeilnahme = new TextEdit();
            labelControlEurSicTeilnahme = new LabelControl();
            textEditEurSicTeilnahme = new TextEdit();
            labelControlSprachCode = new LabelControl();
            textEditSprachCode = new TextEdit();
            labelControlAdresse = new LabelControl();
            textEditAdresse = new TextEdit();
            labelControlKurzBez = new LabelControl();
            textEditKurzbezeichnung = new TextEdit();
            labelControlOrt = new LabelControl();
            labelControlPostAdresse = new LabelControl();
            textEditPostadresse = new TextEdit();
            labelControlPLZ = new LabelControl();
            textEditPlz = new TextEdit();
            labelControlOrtschaft = new LabelControl();
            textEditOrt = new TextEdit();
            labelControlLand = new LabelControl();
            labelControl_ = new LabelControl();
            spinEditBCart = new SpinEdit();
            gridLookUpEditLand = new GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnLand = new DevExpress.XtraGrid.Columns.GridColumn();
            textEditSic = new TextEdit();
            labelControlAdrTitle = new LabelControl();
            labelControlOptionen = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)textEditInstitut.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditBCNr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSwift.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditFiliale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditGruppe.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditHauptsitz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSicTeilnahme.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditEurSicTeilnahme.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSprachCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditAdresse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditKurzbezeichnung.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPostadresse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPlz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditOrt.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditBCart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEditLand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSic.Properties).BeginInit();
            SuspendLayout();
            //
            // labelControlInsttut
            //
            resources.ApplyResources(labelControlInsttut, "labelControlInsttut");
            labelControlInsttut.Name = "labelControlInsttut";
            //
            // textEditInstitut
            //
            resources.ApplyResources(textEditInstitut, "textEditInstitut");
            textEditInstitut.Name = "textEditInstitut";
            textEditInstitut.Properties.MaxLength = 60;
            //
            // simpleButtonCancel
            //
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            //
            // simpleButtonApply
            //
            resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
            simpleButtonApply.ImageOptions.ImageKey = resources.GetString("simpleButtonApply.ImageOptions.ImageKey");
            simpleButtonApply.Name = "simpleButtonApply";
            simpleButtonApply.Click += simpleButtonApply_Click;
            //
            // labelControlBcNr
            //
            resources.ApplyResources(labelControlBcNr, "labelControlBcNr");
            labelControlBcNr.Name = "labelControlBcNr";
            //
            // textEditBCNr
            //
            resources.ApplyResources(textEditBCNr, "textEditBCNr");
            textEditBCNr.Name = "textEditBCNr";
            textEditBCNr.Properties.MaxLength = 20;
            //
            // labelControlSwift
            //
            resources.ApplyResources(labelControlSwift, "labelControlSwift");
            labelControlSwift.Name = "labelControlSwift";
            //
            // textEditSwift
            //
            resources.ApplyResources(textEditSwift, "textEditSwift");
            textEditSwift.Name = "textEditSwift";
            textEditSwift.Properties.MaxLength = 20;
            //
            // labelControlFiliale
            //
            resources.ApplyResources(labelControlFiliale, "labelControlFiliale");
            labelControlFiliale.Name = "labelControlFiliale";
            //
            // textEditFiliale
            //
            resources.ApplyResources(textEditFiliale, "textEditFiliale");
            textEditFiliale.Name = "textEditFiliale";
            textEditFiliale.Properties.MaxLength = 10;
            //
            // labelControlGruppe
            //
            resources.ApplyResources(labelControlGruppe, "labelControlGruppe");
            labelControlGruppe.Name = "labelControlGruppe";
            //
            // textEditGruppe
            //
            resources.ApplyResources(textEditGruppe, "textEditGruppe");
            textEditGruppe.Name = "textEditGruppe";
            textEditGruppe.Properties.MaxLength = 10;
            //
            // labelControlSic
            //
            resources.ApplyResources(labelControlSic, "labelControlSic");
            labelControlSic.Name = "labelControlSic";
            //
            // labelControlHauptsitz
            //
            resources.ApplyResources(labelControlHauptsitz, "labelControlHauptsitz");
            labelControlHauptsitz.Name = "labelControlHauptsitz";
            //
            // textEditHauptsitz
            //
            resources.ApplyResources(textEditHauptsitz, "textEditHauptsitz");
            textEditHauptsitz.Name = "textEditHauptsitz";
            textEditHauptsitz.Properties.MaxLength = 10;
            //
            // labelControlBcart
            //
            resources.ApplyResources(labelControlBcart, "labelControlBcart");
            labelControlBcart.Name = "labelControlBcart";
            //
            // labelControlSicTeilnahme
            //
            resources.ApplyResources(labelControlSicTeilnahme, "labelControlSicTeilnahme");
            labelControlSicTeilnahme.Name = "labelControlSicTeilnahme";
            //
            // textEditSicTeilnahme
            //
            resources.ApplyResources(textEditSicTeilnahme, "textEditSicTeilnahme");
            textEditSicTeilnahme.Name = "textEditSicTeilnahme";
            textEditSicTeilnahme.Properties.MaxLength = 10;
            //
            // labelControlEurSicTeilnahme
            //
            resources.ApplyResources(labelControlEurSicTeilnahme, "labelControlEurSicTeilnahme");
            labelControlEurSicTeilnahme.Name = "labelControlEurSicTeilnahme";
            //
            // textEditEurSicTeilnahme
            //
            resources.ApplyResources(textEditEurSicTeilnahme, "textEditEurSicTeilnahme");
            textEditEurSicTeilnahme.Name = "textEditEurSicTeilnahme";
            textEditEurSicTeilnahme.Properties.MaxLength = 10;
            //
            // labelControlSprachCode
            //
            resources.ApplyResources(labelControlSprachCode, "labelControlSprachCode");
            labelControlSprachCode.Name = "labelControlSprachCode";
            //
            // textEditSprachCode
            //
            resources.ApplyResources(textEditSprachCode, "textEditSprachCode");
            textEditSprachCode.Name = "textEditSprachCode";
            textEditSprachCode.Properties.MaxLength = 10;
            //
            // labelControlAdresse
            //
            resources.ApplyResources(labelControlAdresse, "labelControlAdresse");
            labelControlAdresse.Name = "labelControlAdresse";
            //
            // textEditAdresse
            //
            resources.ApplyResources(textEditAdresse, "textEditAdresse");
            textEditAdresse.Name = "textEditAdresse";
            textEditAdresse.Properties.MaxLength = 35;
            //
            // labelControlKurzBez
            //
            resources.ApplyResources(labelControlKurzBez, "labelControlKurzBez");
            labelControlKurzBez.Name = "labelControlKurzBez";
            //
            // textEditKurzbezeichnung
            //
            resources.ApplyResources(textEditKurzbezeichnung, "textEditKurzbezeichnung");
            textEditKurzbezeichnung.Name = "textEditKurzbezeichnung";
            textEditKurzbezeichnung.Properties.MaxLength = 15;
            //
            // labelControlOrt
            //
            resources.ApplyResources(labelControlOrt, "labelControlOrt");
            labelControlOrt.Name = "labelControlOrt";
            //
            // labelControlPostAdresse
            //
            resources.ApplyResources(labelControlPostAdresse, "labelControlPostAdresse");
            labelControlPostAdresse.Name = "labelControlPostAdresse";
            //
            // textEditPostadresse
            //
            resources.ApplyResources(textEditPostadresse, "textEditPostadresse");
            textEditPostadresse.Name = "textEditPostadresse";
            textEditPostadresse.Properties.MaxLength = 35;
            //
            // labelControlPLZ
            //
            resources.ApplyResources(labelControlPLZ, "labelControlPLZ");
            labelControlPLZ.Name = "labelControlPLZ";
            //
            // textEditPlz
            //
            resources.ApplyResources(textEditPlz, "textEditPlz");
            textEditPlz.Name = "textEditPlz";
            textEditPlz.Properties.MaxLength = 35;
            //
            // labelControlOrtschaft
            //
            resources.ApplyResources(labelControlOrtschaft, "labelControlOrtschaft");
            labelControlOrtschaft.Name = "labelControlOrtschaft";
            //
            // textEditOrt
            //
            resources.ApplyResources(textEditOrt, "textEditOrt");
            textEditOrt.Name = "textEditOrt";
            textEditOrt.Properties.MaxLength = 35;
            //
            // labelControlLand
            //
            resources.ApplyResources(labelControlLand, "labelControlLand");
            labelControlLand.Name = "labelControlLand";
            //
            // labelControl_
            //
            resources.ApplyResources(labelControl_, "labelControl_");
            labelControl_.Name = "labelControl_";
            //
            // spinEditBCart
            //
            resources.ApplyResources(spinEditBCart, "spinEditBCart");
            spinEditBCart.Name = "spinEditBCart";
            spinEditBCart.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditBCart.Properties.Buttons"))
            });
            //
            // gridLookUpEditLand
            //
            resources.ApplyResources(gridLookUpEditLand, "gridLookUpEditLand");
            gridLookUpEditLand.Name = "gridLookUpEditLand";
            gridLookUpEditLand.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("gridLookUpEditLand.Properties.Buttons"))
            });
            gridLookUpEditLand.Properties.NullText = resources.GetString("gridLookUpEditLand.Properties.NullText");
            gridLookUpEditLand.Properties.PopupView = gridLookUpEdit1View;
            gridLookUpEditLand.CustomDisplayText += gridLookUpEditLand_CustomDisplayText;
            //
            // gridLookUpEdit1View
            //
            resources.ApplyResources(gridLookUpEdit1View, "gridLookUpEdit1View");
            gridLookUpEdit1View.Columns.AddRange(new[] { gridColumnLand });
            gridLookUpEdit1View.DetailHeight = 512;
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsBehavior.Editable = false;
            gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            //
            // gridColumnLand
            //
            resources.ApplyResources(gridColumnLand, "gridColumnLand");
            gridColumnLand.FieldName = "ISOCode";
            gridColumnLand.ImageOptions.ImageKey = resources.GetString("gridColumnLand.ImageOptions.ImageKey");
            gridColumnLand.MinWidth = 26;
            gridColumnLand.Name = "gridColumnLand";
            //
            // textEditSic
            //
            resources.ApplyResources(textEditSic, "textEditSic");
            textEditSic.Name = "textEditSic";
            textEditSic.Properties.MaxLength = 20;
            //
            // labelControlAdrTitle
            //
            resources.ApplyResources(labelControlAdrTitle, "labelControlAdrTitle");
            labelControlAdrTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlAdrTitle.Appearance.Font");
            labelControlAdrTitle.Appearance.Options.UseFont = true;
            labelControlAdrTitle.Name = "labelControlAdrTitle";
            //
            // labelControlOptionen
            //
            resources.ApplyResources(labelControlOptionen, "labelControlOptionen");
            labelControlOptionen.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlOptionen.Appearance.Font");
            labelControlOptionen.Appearance.Options.UseFont = true;
            labelControlOptionen.Name = "labelControlOptionen";
            //
            // BankenstammEditDialog
            //
            AcceptButton = simpleButtonApply;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(labelControlOptionen);
            Controls.Add(labelControlAdrTitle);
            Controls.Add(textEditSic);
            Controls.Add(gridLookUpEditLand);
            Controls.Add(spinEditBCart);
            Controls.Add(labelControlLand);
            Controls.Add(labelControl_);
            Controls.Add(labelControlOrtschaft);
            Controls.Add(textEditOrt);
            Controls.Add(labelControlPLZ);
            Controls.Add(textEditPlz);
            Controls.Add(labelControlPostAdresse);
            Controls.Add(textEditPostadresse);
            Controls.Add(labelControlOrt);
            Controls.Add(labelControlKurzBez);
            Controls.Add(textEditKurzbezeichnung);
            Controls.Add(labelControlAdresse);
            Controls.Add(textEditAdresse);
            Controls.Add(labelControlSprachCode);
            Controls.Add(textEditSprachCode);
            Controls.Add(labelControlEurSicTeilnahme);
            Controls.Add(textEditEurSicTeilnahme);
            Controls.Add(labelControlSicTeilnahme);
            Controls.Add(textEditSicTeilnahme);
            Controls.Add(labelControlBcart);
            Controls.Add(labelControlHauptsitz);
            Controls.Add(textEditHauptsitz);
            Controls.Add(labelControlSic);
            Controls.Add(labelControlGruppe);
            Controls.Add(textEditGruppe);
            Controls.Add(labelControlFiliale);
            Controls.Add(textEditFiliale);
            Controls.Add(labelControlSwift);
            Controls.Add(textEditSwift);
            Controls.Add(labelControlBcNr);
            Controls.Add(textEditBCNr);
            Controls.Add(simpleButtonApply);
            Controls.Add(simpleButtonCancel);
            Controls.Add(labelControlInsttut);
            Controls.Add(textEditInstitut);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "BankenstammEditDialog";
            Load += BurEditDialog_Load;
            ((System.ComponentModel.ISupportInitialize)textEditInstitut.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditBCNr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSwift.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditFiliale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditGruppe.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditHauptsitz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSicTeilnahme.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditEurSicTeilnahme.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSprachCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditAdresse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditKurzbezeichnung.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPostadresse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPlz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditOrt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditBCart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEditLand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSic.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
