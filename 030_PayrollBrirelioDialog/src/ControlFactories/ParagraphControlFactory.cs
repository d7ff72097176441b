/*
 * Builds the DevExpress layout item and editor control for one paragraph view model.
 * CreateControlItemForParagraph sets up the label, then uses the view model's generic base type to
 * choose one of two type switches. The value switch and the answer switch build the same family of
 * input controls, one per data kind. A view model type that neither switch handles raises
 * NotSupportedException. A view model with no matching generic base gets an item with no control.
 */
namespace Payroll.Brirelio.Dialog.ControlFactories;

#region Usings

using System;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.Controls;
using Payroll.Brirelio.Dialog.Extensions;
using Payroll.Brirelio.Dialog.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Payroll.Brirelio.Dialog.ViewModels.Enums;

#endregion

internal class ParagraphControlFactory : IParagraphControlFactory
{
    public LayoutControlItem CreateControlItemForParagraph(BaseParagraphViewModel paragraphViewModel)
    {
        // Far alignment puts the editor on the far side of its cell, away from the label.
        var layoutControlItem = new LayoutControlItem
        {
            ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far
        };

        // With no label, the caption is hidden rather than left blank, so the editor takes the
        // full width; with a label, the same text also becomes the item's Name.
        if (string.IsNullOrEmpty(paragraphViewModel.Label))
        {
            layoutControlItem.TextVisible = false;
        }
        else
        {
            layoutControlItem.Text = paragraphViewModel.Label;
            layoutControlItem.Name = paragraphViewModel.Label;
        }

        // The IsSubclassOfRawGeneric results against each open generic base decide which switch
        // below builds the editor.
        var isAssignableToParagraphValueViewModels = paragraphViewModel.GetType().IsSubclassOfRawGeneric(typeof(BaseParagraphValueViewModel<>));
        var isAssignableToParagraphAnswerViewModels = paragraphViewModel.GetType().IsSubclassOfRawGeneric(typeof(BaseParagraphAnswerViewModel<>));
        var isAssignableToParagraphNotEditableAnswerViewModels = paragraphViewModel.GetType().IsSubclassOfRawGeneric(typeof(BaseParagraphNotEditableAnswerViewModel<>));

        // The value branch is tested first, so a type matching both value and answer bases goes
        // through the value switch.
        if (isAssignableToParagraphValueViewModels)
        {
            var control = CreateControlItemForParagraphValue(paragraphViewModel);
            layoutControlItem.Control = control;

            return layoutControlItem;
        }

        if (isAssignableToParagraphAnswerViewModels || isAssignableToParagraphNotEditableAnswerViewModels)
        {
            var control = CreateControlItemForParagraphAnswer(paragraphViewModel);
            layoutControlItem.Control = control;

            return layoutControlItem;
        }

        // Reached only when no generic base matched: the item is returned with its label but with
        // Control left unset.
        return layoutControlItem;
    }

    /// <summary>
    /// Switch arms are tried top to bottom against the concrete view model type, and each control
    /// receives the view model it edits.
    /// </summary>
    private XtraUserControl CreateControlItemForParagraphValue(BaseParagraphViewModel paragraphValueViewModel)
    {
        return paragraphValueViewModel switch
        {
            ParagraphBolleanValueViewModel p => new ParagraphBoolInputControl(p),
            ParagraphIntegerValueViewModel p => new ParagraphIntegerInputControl(p),
            ParagraphDecimalAnswerViewModel p => new ParagraphDecimalInputControl(p),
            ParagraphDoubleValueViewModel p => new ParagraphDoubleInputControl(p),
            ParagraphStringValueViewModel p => new ParagraphStringInputControl(p),
            ParagraphDateTimeValueViewModel p => new ParagraphDateTimeInputControl(p),
            ParagraphDateValueViewModel p => new ParagraphDateInputControl(p),
            ParagraphYesNoUnknownValueViewModel p => new ParagraphYesNoUnknownInputControl(p),
            _ => throw new NotSupportedException($"Missing paragraph control implementation for paragraph type: {paragraphValueViewModel.GetType()}")
        };
    }

    /// <summary>
    /// Both answer and not-editable answer view models arrive here, so not-editable ones are
    /// matched by the same concrete arms.
    /// </summary>
    private XtraUserControl CreateControlItemForParagraphAnswer(BaseParagraphViewModel paragraphAnswerViewModel)
    {
        return paragraphAnswerViewModel switch
        {
            ParagraphBooleanAnswerViewModel p => new ParagraphBoolInputControl(p),
            ParagraphIntegerAnswerViewModel p => new ParagraphIntegerInputControl(p),
            ParagraphDecimalAnswerViewModel p => new ParagraphDecimalInputControl(p),
            ParagraphDoubleAnswerViewModel p => new ParagraphDoubleInputControl(p),
            ParagraphStringAnswerViewModel p => new ParagraphStringInputControl(p),
            ParagraphDateTimeAnswerViewModel p => new ParagraphDateTimeInputControl(p),
            ParagraphDateAnswerViewModel p => new ParagraphDateInputControl(p),
            ParagraphYesNoUnknownAnswerViewModel p => new ParagraphYesNoUnknownInputControl(p),
            _ => throw new NotSupportedException($"Missing paragraph control implementation for paragraph type: {paragraphAnswerViewModel.GetType()}")
        };
    }
}
