/*
 * Loads and edits two sets of four-slot rich-text notes, public and internal, for a LohnartModel,
 * and saves the model through a Lohnart instance from the Bootstrapper. ToUI fills both editors
 * from memo0–3 and memoIntern0–3, and FromUI copies the texts back in the same order. ToUI must
 * run before FromUI, because the designer leaves both editor models null.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;

namespace SM2.Forms.Lohnarten
{
    /// <summary>
    /// Notizen erfassung fuer Lohnart.
    /// </summary>
    internal partial class LoaNotizenForm : ModelControlBase<LohnartModel>
    {
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        public LoaNotizenForm()
        {
            InitializeComponent();

            rtfMultiLanguageInputControlNotizen.MainForm(FormUtils.MainForm);
            rtfMultiLanguageInputControlInterneNotizen.MainForm(FormUtils.MainForm);

        }
        public override void ClearFocus()
        {
            labelControl1.Focus();
        }

        public override void ToUI(LohnartModel model)
        {
            // This runs on every ToUI call, so edits in either editor update the shared dirty
            // state.
            rtfMultiLanguageInputControlNotizen.DirtyStateController(DirtyStateController);
            rtfMultiLanguageInputControlInterneNotizen.DirtyStateController(DirtyStateController);

            DisableFelder(model.Standard);

            rtfMultiLanguageInputControlNotizen.Model = new I18nTextModel()
            {
                Text0 = model.memo0,
                Text1 = model.memo1,
                Text2 = model.memo2,
                Text3 = model.memo3
            };
            rtfMultiLanguageInputControlInterneNotizen.Model = new I18nTextModel()
            {
                Text0 = model.memoIntern0,
                Text1 = model.memoIntern1,
                Text2 = model.memoIntern2,
                Text3 = model.memoIntern3
            };
        }
        public override void FromUI(LohnartModel model)
        {
            model.memo0 = rtfMultiLanguageInputControlNotizen.Model.Text0;
            model.memo1 = rtfMultiLanguageInputControlNotizen.Model.Text1;
            model.memo2 = rtfMultiLanguageInputControlNotizen.Model.Text2;
            model.memo3 = rtfMultiLanguageInputControlNotizen.Model.Text3;

            model.memoIntern0 = rtfMultiLanguageInputControlInterneNotizen.Model.Text0;
            model.memoIntern1 = rtfMultiLanguageInputControlInterneNotizen.Model.Text1;
            model.memoIntern2 = rtfMultiLanguageInputControlInterneNotizen.Model.Text2;
            model.memoIntern3 = rtfMultiLanguageInputControlInterneNotizen.Model.Text3;
        }

        public override void SaveModel(LohnartModel model)
        {
            // An OriginalKey of -1 is saved with the flag true. Current.OriginalKey then takes the
            // record's key, so a later save takes the second branch. If OriginalKey is set but
            // differs from Key_Lohnart, nothing is saved.
            if (model.OriginalKey == -1)
            {
                _lohnartDao.Save(model.GetLohnartStruct(), true);
                Current.OriginalKey = model.Key_Lohnart;
            }
            else if (model.OriginalKey == model.Key_Lohnart)
            {
                _lohnartDao.Save(model.GetLohnartStruct(), false);
            }
        }

        /// <summary>
        /// Only the public notes editor is locked for a standard entry; the internal notes stay
        /// editable.
        /// </summary>
        private void DisableFelder(Boolean standard)
        {
            // Memo-Felder gesperrt fuer Standard-Lohnart:
            rtfMultiLanguageInputControlNotizen.Enabled = !standard;
        }
    }
}
