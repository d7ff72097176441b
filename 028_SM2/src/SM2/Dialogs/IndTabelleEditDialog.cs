/*
 * Shows a modal editor for one individual table's description and validity dates, and on Apply
 * saves it through XPO. A caller assigns Model, which fills the controls; the Model getter copies
 * the controls back into the same object first. Apply then checks that the description is filled.
 * It then either loads the record with the model's Id or creates one with a fresh key, and sets
 * the standard company, the current time and the login name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using Commons;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Dialogs
{
    public class IndTabelleEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private IndTabelleModel _model;
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private TextEdit textEditFBezeichnung;
        private LabelControl labelControlBezeichnung;
        private DateEdit dateEditBisDatum;
        private LabelControl labelControlBisDatum;
        private DateEdit dateEditVonDatum;
        private LabelControl labelControlVonDate;
        /// <summary>
        /// Resolved once per dialog instance; only used to draw a new key when a record is created.
        /// </summary>
        private readonly IndividualTabelle _individualTabelleDao = Bootstrapper.GetInstance<IndividualTabelle>();
        public IndTabelleEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// Reading this property is not side-effect free: every get runs FromUI and overwrites the
        /// model with the current control values.
        /// </summary>
        public IndTabelleModel Model
        {
            get
            {
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        private IndTabelleModel FromUI()
        {
            _model.SetBezeichnung(textEditFBezeichnung.Text);
            _model.From = dateEditVonDatum.DateTime;
            _model.To = dateEditBisDatum.DateTime;
            return _model;
        }

        private void ToUI(IndTabelleModel model)
        {
            textEditFBezeichnung.Text = model.GetBezeichnung();
            // DateTime.MinValue marks an unset date, so it becomes null and the editor shows
            // empty; e.g. a new model with From unset shows a blank "from" field.
            dateEditVonDatum.EditValue = model?.From != DateTime.MinValue ? model?.From : null;
            dateEditBisDatum.EditValue = model?.To != DateTime.MinValue ? model?.To : null;
        }

        private bool ValidateUI()
        {
            // Clears a previous error first so a corrected entry no longer shows it; only the
            // description is checked, the dates are not.
            textEditFBezeichnung.ErrorText = null;

            if (textEditFBezeichnung.Text.IsNullOrEmpty())
            {
                textEditFBezeichnung.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                return false;
            }
            return true;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            Model = FromUI();

            using (var session = new DevExpress.Xpo.Session())
            {
                // Id > 0 means an existing record: it is loaded by that key and keeps it. Id 0
                // gets a new key from GetUniqueKey and a new object.
                var key = Model.Id > 0 ? Model.Id : _individualTabelleDao.GetUniqueKey(session);
                var obj = Model.Id > 0 ? session.GetObjectByKey<BIZ.sal_individualtabellen>(Model.Id) : new BIZ.sal_individualtabellen(session);
                obj.key_individual = key;
                obj.bezeichnung = Model.GetBezeichnung();
                obj.Bezeichnung0 = Model.Bezeichnung0;
                obj.Bezeichnung1 = Model.Bezeichnung1;
                obj.Bezeichnung2 = Model.Bezeichnung2;
                obj.Bezeichnung3 = Model.Bezeichnung3;
                obj.fk_firma = SM2.BIZ.Firma.StandardFirmaData(session);
                obj.fromdate = Model.From;
                obj.todate = Model.To;
                // The insert stamp is rewritten on every save, edits included.
                obj.insertdate = DateTime.Now;
                obj.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                obj.Save();
            }
            DialogResult = DialogResult.OK;
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where no model is assigned.
            if (DesignMode)
            {
                return;
            }
            ToUI(Model);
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
        /// Sets the description's MaxLength to 50 and maps Enter to Apply and Escape to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(IndTabelleEditDialog));
            simpleButtonCancel = new SimpleButton();
            simpleButtonApply = new SimpleButton();
            textEditFBezeichnung = new TextEdit();
            labelControlBezeichnung = new LabelControl();
            dateEditBisDatum = new DateEdit();
            labelControlBisDatum = new LabelControl();
            dateEditVonDatum = new DateEdit();
            labelControlVonDate = new LabelControl();
            ((ISupportInitialize)textEditFBezeichnung.Properties).BeginInit();
            ((ISupportInitialize)dateEditBisDatum.Properties).BeginInit();
            ((ISupportInitialize)dateEditBisDatum.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditVonDatum.Properties).BeginInit();
            ((ISupportInitialize)dateEditVonDatum.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // simpleButtonCancel
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // simpleButtonApply
            resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
            simpleButtonApply.Name = "simpleButtonApply";
            simpleButtonApply.Click += simpleButtonApply_Click;
            // textEditFBezeichnung
            resources.ApplyResources(textEditFBezeichnung, "textEditFBezeichnung");
            textEditFBezeichnung.Name = "textEditFBezeichnung";
            textEditFBezeichnung.Properties.MaxLength = 50;
            // labelControlBezeichnung
            resources.ApplyResources(labelControlBezeichnung, "labelControlBezeichnung");
            labelControlBezeichnung.Name = "labelControlBezeichnung";
            // dateEditBisDatum
            resources.ApplyResources(dateEditBisDatum, "dateEditBisDatum");
            dateEditBisDatum.Name = "dateEditBisDatum";
            dateEditBisDatum.Properties.Buttons.AddRange(new[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditBisDatum.Properties.Buttons"))
            });
            dateEditBisDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditBisDatum.Properties.CalendarTimeProperties.Buttons"))
            });
            // labelControlBisDatum
            resources.ApplyResources(labelControlBisDatum, "labelControlBisDatum");
            labelControlBisDatum.Name = "labelControlBisDatum";
            // dateEditVonDatum
            resources.ApplyResources(dateEditVonDatum, "dateEditVonDatum");
            dateEditVonDatum.Name = "dateEditVonDatum";
            dateEditVonDatum.Properties.Buttons.AddRange(new[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditVonDatum.Properties.Buttons"))
            });
            dateEditVonDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditVonDatum.Properties.CalendarTimeProperties.Buttons"))
            });
            // labelControlVonDate
            resources.ApplyResources(labelControlVonDate, "labelControlVonDate");
            labelControlVonDate.Name = "labelControlVonDate";
            // IndTabelleEditDialog
            AcceptButton = simpleButtonApply;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(dateEditBisDatum);
            Controls.Add(labelControlBisDatum);
            Controls.Add(dateEditVonDatum);
            Controls.Add(labelControlVonDate);
            Controls.Add(textEditFBezeichnung);
            Controls.Add(labelControlBezeichnung);
            Controls.Add(simpleButtonApply);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "IndTabelleEditDialog";
            Load += BurEditDialog_Load;
            ((ISupportInitialize)textEditFBezeichnung.Properties).EndInit();
            ((ISupportInitialize)dateEditBisDatum.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditBisDatum.Properties).EndInit();
            ((ISupportInitialize)dateEditVonDatum.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditVonDatum.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
