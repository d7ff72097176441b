/*
 * Form that saves each user's grid layouts and extra editor values when it closes and restores
 * them when it loads. It can also reset the grids to the layout they had before restoring. OnLoad
 * snapshots every grid's layout into memory, applies any saved XML and then reads the extra
 * values. Delete removes the saved files and replays the snapshots. Save runs on its own from the
 * FormClosed handler wired in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonsUI.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using SM2.BIZ;


namespace CommonsUI
{
    public class PersistedForm : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private LayoutStorageService _layoutStorageService;
        private readonly List<GridControl> _gridControls = new List<GridControl>();
        private List<BaseEdit> _additionalControls = new List<BaseEdit>();
        private readonly Dictionary<GridControl, MemoryStream> _defaultLayoutStream = new Dictionary<GridControl, MemoryStream>();
        private string _storageFullPathExt;

        public PersistedForm()
        {
            InitializeComponent();
            // The storage service is created once, here, with Unknown as the login when no user is
            // logged in.
            _layoutStorageService = new LayoutStorageService(SessionManager.Current?.LoggedInUser?.Loginname ?? "Unknown");
        }

        /// <summary>
        /// Stores the layouts in the folder of the given user instead of the session user's.
        /// </summary>
        protected void SetLoginname(string loginname) => _layoutStorageService = new LayoutStorageService(loginname ?? "Unknown");

        public void AddControlsToBePersisted(List<BaseEdit> controls) => _additionalControls = controls;

        private string GetPath(GridControl grid) => Path.Combine(_layoutStorageService.GetStoragePath(), Name + "_" + grid.Name);

        /// <summary>
        /// Counts grids with a snapshot plus extra editors, so it is zero for grids until OnLoad
        /// has run.
        /// </summary>
        public bool HasPersistedControls() => _defaultLayoutStream.Keys.Count + _additionalControls.Count > 0;

        public void Delete()
        {

            try
            {
                SuspendLayout();

                _gridControls.ForEach(x =>
                {
                    if (TryGridPath(x, out var path))
                    {
                        File.Delete(path);
                    }

                    x.ForceInitialize();
                    if (_defaultLayoutStream.TryGetValue(x, out var defaultLayout))
                    {
                        x.MainView.RestoreLayoutFromStream(defaultLayout);
                        // Rewound after each restore so the same snapshot can be replayed by a
                        // later Delete.
                        defaultLayout.Seek(0, SeekOrigin.Begin);
                    }
                });

                if (File.Exists(_storageFullPathExt))
                {
                    File.Delete(_storageFullPathExt);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error by Deleting Persistable Form:" + ex.Message);
            }
            finally
            {
                ResumeLayout();
            }
        }

        public void Save()
        {
            try
            {
                //Zusatzeinstellungen die gespeichert werden sollen.
                _gridControls.ForEach(x =>
                {
                    ((GridView)x.MainView).OptionsLayout.StoreAllOptions = true;
                    ((GridView)x.MainView).OptionsLayout.StoreAppearance = true;
                    ((GridView)x.MainView).OptionsLayout.StoreDataSettings = true;
                    ((GridView)x.MainView).OptionsLayout.StoreFormatRules = true;
                    ((GridView)x.MainView).OptionsLayout.StoreVisualOptions = true;

                    // One extension-less file per grid, named from the form and grid names, e.g.
                    // form orderForm with grid gridMain gives orderForm_gridMain.
                    x.MainView.SaveLayoutToXml(GetPath(x));
                });
                UIHelper.SerializeControls(_additionalControls, _storageFullPathExt);
            }
            catch (Exception ex)
            {
                // An exception, such as a MainView that is not a GridView, stops the remaining
                // grids and the extra values from being saved.
                Logger.Error(ex, "Error by Saving Persistable Form:" + ex.Message);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Returning here also skips base.OnLoad, so the Load event is not raised in the
            // designer.
            if (DesignMode)
            {
                return;
            }
            try
            {
                UIHelper.FindGridControl(this, _gridControls);
                _gridControls.ForEach(x =>
                               {
                                   var memoryStream = new MemoryStream();
                                   x.MainView.SaveLayoutToStream(memoryStream);
                                   // The snapshot is taken before the saved XML is applied, so it
                                   // holds the designer layout, and it is rewound for the first
                                   // restore in Delete.
                                   memoryStream.Seek(0, SeekOrigin.Begin);
                                   if (_defaultLayoutStream.ContainsKey(x))
                                   {
                                       _defaultLayoutStream[x] = memoryStream;
                                   }
                                   else
                                   {
                                       _defaultLayoutStream.Add(x, memoryStream);
                                   }

                                   if (TryGridPath(x, out string gridPath))
                                   {
                                       // ForceInitialize makes the grid finish creating its view
                                       // before the saved XML is applied.
                                       x.ForceInitialize();
                                       x.MainView.RestoreLayoutFromXml(gridPath);
                                   }
                               });
                // Set only after all grids are handled, so if a grid step throws it stays null;
                // Delete then finds no file, because File.Exists returns false for null.
                _storageFullPathExt = Path.Combine(_layoutStorageService.GetStoragePath(), $"{GetType()}_ext.json");
                // Reads into the list set at this point, so AddControlsToBePersisted must be
                // called before the form loads.
                UIHelper.DeserializeControls(_additionalControls, _storageFullPathExt);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error by initializing Persistable Form:" + ex.Message);

            }
            finally
            {
                // Placed in finally so the Load event still fires when restoring fails.
                base.OnLoad(e);
            }
        }
        #region ***Private***

        private bool TryGridPath(GridControl grid, out string path)
        {
            var gridPath = GetPath(grid);
            if (File.Exists(gridPath))
            {
                path = gridPath;
                return true;
            }

            path = null;
            return false;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // PersistedForm
            //
            FormClosed += PersistedForm_FormClosed;

            ResumeLayout(false);
        }
        #endregion

        private void PersistedForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving here means closing the form stores layouts with no call from the caller.
            Save();
        }
    }
}
