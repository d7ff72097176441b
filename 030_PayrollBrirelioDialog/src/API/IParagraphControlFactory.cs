/*
 * Contract for building the DevExpress layout item that shows one paragraph view model in a
 * layout.
 */
namespace Payroll.Brirelio.Dialog.API;

#region Usings

using Payroll.Brirelio.Dialog.ViewModels;
using DevExpress.XtraLayout;

#endregion

internal interface IParagraphControlFactory
{
    LayoutControlItem CreateControlItemForParagraph(BaseParagraphViewModel paragraphViewModel);
}
