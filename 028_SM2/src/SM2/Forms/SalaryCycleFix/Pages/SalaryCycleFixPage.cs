/*
 * Runs the last step of closing a payroll period. One click does several things in order: it backs
 * up the database if configured, then copies accounts, cost centres and KstSichten from the
 * current period to Model.SalaryCycleId. It then carries the data forward, stamps the current
 * period as fixed, activates the target and records history. A checklist grid built by LoadData
 * shows each stage, ticked by the run itself and by ll_ProgressChanged while Lohnlauf works. The
 * work runs in a UIAction whose pre, exception, post and finally steps switch the buttons and the
 * progress bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.StepProgressBar.PageProvider;
using Commons.API;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.Forms.Optionen;
using SM2.Forms.SalaryCycleFix.Model;


// ReSharper disable LocalizableElement

namespace SM2.Forms.SalaryCycleFix.Pages
{
	public partial class SalaryCycleFixPage : XtraUserControl, IStepPage<SalaryFixModel, XtraUserControl>
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
		private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
		private readonly DbBackupService _dbBackupService = Bootstrapper.GetInstance<DbBackupService>();
		private readonly HistoryService _historyService = Bootstrapper.GetInstance<HistoryService>();

		/// <summary>
		/// Set only in PostProcess after the whole run succeeded; ValidateStep returns it, so the
		/// wizard cannot leave this page before that.
		/// </summary>
		private bool _jobCompleted;
		/// <summary>
		/// Read once from config; a missing key yields a null value, which Convert.ToBoolean turns
		/// into false. It decides whether the backup row exists and shifts every later row index by
		/// one.
		/// </summary>
		private readonly bool _hasToCreateBackup;
		private readonly string _backupFolder;
		private readonly SimpleGridController<CheckItem> _gridControllerCheck;
		/// <summary>
		/// False until Fix is clicked; while false the status column shows a question icon instead
		/// of a done or error icon.
		/// </summary>
		private bool _verarbeitungClicked;

		public SalaryCycleFixPage()
		{
			InitializeComponent();

			simpleButtonClose.Visible = false;
			simpleButtonFix.Visible = true;

			progressBarControl.Visible = false;

			_hasToCreateBackup = Convert.ToBoolean(_configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Erstellen_Key)?.Value);

			_backupFolder = _configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Path_Key)?.Value;

			// The status column is unbound with expression [Checked]; this handler swaps that
			// boolean for an icon whenever the grid fetches the value.
			_gridControllerCheck = new SimpleGridController<CheckItem>(gridControlDurchfuehren, SessionManager.Current)
				.CustomUnboundColumnData((_, e) =>
			{
				if (!ReferenceEquals(e.Column, gridStatus))
				{
					return;
				}

				if (!e.IsGetData)
				{
					return;
				}

				if (!_verarbeitungClicked)
				{
					e.Value = Properties.Resources.Actions_Question;
				}
				else
				{
					// Here e.Value already holds the Checked result, so a successful backup (true)
					// shows the completed icon and a failed one the error icon.
					e.Value = (bool)e.Value ? Properties.Resources.Completed : Properties.Resources.Error;
				}
			}).DataSourceAction(LoadData)
				.DisableGrouping()
				.Initialize(false);
		}
		/// <summary>
		/// Builds the list anew on each refresh, so every row starts unchecked; the target label
		/// reads Model.SalaryCycleId, so the model must be set before the page refreshes.
		/// </summary>
		private List<CheckItem> LoadData()
		{
			if (_hasToCreateBackup)
			{
				return new List<CheckItem>
				{
					new CheckItem(1, string.Format(Properties.Resources.XtraFormLohnLaufFixieren_DataAktion_Backup_wird_in__0__erstellt, _backupFolder)),
					new CheckItem(1, string.Format(Properties.Resources.XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Lohnlauf_Daten___0___fixieren, Lohnlauf.AktLohnLaufText())),
					new CheckItem(2, string.Format(Properties.Resources.XtraFormLohnLaufFixieren_DataAktion_Daten_vorgetragen_in_den_nächsten_Lohnlauf___0__, Lohnlauf.AktLohnLaufText(Model.SalaryCycleId)))
				};
			}

			return new List<CheckItem>
			{
				new CheckItem(0, string.Format(Properties.Resources.XtraFormLohnLaufFixieren_DataAktion_Aktuelle_Lohnlauf_Daten___0___fixieren, Lohnlauf.AktLohnLaufText())),
				new CheckItem(1, string.Format(Properties.Resources.XtraFormLohnLaufFixieren_DataAktion_Daten_vorgetragen_in_den_nächsten_Lohnlauf___0__, Lohnlauf.AktLohnLaufText(Model.SalaryCycleId)))
			};
		}

		public SalaryFixModel Model { get; set; }
		public Action<bool> Busy { get; set; }
		public SimpleButton NextButton => simpleButtonClose;
		public SimpleButton PreviousButton => null;
		public XtraUserControl Control => this;

		public void InitializePage()
		{
		}

		public bool ValidateStep()
		{
			return _jobCompleted;
		}

		/// <summary>
		/// Runs each time the page is shown: resets icons to question marks, brings the Fix button
		/// back and reloads the list for the currently chosen target.
		/// </summary>
		public void OnActivated()
		{
			_verarbeitungClicked = false;
			simpleButtonClose.Visible = false;
			simpleButtonFix.Visible = true;

			_gridControllerCheck.Refresh();
		}

		private void simpleButtonFix_Click(object sender, EventArgs e)
		{
			RunSalaryCycleFix();
		}

		private void RunSalaryCycleFix()
		{
			new UIAction(FormUtils.MainForm,
					Properties.Resources.XtraFormLohnLaufFixieren_Fixieren_Lohnlauf_fixieren__, args =>
					{
						Logger.Debug(Properties.Resources.XtraFormLohnLaufFixieren_Fixieren_Lohnlauf_fixieren__);

						// Progress is reported out of a fixed 12; these numbers only mark progress
						// and are not tied to checklist rows.
						UpdateProgressBar(1, 12);

						var lohnlauf = Bootstrapper.GetInstance<Lohnlauf>();

						// The handler ticks checklist rows from events raised during carry-forward
						// and is detached again at step 12.
						lohnlauf.ProgressChanged += ll_ProgressChanged;

						UpdateProgressBar(2, 12);

						// A failed backup returns false rather than throwing, so the run carries
						// on and the backup row shows the error icon.
						if (_hasToCreateBackup)
						{
							string backupError;
							var backupResult = DoBackup(out backupError);
							gridViewDurchFuehren.SetRowCellValue(0, colChecked2, backupResult);
							gridControlDurchfuehren.Update();
						}

						var zielLL = Model.SalaryCycleId;
						var sourceLL = Lohnlauf.AktuellerKey;
						Logger.Debug($"current Lohnlauf:{sourceLL}, ziel LL:{zielLL} ");
						// The three copies share one transaction; an exception in it is handed to
						// the callback, which logs it.
						BizHelper.ExecuteInOneSeparateTransaction(session =>
						{
							Logger.Debug("Fibukonto werden übertragen..");
							UpdateProgressBar(3, 12);
							FibuKonto.Copy(session, sourceLL, zielLL);

							UpdateProgressBar(4, 12);
							Logger.Debug("Kostenstellen werden übertragen..");
							Kostenstelle.Copy(session, sourceLL, zielLL);

							UpdateProgressBar(5, 12);
							Logger.Debug("Kostenträger werden übertragen..");
							KstSichten.Copy(session, sourceLL, zielLL);
						}, ex => Logger.Error(ex), true);

                        Logger.Debug("Lohnlauf wird vorgetragen..");
                        UpdateProgressBar(6, 12);
                        var vortraegeResult = lohnlauf.VortragenLohnlauf(sourceLL, zielLL);

						// A non-zero result asks the user; on Yes the source period is reorganised
						// and carry-forward runs again from the current key. On No, or on zero,
						// the run goes straight on to fixing.
						if (vortraegeResult != 0 &&
							XtraMessageBox.Show(
								Properties.Resources.XtraFormLohnLaufFixieren_simpleButtonVerarbeiten_Click_,
								Properties.Resources.General_Error, MessageBoxButtons.YesNo,
								MessageBoxIcon.Question) == DialogResult.Yes)
						{
							UpdateProgressBar(7, 12);
							lohnlauf.ReorganisationVortragen(sourceLL, -1, 1);

							// Aktuellen LL vortragen
							UpdateProgressBar(8, 12);
							lohnlauf.VortragenLohnlauf(Lohnlauf.AktuellerKey, zielLL);
						}


						Logger.Debug($"Lohnlauf {sourceLL} wird fixiert..");
						// Fixing stamps fixdatum on the active period with the current time and
						// saves it; this precedes activation, while AktuellerLL still refers to
						// the source period.
						var currentLl = Lohnlauf.AktuellerLL;
						currentLl.fixdatum = DateTime.Now;
						currentLl.Save();

						UpdateProgressBar(9, 12);
						_mitarbeiterStelleDao.ResetNachzahlungNachAustrittFlags(XpoDefault.Session);

						Logger.Debug($"Lohnlauf {zielLL} wird aktiviert..");
						UpdateProgressBar(10, 12);
						// From here on the target is the active period; the history entry and
						// status bar refresh come after so they reflect it.
						lohnlauf.AktiviereLL(zielLL, null);

						gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 4 : 3, colChecked2, true);
						gridControlDurchfuehren.Update();

						UpdateProgressBar(11, 12);
						_historyService.AddHistory(zielLL);

						gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 5 : 4, colChecked2, true);
						gridControlDurchfuehren.Update();
						FormUtils.MainForm.RefreshStatusBar();

						UpdateProgressBar(12, 12);

						lohnlauf.ProgressChanged -= ll_ProgressChanged;

					})
				.NoWaitForm()
				.PreProcess(args =>
				{
					// Runs before the work: clears the completion flag, switches icons to real
					// results and locks both buttons against a second click.
					_jobCompleted = false;
					_verarbeitungClicked = true;
					progressBarControl.Visible = true;

					Busy?.Invoke(true);

					simpleButtonClose.Enabled = false;
					simpleButtonFix.Enabled = false;
				}).ExceptionProcess((args, exception) =>
				{
					// After a failure only Fix is enabled again so the user can retry; Close stays
					// disabled and _jobCompleted stays false.
					Busy?.Invoke(false);

					simpleButtonFix.Enabled = true;
				}).PostProcess(args =>
				{
					// On success Close, which is the wizard's Next button, replaces Fix.
					simpleButtonClose.Visible = true;
					simpleButtonClose.Enabled = true;

					simpleButtonFix.Visible = false;

					_jobCompleted = true;
				}).FinallyProcess(_ =>
				{
					progressBarControl.Visible = false;
				}).Execute();
		}

		/// <summary>
		/// Negative max values act as signals from Lohnlauf, not as a range; other values are
		/// ignored here. -15 ticks the two rows after the optional backup row, and -25, -30 and -50
		/// tick the row after those.
		/// </summary>
		private void ll_ProgressChanged(int max, int pos, string progressText)
		{
			if (max < 0)
			{
				if (max == -15)
				{
					gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup != false ? 1 : 0, colChecked2, true);
					gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 2 : 1, colChecked2, true);
					gridControlDurchfuehren.Update();
				}
				if (max == -25 || max == -30 || max == -50)
				{
					gridViewDurchFuehren.SetRowCellValue(_hasToCreateBackup ? 3 : 2, colChecked2, true);
					gridControlDurchfuehren.Update();
				}
			}
		}

		/// <summary>
		/// Sets maximum and value together, then Update forces an immediate repaint of the bar.
		/// </summary>
		private void UpdateProgressBar(int i, int max)
		{
			progressBarControl.Properties.Maximum = max;
			progressBarControl.EditValue = i;
			progressBarControl.Update();
		}
		private bool DoBackup(out string error)
		{
			Logger.Debug("Creating backup of current mandant");
			try
			{
				var backupPath = _configDao.ByKey(OptionenLohnlaufForm.LL_Backup_Path_Key).Value;
				// The name combines client name, billing date as year_month_day and the current
				// millisecond (0 to 999), so repeated backups for one billing date usually get
				// distinct names.
				var backupFilename = $"Payroll_{SessionManager.Current.Credentials.Client.Name}_LL_{Lohnlauf.Abrechnungsdatum:yyyy}_{Lohnlauf.Abrechnungsdatum:MM}_{Lohnlauf.Abrechnungsdatum:dd}_{DateTime.Now.Millisecond}.bak";
				_dbBackupService.DoBackup(backupPath, backupFilename);
				error = null;
				return true;
			}
			catch (Exception e)
			{
				error = e.Message;
				return false;
			}

		}
	}
}
