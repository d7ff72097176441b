/*
 * Shows a borderless form with a moving progress bar and closes it after a number of seconds.
 * DelayInSec sets that number before the form is shown. Shown copies it into a working counter and
 * starts a one-second timer. Each tick lowers the counter and closes the form when it reaches
 * zero.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace SM2.Forms.Main
{
    public partial class RestartDialog : XtraForm
    {
        #region private Members
        int                                         _delay          ;
        int                                         _delayDefault   = 4;
        #endregion

        #region constructor
        public RestartDialog()
        {
            InitializeComponent();
        }
        #endregion
        #region public methods
        public RestartDialog DelayInSec(int delay)
        {
            _delayDefault                           = delay;
            return this;
        }
        #endregion
        #region events
        private void RestartDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With the default 4, ticks at 1, 2, 3 and 4 seconds bring the count to 0, so the form
            // closes after about four seconds. A delay of zero or less closes it on the first
            // tick.
            _delay                                  = Convert.ToInt32(_delay) - 1;
            if (_delay <= 0)
            {
                timer1.Stop();
                timer1.Enabled                      = false;

                Close();
            }
        }

        private void RestartDialog_Shown(object sender, EventArgs e)
        {            
            marqueeProgressBarControl1.Properties.Stopped   = false;

            // The counter is reset here, so each showing counts down from the value set by
            // DelayInSec.
            _delay                                  = _delayDefault;
            timer1.Interval                         = 1000;
            timer1.Enabled                          = true;
            timer1.Start();
        }
        #endregion
    }
}
