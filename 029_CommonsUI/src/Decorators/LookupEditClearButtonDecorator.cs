/*
 * Adds a delete button to one lookup editor, visible only while the editor holds a value; clicking
 * it or pressing Delete sets the value to null. The editor's EditValueChanged event keeps the
 * button's visibility in step with the value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CommonsUI.Decorators
{
    public class LookupEditClearButtonDecorator
    {

        private LookUpEditBase _editor;
        private EditorButton _deleteButton;

        public void Decorate(LookUpEditBase editor)
        {
            _editor = editor;
            // Starts hidden and is only updated on value changes, so an editor that already has a
            // value when decorated shows no button until its value changes.
            _deleteButton = new EditorButton(ButtonPredefines.Delete) { Visible = false };
            _editor.ButtonClick += lookUpEdit1_ButtonClick;
            _editor.KeyDown += lookUpEdit1_KeyDown;
            _editor.Properties.Buttons.Add(_deleteButton);
            _editor.Properties.EditValueChanged += ValueChanged;
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            SetClearButton();
        }

        private void lookUpEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clicks on the editor's other buttons, such as the dropdown, pass through untouched.
            if (e.Button != _deleteButton)
                return;
            _editor.EditValue = null;
            SetClearButton();
        }

        private void lookUpEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete)
                return;
            _editor.EditValue = null;
            e.Handled = true;
        }

        private void SetClearButton()
        {
            // Only a real null hides the button; DBNull.Value or any other object shows it.
            _deleteButton.Visible = !Equals(_editor.EditValue, null);
        }
    }
}
