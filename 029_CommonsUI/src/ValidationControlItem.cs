/*
 * Pairs an editor with a validation rule, so the rule can be checked against that editor and its
 * error text read or set through this item.
 */
using DevExpress.XtraEditors;

namespace CommonsUI
{
    public class ValidationControlItem
    {
        public ValidationControlItem(BaseEdit editor, IValidationRule<BaseEdit, BaseControl> rule)
        {
            Editor = editor;
            Rule = rule;
        }

        public bool IsValid()
        {
            return Rule.IsValid(Editor);
        }

        public string ErrorText
        {
            // Forwards to the editor, so text set here shows on the control itself.
            get => Editor.ErrorText;
            set => Editor.ErrorText = value;
        }

        public BaseEdit Editor { get; }
        public IValidationRule<BaseEdit, BaseControl> Rule { get; }
    }
}
