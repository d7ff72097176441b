/*
 * Builds and shows the modal questionnaire for one message. The dialog mapper turns the message
 * into an ElmDialogViewModel, and a BrirelioDialog is created over that view model together with
 * the section control factory. After the user confirms, the same mapper writes the view model's
 * answers back into the message. Errors while building come back as a failed Maybe holding the
 * exception text instead of being thrown.
 */
using System;
using System.Windows.Forms;
using Commons.OperationResult;
using Payroll.Brirelio.Dialog.Controls;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.Properties;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.Dialog
{
	/// <summary>
	/// The <see cref="BrirelioDialogFactory" /> allows to build a dialog with controls according to the given syntax definitions
	/// </summary>
	public class BrirelioDialogFactory
	{
		private readonly IDialogMessageMapper _dialogMessageMapper;
		private readonly ISectionControlFactory _sectionControlFactory;


	    public BrirelioDialogFactory(IDialogMessageMapper dialogMessageMapper, ISectionControlFactory _sectionControlFactory)
		{
			_dialogMessageMapper = dialogMessageMapper;
			this._sectionControlFactory = _sectionControlFactory;
		}

		public Maybe<DialogResult, string> ShowDialog(DialogMessageType dialogMessageDto)
		{
			_ = dialogMessageDto.Previous;

			Maybe<(BrirelioDialog dialog, ElmDialogViewModel viewModel), string> result = CreateDialog(dialogMessageDto);
			if (result.IsError)
				return Maybe<DialogResult, string>.CreateFailure(string.Format(Resources.BrirelioDialogFactory_ShowDialog_Fehler____0__, result.Error));
			DialogResult dialogResult = result.Result.dialog.ShowDialog();
			// Any result other than OK, such as Cancel, is still returned as a success, but the
			// message is left untouched.
			if (dialogResult != DialogResult.OK) return Maybe<DialogResult, string>.CreateSuccess(dialogResult);
			ElmDialogViewModel viewModel = result.Result.viewModel;
			// The answers are written into the very message object passed in, so the caller reads
			// them from it after OK.
			_dialogMessageMapper.UpdateModel(dialogMessageDto, viewModel);

			return Maybe<DialogResult, string>.CreateSuccess(dialogResult);
		}

		public Maybe<(BrirelioDialog dialog, ElmDialogViewModel viewModel), string> CreateDialog(
			DialogMessageType dialogMessageDto)
		{
			try
			{
				ElmDialogViewModel viewModel = _dialogMessageMapper.Map(dialogMessageDto);

				return Maybe<(BrirelioDialog dialog, ElmDialogViewModel viewModel), string>.CreateSuccess((
					new BrirelioDialog(viewModel, _sectionControlFactory), viewModel));
			}
			catch (Exception ex)
			{
				// Any exception from mapping, such as an unsupported answer type, or from
				// constructing the dialog becomes a failure carrying only its message text.
				return Maybe<(BrirelioDialog dialog, ElmDialogViewModel viewModel), string>.CreateFailure(ex.Message);
			}
		}
	}
}
