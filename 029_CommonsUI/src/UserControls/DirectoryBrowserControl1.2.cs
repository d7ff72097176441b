/*
 * Lets the user pick an existing directory, either by typing into a ButtonEdit or through a folder
 * dialog opened by its button, starting at the Desktop unless reconfigured. Fluent methods set the
 * initial path and a callback that receives the validity result. Validity is checked once on Load
 * and again whenever the editor validates: errors go into ErrorText, the callback is told, and
 * focus is held on failure. After validation passes, SelectionChanged carries the current text to
 * subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Commons;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CommonsUI.UserControls
{
  public class DirectoryBrowserControl1 : XtraUserControl
  {
    /// <summary>
    /// When false, the Validating handler clears errors and does not cancel focus changes; Load
    /// still reports IsValid to the callback.
    /// </summary>
    private bool _validationEnabled = true;
    /// <summary>
    /// Receives true when the path is valid; called from Load and from each Validating pass while
    /// validation is enabled.
    /// </summary>
    private Action<bool> _validAction;

    private IContainer components;
    public ButtonEdit buttonEditPath;

    public DirectoryBrowserControl1 ()
    {
      InitializeComponent();

      buttonEditPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

    }

    public DirectoryBrowserControl1 ValidAction(Action<bool> validAction ) 
    {
      _validAction = validAction;
      return this;
    }


    public void EnableValidation ( bool enabled )
    {
      _validationEnabled = enabled;
    }

    public DirectoryBrowserControl1 NoInitialPath ()
    {
      buttonEditPath.Text = null;
      return this;
    }

    /// <summary>
    /// Blank or whitespace input is ignored, so the Desktop default or an earlier value stays.
    /// </summary>
    public DirectoryBrowserControl1 InitialPath ( string currentPath )
    {
      if ( !string.IsNullOrWhiteSpace(currentPath) )
      {
        buttonEditPath.Text = currentPath;
      }

      return this;
    }

    public string ErrorText
    {
      get=> buttonEditPath.ErrorText;
      set=> buttonEditPath.ErrorText = value;
    }
    
    public BaseEdit Control => buttonEditPath;

    public string GetPath ()
    {
      return buttonEditPath.Text;
    }


    public BaseEdit GetEditControl()
    {
      return buttonEditPath;
    }

    public bool IsValid ()
    {
      // Sets ErrorText only on failure; a passing check leaves any earlier message in place.
      string errorMessage = ValidatePath(buttonEditPath.Text);
      bool valid = string.IsNullOrWhiteSpace(errorMessage);
      if(!valid)
        buttonEditPath.ErrorText = errorMessage;

      return valid;
    }

    /// <summary>
    /// Returns an empty string when valid, otherwise a formatted resource message. The blank check
    /// comes first so that IndexOfAny is never called on null. For example, a well-formed path to a
    /// folder that does not exist, such as D:\Missing, passes the first two checks and fails
    /// Directory.Exists.
    /// </summary>
    private static string ValidatePath(string path)
    {
      // validate
      if ( string.IsNullOrWhiteSpace(path) )
      {
        return string.Format(Resources.DirectoryBrowserControl1_InvalidPath, path);

      }

      if ( path.IndexOfAny(Path.GetInvalidPathChars()) >= 0 )
      {
        return string.Format(Resources.DirectoryBrowserControl1_InvalidCharInPath, path);

      }

      if ( !Directory.Exists(path) )
      {
        return string.Format(Resources.DirectoryBrowserControl1_PathNotExisting, path);
      }

      return string.Empty;
    }

    private void DirectoryBrowserControl1_Load_1 ( object sender, EventArgs e )
    {
      if ( DesignMode )
      {
        return;
      }

      _validAction?.Invoke(IsValid());
    }

    private void buttonEditPath_ButtonClick ( object sender, ButtonPressedEventArgs e )
    {
      // The dialog opens on the current text; on Cancel the text is left unchanged.
      var dialog = new XtraFolderBrowserDialog
                   {
                       RootFolder  = Environment.SpecialFolder.Desktop,
                       Description = Resources.DirectoryBrowserControl1_SelectFolder, 
                       SelectedPath = buttonEditPath.Text,
                   };

      if(dialog.ShowDialog() == DialogResult.OK)
      {
        buttonEditPath.Text = dialog.SelectedPath;
      }

    }

    /// <summary>
    /// Declared as a delegate field, not an event; it is raised from the Validated handler with the
    /// editor's text.
    /// </summary>
    public EventHandler<GenericEventArgs<string>> SelectionChanged;

    private void buttonEditPath_Validated ( object? sender, EventArgs? e )
    {
      // Validated fires only when Validating was not cancelled, so subscribers see a path that
      // either passed the checks or was not checked because validation was disabled.
      var currentPath = buttonEditPath.Text;
      SelectionChanged?.Invoke(this, new GenericEventArgs<string>(currentPath));
    }

    private void buttonEditPath_Validating ( object? sender, CancelEventArgs? e )
    {
      if ( !_validationEnabled )
      {
        buttonEditPath.ErrorText = null;
        e!.Cancel = false;
        return;
      }

      string errorMessage = ValidatePath(buttonEditPath.Text);
      bool error = !string.IsNullOrWhiteSpace(errorMessage);

      buttonEditPath.ErrorText = error ? errorMessage : null;
      _validAction?.Invoke(!error);

      // Cancelling keeps focus in the editor until the path is corrected or validation is
      // disabled.
      e!.Cancel = error;
    }

    protected override void Dispose ( bool disposing )
    {
      if ( disposing && components != null )
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent ()
    {
      var resources = new ComponentResourceManager(typeof(DirectoryBrowserControl1));
      buttonEditPath = new ButtonEdit();
      ((ISupportInitialize)buttonEditPath.Properties).BeginInit();
      SuspendLayout();
      // 
      // buttonEditPath
      // 
      resources.ApplyResources(buttonEditPath, "buttonEditPath");
      buttonEditPath.Name = "buttonEditPath";
      buttonEditPath.Properties.AutoHeight = (bool)resources.GetObject("buttonEditPath.Properties.AutoHeight");
      buttonEditPath.Properties.Buttons.AddRange(new EditorButton[]
      {
          new EditorButton()
      });
      buttonEditPath.ButtonClick += buttonEditPath_ButtonClick;
      buttonEditPath.Validating += buttonEditPath_Validating;
      buttonEditPath.Validated += buttonEditPath_Validated;
      // 
      // DirectoryBrowserControl1
      // 
      Appearance.Font = (Font)resources.GetObject("DirectoryBrowserControl1.Appearance.Font");
      Appearance.Options.UseFont = true;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(buttonEditPath);
      Name = "DirectoryBrowserControl1";
      Tag = "";
      Load += DirectoryBrowserControl1_Load_1;
      ((ISupportInitialize)buttonEditPath.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
