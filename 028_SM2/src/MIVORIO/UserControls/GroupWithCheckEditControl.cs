/*
 * Ties a checkbox to a group box: Refresh enables the group's other controls when the box is
 * checked, or when it is unchecked after InverseSelection, then passes the checked state to the
 * AfterUnCheck callback. CheckedChanged and EditValueChanged both trigger Refresh, so one toggle
 * may run it twice. The constructor never calls Refresh, so callers must call it to set the
 * initial state. Dispose detaches both handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SM2.UserControls;

public class GroupWithCheckEditControl : IDisposable
{
  private readonly GroupControl _groupControl;
  private readonly CheckEdit _checkEdit;

  public GroupWithCheckEditControl(GroupControl groupControl, CheckEdit checkEdit)
  {
    _groupControl = groupControl;
    _checkEdit = checkEdit;
    _checkEdit.CheckedChanged += checkEdit1_EditValueChanged;
    _checkEdit.EditValueChanged += checkEdit1_EditValueChanged;
  }

  private bool _inverseSelection;

  public GroupWithCheckEditControl InverseSelection()
  {
    _inverseSelection = true;
    return this;
  }

  private Action<bool> _afterUnCheck;

  public GroupWithCheckEditControl AfterUnCheck(Action<bool> afterUnCheck)
  {
    _afterUnCheck = afterUnCheck;
    return this;
  }

  public void Enable(bool enabled)
  {
    foreach (Control control in _groupControl.Controls)
    {
      control.Enabled = enabled;
    }

    _groupControl.Enabled = enabled;
  }

  public void Refresh()
  {
    bool isChecked = _checkEdit.Checked;
    foreach (Control control in _groupControl.Controls)
    {
      // Skipped so a checkbox placed inside the group stays usable.
      if (control.Equals(_checkEdit))
      {
        continue;
      }

      if (_inverseSelection)
      {
        control.Enabled = !isChecked;
      }
      else
      {
        control.Enabled = isChecked;
      }
    }

    _afterUnCheck?.Invoke(isChecked);
  }

  private void checkEdit1_EditValueChanged(object sender, EventArgs e)
  {
    Refresh();
  }

  public virtual void Dispose()
  {
    _checkEdit.CheckedChanged -= checkEdit1_EditValueChanged;
    _checkEdit.EditValueChanged -= checkEdit1_EditValueChanged;
  }
}
