/*
 * Saves and restores a control's grid layouts and chosen editor values in per-user files named
 * after its runtime type. Initialize must run first: it resolves the user's storage folder and
 * builds a WorkspaceManager aimed at this control. It then forces every nested grid and vertical
 * grid to initialize and applies a saved workspace if one loads. Last, it reads editor values from
 * a companion JSON file. Close captures the current workspace and writes both files back. Failures
 * in either step are only logged, so the control keeps working without stored state.
 */
using CommonsUI.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraVerticalGrid;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace CommonsUI.UserControls
{

    public class PersisteableUserControl : XtraUserControl, ILayoutPersisteable
    {
        #region Private Fields
        private readonly List<GridControl> _gridControls = new List<GridControl>();
        private readonly List<VGridControl> _vgridControls = new List<VGridControl>();
        /// <summary>
        /// AddControlsToBePersisted replaces this list rather than adding to it; it must be set
        /// before Initialize, or the saved values have no editors to land in.
        /// </summary>
        private List<BaseEdit> _additionalControls = new List<BaseEdit>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private LayoutStorageService _layoutStorageService;
        private WorkspaceManager _workspaceManager1;
        private string _storageFullPath;
        private string _storageFullPathExt;
        /// <summary>
        /// The same name is used for loading and capturing, so each file holds one named layout.
        /// </summary>
        private const string WsName = "MyWorkspace";

        #endregion

        public PersisteableUserControl()
        {
        }

        #region ILayoutPersisteable



        public void AddControlsToBePersisted(List<BaseEdit> controls)
        {
            _additionalControls = controls;
        }


        public void Initialize(string userLogin)
        {

            try
            {
                Logger.Debug($"Initializing layout storage for {GetType()}");

                _layoutStorageService = new LayoutStorageService(userLogin);

                // When there is no storage folder, the paths stay null and no WorkspaceManager is
                // created, so a later Close throws inside its try and only logs.
                if (string.IsNullOrEmpty(_layoutStorageService.GetStoragePath()))
                {
                    Logger.Error("Storage path for user " + userLogin + " not found");
                    return;
                }

                // GetType() yields the full runtime type name, so every derived control gets its
                // own pair of files; for example, subclass X in namespace A uses A.X.xml and
                // A.X_ext.json.
                _storageFullPath = Path.Combine(_layoutStorageService.GetStoragePath(), $"{GetType()}.xml");
                Logger.Debug("Path:" + _storageFullPath);

                _storageFullPathExt = Path.Combine(_layoutStorageService.GetStoragePath(), $"{GetType()}_ext.json");
                Logger.Debug("Extended Path:" + _storageFullPathExt);

                //Workspacemanager
                Logger.Debug("Initializing Workspace Manager");
                _workspaceManager1 = new WorkspaceManager(new Container())
                {
                    TargetControl = this,
                    SaveTargetControlSettings = true,
                    AllowTransitionAnimation = DefaultBoolean.False
                };

                //Vorbereitung GridControl
                Logger.Debug("Finding gridcontrols");
                // Clearing first keeps a repeated Initialize call from collecting the same grids
                // twice.
                _gridControls.Clear();
                UIHelper.FindGridControl(this, this._gridControls);
                Logger.Debug($"Found {_gridControls.Count} gridcontrols");
                _gridControls.ForEach(delegate(GridControl x)
                {
                    // Views are built before the workspace is applied, so the loaded layout finds
                    // its columns in place.
                    x.ForceInitialize();
                });
                Logger.Debug("gridcontrols initialized");

                //Vorbereitung VGridControl
                Logger.Debug("Finding vgridcontrols");
                _vgridControls.Clear();
                UIHelper.FindVGridControl(this, _vgridControls);
                Logger.Debug($"Found {_vgridControls.Count} vgridcontrols");
                _vgridControls.ForEach(delegate(VGridControl x)
                {
                    x.ForceInitialize();
                });
                Logger.Debug("vgridcontrols initialized");


                //Layout aus File an Forms anpassen - falls vorhanden - MyWorkspacename 
                Logger.Debug("Loading workspace from  " + _storageFullPath + " ");
                // The layout is applied only when loading succeeds, so a first session with no
                // file keeps the designed layout.
                if (_workspaceManager1.LoadWorkspace(WsName, _storageFullPath, true))
                {
                    _workspaceManager1.ApplyWorkspace(WsName);

                }
                Logger.Debug("Loading additional controls from  " + _storageFullPathExt + " ");
                //sonstige Controls       
                UIHelper.DeserializeControls(_additionalControls, _storageFullPathExt);


                Logger.Debug("Layout storage initializing done");




            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"Unable to Initialize Component {GetType()} for layout storage:{ex.Message}");
            }


        }



        public virtual void Close()
        {

            try
            {

                // The capture must come before the save, because SaveWorkspace writes the
                // workspace as last captured rather than the live screen.
                _workspaceManager1.CaptureWorkspace(WsName, true);

                _workspaceManager1.SaveWorkspace(WsName, _storageFullPath, true);

                //Sonstige Controls
                UIHelper.SerializeControls(_additionalControls, _storageFullPathExt);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"Unable to Write layout for Component {GetType()}: {ex.Message}");
            }


        }

        #endregion

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "PersisteableUserControl";
            Size = new Size(133, 92);
            ResumeLayout(false);
        }
    }
}
