/*
 * Lets a user control remember each user's grid layouts and extra editor values, and put the grids
 * back to their designer layout on request. OnLoad finds the grids and keeps an in-memory copy of
 * each grid's layout before anything saved is applied. It then applies any saved XML file and the
 * saved editor values. Save writes both kinds of data to the user's storage folder, and Delete
 * removes those files and replays the copies. The grid list, the copies and the extras path are
 * filled only in OnLoad.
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
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;

namespace CommonsUI
{
    public class PersistedUserControl : XtraUserControl
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly List<GridControl> _gridControls = new List<GridControl>();
        private List<BaseEdit> _additionalControls = new List<BaseEdit>();
        private LayoutStorageService _layoutStorageService;
        /// <summary>
        /// One layout snapshot per grid, taken in OnLoad before any saved layout is applied; Delete
        /// replays it to reset the grid.
        /// </summary>
        private readonly Dictionary<GridControl, MemoryStream> _defaultLayoutStream = new Dictionary<GridControl, MemoryStream>();
        private string _storageFullPathExt;

        public PersistedUserControl() => InitializeComponent();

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
                // With no session or no logged-in user, the login name passed on is null.
                _layoutStorageService = new LayoutStorageService(SessionManager.Current?.LoggedInUser?.Loginname);
                _storageFullPathExt = Path.Combine(_layoutStorageService.GetStoragePath(),
                    $"{GetType()}_ext.json");
                UIHelper.FindGridControl(this, _gridControls);
                _gridControls.ForEach(x =>
                               {
                                   var memoryStream = new MemoryStream();
                                   x.MainView.SaveLayoutToStream(memoryStream);
                                   // Rewinding is needed because SaveLayoutToStream leaves the
                                   // position at the end, and Delete's first restore reads from
                                   // the current position.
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
                                       // before the saved XML is applied to it.
                                       x.ForceInitialize();
                                       x.MainView.RestoreLayoutFromXml(gridPath);
                                   }
                               });
                // Reads values into whatever list is set at this point, so
                // AddControlsToBePersisted must be called before the control loads.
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

        /// <summary>
        /// Replaces the list rather than adding to it.
        /// </summary>
        public void AddControlsToBePersisted(List<BaseEdit> controls) => _additionalControls = controls;

        #region ***Methods***

        public void Close() => Save();

        /// <summary>
        /// Counts grids with a snapshot plus extra editors; before OnLoad runs, the snapshot count
        /// is zero.
        /// </summary>
        public bool HasPersistedControls() => _defaultLayoutStream.Keys.Count + _additionalControls.Count > 0;

        public void Delete()
        {
            try
            {
                SuspendLayout();
                _gridControls.ForEach(x =>
                {
                    if (TryGridPath(x, out string path))
                    {
                        File.Delete(path);
                    }

                    x.ForceInitialize();
                    if (_defaultLayoutStream.TryGetValue(x, out MemoryStream defaultLayout))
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

                    // The file has no extension and is named from the control and grid names, e.g.
                    // control ordersView with grid gridMain gives ordersView_gridMain in the
                    // storage folder.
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
        #endregion

        #region ***Private***

        private string GetPath(GridControl grid) => Path.Combine(_layoutStorageService.GetStoragePath(), Name + "_" + grid.Name);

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
            // PersistedUserControl
            // 

            ResumeLayout(false);
        }

        #endregion
    }
}
