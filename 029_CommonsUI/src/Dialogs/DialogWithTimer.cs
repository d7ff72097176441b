/*
 * Shows a message with a title and optional SVG icon, with an OK button that stays disabled during
 * a once-per-second countdown. Callers chain Caption, Message, DelayInSec and CloseAutomatically,
 * then show the form. The Shown handler starts the timer, and Tick counts down and relabels the
 * button. At zero the button is enabled, and the form may close itself; closing stops and disposes
 * the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace CommonsUI.Dialogs;

public partial class DialogWithTimer : XtraForm
{
    #region Fields

    private int _delayDefault = 6;
    private readonly Func<int?, string> _timerRenderer = i => i.HasValue ? $"OK ({i})" : "OK";
    private int _delay;
    private bool _closeAutomatically;

    #endregion Fields

    #region Constructors

    public DialogWithTimer()
    {
        InitializeComponent();
        ShowIcon = false;
        simpleButtonOK.Enabled = false;
    }

    #endregion Constructors

    #region Methods

    public DialogWithTimer Caption(string caption)
    {
        labelControTitle.Text = caption;
        return this;
    }

    public DialogWithTimer CloseAutomatically()
    {
        _closeAutomatically = true;
        return this;
    }

    public DialogWithTimer DelayInSec(int delay)
    {
        _delayDefault = delay;
        return this;
    }

    public DialogWithTimer Message(string text, SvgImage image = default, Size? size = default)
    {
        IconOptions.SvgImage = image;
        // Without a size the icon is drawn at 60 by 60.
        IconOptions.SvgImageSize = size ?? new Size(60, 60);
        ShowIcon = true;
        labelControlText.Text = text;
        return this;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void DialogWithTimer_FormClosed(object sender, FormClosedEventArgs e)
    {
        timer1.Stop();
        timer1.Dispose();
    }

    private void DialogWithTimer_Shown(object sender, EventArgs e)
    {
        CloseBox = false;
        // The count restarts from the configured value, so with the default of 6 the button reads
        // "OK (6)" and is enabled after six ticks, about six seconds.
        _delay = _delayDefault;
        UpdateButtonText(_delay);
        timer1.Interval = 1000;
        timer1.Tick += Tick;
        timer1.Enabled = true;
        timer1.Start();
    }

    private void simpleButtonOK_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Tick(object sender, EventArgs e)
    {
        _delay = Convert.ToInt32(_delay) - 1;

        UpdateButtonText(_delay);

        // A delay of zero or less still waits for one tick, since the first check runs only after
        // a second.
        if (_delay <= 0)
        {
            timer1.Stop();
            timer1.Enabled = false;

            UpdateButtonText(null);
            simpleButtonOK.Enabled = true;
            if (_closeAutomatically)
            {
                Close();
            }
        }
    }

    private void UpdateButtonText(int? delay)
    {
        simpleButtonOK.Text = _timerRenderer.Invoke(delay);
        simpleButtonOK.Update();
    }

    #endregion Methods
}
