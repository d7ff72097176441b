/*
 * Drives the cancellable progress form through ProcessCommand, as a running job would, and checks
 * maximum, progress and label. It then checks that the cancel action runs exactly once, however
 * often Cancel is called.
 */
using System;
using Xunit;

namespace CommonsUI.Tests
{
    public class WaitFormTests
    {
        [Fact]
        public void WaitFormWithCancel_ShowsProgressAndStopsTheJobOnceWhenCancelled()
        {
            var form = new WaitFormWithProgBarAndCancel();
            var stops = 0;
            // No cancel action has been given yet, so cancelling is not offered.
            Assert.False(form.CanCancel);

            // the commands of the progress form
            form.ProcessCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressBarMaxValue, 4);
            form.ProcessCommand(WaitFormWithProgBar.WaitFormCommand.SetValue, 2);
            form.ProcessCommand(WaitFormWithProgBar.WaitFormCommand.ProgressText, "Meier Anna");
            // SetCancel passes the Action to run on cancel. Receiving it is what turns CanCancel
            // on.
            form.ProcessCommand(WaitFormWithProgBarAndCancel.WaitFormCommand.SetCancel, new Action(() => stops++));

            Assert.Equal(4, form.Maximum);
            Assert.Equal(2, form.Progress);
            Assert.Equal("Meier Anna", form.Label);
            Assert.True(form.CanCancel);

            form.Cancel();
            // The second Cancel must not call the action again: stops stays at 1, and CanCancel is
            // false afterwards.
            form.Cancel();

            Assert.Equal(1, stops);
            Assert.True(form.Cancelled);
            Assert.False(form.CanCancel);
        }
    }
}
