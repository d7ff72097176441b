/*
 * Shows one insurance record for editing. SetModel loads a VersicherungModel into the editors
 * through ToUI, UpdateFrom writes the edited values back into a model the caller passes in, and
 * ValidateUI is the check to run before that write-back. The text fields and the postal-code
 * control are the only state, and they are shared by all three steps.
 */
using System.Drawing;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.Versicherungen.Details {
	internal partial class BvgDetailsControl : UserControlBase, IInsuranceDetailsControl {
		private readonly ValidationProvider _validationProvider;
		private readonly MouseScrollController _mouseController;
		private readonly VersicherungsHistory _versicherungsHistoryDao = Bootstrapper.GetInstance<VersicherungsHistory>();
		private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();

		public BvgDetailsControl() {
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
			// Only the Bezeichnung editor is registered here, so the provider's check in
			// ValidateUI covers just that one mandatory field.
			_validationProvider = new ValidationProvider(this)
				.Register(labelControlBezeichnung, textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>());
		}

		/// <summary>
		/// Returns this so a caller can set the model and read Control in one expression.
		/// </summary>
		public IInsuranceDetailsControl SetModel(VersicherungModel model) {
			ToUI(model);
			return this;
		}

		public XtraUserControl Control {
			get {
				return this;
			}
		}

		public bool ValidateUI() {
			bool isValid = _validationProvider.IsValid();
			// Clears the previous run's icon and text so a corrected UID no longer shows an old
			// message.
			textEditUID.ErrorIcon = null;
			textEditUID.ErrorText = null;
			// An empty UID only sets a warning icon and text and leaves isValid unchanged. Only a
			// failed IsNummerValid check makes the result false, and its text replaces the
			// warning.
			if (textEditUID.Text.IsNullOrEmpty()) {
				textEditUID.ErrorText = Resources.BvgDetailsControl_ValidateUI_UID_BFS_sollte_eingetragen_werden;
				textEditUID.ErrorImageOptions.SvgImage = Resources.Warning;
				textEditUID.ErrorImageOptions.SvgImageSize = new Size(20, 20);
			}
			if (!Helper.IsNummerValid(textEditUID.Text)) {
				textEditUID.ErrorText = Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
				isValid = false;
			}
			return isValid;
		}

		private void ToUI(VersicherungModel model) {
			textEditBezeichnung.Text = I18nUtils.GetBezeichnung(model);
			textEditVersTyp2.Text = I18nUtils.GetTyp(model);
			textEditZusatz2.Text = model.zusatz.SecureTrim();
			textEditVersNr1.Text = model.versNr1.SecureTrim();
			textEditVersNr2.Text = model.versNr2.SecureTrim();
			textEditFirma2.Text = model.gesellschaft.SecureTrim();
			textEditStrasse2.Text = model.strasse.SecureTrim();
			textEditAdressZusatz2.Text = model.adresszusatz.SecureTrim();
			xtraUserControlPLZOrt22.SetValue(model.fk_plzort);
			textEditPoliceNr.Text = model.policenr.SecureTrim();
			textEditAbrechNr.Text = model.policeabrnr.SecureTrim();
			// Assigned untrimmed, unlike the other text fields; the editor applies a
			// CHE-ddd.ddd.ddd mask that allows blank input.
			textEditUID.Text = model.UID;
			memoEditNoneReason.Text = I18nUtils.GetNoneReason(model);
		}

		/// <summary>
		/// Copies the editor text as it stands, with no trimming, in the same field set that ToUI
		/// fills.
		/// </summary>
		public void UpdateFrom(VersicherungModel model) {
			I18nUtils.SetBezeichnung(model, textEditBezeichnung.Text);
			I18nUtils.SetTyp(model, textEditVersTyp2.Text);
			model.zusatz = textEditZusatz2.Text;
			model.versNr1 = textEditVersNr1.Text;
			model.versNr2 = textEditVersNr2.Text;
			model.gesellschaft = textEditFirma2.Text;
			model.strasse = textEditStrasse2.Text;
			model.fk_plzort = xtraUserControlPLZOrt22.GetValue();
			model.adresszusatz = textEditAdressZusatz2.Text;
			model.policenr = textEditPoliceNr.Text;
			model.policeabrnr = textEditAbrechNr.Text;
			I18nUtils.SetNoneReason(model, memoEditNoneReason.Text);
			model.UID = textEditUID.Text;
		}
	}
}
