/*
 * Validates editors on one container. Each editor is registered with a list of rules; its
 * Validating event runs that list when the editor is validated, and the container's Validating
 * event runs every registered list. After either check, the optional AfterValidation callback
 * receives whether the whole registry is valid. The rule classes below each check one condition on
 * an editor's text or date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using CommonsUI.Properties;


namespace CommonsUI
{
    public class ValidationException : Exception
    {
        public ValidationException(String errMessage) : base(errMessage)
        {
        }

    }

    public class ValidationProvider
    {
        private readonly ContainerControl _parent;
        private Action<bool> _afterValidation;

        private readonly Dictionary<BaseEdit, List<IValidationRule<BaseEdit, BaseControl>>> _registry
            = new Dictionary<BaseEdit, List<IValidationRule<BaseEdit, BaseControl>>>();

        /// <summary>
        /// EnableAllowFocusChange still runs the check but lets focus leave an editor whose rules
        /// fail. The AutoValidate method can change this setting later.
        /// </summary>
        public ValidationProvider(ContainerControl parent)
        {
            _parent = parent;
            _parent.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            _parent.Validating += ValidateForm;
        }

        public ValidationProvider AfterValidation(Action<bool> afterValidation)
        {
            _afterValidation = afterValidation;
            return this;
        }

        public ValidationProvider AutoValidate(AutoValidate autovalidateOption)
        {
            _parent.AutoValidate = autovalidateOption;
            return this;
        }

        /// <summary>
        /// Removing the handler stops the per-editor checks, and the editor also drops out of
        /// IsValid and ClearAllErrors. Editors that were never registered are ignored.
        /// </summary>
        public ValidationProvider Unregister(BaseEdit ctrl)
        {
            if (_registry.ContainsKey(ctrl))
            {
                _registry.Remove(ctrl);
                ctrl.Validating -= ValidateControl;

            }
            return this;
        }

        public ValidationProvider Unregister(List<ValidationControlItem> items)
        {
            foreach (var item in items)
            {
                Unregister(item.Editor);
            }

            return this;

        }

        public ValidationProvider Register(BaseEdit ctrl, IValidationRule<BaseEdit, BaseControl> rule)
        {
            return Register(null, ctrl, new List<IValidationRule<BaseEdit, BaseControl>> { rule });
        }


        public ValidationProvider Register(BaseEdit ctrl, List<IValidationRule<BaseEdit, BaseControl>> rules)
        {
            return Register(null, ctrl, rules);
        }

        public ValidationProvider Register(LabelControl label, BaseEdit ctrl,
            IValidationRule<BaseEdit, BaseControl> rule)
        {
            return Register(label, ctrl, new List<IValidationRule<BaseEdit, BaseControl>> { rule });
        }


        /// <summary>
        /// An editor that is already registered is left as it is: the new rules are dropped and
        /// their decorators are never applied. To change an editor's rules, call Unregister and
        /// then Register. The label is null when this is reached through the overloads that take no
        /// label.
        /// </summary>
        public ValidationProvider Register(LabelControl label, BaseEdit ctrl,
            List<IValidationRule<BaseEdit, BaseControl>> rules)
        {
            if (_registry.ContainsKey(ctrl))
            {
                return this;
            }

            ApplyDecorator(label, rules);
            ctrl.Validating += ValidateControl;
            _registry.Add(ctrl, rules);

            return this;
        }


        /// <summary>
        /// Stops calling rules once any editor fails, because &amp;&amp; skips its right side.
        /// Unlike ValidateControl, this also checks disabled and hidden editors.
        /// </summary>
        public bool IsValid()
        {
            var isvalid = true;

            foreach (var reg in _registry)
            {
                isvalid = isvalid && IsValid(reg.Key, reg.Value);
            }

            return isvalid;
        }

        /// <summary>
        /// Disabled, hidden and unregistered editors pass without running any rules. e.Cancel
        /// reflects only this editor, while the callback receives the result for all registered
        /// editors.
        /// </summary>
        private void ValidateControl(object sender, CancelEventArgs e)
        {
            var ctrl = sender as BaseEdit;
            if (ctrl == null || !ctrl.Enabled || !ctrl.Visible)
            {
                return;
            }

            if (!_registry.ContainsKey(ctrl))
            {
                return;
            }
            e.Cancel = !IsValid(ctrl, _registry[ctrl]);
            _afterValidation?.Invoke(IsValid());
        }

        /// <summary>
        /// Evaluates the registry twice, once for Cancel and once for the callback, so the rules
        /// run twice for each form check.
        /// </summary>
        private void ValidateForm(object sender, CancelEventArgs e)
        {
            e.Cancel = !IsValid();
            _afterValidation?.Invoke(IsValid());
        }

        private static void ApplyDecorator(LabelControl label,
            IEnumerable<IValidationRule<BaseEdit, BaseControl>> rules)
        {
            foreach (var rule in rules)
            {
                rule.Decorator?.Decorate(label);
            }
        }

        /// <summary>
        /// Aggregate with &amp;&amp; calls the rules in list order until one fails and skips the
        /// rest. An empty list counts as valid.
        /// </summary>
        private static bool IsValid(BaseEdit entry, IEnumerable<IValidationRule<BaseEdit, BaseControl>> rules)
        {
            return rules.Aggregate(true, (current, rule) => current && rule.IsValid(entry));
        }

        /// <summary>
        /// Resets the error text on every registered editor; it does not rerun the rules or call
        /// the callback.
        /// </summary>
        public void ClearAllErrors()
        {
            foreach (var reg in _registry)
            {
                reg.Key.ErrorText = null;    
            }
        }
    }


    public class CustomDateValidationRule : ValidationRuleBase<DateEdit, BaseControl>
    {
        private readonly Func<DateTime, Boolean> _customRule;

        /// <summary>
        /// A null message falls back to the fixed default text. This rule reads the editor's
        /// DateTime value, not its text.
        /// </summary>
        public CustomDateValidationRule(Func<DateTime, Boolean> customrule, string customMessage = null) : base(
            ValidationType.Custom, customMessage ?? "Eintrag ungültig", null)
        {
            _customRule = customrule;
        }

        protected override bool Validate(DateEdit control)
        {
            return _customRule(control.DateTime);
        }

    }


    public class CustomValidationRule : ValidationRuleBase<BaseEdit, BaseControl>
    {
        private readonly Func<String, Boolean> _customRule;

        public CustomValidationRule(Func<String, Boolean> customrule, string customMessage = null) : base(
            ValidationType.Custom, customMessage ?? "Eintrag ungültig")
        {
            _customRule = customrule;
        }

        /// <summary>
        /// Passes the raw Text to the custom function, so that function decides how to treat empty
        /// or null text.
        /// </summary>
        protected override bool Validate(BaseEdit control)
        {
            return _customRule(control.Text);
        }
    }

    public class UrlValidationRule : ValidationRuleBase<BaseEdit, BaseControl>
    {

        public UrlValidationRule() : base(
            ValidationType.URL, Resources.ValidationRules_URListungltig)
        {
        }

        protected override bool Validate(BaseEdit control)
        {
            return Helper.IsUrl(control.Text);
        }
    }

    public class MaxLengthValidationRule : ValidationRuleBase<BaseEdit, BaseControl>
    {
        private readonly int _maxLength;

        public MaxLengthValidationRule(int maxLength) : base(
            ValidationType.MaxLength, string.Format(Resources.ValidationRules_MaximallngeberschrittenMaxmaxLength, maxLength))
        {
            _maxLength = maxLength;
        }

        protected override bool Validate(BaseEdit control)
        {
            // Null text fails. With maxLength 5, "abcde" passes, "abcdef" fails, and empty text
            // passes.
            return control.Text != null && control.Text.Length <= _maxLength;
        }
    }

    public class LengthValidationRule : ValidationRuleBase<BaseEdit, BaseControl>
    {
        private readonly int _length;

        public LengthValidationRule(int length) : base(
            ValidationType.Length, string.Format(string.Format(Resources.LengthValidationRule_LengthValidationRule_Es_sind_nur__0__Zeichen_erlaubt, length),
                length))
        {
            _length = length;
        }

        protected override bool Validate(BaseEdit control)
        {
            // Requires the exact length. With length 4, "1234" passes, while "123", "12345" and
            // empty text all fail.
            return control.Text != null && control.Text.Length == _length;
        }
    }



    public class EmailValidationRule : ValidationRuleBase<BaseEdit, BaseControl>
    {

        public EmailValidationRule() : base(
            ValidationType.Custom, Resources.ValidationRules_KeinegltigeEMailadresse)
        {

        }

        protected override bool Validate(BaseEdit control)
        {
            return IsValidEmail(control.Text);
        }


        /// <summary>
        /// Empty or null input passes, so the field stays optional. Otherwise MailAddress must
        /// parse the input, and its Address must equal the whole input. A display name followed by
        /// an address in angle brackets therefore parses but is rejected, because Address holds
        /// only the bracketed part. Any parse exception also means invalid.
        /// </summary>
        static bool IsValidEmail(string email)
        {
            if (String.IsNullOrEmpty(email))
            {
                return true;
            }

            try
            {
                var addr = new System.Net.Mail.MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }

    }
}
