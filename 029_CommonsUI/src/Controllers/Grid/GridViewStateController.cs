/*
 * Saves and restores a grid view's layout to per-window files in the storage folder supplied by
 * LayoutStorageService. There is a user copy and a default copy of each file. Each copy pairs the
 * view's own layout XML with a JSON file that holds each column's ShowInCustomizationForm flag.
 * Once built, the controller listens for column moves, width changes, sorting and grouping, and
 * calls Store after each one. Restore prefers the user files and falls back to the defaults. While
 * a restore runs, storing is suppressed. Call SetTag before Restore or Store if the same grid
 * appears more than once per window, because the paths are only recomputed there.
 */
using Commons.API;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonsUI.Controllers.API;
using CommonsUI.Service;
using Commons;

namespace CommonsUI.Controllers.Grid
{
    public class GridViewStateController : IGridViewStateHandler, IDisposable
    {
        /// <summary>
        /// The four file paths below are rebuilt by the constructor and by SetTag from the form
        /// name, the control name and _tag.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ColumnView _view;
        private readonly GridControl _control;
        private string _fileName;
        private string _fileNameDefault;
        private string _fileSpecialProps;
        private string _fileSpecialPropsDefault;
        private readonly Control _parent;
        private readonly IPayrollStringSerializer<SpecialGridProps> _jsonSpecialPropsSerialzer;
        /// <summary>
        /// When true, Store returns without writing. Restore sets it for its own duration.
        /// </summary>
        private bool _dontStore;
        /// <summary>
        /// Appended directly after the control name with no separator, so tag "A" on grid "g" gives
        /// "Form_gA.xml".
        /// </summary>
        private string _tag = string.Empty;
        private readonly LayoutStorageService _layoutStorageService;

        public GridViewStateController(IAppSession session, GridControl control)
        {
            _control = control;
            _view = (ColumnView)control.MainView;
            // Falls back to the direct parent when the control is not yet on a form. GetFormName
            // then uses that control's Name.
            _parent = control.FindForm() ?? control.Parent;
            _layoutStorageService = new LayoutStorageService(session);
            _jsonSpecialPropsSerialzer =
                PayrollStringSerializerFactory.Create<SpecialGridProps>(SerializerType.DataContractJson);
            _fileName = Path.Combine(_layoutStorageService.GetStoragePath(), GetLayoutFileName());
            _fileNameDefault = Path.Combine(_layoutStorageService.GetStoragePath(), GetDefaultLayoutFileName());
            _fileSpecialProps = Path.Combine(_layoutStorageService.GetStoragePath(), GetSpecialPropsFileName());
            _fileSpecialPropsDefault = Path.Combine(_layoutStorageService.GetStoragePath(),
                GetSpecialPropsFileNameDefault());
            InitListeners();
        }

        public GridViewStateController(string username, GridControl control) : this(new LoginSession(username), control)
        {
        }

        public void SetTag(string tag)
        {
            // A null or empty tag leaves the previously computed paths in place.
            if (tag.IsNotNullOrEmpty())
            {
                _tag = tag;
                _fileName = Path.Combine(_layoutStorageService.GetStoragePath(), GetLayoutFileName());
                _fileNameDefault = Path.Combine(_layoutStorageService.GetStoragePath(), GetDefaultLayoutFileName());
                _fileSpecialProps = Path.Combine(_layoutStorageService.GetStoragePath(), GetSpecialPropsFileName());
                _fileSpecialPropsDefault = Path.Combine(_layoutStorageService.GetStoragePath(),
                    GetSpecialPropsFileNameDefault());
            }
        }

        public void DontStore(bool dontStore)
        {
            _dontStore = dontStore;
        }

        public bool HasDefaultStateStored()
        {
            return File.Exists(_fileNameDefault);
        }

        private string GetFormName()
        {
            return _parent.Name ?? "_NO_PARENT_";
        }

        /// <summary>
        /// Example: form "Main", grid "gridStaff", no tag gives "Main_gridStaff.xml". The three
        /// variants below add "_DEFAULT.xml", "_GridProps.json" and "_GridProps_DEFAULT.json".
        /// </summary>
        private string GetLayoutFileName()
        {
            return GetFormName() + "_" + _control.Name + _tag + ".xml";
        }

        private string GetDefaultLayoutFileName()
        {
            return GetFormName() + "_" + _control.Name + _tag + "_DEFAULT.xml";
        }

        private string GetSpecialPropsFileNameDefault()
        {
            return GetFormName() + "_" + _control.Name + _tag + "_GridProps_DEFAULT.json";
        }

        private string GetSpecialPropsFileName()
        {
            return GetFormName() + "_" + _control.Name + _tag + "_GridProps.json";
        }

