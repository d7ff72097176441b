/*
 * Polls a PerformanceTracker on every timer tick. Each tick paints the CPU and RAM gauges and
 * labels, then appends the sample to two rolling line charts. A separate panel times a write and
 * then a read of a bundled byte resource against the selected client, and shows both rates. The
 * timer runs from activation until the form closes.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CommonsUI;
using DevExpress.XtraEditors;

using PayrollAdminBIZ;
using PayrollAdminBIZ.API.Service;
using SystemPerformance;

namespace PayrollAdminUI.Forms
{
   public partial class PerformanceMonitorForm : XtraForm
   {
      /// <summary>
      /// Resolved once from the IOC container when the form is built, and used only for the
      /// database measurement.
      /// </summary>
      private readonly IClientService _clientService = IOC.Bootstrapper.GetInstance<IClientService>();

      /// <summary>
      /// Single tracker that every tick reads for CPU, RAM and their critical flags.
      /// </summary>
      private readonly PerformanceTracker _performanceTracker = new PerformanceTracker(100, true,90,90);


      public PerformanceMonitorForm()
      {
         InitializeComponent();
         // Stays disabled until ClientChanged receives non-null event args, so no measurement can
         // start before a selection event.
         simpleButtonStart.Enabled = false;
         clientSelector.SelectionChanged += ClientChanged;
         InitCharts();
      }

      private void InitCharts()
      {
         // A seed point of 0 keeps the series from starting empty, and the fixed 0–100 Y axis
         // stops percentages from rescaling it. The RAM chart below is set up the same way.
         chartCPU.Series[0].Points.Add(0);
         chartCPU.Series[0].YAxisType = AxisType.Primary;
         chartCPU.Series[0].YValueType = ChartValueType.Int32;
         chartCPU.Series[0].IsXValueIndexed = false;
         chartCPU.ResetAutoValues();
         chartCPU.ChartAreas[0].AxisY.Maximum = 100;
         chartCPU.ChartAreas[0].AxisY.Minimum = 0;
         chartCPU.ChartAreas[0].AxisX.Enabled = AxisEnabled.False;
         chartCPU.ChartAreas[0].AxisY.Title = @"CPU %";
         chartCPU.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;

         chartRAM.Series[0].Points.Add(0);
         chartRAM.Series[0].YAxisType = AxisType.Primary;
         chartRAM.Series[0].YValueType = ChartValueType.Int32;
         chartRAM.Series[0].IsXValueIndexed = false;
         chartRAM.ResetAutoValues();
         chartRAM.ChartAreas[0].AxisY.Maximum = 100;
         chartRAM.ChartAreas[0].AxisY.Minimum = 0;
         chartRAM.ChartAreas[0].AxisX.Enabled = AxisEnabled.False;
         chartRAM.ChartAreas[0].AxisY.Title = @"RAM %";
         chartRAM.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
      }

      private void ClientChanged(object sender, Commons.GenericEventArgs<PayrollAdminBIZ.API.Model.IClient> e)
      {
         simpleButtonStart.Enabled = e != null;
      }

      private void timer1_Tick(object sender, EventArgs e)
      {
         var cpu = _performanceTracker.Current_CPU_Usage;
         // The gauge turns red when the tracker flags it or the value exceeds 80, so exactly 80.0
         // stays green. Both colours use alpha 90.
         bool cpuCriticalState = _performanceTracker.CPU_Performing_Critical || cpu > 80.0;
         circularProgressBarCPU.ProgressColor = cpuCriticalState ? Color.FromArgb(90, Color.Red): Color.FromArgb(90, Color.Green);
         // Convert.ToInt32 rounds to nearest with ties to even, so 12.5 shows as 12 on the gauge
         // while the text keeps two decimals.
         circularProgressBarCPU.Value = System.Convert.ToInt32(cpu);
         circularProgressBarCPU.Text = $@"{cpu:0.00}%";
         circularProgressBarCPU.Update();
         var ram = _performanceTracker.Percent_RAM_Used;
         circularProgressBarRAM.Value = System.Convert.ToInt32(ram);
         circularProgressBarRAM.Text = $@"{ram:0.00}%";
         bool ramCriticalState = _performanceTracker.RAM_Performing_Critical || ram > 80.0;
         circularProgressBarRAM.ProgressColor = ramCriticalState ? Color.FromArgb(90, Color.Red) : Color.FromArgb(90, Color.Green);
         circularProgressBarRAM.Update();
         labelControlRAMAvailable.Text = string.Format(Properties.Resources.PerformanceMonitorForm_timer1_Tick_Freie_Speicherplatz___0_, _performanceTracker.Available_RAM);
         labelControlRAMFree.Text = string.Format(Properties.Resources.PerformanceMonitorForm_timer1_Tick_Benutzte_Speicherplatzt___0_, _performanceTracker.RAM_Used);
         
         PopulateCharts(cpu,ram);
         groupControlInfo.Update();
      }

      private void PerformanceMonitorForm_Activated(object sender, EventArgs e)
      {
         // The designer already enables the timer, and calling Start on a running timer has no
         // further effect.
         timer1.Start();
      }

      private void PerformanceMonitorForm_FormClosed(object sender, FormClosedEventArgs e)
      {
         timer1.Stop();
         // Unsubscribing stops the selector from calling into the closed form.
         clientSelector.SelectionChanged -= ClientChanged;
      }

      private void simpleButtonStart_Click(object sender, EventArgs e)
      {
         using (new WaitCursor())
         {
            marqueeProgressBarControl2.Properties.Stopped = false;
            simpleButtonStart.Enabled = false;
            var bytes = PayrollAdminBIZ.Properties.Resources.Payroll_Vorlage_3_7_20240523; 
            // Size in MB, for example 5,242,880 bytes / 1,048,576 gives 5.0.
            double dataSize = System.Convert.ToDouble(bytes.Length / (1024.0 * 1024.0));
            // Write is timed before read, and each call blocks the UI thread. The service result
            // is divided by 1000, so 2000 becomes 2.0, and 5.0 MB then yields a rate of 2.5.
            double time_ms_write = _clientService.MeasureWritePerformance(clientSelector.Selected, bytes) / 1000.0;
            double time_ms_read = _clientService.MeasureReadPerformance(clientSelector.Selected, bytes) / 1000.0;
            labelControlReadPerformance.Text = string.Format(Properties.Resources.PerformanceMonitorForm_simpleButtonStart_Click_Read_Performance___0_0_00__MB_sec, dataSize / time_ms_read);
            labelControlWritePerformance.Text = string.Format(Properties.Resources.PerformanceMonitorForm_simpleButtonStart_Click_Write_Performance___0_0_00__MB_sec, dataSize / time_ms_write);
            marqueeProgressBarControl2.Properties.Stopped = true;
            simpleButtonStart.Enabled = true;
         }
      }

      private void PopulateCharts(float cpu, float ram)
      {
         try
         {
            // The worker thread only hands the update back to the UI thread through Invoke, so
            // chart points always change on their owning thread. Exceptions from Invoke, such as
            // on a disposed form, are discarded.
            new Thread(() =>
            {
               try
               {
                  this.Invoke(new MethodInvoker(() =>
                  {
                     chartCPU.Series[0].Points.AddY(cpu);
                     // The oldest point is dropped once there are more than 40, which keeps a
                     // 40-sample window. At the designer's 500 ms interval that spans 20 seconds.
                     if (chartCPU.Series[0].Points.Count > 40)
                     {
                        chartCPU.Series[0].Points.RemoveAt(0);
                     }
                     chartRAM.Series[0].Points.AddY(ram);
                     if (chartRAM.Series[0].Points.Count > 40)
                     {
                        chartRAM.Series[0].Points.RemoveAt(0);
                     }
                  }));
               }
               catch (Exception)
               {
                  //do nothing
               }
            })
            {
               Priority = ThreadPriority.Highest,
               IsBackground = true
            }.Start();
         }
         catch (Exception ex)
         {
            Console.WriteLine(ex);
         }
      }
   }
}
