/*
 * Runs the three batch jobs of the employee-document wizard: emailing each selected employee a PDF
 * report, saving the reports to a folder, and printing them. The constructor builds one
 * progress-bar tracker per job, and each Start method runs its tracker and then deletes the
 * leftover PDFs in the local app-data folder. Per row, the tracker asks the report provider for
 * the row's report and derives a document date from the report's data source. The email job builds
 * the PDF in memory, encrypts it when a password is set, and fills the chosen language template.
 * It then sends the message and writes a send status into both the view's grid and the run's list
 * of mail states.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using Commons.Pdf;
using CommonsUI;
using CommonsUI.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using NLog;
using Payroll.EmailService;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Models;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Mail;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Properties;
using SM2.Reports;
using SM2.Wizards;
using Attachment = System.Net.Mail.Attachment;
using CultureInfoProvider = Commons.CultureInfoProvider;
using Payroll.ReportGenerator.Impl;

namespace SM2.Controllers
{
	internal class MailWizardController
	{
		/// <summary>
		/// File extension used both for the cleanup search pattern and for the text that
		/// copy-renaming replaces.
		/// </summary>
		private const string Pdf = "pdf";
		private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
		private readonly IConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
		private readonly FilePwdService _filePwdService = Bootstrapper.GetInstance<FilePwdService>();
		private readonly ISMTPConfig _config;
		private readonly MailService _mailService = Bootstrapper.GetInstance<MailService>();
		private readonly MailMessageFactory _mailMessageFactory = Bootstrapper.GetInstance<MailMessageFactory>();
		private readonly IWizardMailView _view;
		private readonly List<MailTextModel> _mailTemplates;
		private readonly MailReportProvider _mailReportProvider;
		/// <summary>
		/// Built once in InitActions and reused for every run, so a run's configuration always
		/// comes from the view's current state at the time each step executes.
		/// </summary>
		private LoopProgressBarActionTrackerAsync<int, EmailSendEventArgs> _mailVersendenAction;
		private LoopProgressBarActionTrackerAsync<int, ReportExportEventArgs> _reportSaveAction;
		private LoopProgressBarActionTrackerAsync<int, ReportExportEventArgs> _reportPrintAction;

		internal MailWizardController(IWizardMailView view, List<MailTextModel> mailTemplates, MailReportProvider mailReportProvider)
		{
			_view = view;
			_mailTemplates = mailTemplates;
			_mailReportProvider = mailReportProvider;
			// SMTP settings are read through the same config DAO; their From and FromAddress feed
			// the sender placeholder and the message headers.
			_config = new SMTPConfig(_configDao);
			// Must run last, because the trackers capture the view's progress bars and grids.
			InitActions();
		}

		/// <summary>
		/// Ok is true only when the tracker collected no errors; a row counts as an error either
		/// through AddError in the unit of work or through the tracker's own handling. The error
		/// texts come back as a single joined entry.
		/// </summary>
		public async Task<(bool Ok, List<string> Errors)> StartMailSendAsync()
		{
			var errors = new List<string>();
			await _mailVersendenAction.StartAsync();
			if (_mailVersendenAction.HasError)
			{
				errors.Add(_mailVersendenAction.GetErrors());
			}

			// Runs whether or not sending failed, so a failed run never leaves PDFs behind in the
			// app-data folder.
			CleanupOldFiles();
			return (errors.IsNullOrEmpty(), errors);
		}

		public async Task<(bool Ok, List<string> Errors)> StartReportPrintAsync()
		{
			var errors = new List<string>();
			await _reportPrintAction.StartAsync();
			if (_reportPrintAction.HasError)
			{
				errors.Add(_reportPrintAction.GetErrors());
			}

			CleanupOldFiles();
			return (errors.IsNullOrEmpty(), errors);
		}

		public async Task<(bool Ok, List<string> Errors)> StartReportSaveAsync()
		{
			var errors = new List<string>();
			await _reportSaveAction.StartAsync();
			if (_reportSaveAction.HasError)
			{
				errors.Add(_reportSaveAction.GetErrors());
			}

			CleanupOldFiles();
			return (errors.IsNullOrEmpty(), errors);
		}

		/// <summary>
		/// Deletes every .pdf in the local-user app-data folder; a file that can't be deleted is
		/// logged and skipped, so the remaining files are still processed.
		/// </summary>
		private void CleanupOldFiles()
		{
			var directory = new DirectoryInfo(System.Windows.Forms.Application.LocalUserAppDataPath);
			foreach (var fileInfo in directory.GetFiles("*." + Pdf).ToList())
			{
				try
				{
					// Clears attributes such as read-only first, since File.Delete refuses a
					// read-only file.
					fileInfo.Attributes = FileAttributes.Normal;
					File.Delete(fileInfo.FullName);
				}
				catch (Exception exception)
				{
					Logger.Error(exception, "Unable to delete file " + fileInfo.FullName  + ": " +  exception.Message);
				}
			}
		}

		private DateTime GetCurrentDate(IBasisReport report)
		{
			var year = _view.CurrentYear;
			var llDate = _view.CurrentLohnlauf.abrechnungsdatum;
			return GetDate(report, llDate, year);
		}

		/// <summary>
		/// Payroll reports take the payroll run's billing date; Qst reports take 31 December of the
		/// view's year, e.g. year 2023 gives 31.12.2023. Any other source throws.
		/// </summary>
		private DateTime GetDate(IBasisReport report, DateTime llDate, int year)
		{
			switch (report.ReportModel.ReportDataSource)
			{
				case ReportDataType.LohnblattPerson:
				case ReportDataType.LohnblattPersonV2:
					return llDate;
				case ReportDataType.QSTBestätigung:
					return new DateTime(year, 12, 31);
				default:
					throw new ShouldNotHappenException($"Unsupported report type {report.ReportModel.ReportDataSource}");
			}
		}

		private void InitActions()
		{
			// Rows come from the grid's selected indexes, and each one is processed as one unit of
			// work.
			_mailVersendenAction =
				new LoopProgressBarActionTrackerAsync<int, EmailSendEventArgs>(
						_view.MailSendProgressBarControl)
					.ItemsCollector(_ => { return _view.GridViewMailWrapper.GetSelectedIndexes(); })
					.PreProcess(args =>
					{
						Logger.Debug("Start processing mail versand");
						// A fresh list per run, so states from an earlier send never mix with the
						// current one.
						var employeeMailStates = new List<EmployeeMailState>();
						args.EmployeeMailStates = employeeMailStates;
					})
					.UnitOfWorkAction(async (rowHandle, args) =>
					{
						var ma = _view.GridViewVersand.GetRow(rowHandle) as sal_mitarbeiter;
						var report = _mailReportProvider.GetReport(_view.ReportName, ma, _view.CurrentLohnlauf.Id, _view.CurrentYear);
						// A missing report becomes a ManagedException naming the report and
						// employee, which the per-row exception handler below turns into a Failed
						// status for that row.
						if (report == null)
						{
							throw new ManagedException(
								string.Format(Resources.MailWizardController_InitActions_Report__0__für___1____2___3__konnte_nicht_erstellt_werden,
									_view.ReportName, ma.PersNr.SecureTrim(), ma.Vorname.SecureTrim(), ma.Name.SecureTrim()));
						}

						args.Report = report;
						var employeeMailStates = args.EmployeeMailStates;
						Logger.Debug("Processing mail versand for " + ma.persinfo5);
						var current = GetCurrentDate(report);
						args.LLDate = current;
						var result = await CreateAndSendEmailAsync(ma, current, report);
						var status = result.Successful
							? new SendMailStatus {Status = SendStatus.Success}
							: new SendMailStatus {Status = SendStatus.Failed, Error = result.ErrorMessages};
						employeeMailStates.Add(new EmployeeMailState
						{
							PersNr = ma.PersNr.SecureTrim(),
							FirstName = ma.Vorname.SecureTrim(),
							LastName = ma.Name.SecureTrim(),
							EmailAddress = ma.persinfo5.SecureTrim(),
							Status = status
						});
						SendMailStatus sendMailStatus;
						// An SMTP failure returns a result rather than throwing, so it is pushed
						// into the tracker here; otherwise StartMailSendAsync would report Ok for
						// that run.
						if (result.ErrorMessages.Length > 0)
						{
							_mailVersendenAction.AddError(result.ErrorMessages);
							sendMailStatus = new SendMailStatus {Status = SendStatus.Failed, Error = result.ErrorMessages};
						}
						else
						{
							sendMailStatus = new SendMailStatus {Status = SendStatus.Success};
						}

						// The status is stored in the view's per-row dictionary as well as in the
						// grid cell, and the row is then refreshed so the state image updates at
						// once.
						_view.SendStatusColumnValues[rowHandle] = sendMailStatus;
						_view.GridViewVersand.SetRowCellValue(rowHandle, _view.StateImageColumn, sendMailStatus);
						_view.GridViewVersand.RefreshRow(rowHandle);
					})
					.ProcessUoWException((ex, args, rowHandle) =>
					{
						var ma = _view.GridViewVersand.GetRow(rowHandle) as sal_mitarbeiter;
						var employeeMailStates = args.EmployeeMailStates;
						Logger.Error($"Error processing mail versand for {ma.Name}, {ma.Vorname}:{ex}");
						var sendMailStatus = new SendMailStatus {Status = SendStatus.Failed, Error = ex.Message};
						employeeMailStates.Add(new EmployeeMailState
						{
							PersNr = ma.PersNr.SecureTrim(),
							FirstName = ma.Vorname.SecureTrim(),
							LastName = ma.Name.SecureTrim(),
							EmailAddress = ma.persinfo5.SecureTrim(),
							Status = sendMailStatus
						});

						_view.SendStatusColumnValues[rowHandle] = sendMailStatus;
						_view.GridViewVersand.SetRowCellValue(rowHandle, _view.StateImageColumn, sendMailStatus);
						_view.GridViewVersand.RefreshRow(rowHandle);
					})
					.ProcessException((ex, args) =>
					{
						Logger.Error("Error processing mail versand:" + ex.Message);
						args.Exception = ex;
						ShowErrorDialog("E-Mail-Versand", Resources.WizardEmail_EinunerwarteterFehleristaufgetretendetailsfindensieimStatusEMail);
					});

			_reportSaveAction =
				new LoopProgressBarActionTrackerAsync<int, ReportExportEventArgs>(
						_view.SaveProgressBarControl)
					.ItemsCollector(_ => { return _view.GridViewExportWrapper.GetSelectedIndexes(); })
					.UnitOfWorkAction((rowHandle, args) =>
					{
						var ma = _view.GridViewPrint.GetRow(rowHandle) as sal_mitarbeiter;
						if (ma != null)
						{
							Logger.Debug("Processing speichern for " + ma.Name + "," + ma.Vorname);
							var report = _mailReportProvider.GetReport(_view.ReportName, ma, _view.CurrentLohnlauf.Id, _view.CurrentYear);
							if (report == null)
							{
								throw new ManagedException(
									string.Format(Resources.MailWizardController_InitActions_Report__0__für___1____2___3__konnte_nicht_erstellt_werden,
										_view.ReportName, ma.PersNr.SecureTrim(), ma.Vorname.SecureTrim(), ma.Name.SecureTrim()));
							}

							args.Report = report;
							var current = GetCurrentDate(report);
							var filename = GetReportFileNameToSave(report, current, ma);
							report.ExportToPdf(filename);
						}
					})
					.ProcessException((ex, args) =>
					{
						Logger.Error($"Error processing mail versand:{ex}");
						ShowErrorDialog(Resources.WizardEmail_Lohnbltterspeichern, Resources.WizardEmail_EinunerwarteterFehleristaufgetretendetailsfindensieimStatusEMail);
					});

			_reportPrintAction =
				new LoopProgressBarActionTrackerAsync<int, ReportExportEventArgs>(
						_view.PrintProgressBarControl)
					.ItemsCollector(_ => { return _view.GridViewExportWrapper.GetSelectedIndexes(); })
					.UnitOfWorkAction((rowHandle, args) =>
					{
						var ma = _view.GridViewPrint.GetRow(rowHandle) as sal_mitarbeiter;
						if (ma != null)
						{
							Logger.Debug("Processing drucken for " + ma.Name + "," + ma.Vorname);
							var report = _mailReportProvider.GetReport(_view.ReportName, ma, _view.CurrentLohnlauf.Id, _view.CurrentYear);
							if (report == null)
							{
								throw new ManagedException(
									string.Format(Resources.MailWizardController_InitActions_Report__0__für___1____2___3__konnte_nicht_erstellt_werden,
										_view.ReportName, ma.PersNr.SecureTrim(), ma.Vorname.SecureTrim(), ma.Name.SecureTrim()));
							}

							args.Report = report;
							var printer = _view.Printer;
							report.Print(printer, null);
						}
					})
					.ProcessException((ex, args) =>
					{
						Logger.Error($"Error processing mail versand:{ex}");
						ShowErrorDialog(Resources.WizardEmail_Lohnbltterdrucken, Resources.WizardEmail_EinunerwarteterFehleristaufgetretendetailsfindensieimStatusEMail);
					});
		}

		private void ShowErrorDialog(string title, string caption)
		{
			XtraMessageBox.Show(caption, title);
		}

		/// <summary>
		/// Language, salutation gender, names, date, sender and company go into the model whose
		/// replacements fill the subject and body of the template picked for the employee's
		/// language and report type. The PDF is rendered into memory and attached either as it is
		/// or as an encrypted copy. The message goes to the override address when the view sets
		/// one, otherwise to persinfo5.
		/// </summary>
		private async Task<SendMailResult> CreateAndSendEmailAsync(sal_mitarbeiter ma, DateTime date, IBasisReport report)
		{
			var sprache = (Language)ma.FK_Sprache.Key_Sprache;
			var geschlecht = GetGeschlecht(ma);
			var payrollMailModel = new PayrollMailModel
			{
				CultureInfo = CultureInfoProvider.CultureInfoByLanguage(sprache),
				Name = ma.Name.SecureTrim(),
				Vorname = ma.Vorname.SecureTrim(),
				Date = date,
				Absender = _config.From,
				Firma = Firma.StandardFirmaData().bezeichnung.SecureTrim(),
				Geschlecht = geschlecht,
				Mobile = ma.Natel.SecureTrim()
			};
			var selectedTemplate = GetSelectedTemplate(sprache, report.ReportModel.ReportDataSource);
			using (MemoryStream stream = new MemoryStream())
			{
				report.ExportToPdf(stream);

				// Rewinds after export, since the attachment reads from the stream's current
				// position.
				stream.Seek(0, SeekOrigin.Begin);
				var ownerPwd = _filePwdService.GetOwnerPwd();
				var userPwd = _filePwdService.DecryptPassword(ma.lohnblatt_pwd);
				Attachment attachment = null;
				MemoryStream encryptedStream = null;
				// Encrypts when either the employee's user password or the owner password is
				// non-empty, so a document with only an owner password still gets an encrypted
				// copy.
				if (userPwd.IsNotNullOrEmpty() || ownerPwd.IsNotNullOrEmpty())
				{
					encryptedStream = PdfUtils.EncryptPDFwithPassword(stream,userPwd,ownerPwd);
					encryptedStream.Seek(0, SeekOrigin.Begin);
					attachment = new Attachment(encryptedStream, FileName(report, date, ma), "application/pdf");
				}
				else
				{
					attachment = new Attachment(stream, FileName(report, date, ma), "application/pdf");
				}

				var to = _view.IsMailToOverridden ? _view.MailToOverride : ma.persinfo5.SecureTrim();
				var mm = _mailMessageFactory
					.Start(CultureInfoProvider.CultureInfoByLanguage((Language)ma.FK_Sprache.Key_Sprache), TemplateType.Mail, _config)
					.To(to)
					.From(_config.FromAddress)
					.ReplyTo(_config.FromAddress)
					.Subject(selectedTemplate?.Subject, payrollMailModel.Replacements())
					.Body(selectedTemplate?.Body, payrollMailModel.Replacements())
					.Attachment(attachment)
					.End();
				var sendMailResult = await _mailService.SendAsync(mm);
				// The streams are closed only after SendAsync, because the attachment reads from
				// them while the message is sent.
				encryptedStream?.Flush();
				encryptedStream?.Close();
				stream.Flush();
				stream.Close();
				return sendMailResult;
			}
		}

		/// <summary>
		/// Builds the target path in the view's save directory; while that path exists, ".pdf" in
		/// it is replaced with the formatted copy suffix, and this repeats until the name is free.
		/// </summary>
		private string GetReportFileNameToSave(IBasisReport report, DateTime date, sal_mitarbeiter ma)
		{
			var finalName = Path.Combine(_view.SaveDirectory, FileName(report, date, ma));

			while (File.Exists(finalName))
			{
				finalName = finalName.Replace("."+Pdf,
					string.Format(Resources.WizardEmail_GetLohnblattFileNameToSave__Kopie__0_, Pdf));
			}

			return finalName;
		}

		private string FileName(IBasisReport report, DateTime date, sal_mitarbeiter ma)
		{
			// The report name is localized from FK_Sprache.Id and the date is formatted with the
			// current culture's short date. Example result: Report_31.12.2023_Muster_Anna.pdf.
			var asString = report.ReportModel.GetReportname((Language)ma.FK_Sprache.Id);
			return asString + "_" + date.ToShortDateString() + "_" + ma.Name.SecureTrim() + "_" + ma.Vorname.SecureTrim() + ".pdf";
		} 

		/// <summary>
		/// No salutation or an empty gender value gives Männlich; any trimmed value other than "M"
		/// gives Weiblich.
		/// </summary>
		private static Geschlecht GetGeschlecht(sal_mitarbeiter ma)
		{
			var geschlecht = Geschlecht.Männlich;
			if (string.IsNullOrEmpty(ma.FK_Anrede?.geschlecht))
			{
				return geschlecht;
			}

			if (ma.FK_Anrede.geschlecht.SecureTrim() != "M")
			{
				geschlecht = Geschlecht.Weiblich;
			}

			return geschlecht;
		}

		/// <summary>
		/// Tries the employee's language first and then the default culture's language, both for
		/// the same report type; it returns null when neither exists.
		/// </summary>
		private MailTextModel GetSelectedTemplate(Language sprache, ReportDataType reportDataType)
		{
			var model = _mailTemplates.FirstOrDefault(x => x.Language == sprache && x.ReportDataType == reportDataType);

			if (model == null)
			{
				model = _mailTemplates.FirstOrDefault(x => x.Language == CultureInfoProvider.GetDefault().Language && x.ReportDataType == reportDataType);
			}

			return model;
		}
	}
}
