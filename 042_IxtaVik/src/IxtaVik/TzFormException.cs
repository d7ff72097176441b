/*
 * Shows errors in a modal dialog. The static ShowException and ShowMessage methods pick an owner,
 * using the last open form when none is given. When called off the owner's UI thread, they
 * re-invoke themselves on that thread. They then fill a new dialog with a message and a stack
 * trace or description, and show it. The dialog can toggle a details panel that changes its
 * height, save the message and details to a text file and open it in Notepad, and pass the
 * exception to a static feedback handler. The static hooks are shared by every instance.
 */
namespace IxtaVik
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Linq;
  using System.Windows.Forms;
  using PelriDor;
  using System.Drawing.Drawing2D;
  using System.Text;

  public class TzFormException : TzForm
  {
    /// <summary>
    /// Static hooks run for every instance: OnInitForm after the controls are built, OnDoneForm
    /// after base teardown.
    /// </summary>
    public static FormEventHandler OnInitForm;
    public static FormEventHandler OnDoneForm;

    /// <summary>
    /// Gets the exception and the dialog. Attaching a handler is also one of the conditions for
    /// showing the feedback button.
    /// </summary>
    public static ExceptionEventHandler OnFeedback;

    protected System.Exception exception;
    /// <summary>
    /// Read at OnLoad and on each toggle. Set it before the form loads, as ShowMessage does, for it
    /// to take effect on first display.
    /// </summary>
    protected bool withDetails;

    protected override void InitForm()
    {
      base.InitForm();
      InitializeComponent();

      // InitializeComponent runs first, so handlers already see the controls.
      if (OnInitForm != null)
        OnInitForm(this);
      if (!TzTypesSettings.isDebugMode)
        btn_Feedback.Visible = false;
    }

    protected override void DoneForm()
    {
      base.DoneForm();

      if (OnDoneForm != null)
        OnDoneForm(this);
    }

    public TzFormException()
    {
    }

    /// <summary>
    /// A null value leaves the current texts untouched but still recomputes the feedback button,
    /// which then hides it.
    /// </summary>
    public System.Exception Exception
    {
      set
      {
        exception = value;
        if (value != null)
        {
          tb_Message.Text = exception.Message;
          rtb_Source.Text = exception.StackTrace;
        }

        FeedbackButtonProcessing();
      }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Description
    {
      set { rtb_Source.Text = value; }
      get { return rtb_Source.Text; }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Message
    {
      get { return tb_Message.Text; }
      set { tb_Message.Text = value; }
    }

    public bool WithDetails
    {
      set { withDetails = value; }
    }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      // The designer sets TopMost so the dialog first appears in front. It is cleared once shown,
      // so the dialog no longer stays above other windows.
      TopMost = false;
    }

    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      SaveConfig();

      base.OnClosing(e);
    }

    protected override void OnDebugModeChanged()
    {
      base.OnDebugModeChanged();
      // Debug mode can change while the dialog is open, so the feedback button's visibility is
      // recomputed.
      FeedbackButtonProcessing();
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      DetailsStateProcess();
    }

    private void DetailsStateProcess()
    {
      // The collapsed height is MinimumSize.Height, which is 120. With details it is 120 + 280 =
      // 400, replacing the designer's height on load and on each toggle.
      int h = MinimumSize.Height;
      if (withDetails)
      {
        h += 280;
        btn_Details.Text = TzLocalization.CreateText(280503, "Hide Details");
      }
      else
      {
        btn_Details.Text = TzLocalization.CreateText(280504, "Show Details");
      }

      pnl_Source.Visible = withDetails;

      Height = h;
    }

    protected override void Localization()
    {
      lbl_Message.TextID = 280501;
      btn_Close.TextID = 280502;
      btn_Feedback.TextID = 280505;
      btn_SaveToFile.TextID = 280506;
    }

    #region Process
    private void FeedbackButtonProcessing()
    {
      // All three must hold: an exception is set, a feedback handler is attached and debug mode is
      // on.
      btn_Feedback.Visible = exception != null && OnFeedback != null && TzTypesSettings.isDebugMode;
    }
    #endregion

    #region Actions

    private void btn_Details_Click(object sender, EventArgs e)
    {
      withDetails = !withDetails;
      DetailsStateProcess();
    }

    private void btn_Feedback_Click(object sender, EventArgs e)
    {
      if (OnFeedback != null && exception != null)
        OnFeedback(exception, this);

      // Disabled after the first click, even when nothing was sent, so feedback is submitted at
      // most once per dialog.
      btn_Feedback.Enabled = false;
    }

    private void btn_Close_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void btn_SaveToFile_Click(object sender, EventArgs e)
    {
      using (SaveFileDialog dialog = new SaveFileDialog())
      {
        dialog.Filter = "txt|*.txt";
        if (dialog.ShowDialog() == DialogResult.OK)
        {
          try
          {
            StringBuilder text = new StringBuilder(tb_Message.Text);
            // Converts bare line feeds to CRLF so Notepad shows the stack trace on separate lines.
            text.AppendLine(rtb_Source.Text.Replace("\n", "\r\n"));

            File.WriteAllText(dialog.FileName, text.ToString());

            System.Diagnostics.Process.Start("notepad.exe", dialog.FileName);
          }
          catch (System.Exception error)
          {
            // A failure either in writing the file or in starting Notepad ends up here.
            MessageBox.Show("DEBUG: " + error.Message);
          }
        }
      }
    }
    #endregion
    #region Static
    public static void ShowException(System.Exception ex, IWin32Window owner = null, string text = null)
    {
      if (string.IsNullOrEmpty(text))
      {
        text = TzLocalization.CreateText(4, "Exception");
      }
      if (owner == null)
        owner = Application.OpenForms.Count == 0 ? null : Application.OpenForms.Cast<Form>().Last();

      if (owner != null && owner is ISynchronizeInvoke)
      {
        ISynchronizeInvoke synch = owner as ISynchronizeInvoke;
        // Re-runs this same overload synchronously on the owner's UI thread. Invoke blocks until
        // that call, including the modal dialog, returns.
        if (synch != null && synch.InvokeRequired)
        {
          Action<Exception, IWin32Window, string> method = ShowException;
          synch.Invoke(method, new object[] { ex, owner, text });
          return;
        }
      }
      using (TzFormException exForm = new TzFormException())
      {
        exForm.Text = text;
        // Only the innermost exception is shown, so wrapper exceptions' messages and traces are
        // not displayed.
        exForm.Exception = ex.GetBaseException();
        exForm.ShowDialog(owner);
      }

    }

    public static void ShowException(IWin32Window owner, string caption, string message, string description)
    {
      if (owner == null)
        owner = Application.OpenForms.Count == 0 ? null : Application.OpenForms.Cast<Form>().Last();

      if (owner != null && owner is ISynchronizeInvoke)
      {
        ISynchronizeInvoke synch = owner as ISynchronizeInvoke;
        if (synch != null && synch.InvokeRequired)
        {
          Action<IWin32Window, string, string, string> method = ShowException;
          synch.Invoke(method, new object[] { owner, caption, message, description });
          return;
        }
      }
      using (TzFormException exForm = new TzFormException())
      {
        exForm.Text = caption;

        // Sets the controls directly and never sets Exception, so the feedback button stays
        // hidden.
        exForm.tb_Message.Text = message;
        exForm.rtb_Source.Text = description;

        exForm.ShowDialog(owner);
      }
    }

    public static DialogResult ShowMessage(IWin32Window owner, TzQuery query)
    {
      // A cancelled query shows nothing and reports Cancel.
      if (query.Result == TzCommandError.CANCEL)
        return DialogResult.Cancel;

      if (owner == null)
        owner = query.SenderForm;

      if (owner != null)
        try
        {
          // Probes the owner's handle. If reading it throws, the dialog is shown without an owner.
          IntPtr ptr = owner.Handle;
        }
        catch
        {
          owner = null;
        }

      string caption, message, description;
      query.GetErrorMessage(out caption, out message, out description);

      // Without a description, a standard MessageBox is shown, with an icon derived from the
      // result code. Otherwise the full dialog opens with details collapsed.
      if (string.IsNullOrEmpty(description))
        return ShowMessage(owner, caption, message, TzErrorProvider.Icon(query.Result));
      else
        return ShowMessage(owner, caption, message, description, false);
    }

    public static DialogResult ShowMessage(string caption, string message, string description)
    {
      return ShowMessage(null, caption, message, description, false);
    }

    public static DialogResult ShowMessage(IWin32Window owner, string caption, string message, string description, bool withDetails)
    {
      if (owner == null)
        owner = Application.OpenForms.Count == 0 ? null : Application.OpenForms.Cast<Form>().Last();
      TzFormException form = new TzFormException();
      form.Text = caption;
      form.Description = description;
      form.Message = message;
      form.withDetails = withDetails;

      return form.ShowDialog(owner);
    }

    public static DialogResult ShowMessage(IWin32Window owner, string caption, string message, System.Windows.Forms.MessageBoxIcon messageBoxIcon)
    {
      if (owner == null && Application.OpenForms.Count > 0)
      {
        // Forms with a non-null Tag are skipped when choosing the fallback owner.
        owner = Application.OpenForms.Cast<Form>().Where(f => f.Tag == null).Last();
      }

      return MessageBox.Show(owner, message, caption, MessageBoxButtons.OK, messageBoxIcon);
    }

    private static void Form_VisibleChanged(object sender, EventArgs e)
    {
      System.Diagnostics.Debugger.Break();
    }
    #endregion

    #region Code generated by VisualStudio

    protected PelriDor.TzButton btn_Close;
    protected PelriDor.TzPanel pnl_Source;
    protected System.Windows.Forms.RichTextBox rtb_Source;
    protected PelriDor.TzLabel lbl_Message;
    protected PelriDor.TzTextBox tb_Message;
    protected PelriDor.TzButton btn_Details;
    protected PelriDor.TzButton btn_Feedback;
    protected PelriDor.TzButton btn_SaveToFile;

    private void InitializeComponent()
    {
      this.btn_Close = new PelriDor.TzButton();
      this.pnl_Source = new PelriDor.TzPanel();
      this.rtb_Source = new System.Windows.Forms.RichTextBox();
      this.lbl_Message = new PelriDor.TzLabel();
      this.tb_Message = new PelriDor.TzTextBox();
      this.btn_Details = new PelriDor.TzButton();
      this.btn_Feedback = new PelriDor.TzButton();
      this.btn_SaveToFile = new PelriDor.TzButton();
      this.pnl_Source.SuspendLayout();
      this.SuspendLayout();
      // 
      // btn_Close
      // 
      this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_Close.BackColor = System.Drawing.SystemColors.Control;
      this.btn_Close.Location = new System.Drawing.Point(336, 331);
      this.btn_Close.Name = "btn_Close";
      this.btn_Close.Size = new System.Drawing.Size(100, 23);
      this.btn_Close.TabIndex = 5;
      this.btn_Close.Text = "Close";
      this.btn_Close.TextID = 0;
      this.btn_Close.TooltipText = "";
      this.btn_Close.UseVisualStyleBackColor = true;
      this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
      // 
      // pnl_Source
      // 
      this.pnl_Source.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.pnl_Source.Controls.Add(this.rtb_Source);
      this.pnl_Source.Location = new System.Drawing.Point(12, 39);
      this.pnl_Source.Name = "pnl_Source";
      this.pnl_Source.Size = new System.Drawing.Size(420, 275);
      this.pnl_Source.TabIndex = 1;
      // 
      // rtb_Source
      // 
      this.rtb_Source.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rtb_Source.Location = new System.Drawing.Point(0, 0);
      this.rtb_Source.Name = "rtb_Source";
      this.rtb_Source.Size = new System.Drawing.Size(420, 275);
      this.rtb_Source.TabIndex = 0;
      this.rtb_Source.Text = "";
      // 
      // lbl_Message
      // 
      this.lbl_Message.AutoEllipsis = true;
      this.lbl_Message.AutoSize = true;
      this.lbl_Message.Location = new System.Drawing.Point(12, 9);
      this.lbl_Message.Name = "lbl_Message";
      this.lbl_Message.Size = new System.Drawing.Size(53, 13);
      this.lbl_Message.TabIndex = 0;
      this.lbl_Message.Text = "Message:";
      this.lbl_Message.TextID = 0;
      this.lbl_Message.TooltipText = "";
      // 
      // tb_Message
      // 
      this.tb_Message.AllowPaste = true;
      this.tb_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_Message.BackColor = System.Drawing.SystemColors.Window;
      this.tb_Message.Location = new System.Drawing.Point(71, 9);
      this.tb_Message.Name = "tb_Message";
      this.tb_Message.ReadOnly = true;
      this.tb_Message.Size = new System.Drawing.Size(361, 20);
      this.tb_Message.TabIndex = 1;
      this.tb_Message.TabStop = false;
      // 
      // btn_Details
      // 
      this.btn_Details.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btn_Details.BackColor = System.Drawing.SystemColors.Control;
      this.btn_Details.Location = new System.Drawing.Point(12, 331);
      this.btn_Details.Name = "btn_Details";
      this.btn_Details.Size = new System.Drawing.Size(100, 23);
      this.btn_Details.TabIndex = 2;
      this.btn_Details.Text = "Show Details";
      this.btn_Details.TextID = 0;
      this.btn_Details.TooltipText = "";
      this.btn_Details.UseVisualStyleBackColor = true;
      this.btn_Details.Click += new System.EventHandler(this.btn_Details_Click);
      // 
      // btn_Feedback
      // 
      this.btn_Feedback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_Feedback.BackColor = System.Drawing.SystemColors.Control;
      this.btn_Feedback.Location = new System.Drawing.Point(228, 331);
      this.btn_Feedback.Name = "btn_Feedback";
      this.btn_Feedback.Size = new System.Drawing.Size(100, 23);
      this.btn_Feedback.TabIndex = 4;
      this.btn_Feedback.Text = "Feedback";
      this.btn_Feedback.TextID = 0;
      this.btn_Feedback.TooltipText = "";
      this.btn_Feedback.UseVisualStyleBackColor = true;
      this.btn_Feedback.Visible = false;
      this.btn_Feedback.Click += new System.EventHandler(this.btn_Feedback_Click);
      // 
      // btn_SaveToFile
      // 
      this.btn_SaveToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btn_SaveToFile.BackColor = System.Drawing.SystemColors.Control;
      this.btn_SaveToFile.Location = new System.Drawing.Point(120, 331);
      this.btn_SaveToFile.Name = "btn_SaveToFile";
      this.btn_SaveToFile.Size = new System.Drawing.Size(100, 23);
      this.btn_SaveToFile.TabIndex = 3;
      this.btn_SaveToFile.Text = "Save to File";
      this.btn_SaveToFile.TextID = 0;
      this.btn_SaveToFile.TooltipText = "";
      this.btn_SaveToFile.UseVisualStyleBackColor = true;
      this.btn_SaveToFile.Click += new System.EventHandler(this.btn_SaveToFile_Click);
      // 
      // TzFormException
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(444, 366);
      this.Controls.Add(this.btn_SaveToFile);
      this.Controls.Add(this.btn_Feedback);
      this.Controls.Add(this.btn_Details);
      this.Controls.Add(this.tb_Message);
      this.Controls.Add(this.lbl_Message);
      this.Controls.Add(this.pnl_Source);
      this.Controls.Add(this.btn_Close);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.MinimumSize = new System.Drawing.Size(460, 120);
      this.Name = "TzFormException";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Exception";
      this.TopMost = true;
      this.pnl_Source.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
