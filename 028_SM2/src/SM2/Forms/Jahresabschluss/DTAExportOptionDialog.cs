/*
 * Dialog where the user picks a target directory and an optional file-name prefix, then generates
 * payout XML files. Clicking Generieren runs CreateDTAFiles through a UIAction under a progress
 * wait form. CreateDTAFiles filters the marked bank payouts, ProcessIsoAuszahlungen builds the
 * XMLs and hands each one to WriteFile, and then the payout status of the Lohnlauf is updated.
 * Outcomes are collected as log entries in Result rather than thrown, so the caller inspects
 * Result after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using CommonsUI;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.ISO20022;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UIModel;
using SM2.UIModel.Jahresabschluss;

namespace SM2.Forms.Jahresabschluss {
    using Optionen = SM2.BIZ.Optionen;
    public class DTAExportOptionDialog : XtraForm {
        /// <summary>
        /// Both DAOs are resolved from the Bootstrapper container when the dialog is constructed.
        /// </summary>
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly Jahrauszahlung _jahrauszahlungDao = Bootstrapper.GetInstance<Jahrauszahlung>();

        private readonly LohnLaufStruct _lohnlauf;
        private readonly JahresAbschlussModel _model;
        private readonly List<Auszahlung> _auszahlungen;
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private DirectoryBrowserControl1 directoryBrowserCtrl;
        private System.Windows.Forms.Label label2;
        private TextEdit textDateiname;
        private System.Windows.Forms.Label label1;
        private SimpleButton simpleButtonGenerieren;
        private SimpleButton simpleButtonCancel;

        /// <summary>
        /// One entry per XML document (written, empty or failed), or a single entry when there are
        /// no XMLs or building them fails.
        /// </summary>
        public List<ILinkEntry> Result { get; } = new List<ILinkEntry>();
        public DTAExportOptionDialog(JahresAbschlussModel model, LohnLaufStruct lohnlauf, List<Auszahlung> auszahlungen)
        {
            this.InitializeComponent();
            this._mouseController = new MouseScrollController(this);
            this._model = model;
            this._lohnlauf = lohnlauf;
            this._auszahlungen = auszahlungen;
            // The directory browser starts at the pfad1 path from the stored options.
            this.directoryBrowserCtrl.InitialPath(_optionenDao.DataStru().pfad1);
        }

        /// <summary>
        /// Assigned only in CreateDTAFiles, so it stays null if the dialog is cancelled.
        /// </summary>
        public string Directory { get; private set; }

        private void simpleButtonGenerieren_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            new UIAction(this, Resources.AuszahlungControls_simpleButtonDTA_Click_Auszahlungsdateien_erzeugen_und_speichern, args => CreateDTAFiles())
                .WaitForm(typeof(WaitFormWithProgBar))
                .PreProcess(args => { 
                    // Clears an error image left by an earlier failed run, so a retry starts
                    // without it.
                    this.simpleButtonGenerieren.Image = null;
                })
                .ExceptionProcess((args, ex) => this.simpleButtonGenerieren.Image = Resources.error_16x16)
                .PostProcess(args => {
                    this.Close();
                }).Execute();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void CreateDTAFiles() {     
            // The maximum of 3 matches the three NotifyProgress steps below.
            NotifyMax(this, new GenericEventArgs<int>(3));

            // Cleared so that a repeated run does not append to the entries of an earlier one.
            this.Result.Clear();
            this.Directory = this.directoryBrowserCtrl.GetPath();
            
            this.NotifyProgress(progress: 1, text: Resources.AuszahlungControls_CreateDTAFiles_ISO_Auszahlungen_vorbereiten__);
            
            // Only payouts with KontoArt.Bank and Markiert == 1 are exported. A null _auszahlungen
            // passes null on, which the outer catch in ProcessIsoAuszahlungen turns into one error
            // entry.
            this.ProcessIsoAuszahlungen(this.Directory, this._auszahlungen?.Where(a => a.KontoArt == KontoArt.Bank && a.Markiert == 1).ToList());
            
            this.NotifyProgress(progress: 2, text: Resources.AuszahlungControls_CreateDTAFiles_Status_speichern__);
            // Runs even when file creation produced errors, because ProcessIsoAuszahlungen catches
            // its exceptions instead of rethrowing them.
            _jahrauszahlungDao.UpdateStatus(this._model.Lohnlauf.key_Lohnlauf);
            
            NotifyProgress(progress: 3, text: Resources.AuszahlungControls_CreateDTAFiles_Datei_en__erzeugt);
        }

        private void ProcessIsoAuszahlungen(string folderName, List<Auszahlung> markierteAuszahlungen)
        {
            try
            {
                // Reloads the full payout records by the Ids of the filtered list.
                var sal_jahrauszahlungen = this._jahrauszahlungDao.Load(markierteAuszahlungen.Select(x => x.Id).ToList());
 
                
                // The valuta date comes from the model's AuszahlungsModel, not from any editor in
                // this dialog.
                var xmlProcessor = IsoXmlFactory.Build((IVersion)null, _model.AuszahlungsModel.ValutaDatum, sal_jahrauszahlungen, _lohnlauf);
               
                // BuildModel must run before Process, and both must run before GetXmls returns the
                // generated documents.
                xmlProcessor.BuildModel();
                xmlProcessor.Process();

                var xmls = xmlProcessor.GetXmls();
                // A non-blank prefix gets an underscore appended, e.g. "Lohn" becomes "Lohn_"; a
                // blank one adds nothing to the file name.
                var dateiname = textDateiname.Text;
                if (!string.IsNullOrWhiteSpace(dateiname))
                {
                    dateiname += "_";
                }

                if (xmls.IsNullOrEmpty())
                {
                    Result.Add(new DTALogEntryEmpty(Resources.AuszahlungControls_ProcessIsoAuszahlungen_ISO_Auszahlungen));
                    return;
                }
                
                foreach (var information in xmls)
                {

                    try
                    {
                        // The name is the prefix, the valuta date as yyyyMMdd, and the XML key.
                        // For example, prefix "Lohn_" and key "A" give "Lohn_<yyyyMMdd>_A.xml".
                        var fileName = $"{dateiname}{this._model.AuszahlungsModel.ValutaDatum:yyyyMMdd}_{information.Key}.xml";

                        // A blank XML body is logged as empty and no file is written.
                        if (string.IsNullOrWhiteSpace(information.Value))
                        {
                            Result.Add(new DTALogEntryEmpty(information.Key));
                        }
                        else
                        {
                            WriteFile(folderName, fileName, information.Value, System.Text.Encoding.UTF8);
                            Result.Add(new DTALogEntry(information.Key, fileName, Path.Combine(folderName, fileName), folderName));
                        }
                    }
                    catch (Exception ex)
                    {
                        // The per-document catch records the failure and continues, so one bad
                        // file does not stop the remaining ones.
                        Result.Add(new DTALogEntryError(information.Key, ex));
                    }
                }

            }
            catch (Exception e)
            {
                // Catches failures in loading, building or processing, before any per-file
                // handling.
                Result.Add(new DTALogEntryError(Resources.AuszahlungControls_ProcessIsoAuszahlungen_ISO_Auszahlungen, e));
            }

        }

        /// <summary>
        /// Returns the chosen name when the dialog is confirmed, otherwise the name passed in.
        /// </summary>
        private static string OpenSaveFileDialog(string filename, string filter)
        {
            using (var dialog = new XtraSaveFileDialog())
            {
                dialog.Filter = filter;
                dialog.FileName = filename;
                return (dialog.ShowDialog() == DialogResult.OK) ? dialog.FileName : filename;
            }
        }

        private void WriteFile(string folderName, string fileName, string content, System.Text.Encoding encoding)
        {
            var filePath = Path.Combine(folderName, fileName);
            string fileExt = Path.GetExtension(filePath);
            // A non-empty error list is shown to the user and the method returns without writing
            // anything.
            List<String> errors = Utils.ValidateFilePath(filePath, true, true, false);
            if (errors.Count > 0)
            {
                XtraMessageBox.Show(String.Join("\n", errors), Resources.XtraFormZahlungsmanager_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The save dialog is offered only when the file exists and the user declines to
            // overwrite it; answering Yes overwrites the file in place.
            if (File.Exists(filePath) && XtraMessageBox.Show(string.Format(Resources.XtraFormZahlungsmanager_WriteFile_, filePath), Resources.XtraFormZahlungsmanager_WriteFile_Überschreiben, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // The filter is built from the extension, so ".xml" yields ".xml files(*.xml) |
                // *.xml".
                filePath = OpenSaveFileDialog(filePath, fileExt + " files(*" +
                                                         fileExt + ") | *" +
                                                         fileExt);
            }

            File.WriteAllText(filePath, content, encoding);
        }

        private void NotifyMax(object sender, GenericEventArgs<Int32> e)
        {
            // Sends commands to the wait form currently shown by SplashScreenManager.Default, here
            // the WaitFormWithProgBar started by the UIAction.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, e.Data);
        }
        private void NotifyProgress(int? progress, string text)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetDescription, text);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
        }


        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DTAExportOptionDialog));
            this.directoryBrowserCtrl = new CommonsUI.UserControls.DirectoryBrowserControl1();
            this.label2 = new System.Windows.Forms.Label();
            this.textDateiname = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButtonGenerieren = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textDateiname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // directoryBrowserCtrl
            // 
            resources.ApplyResources(this.directoryBrowserCtrl, "directoryBrowserCtrl");
            this.directoryBrowserCtrl.ErrorText = "";
            this.directoryBrowserCtrl.Name = "directoryBrowserCtrl";
            this.directoryBrowserCtrl.Tag = "";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textDateiname
            // 
            resources.ApplyResources(this.textDateiname, "textDateiname");
            this.textDateiname.Name = "textDateiname";
            this.textDateiname.Properties.MaskSettings.Set("mask", null);
            this.textDateiname.Properties.NullValuePrompt = resources.GetString("textDateiname.Properties.NullValuePrompt");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // simpleButtonGenerieren
            // 
            resources.ApplyResources(this.simpleButtonGenerieren, "simpleButtonGenerieren");
            this.simpleButtonGenerieren.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonGenerieren.Name = "simpleButtonGenerieren";
            this.simpleButtonGenerieren.Click += new System.EventHandler(this.simpleButtonGenerieren_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // DTAExportOptionDialog
            // 
            this.AcceptButton = this.simpleButtonGenerieren;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonGenerieren);
            this.Controls.Add(this.directoryBrowserCtrl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textDateiname);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "DTAExportOptionDialog";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.textDateiname.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
