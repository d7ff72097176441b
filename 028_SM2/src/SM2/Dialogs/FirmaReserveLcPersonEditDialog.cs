/*
 * Edits one reserved wage code of the standard company. The caller assigns Model, which ToUI
 * copies into the editors, and each read of Model copies the editors back through FromUI. Apply
 * runs a UIAction that loads the existing sal_firmareslohncodepers row, overwrites its
 * descriptions, validity dates and audit stamp, and passes the twenty codes to
 * ResLohncodeDynBezDao on the same XPO session. Any exception is rethrown wrapped in
 * ManagedException. Through the form's accept and cancel buttons, Enter triggers Apply and Escape
 * triggers Cancel.
 */
using System;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using Commons.Exceptions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Forms;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Dialogs
{
    public partial class FirmaReserveLcPersonEditDialog : XtraForm
    {
        /// <summary>
        /// Kept for the dialog's lifetime and created in the constructor once InitializeComponent
        /// has built the controls.
        /// </summary>
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Instance being edited; it must be assigned before Apply or any read of Model, because
        /// FromUI writes into it without a null check.
        /// </summary>
        private SM2.UIModel.FirmaReserveLcPerson _model;

        /// <summary>
        /// Resolved from the container once per dialog instance, when the form is constructed.
        /// </summary>
        private readonly ResLohncodeDynBezDao _lohncodeDynBezDao = Bootstrapper.GetInstance<ResLohncodeDynBezDao>();

        public FirmaReserveLcPersonEditDialog()
        {
            this.InitializeComponent();
            this._mouseController = new MouseScrollController((Control)this);
        }

        /// <summary>
        /// Reading has a side effect: each get first pushes the current editor contents into
        /// _model, so every Model access in the apply handler reflects what is on screen.
        /// </summary>
        public SM2.UIModel.FirmaReserveLcPerson Model
        {
            get
            {
                this.FromUI();
                return this._model;
            }
            set
            {
                // Replaces the edited instance, and the next line refreshes every editor from it.
                this._model = value;
                this.ToUI(this._model);
            }
        }

        /// <summary>
        /// Always true, so the Validate step of the apply action never stops the save.
        /// </summary>
        private bool ValidateUI() => true;

        /// <summary>
        /// An empty date editor yields DateTime.MinValue, so From and To are never null here; the
        /// apply handler maps MinValue back to null when writing the row. The designer caps input
        /// at 200 characters for the description and 50 per code.
        /// </summary>
        private SM2.UIModel.FirmaReserveLcPerson FromUI()
        {
            I18nUtils.SetBezeichnung((I18nBezeichnung)this._model, this.textEditBezeichnung.Text);
            this._model.From = new DateTime?(this.dateEditVon.DateTime);
            this._model.To = new DateTime?(this.dateEditBis.DateTime);
            this._model.Code1 = this.textEditCode1.Text;
            this._model.Code2 = this.textEditCode2.Text;
            this._model.Code3 = this.textEditCode3.Text;
            this._model.Code4 = this.textEditCode4.Text;
            this._model.Code5 = this.textEditCode5.Text;
            this._model.Code6 = this.textEditCode6.Text;
            this._model.Code7 = this.textEditCode7.Text;
            this._model.Code8 = this.textEditCode8.Text;
            this._model.Code9 = this.textEditCode9.Text;
            this._model.Code10 = this.textEditCode10.Text;
            this._model.Code11 = this.textEditCode11.Text;
            this._model.Code12 = this.textEditCode12.Text;
            this._model.Code13 = this.textEditCode13.Text;
            this._model.Code14 = this.textEditCode14.Text;
            this._model.Code15 = this.textEditCode15.Text;
            this._model.Code16 = this.textEditCode16.Text;
            this._model.Code17 = this.textEditCode17.Text;
            this._model.Code18 = this.textEditCode18.Text;
            this._model.Code19 = this.textEditCode19.Text;
            this._model.Code20 = this.textEditCode20.Text;
            return this._model;
        }

        /// <summary>
        /// With a null model, the null-conditional reads clear the date and code editors, while the
        /// description line hands the null model to I18nUtils unchanged.
        /// </summary>
        private void ToUI(SM2.UIModel.FirmaReserveLcPerson model)
        {
            this.textEditBezeichnung.Text = I18nUtils.GetBezeichnung((I18nBezeichnung)model);
            this.dateEditBis.EditValue = model?.To;
            this.dateEditVon.EditValue = model?.From;
            this.textEditCode1.Text = model?.Code1;
            this.textEditCode2.Text = model?.Code2;
            this.textEditCode3.Text = model?.Code3;
            this.textEditCode4.Text = model?.Code4;
            this.textEditCode5.Text = model?.Code5;
            this.textEditCode6.Text = model?.Code6;
            this.textEditCode7.Text = model?.Code7;
            this.textEditCode8.Text = model?.Code8;
            this.textEditCode9.Text = model?.Code9;
            this.textEditCode10.Text = model?.Code10;
            this.textEditCode11.Text = model?.Code11;
            this.textEditCode12.Text = model?.Code12;
            this.textEditCode13.Text = model?.Code13;
            this.textEditCode14.Text = model?.Code14;
            this.textEditCode15.Text = model?.Code15;
            this.textEditCode16.Text = model?.Code16;
            this.textEditCode17.Text = model?.Code17;
            this.textEditCode18.Text = model?.Code18;
            this.textEditCode19.Text = model?.Code19;
            this.textEditCode20.Text = model?.Code20;
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so this repeats it; nothing is
        /// read or saved.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
            => this.DialogResult = DialogResult.Cancel;

        private void simpleButtonApply_Click(object sender, EventArgs e)
            => new UIAction(
                FormUtils.MainForm, Resources.FirmaReserveLcPersonEditDialog_simpleButtonApply_Click_Lohncode_wird_gespeichert, 
                (Action<UIActionArgs>)(args =>
                {
                    // OK is set before the save runs, and the error handler rethrows as
                    // ManagedException without resetting it.
                    this.DialogResult = DialogResult.OK;
                    // Assigning the freshly read model runs ToUI, so the values round-trip into
                    // the editors before the transaction starts.
                    this.Model = this.FromUI();
                    BizHelper.ExecuteInOneSeparateTransaction(
                        (Action<DevExpress.Xpo.Session>)(session =>
                        {
                            // Finds the existing row by code number and the session's standard
                            // company; this path only updates a row and never creates one.
                            SM2.BIZ.sal_firmareslohncodepers xpbaseObject = session.GetObjectByKey<SM2.BIZ.sal_firmareslohncodepers>(
                                    new FirmareslohncodeKey()
                                    {
                                        lohncodenr = this.Model.Id,
                                        fk_firma = Firma.StandardFirmaData(session)
                                    });

                            // All four description slots are written from the model, so texts in
                            // slots other than the one edited here are kept.
                            xpbaseObject.Bezeichnung0 = Model.Bezeichnung0.SecureTrim();
                            xpbaseObject.Bezeichnung1 = Model.Bezeichnung1.SecureTrim();
                            xpbaseObject.Bezeichnung2 = Model.Bezeichnung2.SecureTrim();
                            xpbaseObject.Bezeichnung3 = Model.Bezeichnung3.SecureTrim();
                            // Overwritten on every apply with the local time and the current login
                            // name.
                            xpbaseObject.insertdate = DateTime.Now;
                            xpbaseObject.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                            // A cleared Von or Bis editor reports DateTime.MinValue, which becomes
                            // null in the row; any chosen date is stored as that DateTime.
                            xpbaseObject.fromdate = dateEditVon.DateTime != DateTime.MinValue ? dateEditVon.DateTime : (DateTime?)null;
                            xpbaseObject.todate = dateEditBis.DateTime != DateTime.MinValue ? dateEditBis.DateTime : (DateTime?)null;
                            // The row is saved in the same session that the DAO call then uses, so
                            // commit or rollback covers both writes.
                            xpbaseObject.Save();

                            // Alle Codes in eine Transaktion speichern, alle oder garnichts
                            _lohncodeDynBezDao.Save(session,
                                new ResLohncodeDynBezDao.CodeValues(Model.Id)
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
                                    Code20 = Model.Code20,
                                }
                            );
                        }),
                        (Action<Exception>)(ex => throw new ManagedException(ex)),
                        false);
                })).NoWaitForm().Validate((Func<UIActionArgs, bool>)(args => this.ValidateUI())).Execute();

        /// <summary>
        /// Wired to the form's Load event; apart from the design-mode early return it does no work.
        /// </summary>
        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;
        }
    }
}
