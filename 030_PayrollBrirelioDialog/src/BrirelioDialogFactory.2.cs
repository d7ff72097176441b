/*
 * Builds a BrirelioDialog form from a DialogMessageType message and runs it modally, returning a
 * Maybe that holds either the form's DialogResult or an error text. CreateDialog maps the message
 * into an ElmDialogViewModel and hands that view model to the form. ShowDialog then shows the form
 * and, only when the user confirms with OK, asks the mapper to write the edited view model back
 * into the same message object.
 */
using Commons.OperationResult;
using Payroll.Brirelio.Dialog.Controls;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.Extensions;
using Payroll.Brirelio.Dialog.Properties;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.Dialog;

public class BrirelioDialogFactory
{
    private readonly IDialogMessageMapper _dialogMessageMapper;
    private readonly ISectionControlFactory _sectionControlFactory;

    public BrirelioDialogFactory(IDialogMessageMapper dialogMessageMapper, ISectionControlFactory _sectionControlFactory)
    {
        _dialogMessageMapper = dialogMessageMapper;
        this._sectionControlFactory = _sectionControlFactory;
    }

    public Maybe<System.Windows.Forms.DialogResult, string> ShowDialog(DialogMessageType dialogMessageDto)
    {
        var items = dialogMessageDto.Previous;
        var dialogResult = CreateDialog(dialogMessageDto);


        // An exception raised while mapping or building the form arrives here as a failure, and
        // the form is not shown in that case.
        if(dialogResult.IsError)
        {
            return Maybe<System.Windows.Forms.DialogResult, string>.CreateFailure(string.Format(Resources.BrirelioDialogFactory_ShowDialog_Fehler____0__, dialogResult.Error));
        }

        var form = dialogResult.Result.Dialog;
        var result = form.ShowDialog();

        // Cancel or any other non-OK result still counts as success, but the message is left
        // unchanged.
        if(result != System.Windows.Forms.DialogResult.OK)
        {
            return Maybe<System.Windows.Forms.DialogResult, string>.CreateSuccess(result);
        }

        var viewModel = dialogResult.Result.viewModel;

        _dialogMessageMapper.UpdateModel(dialogMessageDto, viewModel);


        return Maybe<System.Windows.Forms.DialogResult, string>.CreateSuccess(result);
    }

    public Maybe<(BrirelioDialog Dialog, ElmDialogViewModel viewModel), string> CreateDialog(DialogMessageType dialogMessageDto)
    {
        try
        {
            var viewModel = _dialogMessageMapper.Map(dialogMessageDto);

            var form = new BrirelioDialog(viewModel, _sectionControlFactory);

            return Maybe<(BrirelioDialog, ElmDialogViewModel), string>.CreateSuccess((form, viewModel));
        }
        catch (System.Exception ex)
        {
            return Maybe<(BrirelioDialog, ElmDialogViewModel), string>.CreateFailure(ex.Message);
        }
    }
}
