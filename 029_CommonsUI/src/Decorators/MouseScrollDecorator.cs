/*
 * Adjusts how mouse-wheel input acts on DevExpress editors. Combo, lookup and radio editors keep
 * the wheel, but a handler on their Properties.MouseWheel event marks the event handled whenever
 * the control lacks focus, so scrolling over an unfocused editor leaves its value alone. Spin and
 * date editors have the wheel turned off completely. Dispose removes the handlers again, using the
 * same type cases as the constructor.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace CommonsUI.Decorators
{
    internal class MouseScrollDecorator : IDisposable
    {
        private readonly Control _control;

        public MouseScrollDecorator(Control control)
        {
            _control = control;

            // The first matching case wins, so if one listed type derives from another listed
            // earlier, the earlier case applies. Dispose uses the same order so that it
            // unsubscribes exactly what was subscribed. Controls of any other type are not
            // changed.
            switch (control)
            {
                case ComboBoxEdit comboBox:
                    comboBox.Properties.AllowMouseWheel = true;
                    comboBox.Properties.MouseWheel += PropertiesOnMouseWheel;
                    break;
                case LookUpEdit lookUpEdit:
                    lookUpEdit.Properties.AllowMouseWheel = true;
                    lookUpEdit.Properties.MouseWheel += PropertiesOnMouseWheel;
                    break;
                case GridLookUpEdit gridLookUpEdit:
                    gridLookUpEdit.Properties.AllowMouseWheel = true;
                    gridLookUpEdit.Properties.MouseWheel += PropertiesOnMouseWheel;
                    break;
                case SearchLookUpEdit searchLookUpEdit:
                    searchLookUpEdit.Properties.AllowMouseWheel = true;
                    searchLookUpEdit.Properties.MouseWheel += PropertiesOnMouseWheel;
                    break;
                case TreeListLookUpEdit searchLookUpTree:
                    searchLookUpTree.Properties.AllowMouseWheel = true;
                    searchLookUpTree.Properties.MouseWheel += PropertiesOnMouseWheel;
                    break;
                // With the wheel disabled, no handler is attached, which is why Dispose has
                // nothing to remove for these two types.
                case SpinEdit spinEdit:
                    spinEdit.Properties.AllowMouseWheel = false;
                    break;
                case DateEdit dateEdit:
                    dateEdit.Properties.AllowMouseWheel = false;
                    break;
                case RadioGroup radioGroup:
                    radioGroup.Properties.AllowMouseWheel = true;
                    radioGroup.Properties.MouseWheel += PropertiesOnMouseWheel;
                    break;
            }
        }

        public Control Control => _control;

        /// <summary>
        /// Sets Handled to true when the control is not focused, which stops the editor from
        /// stepping its value. When it is focused, false lets the wheel scroll through the items.
        /// Other event argument types are left as they are.
        /// </summary>
        private void PropertiesOnMouseWheel(object sender, MouseEventArgs e)
        {
            switch (e)
            {
                case DXMouseEventArgs handled:
                    handled.Handled = !_control.Focused;
                    break;
                case HandledMouseEventArgs handledEventArgs:
                    handledEventArgs.Handled = !_control.Focused;
                    break;
            }
        }

        public void Dispose()
        {
            // Removing this instance's own delegate detaches only this decorator's handler, so
            // Dispose must be called on the same object that subscribed.
            switch (_control)
            {
                case ComboBoxEdit comboBox:
                    comboBox.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;
                case LookUpEdit lookUpEdit:
                    lookUpEdit.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;
                case GridLookUpEdit gridLookUpEdit:
                    gridLookUpEdit.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;
                case SearchLookUpEdit searchLookUpEdit:
                    searchLookUpEdit.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;
                case TreeListLookUpEdit searchLookUpTree:
                    searchLookUpTree.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;
                case SpinEdit _:
                case DateEdit _:
                    break;
                case RadioGroup radioGroup:
                    radioGroup.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;
            }
        }
    }
}
