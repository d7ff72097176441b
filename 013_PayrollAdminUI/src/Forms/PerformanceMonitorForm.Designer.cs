using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using CircularProgressBar;
using DevExpress.XtraEditors;

namespace PayrollAdminUI.Forms
{
   partial class PerformanceMonitorForm
   {
      private IContainer components;
      private DevExpress.XtraEditors.GroupControl groupControlInfo;
      private DevExpress.XtraEditors.GroupControl groupControlDBServer;
      private DevExpress.XtraEditors.LabelControl labelControlClient;
      private UserControls.ClientSelector clientSelector;
      private System.Windows.Forms.Timer timer1;
      private CircularProgressBar.CircularProgressBar circularProgressBarCPU;
      private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
      private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
      private DevExpress.XtraEditors.LabelControl labelControlReadPerformance;
      private DevExpress.XtraEditors.LabelControl labelControlWritePerformance;
      private Chart chartCPU;
      private DevExpress.XtraEditors.GroupControl groupControlRAM;
      private Chart chartRAM;
      private CircularProgressBar.CircularProgressBar circularProgressBarRAM;
      private DevExpress.XtraEditors.LabelControl labelControlRAMFree;
      private DevExpress.XtraEditors.LabelControl labelControlRAMAvailable;

      /// <summary>
      /// Verwendete Ressourcen bereinigen.
      /// </summary>
      /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      #region Vom Windows Form-Designer generierter Code

