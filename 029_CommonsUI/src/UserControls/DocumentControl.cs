/*
 * Shows the documents stored for one owner in a grid and lets the user add, replace, rename,
 * describe, delete and open them. Every change goes straight to the document service, and the grid
 * is then refilled from the service through a single shared binding list. Files arrive through a
 * browse dialog or by drag-and-drop and take the same path: a size check, then a name check, then
 * either a new document or an overwrite of the existing one. Opening a document writes its bytes
 * to a read-only file in a per-user temp folder, waits for the viewer to exit, then deletes that
 * file. The owner must be set through DocOwner, and the Load handler must fill the user list that
 * the creator and updater columns look up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using CommonsUI.Dialogs;
using CommonsUI.Properties;
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DocumentService.API.Model;
using DocumentService.API.Service;
using DocumentService.BIZ;
using NLog;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Service;

namespace CommonsUI.UserControls
{
#nullable enable
    public partial class DocumentControl : XtraUserControl
#nullable disable
    {
        /// <summary>
        /// The grid's data source. RefreshDatasource clears and refills it, and the display-text
        /// handler indexes it by list-source row.
        /// </summary>
        private readonly BindingList<IDocumentMetadata> _documentList;
        /// <summary>
        /// Set only through DocOwner. Its Owner and Id are stamped onto every new document, and it
        /// scopes every lookup in the service.
        /// </summary>
        private IDocOwner _docOwner;
        private const string APP_FOLDER = "\\Obbenix Solutions AG\\Payroll\\tmp";
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Filled once in the Load handler. The creator and updater columns search it by user id.
        /// </summary>
        private List<IUser> _allUsers;

        /// <summary>
        /// Fluent setter that returns the control so it can be chained. It reloads the list
        /// straight away for the new owner.
        /// </summary>
        public DocumentControl DocOwner(IDocOwner owner)
        {
            _docOwner = owner;
            RefreshDatasource();
            return this;
        }

        private readonly IDocService _documentService = DocumentServiceProvider.GetService();
        private readonly IUserService _userService = ServiceProvider.GetUserService();
        /// <summary>
        /// Threshold in bytes, equal to 10 × 1024 × 1024. Only files strictly larger than this
        /// trigger the confirmation prompt.
        /// </summary>
        private readonly long MAX_SIZE = 10485760;
        /// <summary>
        /// The temp folder under the roaming application-data folder that OpenFile writes its
        /// viewing copies to.
        /// </summary>
        private readonly string _tmpPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + APP_FOLDER;


        public DocumentControl()
        {
            InitializeComponent();
            // The icon images and combo items must exist before the type column is first drawn.
            InitIcons();
            _documentList = new BindingList<IDocumentMetadata>
            {
                AllowEdit = true,
                AllowNew = true,
                AllowRemove = true
            };
            gridControl.DataSource = _documentList;
            // No row is focused before the first load, so delete and view start disabled.
            simpleButtonLöschen.Enabled = simpleButtonView.Enabled = false;
        }

        private void InitIcons()
        {
            // Images go in in the order GetIcons returns them. The third argument of each combo
            // item below is an index into this collection, so the two orders must match.
            ImageCollection imageCollection = new ImageCollection();
            foreach (var image in IconFileTypeLibrary.GetIcons())
            {
                imageCollection.AddImage(image);
            }

            repositoryItemImageComboBox1.SmallImages = imageCollection;
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            // The value of each item is an IconFileTypeLibrary.Type. CustomUnboundColumnData
            // supplies that value for colTypeImage, and the combo box maps it to its image.
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("default", IconFileTypeLibrary.Type.DEFAULT, 0));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("pdf", IconFileTypeLibrary.Type.PDF, 1));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("rtf", IconFileTypeLibrary.Type.RTF, 2));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("xls", IconFileTypeLibrary.Type.XLS, 3));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("xlsx", IconFileTypeLibrary.Type.XLSX, 4));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("txt", IconFileTypeLibrary.Type.TXT, 5));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("doc", IconFileTypeLibrary.Type.DOC, 6));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("docx", IconFileTypeLibrary.Type.DOCX, 7));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("img", IconFileTypeLibrary.Type.IMG, 8));
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("odt", IconFileTypeLibrary.Type.ODT, 9));
        }

        private void RefreshDatasource()
        {
            Logger.Debug("Refreshing document list");
            // The list is rebuilt from the service rather than patched, so edits, deletes and new
            // documents from other paths all show up the same way.
            _documentList.Clear();
            foreach (IDocumentMetadata doc in _documentService.GetAllDocuments(_docOwner))
            {
                _documentList.Add(doc);
            }

            // wir müssen neu eine leere Liste dem Grid zuweisen, da es sonst Fehler wirft, wenn wir nur die obere Liste löschen und neu befüllen.
            // Ich weiss, ein bekannter Fehler mit DX. Aber dies ist in diesem Fall eine gute Möglichkeit, den Fehler zu umgehen.
            gridControl.BeginUpdate();
            gridControl.DataSource = null;
            gridControl.DataSource = _documentList;
            gridControl.EndUpdate();
            // After the rebind the focused row may have changed or vanished, so the buttons are
            // re-evaluated here and not only in FocusedRowChanged.
            simpleButtonLöschen.Enabled = simpleButtonView.Enabled = gridView.IsValidRowHandle(gridView.FocusedRowHandle);
        }

        private IDocumentMetadata GetSelected()
        {
            return gridView.GetFocusedRow() as IDocumentMetadata;
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            Logger.Debug("Adding new document via browse");
            using (var openFileDialog = new XtraOpenFileDialog())
            {
                openFileDialog.RestoreDirectory = true;
                openFileDialog.CheckFileExists = true;
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Logger.Debug("document to be added: " + openFileDialog.FileName);
                    CheckNameAndSave(openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Shared by browse and drag-and-drop. A declined size prompt stops everything; otherwise a
        /// name match decides between the overwrite dialog and a plain create.
        /// </summary>
        private void CheckNameAndSave(string fullPath)
        {
            FileInfo fileInfo = new FileInfo(fullPath);
            if (CheckSize(fileInfo) == false)
            {
                return;
            }

            // The lookup is by file name only, without directory, within the current owner.
            IDocumentMetadata documentMetadata = _documentService.Find(fileInfo.Name, _docOwner);
            if (documentMetadata != null)
            {
                Logger.Debug("document with same name found in DB");
                // Names are lowercased so the dialog can check a proposed new name against all
                // existing ones. For example, "Report.PDF" becomes "report.pdf".
                var existingNames = _documentService.GetAllDocuments(_docOwner).Select(x => x.Name.ToLowerInvariant()).ToList();
                FileOverwriteDlg fileOverwriteDlg = new FileOverwriteDlg(documentMetadata.Name, existingNames);
                fileOverwriteDlg.ShowDialog(this);
                var fileOverwriteDlgOverwriteOptionResult = fileOverwriteDlg.OverwriteOptionResult;
                switch (fileOverwriteDlgOverwriteOptionResult.OverwriteSelection)
                {
                    case FileOverwriteDlg.OverwriteSelection.Overwrite:
                        Logger.Debug("Updating document with new data");
                        // The overwrite keeps the existing metadata and name and swaps only the
                        // content. The list is not reloaded in this branch.
                        UpdateDocument(documentMetadata, fileInfo.FullName);
                        break;
                    case FileOverwriteDlg.OverwriteSelection.Rename:
                        Logger.Debug("new file name: " + fileOverwriteDlgOverwriteOptionResult.Name);
                        // The renamed document is created from the same file bytes under the name
                        // chosen in the dialog.
                        CreateNew(fileInfo, fileOverwriteDlgOverwriteOptionResult.Name);
                        RefreshDatasource();
                        break;
                    case FileOverwriteDlg.OverwriteSelection.Cancel:
                        Logger.Debug("Abbrechen was clicked");
                        break;
                    default:
                        // Reached only if the dialog returns a selection not listed above.
                        throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                Logger.Debug("document with same name NOT found in DB");
                CreateNew(fileInfo, fileInfo.Name);
                RefreshDatasource();
            }
        }

        /// <summary>
        /// Returns false only when the file is too large and the user picks Cancel. A file of
        /// exactly 10485760 bytes passes silently, while 10485761 bytes prompts.
        /// </summary>
        private bool CheckSize(FileInfo fileInfo)
        {
            if (fileInfo.Length> MAX_SIZE && XtraMessageBox.Show(Resources.DocumentControl_CheckSize_Die_ausgewählte_Datei_ist_grösser_al_10_MB__möchten_Sie_die_trotzdem_hochladen_, Resources.DocumentControl_CheckSize_Datei_hochladen,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return false;
            }

            return true;
        }

        private void UpdateDocument(IDocumentMetadata metadata, string filename)
        {
            Logger.Debug($"Updating document {metadata} with content in {filename}");
            // The existing data record is fetched and its bytes replaced, so the save goes against
            // the stored record rather than a fresh one.
            IDocumentData data = _documentService.GetData(metadata);
            data.Data = File.ReadAllBytes(filename);
            _documentService.Save(metadata, data);
        }

        /// <summary>
        /// The name may differ from the file on disk, as in the Rename case. Type always comes from
        /// the real file.
        /// </summary>
        private void CreateNew(FileSystemInfo fileInfo, string filename)
        {
            Logger.Debug("Creating new document with content in " + filename);
            IDocumentMetadata data = _documentService.New();
            data.Name = filename;
            data.Owner = _docOwner.Owner;
            data.FKOwner = _docOwner.Id;
            // FileSystemInfo.Extension includes the leading dot, for example ".pdf". OpenFile
            // relies on this when it appends Type to a name without an extension.
            data.Type = fileInfo.Extension;
            IDocumentData docData = _documentService.NewData();
            docData.Data = File.ReadAllBytes(fileInfo.FullName);
            _documentService.Save(data, docData);
        }

        private void simpleButtonLöschen_Click(object sender, EventArgs e)
        {
            // Only Yes deletes; No and Cancel both leave the document in place. The button is
            // enabled only while a valid row is focused, so GetSelected has a row here.
            if (XtraMessageBox.Show(string.Format(Resources.DocumentControl_simpleButtonLöschen_Click_Möchten_Sie_wirklich_das_Dokument__0__löschen_, GetSelected().Name), "Löschen",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new UIAction((XtraForm)ParentForm, Resources.DocumentControl_simpleButtonLöschen_Click_Dokument_löschen, (args) =>
                {
                    Logger.Debug("Start deleting document");
                    // The selection is read again inside the action and used for both the delete
                    // and the log lines.
                    var document = GetSelected();
                    Logger.Debug($"Deleting document {document}");
                    _documentService.Delete(document);
                    RefreshDatasource();
                    Logger.Debug($"document {document} successfully deleted");
                }).NoWaitForm().Execute();
            }
        }

        private void gridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Every header that contains a filter button is forced to show it in its filtered
            // state. Bounds are then recalculated so the header layout leaves room for the button.
            DrawElementInfo info = ((HeaderObjectInfoArgs)e.Info).InnerElements.OfType<DrawElementInfo>().FirstOrDefault(x => x.ElementInfo is GridFilterButtonInfoArgs);
            if (info == null) return;
            ((GridFilterButtonInfoArgs)info.ElementInfo).Filtered = true;
            info.Visible = true;
            e.Painter.CalcObjectBounds(e.Info);
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Delete and view need a real focused row, so both follow the validity of the new
            // handle.
            simpleButtonLöschen.Enabled = simpleButtonView.Enabled = gridView.IsValidRowHandle(e.FocusedRowHandle);
        }

        /// <summary>
        /// Supplies the values of the unbound columns named in the designer. Rows that are not
        /// document metadata are left alone.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            var row = e.Row;
            if (!(row is IDocumentMetadata document))
            {
                return;
            }

            if (e.Column == colTypeImage && e.IsGetData)
            {
                e.Value = IconFileTypeLibrary.GetType(document.Type);
            }

            if (e.Column == colSize && e.IsGetData)
            {
                e.Value = Utils.GetBytesReadable(document.Size);
            }

            if (e.Column == colCreatedBy && e.IsGetData)
            {
                // FirstOrDefault yields null for an unknown user id, so the cell stays empty
                // rather than failing.
                e.Value = _allUsers.FirstOrDefault(x => x.Id == document.CreatedBy);
            }

            if (e.Column == colUpdatedBy && e.IsGetData)
            {
                e.Value = _allUsers.FirstOrDefault(x => x.Id == document.UpdatedBy);
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Stops when the row index has no matching entry in the bound list, so the date
            // formatting below always has a document.
            if (!_documentList.TryGetValue(e.ListSourceRowIndex, out var document))
            {
                return;
            }

            if (e.Column == colCreatedBy)
            {
                // The user is shown as last name, comma, first name, with no space after the
                // comma.
                if (e.Value is IUser user) e.DisplayText = user.Lastname + "," + user.Firstname;
            }

            if (e.Column == colUpdatedBy)
            {
                if (e.Value is IUser user) e.DisplayText = user.Lastname + "," + user.Firstname;
            }

            if (e.Column == colCreatedOn)
            {
                // Shown as day.month.four-digit year with dot separators, for example 01.02.2000.
                e.DisplayText = $"{document.CreatedOn:dd.MM.yyyy}";
            }

            if (e.Column == colUpdatedOn)
            {
                e.DisplayText = $"{document.UpdatedOn:dd.MM.yyyy}";
            }
        }

        private void simpleButtonView_Click(object sender, EventArgs e)
        {
            // Opening runs inside a UIAction owned by the parent form. The cast assumes that form
            // is an XtraForm.
            new UIAction((XtraForm)ParentForm, Resources.DocumentControl_simpleButtonView_Click_Dokument_öffnen, (args) =>
            {
                Logger.Debug("Start view document");
                OpenFile(GetSelected());
            }).NoWaitForm().Execute();
        }

        /// <summary>
        /// Blocks until the external viewer exits, then removes the temp copy. Any write or start
        /// error propagates to the caller.
        /// </summary>
        private void OpenFile(IDocumentMetadata document)
        {
            IDocumentData data = _documentService.GetData(document);
            string filename = document.Name;
            // Stored names may lack an extension. For example, "Report" with Type ".pdf" becomes
            // "Report.pdf", so the shell can pick a viewer.
            if (!Path.HasExtension(filename))
            {
                filename += document.Type;
            }
            // Drops any directory parts of the stored name, so only a bare file name is combined
            // with the temp folder.
            filename = Path.GetFileName(filename);
            Logger.Debug("Checking if directory " + _tmpPath + " exists)");
            if (!Directory.Exists(_tmpPath))
            {
                Logger.Debug("Creating directory " + _tmpPath + ")");
                Directory.CreateDirectory(_tmpPath);
            }
            string fullPath = Path.GetFullPath(Path.Combine(_tmpPath, filename));
            // The trailing separator stops a sibling folder whose name starts the same way, such
            // as "tmp2", from passing the prefix test.
            string basePath = Path.GetFullPath(_tmpPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException("Invalid document file name: " + document.Name);
            }
            Logger.Debug("Checking if file  "+ fullPath + " exists)");
            if (File.Exists(fullPath))
            {
               
                Logger.Debug("Deleting file " + fullPath + ")");
                // A copy left by an earlier open is read-only, so that flag must be cleared before
                // File.Delete can remove it.
                File.SetAttributes(fullPath, FileAttributes.Normal);
                File.Delete(fullPath);
            }
            Logger.Debug("Writing tmp file");
            File.WriteAllBytes(fullPath, data.Data);
            FileAttributes attributes = File.GetAttributes(fullPath);
            // The original attributes are kept so they can be restored before the delete below.
            File.SetAttributes(fullPath, attributes |  FileAttributes.ReadOnly);
            Logger.Debug("Starting win proc for viewing file");
            // Process.Start opens the file with the shell's associated program. When it returns
            // null there is nothing to wait for, and the delete below runs at once.
            Process.Start(fullPath)?.WaitForExit();
            Logger.Debug("Process exited, trying to delete file " + fullPath + ")");
            try
            {
                // The read-only flag is removed again, since File.Delete cannot remove a read-only
                // file.
                File.SetAttributes(fullPath, attributes);
                File.Delete(fullPath);
            }
            catch (Exception e)
            {
                // Failing to delete is only logged, so a copy still held by the viewer stays in
                // the temp folder until the next open of the same name replaces it.
                Logger.Error(e, "Error deleting tmp file:"+ fullPath + ":" +  e.Message + " ");
            }
            

        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (!(e is DXMouseEventArgs mouseEventArgs) || !(sender is GridView view))
            {
                return;
            }

            GridHitInfo hitInfo = view.CalcHitInfo(mouseEventArgs.Location);
            // Only clicks on a row or a row cell open the document; headers and empty space are
            // ignored.
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                OpenFile(GetSelected());
            }
        }

        private void gridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (!(e.Row is IDocumentMetadata md))
            {
                return;
            }

            // Every committed row edit of name or description is written through to the service at
            // once.
            _documentService.Update(md);
        }

        private void gridView_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!(e.Row is IDocumentMetadata md))
            {
                return;
            }

            gridView.ClearColumnErrors();
            // A blank or whitespace-only name marks the Name column and rejects the row, so
            // RowUpdated and the service update do not run.
            if (string.IsNullOrWhiteSpace(md.Name))
            {
                gridView.SetColumnError(colName, Resources.Bitte_ausfüllen);
                e.Valid = false;
            }
        }

        private void gridView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Stops the grid's own error dialog, so the column error set in ValidateRow is the
            // only feedback.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void repositoryItemTextEditName_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every value change in the name cell. It posts, validates and commits the row
            // at once, which raises ValidateRow and then RowUpdated.
            gridView.PostEditor();
            gridView.ValidateEditor();
            gridView.UpdateCurrentRow();
        }

        private void repositoryItemTextEditDescription_EditValueChanged(object sender, EventArgs e)
        {
            // Description edits are committed the same way on each change. No rule applies to
            // them, but ValidateRow still checks the name.
            gridView.PostEditor();
            gridView.ValidateEditor();
            gridView.UpdateCurrentRow();
        }

        private void gridControl_DragDrop(object sender, DragEventArgs e)
        {
            if (!(e.Data.GetData(DataFormats.FileDrop) is string[] files))
                return;
            // Each dropped file goes through its own size and name checks in turn, so several
            // files can raise several dialogs.
            foreach (var file in files)
            {
                CheckNameAndSave(file);
            }
        }

        /// <summary>
        /// Check, if it is a directory or a file
        /// </summary>
        private void gridControl_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            string[] files = (e.Data.GetData(DataFormats.FileDrop) as string[]);
            // Any entry without an extension rejects the whole drop. This is how directories, and
            // files without extensions, are kept out.
            if (files == null || files.Any(file => string.IsNullOrWhiteSpace(new FileInfo(file).Extension)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Move;
        }

        private void DocumentControl_Load(object sender, EventArgs e)
        {
            // Returns early in the designer, so no service calls run there.
            if (DesignMode)
            {
                return;
            }
            // Users are loaded before the first refresh, because the creator and updater columns
            // look them up while the grid fills.
            _allUsers = _userService.GetAll();
            gridControl.ForceInitialize();
            RefreshDatasource();
        }
    }
}
