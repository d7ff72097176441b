/*
 * Lets the user pick how much NLog logs, open the current log file, save all logs as a zip archive
 * and then open the folder the archive went to. ToUI reads the NLog variable "myLevel" into the
 * combo box, and a later user selection writes it back and reconfigures the loggers. The
 * `_isLoading` flag separates those two directions. The log file and archive work is done by
 * LogService. The open-folder button stays disabled until a save dialog has been confirmed,
 * because only then is `_directoryToOpen` set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using DevExpress.XtraEditors;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;

namespace SM2.Forms.Optionen
{
    internal class OptionenLoggingForm : ModelControlBase<OptionConfigModel>
    {
        private readonly LogService _logService = Bootstrapper.GetInstance<LogService>();
        /// <summary>
        /// Fixed order of levels shown in the combo box; these exact strings are also the only
        /// values written into the NLog variable.
        /// </summary>
        private readonly List<string> _logLevelsMappings = new List<string>(){"Trace", "Debug", "Info", "Warn", "Error", "Fatal"};

        /// <summary>
        /// Folder of the last archive chosen in the save dialog; null until then.
        /// </summary>
        private string _directoryToOpen;
        /// <summary>
        /// True while ToUI sets the selection, so the change handler does not write the same value
        /// back to NLog.
        /// </summary>
        private bool   _isLoading;

        private IContainer components;
        private LabelControl labelControlInfo;
        private ComboBoxEdit comboBoxEditLogLevel;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDownload;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenFolder;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private SeparatorControl separatorControl2;

        public OptionenLoggingForm()
        {
            InitializeComponent();
            barButtonItemOpenFolder.Enabled = false;
            // Replaces any designer items with the level list and starts with no selection.
            comboBoxEditLogLevel.Properties.Items.Clear();
            comboBoxEditLogLevel.EditValue = null;
            comboBoxEditLogLevel.Properties.Items.AddRange(_logLevelsMappings);
        }

        public override void ClearFocus()
        {
            labelControlInfo.Focus();
        }

        public override void ToUI(OptionConfigModel model)
        {
            _isLoading = true;
            string logLevel = NLog.LogManager.Configuration.Variables["myLevel"].ToString();
            // InvariantCulture comparison is case-sensitive, so a configured value such as "info"
            // matches nothing and leaves the combo box empty.
            comboBoxEditLogLevel.SelectedItem = _logLevelsMappings.FirstOrDefault(x => x.Equals(logLevel, StringComparison.InvariantCulture));
            _isLoading = false;
        }

        /// <summary>
        /// A value chosen from a fixed list needs no checking.
        /// </summary>
        public override bool ValidateUI()
        {
            return true;
        }

        private void OpenFolder(string folderPath)
        {
            // A folder removed after the archive was saved gets an error message instead of an
            // attempt to open it.
            if (!Directory.Exists(folderPath))
            {
                NotificationHandler.ShowError(
                    this, string.Format(Properties.Resources.OptionLog_simpleButtonDownloadLogs_Click_Verzeichnis__0__wurde_nicht_gefunden, folderPath));
                return;
            }

            try
            {
                Helper.OpenDirectory(folderPath);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(this, ex.Message);
            }
        }

        private void comboBoxEditLogLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            using (new WaitCursor())
            {
                // Yields the selected string, or null when nothing is selected.
                string val = _logLevelsMappings.FirstOrDefault(x => x == (string) comboBoxEditLogLevel.SelectedItem);
                NLog.LogManager.Configuration.Variables["myLevel"] = val;
                // Already created loggers keep their old level until this runs; without it only
                // loggers created later would see the change.
                NLog.LogManager.ReconfigExistingLoggers();
            }
        }

        private void barButtonItemView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var path = _logService.GetLogFile(out var errors);
            // The file is opened only when the service reported no errors; otherwise every error
            // text is joined into one message together with the path.
            if (errors.IsNullOrEmpty())
            {
                Process.Start(path);
            }
            else
            {
                NotificationHandler.ShowError(FormUtils.MainForm,
                                              string.Format(Properties.Resources
                                                                       .OptionLog_simpleButtonLogView_Click_Die_Datei__0__konnte_nicht_geöffnet_werden__1_,
                                                            path,
                                                            string.Join(Environment.NewLine, errors.Select(x => x.Error))));
            }
        }

        private void barButtonItemDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (XtraSaveFileDialog dlg = new XtraSaveFileDialog())
            {
                dlg.Filter = "zip files(*.zip) | *.zip";
                // Name is the client name plus the date as yyyyMMdd and the current milliseconds
                // as three digits, so two saves on one day usually get different names.
                dlg.FileName = $"Payroll_{BIZ.SessionManager.Current.Credentials.Client.Name}_Logs_{DateTime.Now:yyyyMMdd}_{DateTime.Now:fff}.zip";
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (!_logService.TryZipLogs(dlg.FileName, out var errors))
                    {
                        NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors.Select(x => x.Error)));
                    }

                    // Runs after any confirmed dialog, even if zipping reported errors, so the
                    // button then opens the folder that was chosen.
                    barButtonItemOpenFolder.Enabled = true;
                    _directoryToOpen                = Path.GetDirectoryName(dlg.FileName);
                }
            }
        }

        private void barButtonItemOpenFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Existence is checked inside OpenFolder, since the folder may have changed since the
            // save.
            OpenFolder(_directoryToOpen);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: texts, images and positions come from the form's resource file, and the
        /// three bar buttons and the combo box get their event handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionenLoggingForm));
            labelControlInfo = new LabelControl();
            comboBoxEditLogLevel = new ComboBoxEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDownload = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOpenFolder = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            separatorControl2 = new SeparatorControl();
            ((ISupportInitialize)comboBoxEditLogLevel.Properties).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)separatorControl2).BeginInit();
            SuspendLayout();
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(labelControlInfo, "labelControlInfo");
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControlInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControlInfo.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            labelControlInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlInfo.ImageOptions.SvgImage");
            labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            labelControlInfo.IndentBetweenImageAndText = 20;
            labelControlInfo.Name = "labelControlInfo";
            // 
            // comboBoxEditLogLevel
            // 
            resources.ApplyResources(comboBoxEditLogLevel, "comboBoxEditLogLevel");
            comboBoxEditLogLevel.Name = "comboBoxEditLogLevel";
            comboBoxEditLogLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditLogLevel.Properties.Buttons"))
            });
            comboBoxEditLogLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditLogLevel.SelectedValueChanged += comboBoxEditLogLevel_SelectedValueChanged;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemDownload, barButtonItemView, barButtonItemOpenFolder });
            barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 2";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
            {
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemView, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemDownload, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemOpenFolder, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)
            });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DisableClose = true;
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar2, "bar2");
            // 
            // barButtonItemView
            // 
            resources.ApplyResources(barButtonItemView, "barButtonItemView");
            barButtonItemView.Id = 1;
            barButtonItemView.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemView.ImageOptions.SvgImage");
            barButtonItemView.Name = "barButtonItemView";
            barButtonItemView.ItemClick += barButtonItemView_ItemClick;
            // 
            // barButtonItemDownload
            // 
            resources.ApplyResources(barButtonItemDownload, "barButtonItemDownload");
            barButtonItemDownload.Id = 0;
            barButtonItemDownload.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDownload.ImageOptions.SvgImage");
            barButtonItemDownload.Name = "barButtonItemDownload";
            barButtonItemDownload.ItemClick += barButtonItemDownload_ItemClick;
            // 
            // barButtonItemOpenFolder
            // 
            resources.ApplyResources(barButtonItemOpenFolder, "barButtonItemOpenFolder");
            barButtonItemOpenFolder.Id = 2;
            barButtonItemOpenFolder.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemOpenFolder.ImageOptions.SvgImage");
            barButtonItemOpenFolder.Name = "barButtonItemOpenFolder";
            barButtonItemOpenFolder.ItemClick += barButtonItemOpenFolder_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(separatorControl2, "separatorControl2");
            separatorControl2.Name = "separatorControl2";
            // 
            // OptionenLoggingForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(separatorControl2);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(labelControlInfo);
            Controls.Add(comboBoxEditLogLevel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "OptionenLoggingForm";
            ((ISupportInitialize)comboBoxEditLogLevel.Properties).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)separatorControl2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