        public void Restore()
        {
            // Suppress Store so that layout events raised by RestoreLayoutFromXml do not write the
            // just-restored layout back over the user file.
            _dontStore = true;
            if (File.Exists(_fileName))
            {
                Logger.Debug("Restoring custom " + _fileName);
                RestoreLayout(_fileName, _fileSpecialProps);
            }
            else
            {
                Logger.Debug("Restoring default " + _fileNameDefault);
                RestoreLayout(_fileNameDefault, _fileSpecialPropsDefault);
            }

            // Storing is re-enabled unconditionally, which also clears an earlier DontStore(true).
            _dontStore = false;
        }

        /// <summary>
        /// Applies the default layout first, then removes the user layout file so that the next
        /// Restore also picks the default. Deletion errors are swallowed, and the default stays
        /// applied to the view either way.
        /// </summary>
        public void RestoreDefault()
        {
            RestoreLayout(_fileNameDefault, _fileSpecialPropsDefault);
            if (!File.Exists(_fileName))
            {
                return;
            }

            try
            {
                File.Delete(_fileName);
            }
            catch (Exception)
            {
            }
        }

        public void Store()
        {
            if (_dontStore)
            {
                return;
            }

            Logger.Debug("--->storing layout:" + _fileName);
            _view.SaveLayoutToXml(_fileName);
            SerializeSpecialProps(_fileSpecialProps);
        }

        public void StoreDefault(bool force = false)
        {
            // Writes only when no default exists yet, or when force is set, so the first stored
            // design-time layout stays the default.
            if (!File.Exists(_fileNameDefault) | force)
            {
                Logger.Debug("--->storing layout:" + _fileNameDefault);
                _view.SaveLayoutToXml(_fileNameDefault);
                SerializeSpecialProps(_fileSpecialPropsDefault);
            }
        }

        /// <summary>
        /// Every handler simply calls Store. Width changes are only observable on a GridView.
        /// </summary>
        private void InitListeners()
        {
            _view.ColumnPositionChanged += ColumnPositionChanged;
            _view.EndGrouping += EndGrouping;
            _view.EndSorting += EndSorting;
            if (_view is GridView v)
            {
                v.ColumnWidthChanged += ColumnWidthChanged;
            }
        }

        private void ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            Store();
        }

        private void EndSorting(object sender, EventArgs e)
        {
            Store();
        }

        private void EndGrouping(object sender, EventArgs e)
        {
            Store();
        }

        private void ColumnPositionChanged(object sender, EventArgs e)
        {
            Store();
        }

        /// <summary>
        /// Records each column's ShowInCustomizationForm flag keyed by column Name. Dictionary.Add
        /// throws if two columns share a name. A view that is not a GridView writes an empty map.
        /// </summary>
        private void SerializeSpecialProps(string filename)
        {
            var dict = new Dictionary<string, bool>();
            if (_view is GridView v)
            {
                foreach (GridColumn column in v.Columns)
                {
                    dict.Add(column.Name, column.OptionsColumn.ShowInCustomizationForm);
                }
            }

            File.WriteAllText(filename, _jsonSpecialPropsSerialzer.Serialize(new SpecialGridProps
            {
                ShowInCustomizationProps = dict
            }));
        }

        private void RestoreLayout(string filename, string specialPropsFilename)
        {
            // A missing layout file leaves the view as it is and skips the props file as well.
            if (!File.Exists(filename))
            {
                return;
            }

            // Forces the control to create its view and columns before the XML is applied to them.
            _control.ForceInitialize();
            _view.RestoreLayoutFromXml(filename);
            // Filters saved inside the layout are discarded, so a restored grid always starts
            // unfiltered.
            _view.ActiveFilterCriteria = null;
            _view.FindFilterText = null;
            if (!File.Exists(specialPropsFilename))
            {
                return;
            }

            DeSerializeSpecialProps(specialPropsFilename);
        }

        /// <summary>
        /// Only columns named in the file are changed. Columns missing from the map keep their
        /// current ShowInCustomizationForm value.
        /// </summary>
        private void DeSerializeSpecialProps(string filename)
        {
            var specialProps = _jsonSpecialPropsSerialzer.Deserialize(File.ReadAllText(filename));
            if (_view is not GridView v)
            {
                return;
            }

            if (specialProps?.ShowInCustomizationProps == null)
            {
                return;
            }

            foreach (GridColumn column in v.Columns)
            {
                if (specialProps.ShowInCustomizationProps.TryGetValue(column.Name, out var value))
                {
                    column.OptionsColumn.ShowInCustomizationForm = value;
                }
            }
        }


        /// <summary>
        /// The JSON payload, serialized with the DataContractJson serializer created in the
        /// constructor.
        /// </summary>
        private class SpecialGridProps
        {
            public Dictionary<String, bool> ShowInCustomizationProps { get; set; }
        }

        /// <summary>
        /// Detaches the same four handlers InitListeners attached, so the view no longer triggers
        /// writes after disposal.
        /// </summary>
        public void Dispose()
        {
            _view.ColumnPositionChanged -= ColumnPositionChanged;
            _view.EndGrouping -= EndGrouping;
            _view.EndSorting -= EndSorting;
            if (_view is GridView v)
            {
                v.ColumnWidthChanged -= ColumnWidthChanged;
            }
        }
    }
}