      /// <summary>
      /// Erforderliche Methode für die Designerunterstützung.
      /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerformanceMonitorForm));
         System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
         System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
         System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
         System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
         this.timer1 = new System.Windows.Forms.Timer(this.components);
         this.groupControlInfo = new DevExpress.XtraEditors.GroupControl();
         this.chartCPU = new System.Windows.Forms.DataVisualization.Charting.Chart();
         this.circularProgressBarCPU = new CircularProgressBar.CircularProgressBar();
         this.groupControlDBServer = new DevExpress.XtraEditors.GroupControl();
         this.labelControlReadPerformance = new DevExpress.XtraEditors.LabelControl();
         this.labelControlWritePerformance = new DevExpress.XtraEditors.LabelControl();
         this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
         this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
         this.labelControlClient = new DevExpress.XtraEditors.LabelControl();
         this.clientSelector = new PayrollAdminUI.UserControls.ClientSelector();
         this.groupControlRAM = new DevExpress.XtraEditors.GroupControl();
         this.chartRAM = new System.Windows.Forms.DataVisualization.Charting.Chart();
         this.circularProgressBarRAM = new CircularProgressBar.CircularProgressBar();
         this.labelControlRAMFree = new DevExpress.XtraEditors.LabelControl();
         this.labelControlRAMAvailable = new DevExpress.XtraEditors.LabelControl();
         ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).BeginInit();
         this.groupControlInfo.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chartCPU)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupControlDBServer)).BeginInit();
         this.groupControlDBServer.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupControlRAM)).BeginInit();
         this.groupControlRAM.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chartRAM)).BeginInit();
         this.SuspendLayout();
         // 
         // timer1
         // 
         this.timer1.Enabled = true;
         this.timer1.Interval = 500;
         this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
         // 
         // groupControlInfo
         // 
         this.groupControlInfo.Appearance.Options.UseFont = true;
         this.groupControlInfo.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlInfo.AppearanceCaption.Font")));
         this.groupControlInfo.AppearanceCaption.Options.UseFont = true;
         this.groupControlInfo.Controls.Add(this.chartCPU);
         this.groupControlInfo.Controls.Add(this.circularProgressBarCPU);
         resources.ApplyResources(this.groupControlInfo, "groupControlInfo");
         this.groupControlInfo.Name = "groupControlInfo";
         // 
         // chartCPU
         // 
         resources.ApplyResources(this.chartCPU, "chartCPU");
         this.chartCPU.BackColor = System.Drawing.Color.Transparent;
         chartArea1.Name = "ChartArea1";
         this.chartCPU.ChartAreas.Add(chartArea1);
         this.chartCPU.Name = "chartCPU";
         this.chartCPU.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
         series1.ChartArea = "ChartArea1";
         series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
         series1.Color = System.Drawing.Color.Green;
         series1.Name = "CPU";
         this.chartCPU.Series.Add(series1);
         // 
         // circularProgressBarCPU
         // 
         this.circularProgressBarCPU.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
         this.circularProgressBarCPU.AnimationSpeed = 500;
         this.circularProgressBarCPU.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(this.circularProgressBarCPU, "circularProgressBarCPU");
         this.circularProgressBarCPU.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
         this.circularProgressBarCPU.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
         this.circularProgressBarCPU.InnerMargin = 2;
         this.circularProgressBarCPU.InnerWidth = -1;
         this.circularProgressBarCPU.MarqueeAnimationSpeed = 2000;
         this.circularProgressBarCPU.Name = "circularProgressBarCPU";
         this.circularProgressBarCPU.OuterColor = System.Drawing.Color.Gray;
         this.circularProgressBarCPU.OuterMargin = -15;
         this.circularProgressBarCPU.OuterWidth = 15;
         this.circularProgressBarCPU.ProgressColor = System.Drawing.Color.Green;
         this.circularProgressBarCPU.ProgressWidth = 15;
         this.circularProgressBarCPU.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.circularProgressBarCPU.StartAngle = 270;
         this.circularProgressBarCPU.SubscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
         this.circularProgressBarCPU.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
         this.circularProgressBarCPU.SubscriptText = "";
         this.circularProgressBarCPU.SuperscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
         this.circularProgressBarCPU.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
         this.circularProgressBarCPU.SuperscriptText = "";
         this.circularProgressBarCPU.TextMargin = new System.Windows.Forms.Padding(0);
         this.circularProgressBarCPU.Value = 68;
         // 
         // groupControlDBServer
         // 
         resources.ApplyResources(this.groupControlDBServer, "groupControlDBServer");
         this.groupControlDBServer.Appearance.Options.UseFont = true;
         this.groupControlDBServer.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlDBServer.AppearanceCaption.Font")));
         this.groupControlDBServer.AppearanceCaption.Options.UseFont = true;
         this.groupControlDBServer.Controls.Add(this.labelControlReadPerformance);
         this.groupControlDBServer.Controls.Add(this.labelControlWritePerformance);
         this.groupControlDBServer.Controls.Add(this.marqueeProgressBarControl2);
         this.groupControlDBServer.Controls.Add(this.simpleButtonStart);
         this.groupControlDBServer.Controls.Add(this.labelControlClient);
         this.groupControlDBServer.Controls.Add(this.clientSelector);
         this.groupControlDBServer.Name = "groupControlDBServer";
         // 
         // labelControlReadPerformance
         // 
         resources.ApplyResources(this.labelControlReadPerformance, "labelControlReadPerformance");
         this.labelControlReadPerformance.Name = "labelControlReadPerformance";
         // 
         // labelControlWritePerformance
         // 
         resources.ApplyResources(this.labelControlWritePerformance, "labelControlWritePerformance");
         this.labelControlWritePerformance.Name = "labelControlWritePerformance";
         // 
         // marqueeProgressBarControl2
         // 
         resources.ApplyResources(this.marqueeProgressBarControl2, "marqueeProgressBarControl2");
         this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
         this.marqueeProgressBarControl2.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("marqueeProgressBarControl2.Properties.Appearance.BackColor")));
         this.marqueeProgressBarControl2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
         this.marqueeProgressBarControl2.Properties.MarqueeAnimationSpeed = 50;
         this.marqueeProgressBarControl2.Properties.Paused = true;
         this.marqueeProgressBarControl2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
         this.marqueeProgressBarControl2.Properties.Stopped = true;
         // 
         // simpleButtonStart
         // 
         resources.ApplyResources(this.simpleButtonStart, "simpleButtonStart");
         this.simpleButtonStart.Name = "simpleButtonStart";
         this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
         // 
         // labelControlClient
         // 
         resources.ApplyResources(this.labelControlClient, "labelControlClient");
         this.labelControlClient.Name = "labelControlClient";
         // 
         // clientSelector
         // 
         this.clientSelector.ErrorText = "";
         resources.ApplyResources(this.clientSelector, "clientSelector");
         this.clientSelector.Name = "clientSelector";
         this.clientSelector.Selected = null;
         // 
         // groupControlRAM
         // 
         resources.ApplyResources(this.groupControlRAM, "groupControlRAM");
         this.groupControlRAM.Appearance.Options.UseFont = true;
         this.groupControlRAM.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControlRAM.AppearanceCaption.Font")));
         this.groupControlRAM.AppearanceCaption.Options.UseFont = true;
         this.groupControlRAM.Controls.Add(this.chartRAM);
         this.groupControlRAM.Controls.Add(this.circularProgressBarRAM);
         this.groupControlRAM.Controls.Add(this.labelControlRAMFree);
         this.groupControlRAM.Controls.Add(this.labelControlRAMAvailable);
         this.groupControlRAM.Name = "groupControlRAM";
         // 
         // chartRAM
         // 
         resources.ApplyResources(this.chartRAM, "chartRAM");
         this.chartRAM.BackColor = System.Drawing.Color.Transparent;
         chartArea2.Name = "ChartArea1";
         this.chartRAM.ChartAreas.Add(chartArea2);
         this.chartRAM.Name = "chartRAM";
         this.chartRAM.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
         series2.ChartArea = "ChartArea1";
         series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
         series2.Color = System.Drawing.Color.Orange;
         series2.Name = "RAM";
         this.chartRAM.Series.Add(series2);
         // 
         // circularProgressBarRAM
         // 
         this.circularProgressBarRAM.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
         this.circularProgressBarRAM.AnimationSpeed = 500;
         this.circularProgressBarRAM.BackColor = System.Drawing.Color.Transparent;
         resources.ApplyResources(this.circularProgressBarRAM, "circularProgressBarRAM");
         this.circularProgressBarRAM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
         this.circularProgressBarRAM.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
         this.circularProgressBarRAM.InnerMargin = 2;
         this.circularProgressBarRAM.InnerWidth = -1;
         this.circularProgressBarRAM.MarqueeAnimationSpeed = 2000;
         this.circularProgressBarRAM.Name = "circularProgressBarRAM";
         this.circularProgressBarRAM.OuterColor = System.Drawing.Color.Gray;
         this.circularProgressBarRAM.OuterMargin = -15;
         this.circularProgressBarRAM.OuterWidth = 15;
         this.circularProgressBarRAM.ProgressColor = System.Drawing.Color.Orange;
         this.circularProgressBarRAM.ProgressWidth = 15;
         this.circularProgressBarRAM.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.circularProgressBarRAM.StartAngle = 270;
         this.circularProgressBarRAM.SubscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
         this.circularProgressBarRAM.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
         this.circularProgressBarRAM.SubscriptText = "";
         this.circularProgressBarRAM.SuperscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
         this.circularProgressBarRAM.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
         this.circularProgressBarRAM.SuperscriptText = "";
         this.circularProgressBarRAM.TextMargin = new System.Windows.Forms.Padding(0);
         this.circularProgressBarRAM.Value = 68;
         // 
         // labelControlRAMFree
         // 
         resources.ApplyResources(this.labelControlRAMFree, "labelControlRAMFree");
         this.labelControlRAMFree.Name = "labelControlRAMFree";
         // 
         // labelControlRAMAvailable
         // 
         resources.ApplyResources(this.labelControlRAMAvailable, "labelControlRAMAvailable");
         this.labelControlRAMAvailable.Name = "labelControlRAMAvailable";
         // 
         // PerformanceMonitorForm
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.groupControlRAM);
         this.Controls.Add(this.groupControlDBServer);
         this.Controls.Add(this.groupControlInfo);
         this.Name = "PerformanceMonitorForm";
         this.ShowIcon = false;
         this.Activated += new System.EventHandler(this.PerformanceMonitorForm_Activated);
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PerformanceMonitorForm_FormClosed);
         ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).EndInit();
         this.groupControlInfo.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.chartCPU)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupControlDBServer)).EndInit();
         this.groupControlDBServer.ResumeLayout(false);
         this.groupControlDBServer.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupControlRAM)).EndInit();
         this.groupControlRAM.ResumeLayout(false);
         this.groupControlRAM.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chartRAM)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
   }

}
