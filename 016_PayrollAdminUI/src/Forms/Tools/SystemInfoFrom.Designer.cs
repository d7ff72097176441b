namespace PayrollAdminUI.Forms.Tools
{
	partial class SystemInfoFrom
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInfoFrom));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.labelControlReadPerformance = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWritePerformance = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlClient = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.memoEditPing = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonPing = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlHost = new DevExpress.XtraEditors.LabelControl();
            this.textEditHost = new DevExpress.XtraEditors.TextEdit();
            this.memoEditNetworkIO = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonConnectionCheck = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSystem = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNetwork = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDB = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPingState = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCPU = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRAM = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControlRAM = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressBarControlCPU = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControlRAMPercentage = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCpuPercentage = new DevExpress.XtraEditors.LabelControl();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelControlVerbState = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.clientSelector = new PayrollAdminUI.UserControls.ClientSelector();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNetworkIO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlRAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlCPU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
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
            // simpleButtonStart
            // 
            this.simpleButtonStart.Appearance.Options.UseTextOptions = true;
            this.simpleButtonStart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButtonStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonStart.ImageOptions.SvgImage")));
            this.simpleButtonStart.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonStart, "simpleButtonStart");
            this.simpleButtonStart.Name = "simpleButtonStart";
            this.simpleButtonStart.Click += new System.EventHandler(this.simpleButtonStart_Click);
            // 
            // labelControlClient
            // 
            resources.ApplyResources(this.labelControlClient, "labelControlClient");
            this.labelControlClient.Name = "labelControlClient";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // memoEditPing
            // 
            resources.ApplyResources(this.memoEditPing, "memoEditPing");
            this.memoEditPing.Name = "memoEditPing";
            this.memoEditPing.Properties.ReadOnly = true;
            // 
            // simpleButtonPing
            // 
            this.simpleButtonPing.Appearance.Options.UseTextOptions = true;
            this.simpleButtonPing.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButtonPing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonPing.ImageOptions.SvgImage")));
            this.simpleButtonPing.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonPing, "simpleButtonPing");
            this.simpleButtonPing.Name = "simpleButtonPing";
            this.simpleButtonPing.Click += new System.EventHandler(this.simpleButtonPing_Click_1);
            // 
            // labelControlHost
            // 
            resources.ApplyResources(this.labelControlHost, "labelControlHost");
            this.labelControlHost.Name = "labelControlHost";
            // 
            // textEditHost
            // 
            resources.ApplyResources(this.textEditHost, "textEditHost");
            this.textEditHost.Name = "textEditHost";
            // 
            // memoEditNetworkIO
            // 
            resources.ApplyResources(this.memoEditNetworkIO, "memoEditNetworkIO");
            this.memoEditNetworkIO.Name = "memoEditNetworkIO";
            this.memoEditNetworkIO.Properties.ReadOnly = true;
            // 
            // simpleButtonConnectionCheck
            // 
            this.simpleButtonConnectionCheck.Appearance.Options.UseTextOptions = true;
            this.simpleButtonConnectionCheck.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleButtonConnectionCheck.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonConnectionCheck.ImageOptions.SvgImage")));
            this.simpleButtonConnectionCheck.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.simpleButtonConnectionCheck, "simpleButtonConnectionCheck");
            this.simpleButtonConnectionCheck.Name = "simpleButtonConnectionCheck";
            this.simpleButtonConnectionCheck.Click += new System.EventHandler(this.simpleButtonConnectionCheck_Click_1);
            // 
            // labelControlSystem
            // 
            this.labelControlSystem.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSystem.Appearance.Font")));
            this.labelControlSystem.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlSystem, "labelControlSystem");
            this.labelControlSystem.Name = "labelControlSystem";
            // 
            // labelControlNetwork
            // 
            this.labelControlNetwork.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlNetwork.Appearance.Font")));
            this.labelControlNetwork.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlNetwork, "labelControlNetwork");
            this.labelControlNetwork.Name = "labelControlNetwork";
            // 
            // labelControlDB
            // 
            this.labelControlDB.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDB.Appearance.Font")));
            this.labelControlDB.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDB, "labelControlDB");
            this.labelControlDB.Name = "labelControlDB";
            // 
            // labelControlPingState
            // 
            resources.ApplyResources(this.labelControlPingState, "labelControlPingState");
            this.labelControlPingState.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlPingState.ImageOptions.SvgImage")));
            this.labelControlPingState.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlPingState.Name = "labelControlPingState";
            // 
            // labelControlCPU
            // 
            resources.ApplyResources(this.labelControlCPU, "labelControlCPU");
            this.labelControlCPU.Name = "labelControlCPU";
            // 
            // labelControlRAM
            // 
            resources.ApplyResources(this.labelControlRAM, "labelControlRAM");
            this.labelControlRAM.Name = "labelControlRAM";
            // 
            // progressBarControlRAM
            // 
            resources.ApplyResources(this.progressBarControlRAM, "progressBarControlRAM");
            this.progressBarControlRAM.Name = "progressBarControlRAM";
            // 
            // progressBarControlCPU
            // 
            resources.ApplyResources(this.progressBarControlCPU, "progressBarControlCPU");
            this.progressBarControlCPU.Name = "progressBarControlCPU";
            // 
            // labelControlRAMPercentage
            // 
            resources.ApplyResources(this.labelControlRAMPercentage, "labelControlRAMPercentage");
            this.labelControlRAMPercentage.Name = "labelControlRAMPercentage";
            // 
            // labelControlCpuPercentage
            // 
            resources.ApplyResources(this.labelControlCpuPercentage, "labelControlCpuPercentage");
            this.labelControlCpuPercentage.Name = "labelControlCpuPercentage";
            // 
            // chart1
            // 
            resources.ApplyResources(this.chart1, "chart1");
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "CPU";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "RAM";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            // 
            // labelControlVerbState
            // 
            resources.ApplyResources(this.labelControlVerbState, "labelControlVerbState");
            this.labelControlVerbState.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlVerbState.ImageOptions.SvgImage")));
            this.labelControlVerbState.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlVerbState.Name = "labelControlVerbState";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.Name = "separatorControl1";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // clientSelector
            // 
            this.clientSelector.ErrorText = "";
            resources.ApplyResources(this.clientSelector, "clientSelector");
            this.clientSelector.Name = "clientSelector";
            this.clientSelector.Selected = null;
            // 
            // SystemInfoFrom
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.labelControlVerbState);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.labelControlRAMPercentage);
            this.Controls.Add(this.labelControlCpuPercentage);
            this.Controls.Add(this.progressBarControlCPU);
            this.Controls.Add(this.progressBarControlRAM);
            this.Controls.Add(this.labelControlRAM);
            this.Controls.Add(this.labelControlCPU);
            this.Controls.Add(this.labelControlPingState);
            this.Controls.Add(this.labelControlReadPerformance);
            this.Controls.Add(this.labelControlWritePerformance);
            this.Controls.Add(this.labelControlDB);
            this.Controls.Add(this.memoEditPing);
            this.Controls.Add(this.labelControlNetwork);
            this.Controls.Add(this.simpleButtonStart);
            this.Controls.Add(this.simpleButtonPing);
            this.Controls.Add(this.clientSelector);
            this.Controls.Add(this.labelControlClient);
            this.Controls.Add(this.labelControlSystem);
            this.Controls.Add(this.textEditHost);
            this.Controls.Add(this.labelControlHost);
            this.Controls.Add(this.memoEditNetworkIO);
            this.Controls.Add(this.simpleButtonConnectionCheck);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "SystemInfoFrom";
            this.Activated += new System.EventHandler(this.SystemInfoFrom_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SystemInfoFrom_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditPing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNetworkIO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlRAM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlCPU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControlReadPerformance;
		private DevExpress.XtraEditors.LabelControl labelControlWritePerformance;
		private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
		private DevExpress.XtraEditors.LabelControl labelControlClient;
		private UserControls.ClientSelector clientSelector;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraEditors.MemoEdit memoEditNetworkIO;
		private DevExpress.XtraEditors.SimpleButton simpleButtonConnectionCheck;
		private DevExpress.XtraEditors.MemoEdit memoEditPing;
		private DevExpress.XtraEditors.SimpleButton simpleButtonPing;
		private DevExpress.XtraEditors.LabelControl labelControlHost;
		private DevExpress.XtraEditors.TextEdit textEditHost;
		private DevExpress.XtraEditors.LabelControl labelControlSystem;
		private DevExpress.XtraEditors.LabelControl labelControlNetwork;
		private DevExpress.XtraEditors.LabelControl labelControlDB;
		private DevExpress.XtraEditors.LabelControl labelControlPingState;
		private DevExpress.XtraEditors.LabelControl labelControlCPU;
		private DevExpress.XtraEditors.LabelControl labelControlRAM;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControlRAM;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControlCPU;
		private DevExpress.XtraEditors.LabelControl labelControlRAMPercentage;
		private DevExpress.XtraEditors.LabelControl labelControlCpuPercentage;
		private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
		private DevExpress.XtraEditors.LabelControl labelControlVerbState;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
    }
}
