/*
 * Shows live CPU and RAM load, runs a storage read/write benchmark for the selected client, and
 * offers a connection check and a ping of a host. The constructor starts two tasks that each
 * create and prime a performance counter. Every timer tick awaits those same tasks, so the first
 * tick waits for the priming to finish and later ticks reuse the ready counters. Each tick writes
 * the values to progress bars, labels and the chart series named "CPU" and "RAM". Activation
 * starts the timer, and closing stops it and detaches the client selection handler.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.UserControls;
using NLog;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Session;

namespace PayrollAdminUI.Forms.Tools
{
    public partial class SystemInfoFrom : XtraForm, IAccordionDynamicTitle
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        /// <summary>
        /// Both tasks are awaited on every tick; an exception thrown inside the async setup is kept
        /// in the task and rethrown at each await.
        /// </summary>
        private readonly Task<PerformanceCounter> _cpuCounter;
        private readonly Task<PerformanceCounter> _ramCounter;

        public SystemInfoFrom()
        {
            InitializeComponent();

            try
            {
                // Each async method runs to its first await here, so the counter is created and
                // first sampled during construction.
                _cpuCounter = GetCpuCounter();
                _ramCounter = GetRamCounter();
            }
            catch (Exception e)
            {
                Logger.Error("Unable to retrieve counters:" + e.Message + " " + e.InnerException?.Message);
            }

            // The benchmark button stays off until a client selection event arrives.
            simpleButtonStart.Enabled = false;
            clientSelector.SelectionChanged += ClientChanged;

            textEditHost.Text = SessionManager.Current.Server.Name;

            labelControlVerbState.ImageOptions.SvgImage = null;
            labelControlPingState.ImageOptions.SvgImage = null;
        }

        public void Update(AccordionControlElement item)
        {
            pageTitleControl1.AccordionControl(item.AccordionControl, (root, e) => root?.Text, (root, e) => e?.Text,
                (root, e) => null, (root, e) => root?.ImageOptions?.SvgImage).Decorate();
        }

        private async Task<PerformanceCounter> GetCpuCounter()
        {
            if (!PerformanceCounterCategory.Exists("Processor Information"))
            {
                return null;
            }

            var pc = new PerformanceCounter("Processor Information", "% Processor Time", "_Total");
            // A rate counter's first NextValue has no earlier sample to compare with and reports
            // 0. This call takes the baseline, and the one-second delay gives the first real read
            // a full interval.
            pc.NextValue();
            await Task.Delay(1000);
            return pc;
        }

        private async Task<float> GetCpuTimeInPercentAsync()
        {
            var pc = await _cpuCounter;

            // A missing counter category yields a null counter, which reads as 0 %.
            return pc?.NextValue() ?? 0;
        }

        private static async Task<PerformanceCounter> GetRamCounter()
        {
            if (!PerformanceCounterCategory.Exists("Memory"))
            {
                return null;
            }

            var pc = new PerformanceCounter("Memory", "% Committed Bytes In Use");

            pc.NextValue();

            await Task.Delay(1000);

            return pc;
        }

        private async Task<float> GetRAMInPercentAsync()
        {
            var pc = await _ramCounter;

            return pc?.NextValue() ?? 0;
        }

        private void ClientChanged(object sender, GenericEventArgs<PayrollAdminBIZ.API.Model.IClient> e)
        {
            // Enabled for any event with non-null args.
            simpleButtonStart.Enabled = e != null;
        }

        private async void timer1_Tick(object sender, EventArgs e)
        {
            // Awaited one after the other; on the first tick each may still be inside its
            // one-second priming delay.
            var cpuValue = await GetCpuTimeInPercentAsync();
            var ramValue = await GetRAMInPercentAsync();

            progressBarControlCPU.EditValue = cpuValue;
            progressBarControlRAM.EditValue = ramValue;

            labelControlCpuPercentage.Text = string.Format("{0:0.00} %", cpuValue);
            labelControlRAMPercentage.Text = string.Format("{0:0.00} %", ramValue);

            // Points are appended on every tick (every 500 ms per the designer) and never removed.
            chart1.Series["CPU"].Points.AddY(cpuValue);
            chart1.Series["RAM"].Points.AddY(ramValue);
        }

        private void SystemInfoFrom_Activated(object sender, EventArgs e)
        {
            // Reactivating the form clears the connection-check result icon.
            labelControlVerbState.ImageOptions.SvgImage = null;

            timer1.Start();
        }

        private void SystemInfoFrom_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();

            clientSelector.SelectionChanged -= ClientChanged;
        }

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            try
            {
                using (new WaitCursor())
                {
                    // Disabled during the run. It is re-enabled only on success, so after an
                    // exception it stays off until the client selection changes.
                    simpleButtonStart.Enabled = false;

                    var template = PayrollAdminBIZ.BIZ.Utils.GetDefaultTemplate();

                    // Length over 1024², for example 5,242,880 gives 5.0.
                    var fileSize = Convert.ToDouble(template.Length / (1024.0 * 1024.0));

                    var readWriteTime = _clientService.MeasurePerformance(clientSelector.Selected, template);

                    // Times are divided by 1000 so the quotient is a per-second rate. For example,
                    // a file size of 5.0 with a ReadTime of 2500 gives 2.5 and a read rate of
                    // 2.00.
                    var writeTime = readWriteTime.WriteTime / 1000.0;
                    var readTime = readWriteTime.ReadTime / 1000.0;

                    labelControlReadPerformance.Text =
                        string.Format(Properties.Resources.PerformanceMonitorForm_simpleButtonStart_Click_Read_Performance___0_0_00__MB_sec,
                            fileSize / readTime);
                    labelControlWritePerformance.Text = string.Format(Properties.Resources.PerformanceMonitorForm_simpleButtonStart_Click_Write_Performance___0_0_00__MB_sec,
                        fileSize / writeTime);

                    simpleButtonStart.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                NotificationHandler.ShowError(this, exception.Message);
            }
        }

        private void simpleButtonConnectionCheck_Click_1(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                // Old output and the old icon are cleared first, so what is shown afterwards comes
                // only from this check.
                memoEditNetworkIO.Text = null;
                labelControlVerbState.ImageOptions.SvgImage = null;

                var result = Helper.ConnectionCheck(out var message);

                memoEditNetworkIO.Text = message;
                // The icon reflects the boolean result and the memo shows the message returned
                // alongside it.
                labelControlVerbState.ImageOptions.SvgImage = result ? Properties.Resources.Completed : Properties.Resources.Error;
            }
        }

        private void simpleButtonPing_Click_1(object sender, EventArgs e)
        {
            textEditHost.ErrorText = null;
            labelControlPingState.ImageOptions.SvgImage = null;

            // Only empty or null text is rejected; whitespace reaches PingHost.
            if (textEditHost.Text.IsNullOrEmpty())
            {
                textEditHost.ErrorText = Properties.Resources.Bitte_ausfüllen;
                return;
            }

            using (new WaitCursor())
            {
                memoEditPing.Text = null;

                var result = Helper.PingHost(textEditHost.Text, out var message);

                memoEditPing.Text = message;
                labelControlPingState.ImageOptions.SvgImage = result ? Properties.Resources.Completed : Properties.Resources.Error;
            }
        }
    }
}
