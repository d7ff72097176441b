/*
 * A dialog that loads one reserved wage-code record into its editors and writes the edits back
 * when Apply is clicked. Setting Model fills the controls through ToUI. Every read of Model first
 * copies the controls back into the same instance through FromUI, so Model must be set before it
 * is read. On Apply, a UIAction marks the dialog OK and pulls the editor values. It then updates
 * the stored sal_firmareslohncode row and passes the twenty code values to ResLohncodeDynBezDao,
 * both inside one separate transaction, and any failure there is rethrown wrapped in
 * ManagedException.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Forms;
using SM2.UIModel;

namespace SM2.Dialogs
{
    /// <summary>
    /// The designer makes this form a fixed tool window with Apply as AcceptButton and Cancel as
    /// CancelButton, so Enter runs the save and Esc cancels.
    /// </summary>
    public class FirmaReserveLcStelleEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly MouseScrollController _mouseController;
        private FirmaReserveLcStelle _model;
        /// <summary>
        /// Field initializers run before the constructor body, so this DAO is resolved from
        /// Bootstrapper before InitializeComponent builds any control.
        /// </summary>
        private readonly ResLohncodeDynBezDao _lohncodeDynBezDao = Bootstrapper.GetInstance<ResLohncodeDynBezDao>();

        public FirmaReserveLcStelleEditDialog()
        {
            InitializeComponent();

            // Created after InitializeComponent, so every control of the form already exists when
            // the controller receives it.
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// The getter has a side effect, because each read overwrites the model's fields with the
        /// current editor contents. The setter keeps the caller's instance itself, so later edits
        /// are written into the caller's object.
        /// </summary>
        public FirmaReserveLcStelle Model
        {
            get
            {
                // Because FromUI mutates the held instance, any read of Model after the user
                // typed, even after Cancel, leaves those edits in the caller's object.
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        /// <summary>
        /// Always returns true, so the Validate step of the Apply action never stops a save.
        /// </summary>
        private bool ValidateUI()
        {
            return true;
        }

        /// <summary>
        /// Writes into the existing _model rather than a new object and returns it, so _model must
        /// have been set through Model first. An empty DateEdit reports DateTime.MinValue through
        /// DateTime, and that value lands in From or To unchanged.
        /// </summary>
        private FirmaReserveLcStelle FromUI()
        {
            _model.SetBezeichnung(textEditBezeichnung.Text);
            _model.From = dateEditVon.DateTime;
            _model.To = dateEditBis.DateTime;
            _model.Code1 = textEditCode1.Text;
            _model.Code2 = textEditCode2.Text;
            _model.Code3 = textEditCode3.Text;
            _model.Code4 = textEditCode4.Text;
            _model.Code5 = textEditCode5.Text;
            _model.Code6 = textEditCode6.Text;
            _model.Code7 = textEditCode7.Text;
            _model.Code8 = textEditCode8.Text;
            _model.Code9 = textEditCode9.Text;
            _model.Code10 = textEditCode10.Text;
            _model.Code11 = textEditCode11.Text;
            _model.Code12 = textEditCode12.Text;
            _model.Code13 = textEditCode13.Text;
            _model.Code14 = textEditCode14.Text;
            _model.Code15 = textEditCode15.Text;
            _model.Code16 = textEditCode16.Text;
            _model.Code17 = textEditCode17.Text;
            _model.Code18 = textEditCode18.Text;
            _model.Code19 = textEditCode19.Text;
            _model.Code20 = textEditCode20.Text;

            return _model;
        }

        /// <summary>
        /// Editors are filled straight from the model; a null code clears its text box and a null
        /// date clears its DateEdit through EditValue.
        /// </summary>
        private void ToUI(FirmaReserveLcStelle model)
        {
            textEditBezeichnung.Text = model.GetBezeichnung();
            dateEditBis.EditValue = model?.To;
            dateEditVon.EditValue = model?.From;
            textEditCode1.Text = model?.Code1;
            textEditCode2.Text = model?.Code2;
            textEditCode3.Text = model?.Code3;
            textEditCode4.Text = model?.Code4;
            textEditCode5.Text = model?.Code5;
            textEditCode6.Text = model?.Code6;
            textEditCode7.Text = model?.Code7;
            textEditCode8.Text = model?.Code8;
            textEditCode9.Text = model?.Code9;
            textEditCode10.Text = model?.Code10;
            textEditCode11.Text = model?.Code11;
            textEditCode12.Text = model?.Code12;
            textEditCode13.Text = model?.Code13;
            textEditCode14.Text = model?.Code14;
            textEditCode15.Text = model?.Code15;
            textEditCode16.Text = model?.Code16;
            textEditCode17.Text = model?.Code17;
            textEditCode18.Text = model?.Code18;
            textEditCode19.Text = model?.Code19;
            textEditCode20.Text = model?.Code20;
        }

        /// <summary>
        /// The designer also sets DialogResult.Cancel on this button; assigning DialogResult on a
        /// modal form closes it.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The action is set to show no wait form, gets ValidateUI as its validation step, and is
        /// then executed with the resource text as its progress message.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Properties.Resources.FirmaReserveLcPersonEditDialog_simpleButtonApply_Click_Lohncode_wird_gespeichert,
                    args =>
                    {
                        // Set before anything is saved, so the caller sees OK once the handler
                        // returns.
                        DialogResult = DialogResult.OK;

                       
                        // FromUI fills _model, then the setter reassigns the same instance and
                        // calls ToUI, which writes the just-read values back into the editors.
                        // Each later Model read inside the transaction runs FromUI again.
                        Model = FromUI();

                        // The row update and the code-value save share this session, so both
                        // commit or roll back together. Any exception from the body is rethrown
                        // wrapped in ManagedException.
                        BizHelper.ExecuteInOneSeparateTransaction(session =>
                                                                      {
                                                                          // The row is found by the composite key of Model.Id
                                                                          // and the standard company returned for this
                                                                          // session. Nothing here creates a row, so only an
                                                                          // existing record is updated.
                                                                          var obj = session.GetObjectByKey<sal_firmareslohncode>(new FirmareslohncodeKey
                                                                                                                        {
                                                                                                                            lohncodenr = Model.Id,
                                                                                                                            fk_firma = Firma.StandardFirmaData(session)
                                                                                                                        });

                                                                          // All four description slots are trimmed before
                                                                          // storing, whichever one the dialog's single text
                                                                          // box edited through SetBezeichnung.
                                                                          obj.Bezeichnung0 = Model.Bezeichnung0.SecureTrim();
                                                                          obj.Bezeichnung1 = Model.Bezeichnung1.SecureTrim();
                                                                          obj.Bezeichnung2 = Model.Bezeichnung2.SecureTrim();
                                                                          obj.Bezeichnung3 = Model.Bezeichnung3.SecureTrim();

                                                                          // Both fields are overwritten on every save with
                                                                          // local time and the logged-in login name, not only
                                                                          // when the row is first made.
                                                                          obj.insertdate = DateTime.Now;
                                                                          obj.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                                                                          // These are read from the editors directly rather
                                                                          // than from Model.From and Model.To. An empty editor
                                                                          // yields DateTime.MinValue, which is stored as null.
                                                                          // For example, a cleared "Von" gives a null
                                                                          // fromdate, while a picked date is stored as is.
                                                                          obj.fromdate = dateEditVon.DateTime == DateTime.MinValue ? (DateTime?)null : dateEditVon.DateTime;
                                                                          obj.todate = dateEditBis.DateTime == DateTime.MinValue ? (DateTime?)null : dateEditBis.DateTime;
                                                                          // Save registers the change in the session; it
                                                                          // reaches the database when the surrounding
                                                                          // transaction commits.
                                                                          obj.Save();



                                                                          // Code values are copied one to one from the model,
                                                                          // without the trimming applied to the descriptions,
                                                                          // and saved through the same session so they join
                                                                          // the transaction.
                                                                          _lohncodeDynBezDao.Save(session, new ResLohncodeDynBezDao.CodeValues(Model.Id)
                                                                          {
                                                                              Code1 = Model.Code1,
                                                                              Code2 = Model.Code2,
                                                                              Code3 = Model.Code3,
                                                                              Code4 = Model.Code4,
                                                                              Code5 = Model.Code5,
                                                                              Code6 = Model.Code6,
                                                                              Code7 = Model.Code7,
                                                                              Code8 = Model.Code8,
                                                                              Code9 = Model.Code9,
                                                                              Code10 = Model.Code10,
                                                                              Code11 = Model.Code11,
                                                                              Code12 = Model.Code12,
                                                                              Code13 = Model.Code13,
                                                                              Code14 = Model.Code14,
                                                                              Code15 = Model.Code15,
                                                                              Code16 = Model.Code16,
                                                                              Code17 = Model.Code17,
                                                                              Code18 = Model.Code18,
                                                                              Code19 = Model.Code19,
                                                                              Code20 = Model.Code20
                                                                          });
                                                                      }, ex => { throw new ManagedException(ex); }, false);
                    }).NoWaitForm().Validate(args =>
                           {
                               // ValidateUI always returns true, so this gate never blocks the
                               // action.
                               return ValidateUI();
                           }).Execute();


        }

        /// <summary>
        /// Returns early in the designer and otherwise does nothing.
        /// </summary>
        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so the null check is what keeps
        /// this from throwing.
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
        /// Text and layout come from the form's resources through ComponentResourceManager. The
        /// description accepts 200 characters and each code field 50. Label numbers do not follow
        /// code numbers; for example, textEditCode5 is paired with labelControl2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmaReserveLcStelleEditDialog));
            this.labelControlBez = new DevExpress.XtraEditors.LabelControl();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
            this.labelControlBis = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCode1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCode2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCode2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode16 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode15 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode12 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode14 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode13 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode20 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode19 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode18 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode17.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBez
            // 
            resources.ApplyResources(this.labelControlBez, "labelControlBez");
            this.labelControlBez.Name = "labelControlBez";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(this.textEditBezeichnung, "textEditBezeichnung");
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.MaxLength = 200;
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
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // dateEditBis
            // 
            resources.ApplyResources(this.dateEditBis, "dateEditBis");
            this.dateEditBis.Name = "dateEditBis";
            this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
            this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlBis
            // 
            resources.ApplyResources(this.labelControlBis, "labelControlBis");
            this.labelControlBis.Name = "labelControlBis";
            // 
            // labelControlCode1
            // 
            resources.ApplyResources(this.labelControlCode1, "labelControlCode1");
            this.labelControlCode1.Name = "labelControlCode1";
            // 
            // textEditCode1
            // 
            resources.ApplyResources(this.textEditCode1, "textEditCode1");
            this.textEditCode1.Name = "textEditCode1";
            this.textEditCode1.Properties.MaxLength = 50;
            // 
            // textEditCode2
            // 
            resources.ApplyResources(this.textEditCode2, "textEditCode2");
            this.textEditCode2.Name = "textEditCode2";
            this.textEditCode2.Properties.MaxLength = 50;
            // 
            // labelControlCode2
            // 
            resources.ApplyResources(this.labelControlCode2, "labelControlCode2");
            this.labelControlCode2.Name = "labelControlCode2";
            // 
            // textEditCode5
            // 
            resources.ApplyResources(this.textEditCode5, "textEditCode5");
            this.textEditCode5.Name = "textEditCode5";
            this.textEditCode5.Properties.MaxLength = 50;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textEditCode6
            // 
            resources.ApplyResources(this.textEditCode6, "textEditCode6");
            this.textEditCode6.Name = "textEditCode6";
            this.textEditCode6.Properties.MaxLength = 50;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditCode8
            // 
            resources.ApplyResources(this.textEditCode8, "textEditCode8");
            this.textEditCode8.Name = "textEditCode8";
            this.textEditCode8.Properties.MaxLength = 50;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // textEditCode7
            // 
            resources.ApplyResources(this.textEditCode7, "textEditCode7");
            this.textEditCode7.Name = "textEditCode7";
            this.textEditCode7.Properties.MaxLength = 50;
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // textEditCode4
            // 
            resources.ApplyResources(this.textEditCode4, "textEditCode4");
            this.textEditCode4.Name = "textEditCode4";
            this.textEditCode4.Properties.MaxLength = 50;
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // textEditCode3
            // 
            resources.ApplyResources(this.textEditCode3, "textEditCode3");
            this.textEditCode3.Name = "textEditCode3";
            this.textEditCode3.Properties.MaxLength = 50;
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // textEditCode16
            // 
            resources.ApplyResources(this.textEditCode16, "textEditCode16");
            this.textEditCode16.Name = "textEditCode16";
            this.textEditCode16.Properties.MaxLength = 50;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // textEditCode15
            // 
            resources.ApplyResources(this.textEditCode15, "textEditCode15");
            this.textEditCode15.Name = "textEditCode15";
            this.textEditCode15.Properties.MaxLength = 50;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // textEditCode12
            // 
            resources.ApplyResources(this.textEditCode12, "textEditCode12");
            this.textEditCode12.Name = "textEditCode12";
            this.textEditCode12.Properties.MaxLength = 50;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEditCode11
            // 
            resources.ApplyResources(this.textEditCode11, "textEditCode11");
            this.textEditCode11.Name = "textEditCode11";
            this.textEditCode11.Properties.MaxLength = 50;
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // textEditCode14
            // 
            resources.ApplyResources(this.textEditCode14, "textEditCode14");
            this.textEditCode14.Name = "textEditCode14";
            this.textEditCode14.Properties.MaxLength = 50;
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // textEditCode13
            // 
            resources.ApplyResources(this.textEditCode13, "textEditCode13");
            this.textEditCode13.Name = "textEditCode13";
            this.textEditCode13.Properties.MaxLength = 50;
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // textEditCode10
            // 
            resources.ApplyResources(this.textEditCode10, "textEditCode10");
            this.textEditCode10.Name = "textEditCode10";
            this.textEditCode10.Properties.MaxLength = 50;
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // textEditCode9
            // 
            resources.ApplyResources(this.textEditCode9, "textEditCode9");
            this.textEditCode9.Name = "textEditCode9";
            this.textEditCode9.Properties.MaxLength = 50;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // textEditCode20
            // 
            resources.ApplyResources(this.textEditCode20, "textEditCode20");
            this.textEditCode20.Name = "textEditCode20";
            this.textEditCode20.Properties.MaxLength = 50;
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // textEditCode19
            // 
            resources.ApplyResources(this.textEditCode19, "textEditCode19");
            this.textEditCode19.Name = "textEditCode19";
            this.textEditCode19.Properties.MaxLength = 50;
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // textEditCode18
            // 
            resources.ApplyResources(this.textEditCode18, "textEditCode18");
            this.textEditCode18.Name = "textEditCode18";
            this.textEditCode18.Properties.MaxLength = 50;
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // textEditCode17
            // 
            resources.ApplyResources(this.textEditCode17, "textEditCode17");
            this.textEditCode17.Name = "textEditCode17";
            this.textEditCode17.Properties.MaxLength = 50;
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // FirmaReserveLcStelleEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.textEditCode20);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textEditCode19);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.textEditCode18);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.textEditCode17);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.textEditCode16);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textEditCode15);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEditCode12);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEditCode11);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textEditCode14);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textEditCode13);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textEditCode10);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEditCode9);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEditCode8);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditCode7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditCode4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEditCode3);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEditCode6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditCode5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditCode2);
            this.Controls.Add(this.labelControlCode2);
            this.Controls.Add(this.textEditCode1);
            this.Controls.Add(this.labelControlCode1);
            this.Controls.Add(this.dateEditBis);
            this.Controls.Add(this.labelControlBis);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.labelControlFrom);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlBez);
            this.Controls.Add(this.textEditBezeichnung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "FirmaReserveLcStelleEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode17.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Stays null, because InitializeComponent never creates a container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.DateEdit dateEditBis;
        private DevExpress.XtraEditors.LabelControl labelControlBis;
        private DevExpress.XtraEditors.LabelControl labelControlCode1;
        private DevExpress.XtraEditors.TextEdit textEditCode1;
        private DevExpress.XtraEditors.TextEdit textEditCode2;
        private DevExpress.XtraEditors.LabelControl labelControlCode2;
        private DevExpress.XtraEditors.TextEdit textEditCode5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditCode6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditCode8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditCode7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditCode4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditCode3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditCode16;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditCode15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditCode12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEditCode11;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditCode14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEditCode13;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEditCode10;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditCode9;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditCode20;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEditCode19;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEditCode18;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textEditCode17;
        private DevExpress.XtraEditors.LabelControl labelControl19;
    }
}
