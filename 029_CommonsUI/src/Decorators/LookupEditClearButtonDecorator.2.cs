/*
 * Adds a clear button to a DevExpress lookup editor. The button is hidden while the value is null
 * and clears the value when clicked, and the Delete key clears it too. Decorate stores the editor
 * and the button that every handler then uses, and wires up all of the events.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace CommonsUI.Decorators
{
    public class LookupEditClearButtonDecorator
    {
        private LookUpEditBase _editor;
        private EditorButton _deleteButton;

        public void Decorate(LookUpEditBase editor)
        {
            _editor = editor;
            _deleteButton = new EditorButton(ButtonPredefines.Right);
            // The button starts hidden even if the editor already holds a value. It first appears
            // after the next EditValueChanged.
            _deleteButton.Visible = false;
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
            // Marks the key as handled so the editor does not also process Delete itself. The
            // button is refreshed through EditValueChanged only when the value actually changes.
            e.Handled = true;
        }

        private void SetClearButton()
        {
            // object.Equals with null is true only for a null reference, so a DBNull value still
            // shows the button.
            _deleteButton.Visible = !Equals(_editor.EditValue, null);
        }
    }
}
