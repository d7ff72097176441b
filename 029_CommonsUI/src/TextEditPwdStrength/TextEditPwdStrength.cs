/*
 * DevExpress text editor that refreshes its visual layout on every edit value change, so its look
 * follows what the user types.
 */
using System;
using System.ComponentModel;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
namespace CommonsUI.TextEditPwdStrength
{
    public class TextEditPwdStrength : TextEdit
    {
        static TextEditPwdStrength()
        {
            // Runs the repository item registration once for the type, before the first instance
            // is created.
            RepositoryItemTextEditPwdStrength.RegisterTextEditPwdStrength();
        }
        public TextEditPwdStrength()
        {
        }

        /// <summary>
        /// Raised after each change of the password with its new strength.
        /// </summary>
        public event EventHandler<GenericEventArgs<PasswordStrength>> Password_Changed;

        public override string EditorTypeName
        {
            get
            {
                return "TextEditPwdStrength";
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEditPwdStrength Properties
        {
            // The as cast yields null if the base properties are of another repository type.
            get { return base.Properties as RepositoryItemTextEditPwdStrength; }
        }

        protected override void OnEditValueChanged()
        {
            // The layout is refreshed before base handling runs, so the change is drawn with the
            // new value.
            this.RefreshVisualLayout();
            base.OnEditValueChanged();
            Password_Changed?.Invoke(this, new GenericEventArgs<PasswordStrength>(PwdStrengthCalculator.GetPasswordStrength(EditValue)));
        }
    }
}
