/*
 * Lets the user apply one insurance code, starting on a chosen month, to many employees at once.
 * Lohncode (set by a subclass) decides which employees LoadData fetches and which insurances the
 * Load handler offers. The pickers form a cascade: choosing an insurance fills the PG list from
 * the insurance history valid at the accounting date, and choosing a PG fills the code list.
 * Execute validates the inputs, runs the mutation for the checked grid rows behind a progress wait
 * form, and reloads the grid. Lohncode and the layout tag are read in the Load handler, so they
 * must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Commons;
using static Commons.API.Data;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.UIModel;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.Properties;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace SM2.Forms.GlobalAction;

internal partial class UvgzKtgFormBase : ModelControlBase<GlobalActionModel>
{
	/// <summary>
	/// The two pairs pick the insurance list in the Load handler: a Lohncode equal to either of the
	/// first pair makes isUVGZ true, and either of the second pair makes isKTG true.
	/// </summary>
	private const LohncodePerson UvgzLohncode1 = (LohncodePerson)5014;
	private const LohncodePerson UvgzLohncode2 = (LohncodePerson)5016;
	private const LohncodePerson KtgLohncode1 = (LohncodePerson)5005;
	private const LohncodePerson KtgLohncode2 = (LohncodePerson)5017;

	/// <summary>
	/// Each service is resolved from the container once per form instance, as the field
	/// initializers run before the constructor calls InitializeComponent.
	/// </summary>
	private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();
	private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
	private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
	private readonly VersicherungItemManager _versicherungItemManager = Bootstrapper.GetInstance<VersicherungItemManager>();
	private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
	private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
	private readonly DynAHV _dynAhvDao = Bootstrapper.GetInstance<DynAHV>();

	/// <summary>
	/// Created in the Load handler and null before it. UpdateExecuteButtonState checks for null,
	/// but ToUI and ValidateUI dereference it directly, so they require Load to have run.
	/// </summary>
	private GridWithMultiSelectionController<MitarbeiterMitLc> _gridController;
	/// <summary>
	/// Read only once, when the Load handler initializes the grid controller, so calling SetTag
	/// after Load has no effect on the layout.
	/// </summary>
	private string _layoutTag;

	/// <summary>
	/// Progress callback handed to ExecuteMutation. The text is always sent, but the progress value
	/// only when it is non-null, so a text-only update leaves the bar where it was.
	/// </summary>
	private readonly Action<int?, string> _notifyProgress = delegate(int? progress, string text)
	{
		SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateText, text);
		if (progress.HasValue)
		{
			SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateProgress, progress);
		}

	};

	/// <summary>
	/// Lets the mutation tell the wait form its total count, which the UpdateProgress values are
	/// measured against.
	/// </summary>
	private readonly Action<int> _maxCountHandler = delegate(int maxCount)
	{
		SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateMaxCount, maxCount);
	};

	/// <summary>
	/// Drives three things: the employee query in LoadData, the insurance list chosen in the Load
	/// handler, and the items returned by GetVersicherungItems.
	/// </summary>
	protected LohncodePerson Lohncode { get; set; }

	/// <summary>The page's own name for the layout of its employee grid (UVGZ1/2 and KTG1/2 share this form).</summary>
	protected void SetTag(string tag) => _layoutTag = tag;

	/// <summary>
	/// Execute stays disabled and the error label hidden until selection events call
	/// UpdateExecuteButtonState. The decorators make the three popup views show translated
	/// descriptions.
	/// </summary>
	public UvgzKtgFormBase()
	{
		InitializeComponent();
		simpleButtonExecute.Enabled = false;
		labelControlError.Visible = false;
		new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
		new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();
		new I18nGridViewDecorator(gridView2).UseI18nBezeichnung();
	}

	/// <summary>
	/// Supplied as the grid controller's data source action, so it runs on initialization and on
	/// every Refresh.
	/// </summary>
	private List<MitarbeiterMitLc> LoadData()
	{
		return _globalMutationenDao.GetUvgzKtgMitarbeiter(Lohncode);
	}

	/// <summary>
	/// Returns the form to its starting state after a load. The button stays off until the next
	/// selection or editor change re-evaluates it.
	/// </summary>
	protected override void AfterLoading(bool readOnly)
	{
		simpleButtonExecute.Enabled = false;
		labelControlError.Visible = false;
	}

	/// <summary>
	/// Ignores the model and only reloads the employee grid from LoadData.
	/// </summary>
	public override void ToUI(GlobalActionModel model)
	{
		_gridController.Refresh();
	}

	private void UpdateExecuteButtonState()
	{
		// All conditions must hold: at least one checked row, no checked row with a
		// LohncodeHistoryBis value, and all four inputs set. For example, checking three employees
		// where one has a Bis date keeps the button disabled, and the selection handler in Load
		// shows the error label.
		simpleButtonExecute.Enabled = _gridController != null && _gridController.GetSelectedItems().Count > 0 && _gridController.GetSelectedItems().Count((MitarbeiterMitLc x) => x.LohncodeHistoryBis.HasValue) == 0 && dateEditVon.EditValue != null && lookUpVersicherungen.EditValue != null && lookUpEditPG.EditValue != null && lookUpCodes.EditValue != null;
	}

	/// <summary>
	/// Every check runs without returning early, so each invalid editor shows its own error at
	/// once. The error texts are cleared first so that messages from an earlier attempt do not
	/// remain.
	/// </summary>
	public override bool ValidateUI()
	{
		bool isValid = true;
		dateEditVon.ErrorText = null;
		lookUpVersicherungen.ErrorText = null;
		lookUpCodes.ErrorText = null;
		lookUpEditPG.ErrorText = null;
		if (dateEditVon.EditValue == null)
		{
			isValid = false;
			dateEditVon.ErrorText = Resources.Allgemein_BitteAuswählen;
		}
		// The lowest allowed date depends on Lohnlauf.HatJahresDaten. If it is false, the start
		// date must be at least the first day of the accounting month; if it is true, at least the
		// first day of the following month. For an accounting date of 15.03 the minimum is 01.03
		// or 01.04.
		if (!Lohnlauf.HatJahresDaten(Lohnlauf.AktuellerKey))
		{
			if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth())
			{
				isValid = false;
				dateEditVon.ErrorText = string.Format(Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein, Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth());
			}
		}
		else if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth())
		{
			isValid = false;
			dateEditVon.ErrorText = string.Format(Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein, Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth());
		}
		if (lookUpCodes.EditValue == null)
		{
			isValid = false;
			lookUpCodes.ErrorText = Resources.Allgemein_BitteAuswählen;
		}
		if (lookUpVersicherungen.EditValue == null)
		{
			isValid = false;
			lookUpVersicherungen.ErrorText = Resources.Allgemein_BitteAuswählen;
		}
		if (lookUpEditPG.EditValue == null)
		{
			isValid = false;
			lookUpEditPG.ErrorText = Resources.Allgemein_BitteAuswählen;
		}
		// No editor holds the employee selection, so this check warns through a notification
		// instead of an ErrorText.
		if (_gridController.GetSelectedItems().Count == 0)
		{
			NotificationHandler.ShowWarning(MainParent, Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
			isValid = false;
		}
		return isValid;
	}

	/// <summary>
	/// The placeholder entry DatasourceWithNullableEntry.NullObject counts as no selection, the
	/// same as null.
	/// </summary>
	private sal_firmaversicherungen GetSelectedPG()
	{
		if (lookUpEditPG.EditValue != null && lookUpEditPG.EditValue != DatasourceWithNullableEntry.NullObject)
		{
			return (sal_firmaversicherungen)lookUpEditPG.EditValue;
		}
		return null;
	}

	/// <summary>
	/// Returns null when no insurance is chosen. When no code is chosen, the key -1 is passed to
	/// ByPk and the code-dependent arguments fall back to null.
	/// </summary>
	private IdMappingContainerEntry GetIdMappingContainerEntry()
	{
		if (GetSelectedVersicherung() == null)
		{
			return null;
		}
		IVersicherungItem selectedCode = GetSelectedCode();
		sal_firmaversicherungen selectedPG = GetSelectedPG();
		sal_dynahv dynAhv = _dynAhvDao.ByPk((int)(selectedCode?.GetFkDynAhv() ?? (-1)));
		return new IdMappingContainerEntry(GetSelectedVersicherung().Id, Lohncode, Convert.ToString(dynAhv?.Code), GetSelectedVersicherung().VersTyp, selectedCode?.GetLohnCodeKey(), dynAhv, null, null, null, null, selectedPG);
	}

	/// <summary>
	/// ValidateUI is registered as the validation step. The wait form with a progress bar receives
	/// the updates from _notifyProgress and _maxCountHandler, and afterwards the grid is reloaded
	/// so that the new history values appear.
	/// </summary>
	private void simpleButtonExecute_Click(object sender, EventArgs e)
	{
		new UIAction(MainParent, Resources.UvgzKtgFormBase_simpleButtonExecute_Click_Mutation_wird_ausgeführt, delegate (UIActionArgs args)
		{
			// The selection and the date are read when the action runs. The date is always the
			// first day of a month because dateEditVon_EditValueChanged snaps it.
			_globalMutationenDao.ExecuteMutation(_gridController.GetSelectedItems(), dateEditVon.DateTime, GetIdMappingContainerEntry(), _notifyProgress, _maxCountHandler);
		}).WaitForm(typeof(WaitFormWithProgBar)).Validate(delegate
		{
			return ValidateUI();
		}).PostProcess(delegate
		{
			_gridController.Refresh();
		})
			.Execute();
	}

	/// <summary>
	/// Shows the chosen model's GetBezeichnung text in place of the DisplayMember value.
	/// </summary>
	private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
	{
		e.DisplayText = GetSelectedVersicherung().GetBezeichnung();
	}

	/// <summary>
	/// First step of the cascade. With no insurance, or no history entry valid at the accounting
	/// date, the PG and code pickers are both cleared. Otherwise the PG collection is reloaded,
	/// only its non-archived entries are offered, and the entry is preselected when it is the only
	/// one. Assigning lookUpEditPG.EditValue raises lookUpEditPG_EditValueChanged when the value
	/// changes, which refills the codes.
	/// </summary>
	private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
	{
		VersicherungModel selectedVersicherung = GetSelectedVersicherung();
		if (selectedVersicherung == null)
		{
			ResetCodeAndPG();
			UpdateExecuteButtonState();
			return;
		}
		sal_versicherungenHist versicherungHist = GetVersHistory(selectedVersicherung.key_versicherung);
		if (versicherungHist == null)
		{
			ResetCodeAndPG();
			UpdateExecuteButtonState();
			return;
		}
		XPCollection<sal_firmaversicherungen> xPCollection = _firmaVersicherungDao.GridData(versicherungHist);
		xPCollection.Reload();
		lookUpEditPG.Properties.DataSource = xPCollection.Where((sal_firmaversicherungen x) => !x.Archived).ToList();
		// With one entry it is selected automatically; with two or more the value becomes null and
		// the user must choose.
		lookUpEditPG.EditValue = GetItemIfIsTheOnlyOne(xPCollection);
		UpdateExecuteButtonState();
	}

	/// <summary>
	/// Returns default(T), which is null for the reference types used here, unless the collection
	/// holds exactly one item.
	/// </summary>
	private T GetItemIfIsTheOnlyOne<T>(XPCollection<T> collection)
	{
		if (collection != null && collection.Count == 1)
		{
			return collection[0];
		}
		return default(T);
	}

	/// <summary>
	/// Clears both the data source and the value of each downstream picker, so no stale choice
	/// survives a change of insurance.
	/// </summary>
	private void ResetCodeAndPG()
	{
		lookUpEditPG.Properties.NullText = Resources.Allgemein_BitteAuswählen;
		lookUpEditPG.Properties.DataSource = null;
		lookUpEditPG.EditValue = null;
		lookUpCodes.Properties.NullText = Resources.Allgemein_BitteAuswählen;
		lookUpCodes.Properties.DataSource = null;
		lookUpCodes.EditValue = null;
	}

	/// <summary>
	/// Second step of the cascade. The codes are the insurance's non-archived items for this
	/// Lohncode whose first character matches the PG's first character. For example, PG "A1" keeps
	/// only codes starting with "A". The code is always reset because the previous one may not be
	/// in the new list.
	/// </summary>
	private void lookUpEditPG_EditValueChanged(object sender, EventArgs e)
	{
		VersicherungModel selectedVersicherung = GetSelectedVersicherung();
		if (selectedVersicherung == null)
		{
			lookUpCodes.Properties.NullText = Resources.Allgemein_BitteAuswählen;
			lookUpCodes.Properties.DataSource = null;
			lookUpCodes.EditValue = null;
			UpdateExecuteButtonState();
			return;
		}
		sal_firmaversicherungen selectedPG = GetSelectedPG();
		if (selectedPG == null)
		{
			lookUpCodes.Properties.DataSource = null;
			lookUpCodes.EditValue = null;
			UpdateExecuteButtonState();
			return;
		}
		lookUpCodes.Properties.DataSource = FilterVersicherungItemsByCode(GetVersicherungItems(selectedVersicherung.Id), selectedPG?.PG?.Left(1));
		lookUpCodes.EditValue = null;
		UpdateExecuteButtonState();
	}

	/// <summary>
	/// Shows the trimmed PG followed by " - " and the description, for example "A1 -
	/// &lt;Bezeichnung&gt;".
	/// </summary>
	private void lookUpEditPG_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
	{
		if (e.Value is sal_firmaversicherungen firmaVersicherung)
		{
			e.DisplayText = firmaVersicherung.PG.SecureTrim() + " - " + firmaVersicherung.GetBezeichnung();
		}
	}

	/// <summary>
	/// Uses the same "code - description" format as the PG picker.
	/// </summary>
	private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
	{
		if (e.Value is IVersicherungItem versicherungItem && versicherungItem != null)
		{
			e.DisplayText = versicherungItem.Code.SecureTrim() + " - " + versicherungItem.GetBezeichnung();
		}
	}

	/// <summary>
	/// Moves any chosen date to the first of its month, so 17.05 becomes 01.05. Setting DateTime
	/// raises this handler again, but Day is then 1, so it stops after that second pass.
	/// </summary>
	private void dateEditVon_EditValueChanged(object sender, EventArgs e)
	{
		DateTime dateTime = dateEditVon.DateTime;
		if (dateTime.Day != 1)
		{
			dateEditVon.DateTime = dateTime.FirstDayOfMonth();
			dateEditVon.Update();
		}
		UpdateExecuteButtonState();
	}

	/// <summary>
	/// A blank code, or filter set to false, returns the source list unchanged and in its original
	/// order. Otherwise the result is a new list of the matching items, sorted by Zeile.
	/// </summary>
	private List<IVersicherungItem> FilterVersicherungItemsByCode(List<IVersicherungItem> source, string code, bool filter = true)
	{
		if (string.IsNullOrWhiteSpace(code) || !filter)
		{
			return source;
		}
		return (from x in source
				where x.Code.Left(1) == code
				orderby x.Zeile
				select x).ToList();
	}

	private void UvgzKtgFormBase_Load(object sender, EventArgs e)
	{
		// Returns early in the designer, so no payroll or database calls are made there.
		if (base.DesignMode)
		{
			return;
		}
		// The default start is the first day of the accounting month, which passes ValidateUI when
		// Lohnlauf.HatJahresDaten is false.
		dateEditVon.DateTime = Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth();
		List<VersicherungModel> list = new List<VersicherungModel>();
		// If Lohncode belongs to neither group, the insurance list stays empty and Execute can
		// never be enabled.
		if (isUVGZ())
		{
			list = _versicherungDao.GetModels(new List<LohncodePerson> { UvgzLohncode1, UvgzLohncode2 });
		}
		if (isKTG())
		{
			list = _versicherungDao.GetModels(new List<LohncodePerson> { KtgLohncode1, KtgLohncode2 });
		}
		lookUpVersicherungen.Properties.DataSource = list;
		lookUpVersicherungen.EditValue = null;
		lookUpEditPG.Properties.DataSource = null;
		lookUpEditPG.EditValue = null;
		lookUpCodes.Properties.DataSource = null;
		lookUpCodes.EditValue = null;
		// The controller owns selection, search, row count, refresh, column customization and
		// layout. Its selection callback shows the error label as soon as any checked row has a
		// Bis date.
		_gridController = (GridWithMultiSelectionController<MitarbeiterMitLc>)new GridWithMultiSelectionController<MitarbeiterMitLc>(gridControlPersonal, SessionManager.Current?.LoggedInUser?.Loginname).SelectionChangedAction(delegate (List<MitarbeiterMitLc> selection, DevExpress.Data.SelectionChangedEventArgs arg)
		{
			labelControlError.Visible = selection.Any((MitarbeiterMitLc x) => x.LohncodeHistoryBis.HasValue);
			UpdateExecuteButtonState();
		}).DoubleClicAction(delegate (MitarbeiterMitLc item)
		{
			// Builds the model for the personnel page from three sources: the employee record, the
			// current position and the withholding-code history for the current payroll run.
			PersStruct person = Mitarbeiter.Data(item.KeyMitarbeiter);
			StelleStruct aktuelleStelleModel = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
			MitQstCodeHistoryModel current = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
			PersonStelleModel model = new PersonStelleModel(person, aktuelleStelleModel, current);
			DoEditPerson(model);
		}).SearchControl(searchControl1)
			.RowCountControl(gridRowCountControl1)
			.RefreshButton(simpleButtonRefresh)
			.CustomizeColumnsButton(simpleButtonCustomizeColums)
			.DataSourceAction(LoadData)
			.UseI18nViewDecorator(delegate(I18nViewDecoratorBase<ColumnView, GridColumn> x)
		         {
			         x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohnstatus().UseI18nLohncode()
				         .UseI18nVersicherung()
				         .UseI18nBetriebsteil();
		         })
			.LayoutTag(_layoutTag).Initialize(true);
	}

	/// <summary>
	/// True when Lohncode equals either UVGZ constant.
	/// </summary>
	private bool isUVGZ()
	{
		if (!Lohncode.Equals(UvgzLohncode1))
		{
			return Lohncode.Equals(UvgzLohncode2);
		}
		return true;
	}

	private bool isKTG()
	{
		if (!Lohncode.Equals(KtgLohncode1))
		{
			return Lohncode.Equals(KtgLohncode2);
		}
		return true;
	}

	private IVersicherungItem GetSelectedCode()
	{
		return (IVersicherungItem)lookUpCodes.EditValue;
	}

	private VersicherungModel GetSelectedVersicherung()
	{
		return (VersicherungModel)lookUpVersicherungen.EditValue;
	}

	/// <summary>
	/// Opens the personnel form on its wage-code page, with a title of the form "PersNr Name,
	/// Vorname".
	/// </summary>
	private void DoEditPerson(PersonStelleModel model)
	{
		new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, delegate
		{
			PersStruct person = model.Person;
			FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm, delegate(MainPersonalForm f)
			{
				f.Text = person.PersNr.SecureTrim() + " " + person.Name.SecureTrim() + ", " + person.Vorname.SecureTrim();
				f.Model = model;
				f.DefaultPage = PersonPages.PersPersonalLC;
			});
		}).Execute();
	}

	/// <summary>
	/// Returns the history entry valid at the accounting date, or null when there is none;
	/// lookUpVersicherungen_EditValueChanged clears the pickers in that case.
	/// </summary>
	private sal_versicherungenHist GetVersHistory(int versId)
	{
		return VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum);
	}

	/// <summary>
	/// Keeps only the non-archived items for this insurance and the form's Lohncode.
	/// </summary>
	private List<IVersicherungItem> GetVersicherungItems(int versId)
	{
		return _versicherungItemManager.GetVersicherungItems(versId, Lohncode).Where((IVersicherungItem x) => !x.Archiviert).ToList();
	}
}
