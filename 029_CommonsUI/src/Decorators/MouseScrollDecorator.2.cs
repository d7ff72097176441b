/*
 * Keeps the mouse wheel from changing the value of an editor the user has not focused.
 * Dropdown-style editors and radio groups keep wheel support but get a handler that marks the
 * event handled unless the control has focus. Spin and date editors lose wheel support entirely.
 * Dispose removes that handler using the same type tests, so the two switches must stay in step.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace CommonsUI.Decorators
{
    /**
     * "Scrollen" fuehrt zu Wertaenderung => 
     * Verhindern mit Anzeige des Parenscrollers bei "wo man gerade mit der Maus ist"   
     */
    internal class MouseScrollDecorator : IDisposable
    {
        /// <summary>
        /// The wrapped editor; its focus state is read on every wheel event.
        /// </summary>
        private readonly Control _control;

        public MouseScrollDecorator(Control control)
        {
            _control = control;

            // The first matching case wins, so a control that fits several patterns gets only the
            // earliest one's treatment. Any other control type is left unchanged.
            switch (control)
            {
                case ComboBoxEdit comboBoxEdit:
                    comboBoxEdit.Properties.AllowMouseWheel = true;
                    comboBoxEdit.Properties.MouseWheel += PropertiesOnMouseWheel;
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

                case TreeListLookUpEdit treeListLookUpEdit:
                    treeListLookUpEdit.Properties.AllowMouseWheel = true;
                    treeListLookUpEdit.Properties.MouseWheel += PropertiesOnMouseWheel;
                    break;

                case SpinEdit spinEdit:
                    // Spin and date editors get no handler, so the wheel stays off even while they
                    // have focus.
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

        public Control Control
        {
            get { return _control; }
        }

        private void PropertiesOnMouseWheel(object sender, MouseEventArgs e)
        {
            // Only these two argument types are given a Handled value here; events of any other
            // type pass through untouched.
            switch (e)
            {
                case DXMouseEventArgs dxMouseEventArgs:
                    // Handled is true when the control is unfocused, which keeps the editor from
                    // acting on the wheel; a focused editor still steps through its values.
                    dxMouseEventArgs.Handled = !_control.Focused;
                    break;

                case HandledMouseEventArgs handledMouseEventArgs:
                    handledMouseEventArgs.Handled = !_control.Focused;
                    break;
            }
        }


        public void Dispose()
        {
            // Uses the same type tests in the same order as the constructor, so the handler
            // removed is the one that was added.
            switch (_control)
            {
                case ComboBoxEdit comboBoxEdit:
                    comboBoxEdit.Properties.MouseWheel -= PropertiesOnMouseWheel;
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

                case TreeListLookUpEdit treeListLookUpEdit:
                    treeListLookUpEdit.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;

                // Nothing was subscribed for these, and their AllowMouseWheel setting is not
                // restored on disposal.
                case SpinEdit _1:
                case DateEdit _2:
                    break;

                case RadioGroup radioGroup:
                    radioGroup.Properties.MouseWheel -= PropertiesOnMouseWheel;
                    break;
            }
        }
    }
}
