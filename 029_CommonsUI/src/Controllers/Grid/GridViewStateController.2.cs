/*
 * Saves and restores a grid's layout per user. The view layout goes to an XML file and each
 * column's customization-form visibility goes to a JSON file, both in the storage path from
 * LayoutStorageService. File names are built from the owning form's name and the grid control's
 * name, with a separate _DEFAULT pair that holds a baseline. User changes to column position,
 * grouping, sorting or width call Store automatically. Restore suppresses these calls while it
 * applies a file, so applying a layout does not write it straight back. Dispose removes the
 * listeners.
 */
using CommonsUI.Controllers.API;
using CommonsUI.Service;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using Newtonsoft.Json;
using NLog;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CommonsUI.Controllers.Grid
{
    public class GridViewStateController : IGridViewStateHandler, IDisposable
    {
        private readonly ColumnView _view;
        private readonly DevExpress.XtraGrid.GridControl _control;
        private readonly string _fileName;
        private readonly string _fileNameDefault;
        private readonly string _fileSpecialProps;
        private readonly string _fileSpecialPropsDefault;
        private readonly Control _parent;
        private readonly IPayrollStringSerializer<SpecialGridProps> _jsonSpecialPropsSerialzer;

        /// <summary>
        /// Blocks Store while true. Callers set it through DontStore, and Restore sets it for the
        /// duration of a restore.
        /// </summary>
        private bool _dontStore;

        public void DontStore(bool dontStore)
        {
            _dontStore = dontStore;
        }

        /// <summary>
        /// Checks only the default layout XML, not the default JSON file.
        /// </summary>
        public bool HasDefaultStateStored() => File.Exists(_fileNameDefault);

        /// <summary>
        /// Maps a column Name to its ShowInCustomizationForm value.
        /// </summary>
        private class SpecialGridProps
        {
            public Dictionary<string, bool> ShowInCustomizationProps { get; set; }
        }

        public GridViewStateController(string username, GridControl control)
        {
            _control = control;
            _view = (ColumnView)control.MainView;
            // Resolved once, at construction. If the grid is not yet on a form, the direct
            // parent's name is used, or "_NO_PARENT_" when there is no parent, so file names
            // depend on when the controller is created. For example, form "FormA" with control
            // "grid1" gives "FormA_grid1.xml".
            _parent = control.FindForm() ?? control.Parent;
            var layoutStorageService = new LayoutStorageService(username);

            _jsonSpecialPropsSerialzer = PayrollStringSerializerFactory.Create<SpecialGridProps>(SerializerType.Json);
            // All four paths are fixed here; renaming the form or control afterwards does not
            // change them.
            _fileName = Path.Combine(layoutStorageService.GetStoragePath(), GetLayoutFileName());
            _fileNameDefault = Path.Combine(layoutStorageService.GetStoragePath(), GetDefaultLayoutFileName());
            _fileSpecialProps = Path.Combine(layoutStorageService.GetStoragePath(), GetSpecialPropsFileName());
            _fileSpecialPropsDefault = Path.Combine(layoutStorageService.GetStoragePath(), GetSpecialPropsFileNameDefault());
            InitListeners();
        }

        private string GetFormName()
        {
            return _parent?.Name ?? "_NO_PARENT_";
        }

        private string GetLayoutFileName()
        {
            return GetFormName() + "_" + _control.Name + ".xml";
        }

        private string GetDefaultLayoutFileName()
        {
            return GetFormName() + "_" + _control.Name + "_DEFAULT.xml";
        }

        private string GetSpecialPropsFileNameDefault()
        {
            return GetFormName() + "_" + _control.Name + "_GridProps_DEFAULT.json";
        }

        private string GetSpecialPropsFileName()
        {
            return GetFormName() + "_" + _control.Name + "_GridProps.json";
        }

        public void Restore()
        {
            // Applying a layout raises the sorting and grouping events that call Store, so storing
            // is blocked until the restore ends.
            _dontStore = true;
            // The user file wins and the default is the fallback; when neither exists,
            // RestoreLayout does nothing.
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
            _dontStore = false;
        }

        public void RestoreDefault()
        {
            // Removing the user file makes later Restore calls use the default. A failed delete is
            // swallowed, so the user file still takes precedence next time.
            RestoreLayout(_fileNameDefault, _fileSpecialPropsDefault);

            if (!File.Exists(_fileName))
                return;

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
                return;
            Logger.Debug("--->storing layout:" + _fileName);

            _view.SaveLayoutToXml(_fileName);
            SerializeSpecialProps(_fileSpecialProps);
        }

        public void StoreDefault(bool force = false)
        {
            // Writes only when no default exists yet or force is set, so the first stored state
            // stays the baseline.
            if (!File.Exists(_fileNameDefault) | force)
            {
                Logger.Debug("--->storing layout:" + _fileNameDefault);
                _view.SaveLayoutToXml(_fileNameDefault);
                SerializeSpecialProps(_fileSpecialPropsDefault);
            }
        }

        private void InitListeners()
        {
            _view.ColumnPositionChanged += ColumnPositionChanged;
            _view.EndGrouping += EndGrouping;
            _view.EndSorting += EndSorting;

            // Width changes are only subscribed for GridView, which is where that event is raised.
            if (_view is GridView gridView)
                gridView.ColumnWidthChanged += ColumnWidthChanged;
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

        private void SerializeSpecialProps(string filename)
        {
            // Views other than GridView produce an empty dictionary. Column names must be unique,
            // because Dictionary.Add throws on a duplicate key.
            var showInCustomizationOptions = new Dictionary<string, bool>();
            var gridView = _view as GridView;
            if (gridView != null)
                foreach (GridColumn column in gridView.Columns)
                    showInCustomizationOptions.Add(column.Name, column.OptionsColumn.ShowInCustomizationForm);

            var specialGridProps = new SpecialGridProps
            {
                ShowInCustomizationProps = showInCustomizationOptions
            };

            File.WriteAllText(filename, _jsonSpecialPropsSerialzer.Serialize(specialGridProps));
        }

        private void RestoreLayout(string filename, string specialPropsFilename)
        {
            if (!File.Exists(filename))
                return;

            // Makes sure the view is fully created before the layout is applied to it.
            _control.ForceInitialize();
            _view.RestoreLayoutFromXml(filename);
            // Clears filter and find text after restoring, so a saved layout never brings back a
            // previous filter.
            _view.ActiveFilterCriteria = null;
            _view.FindFilterText = null;

            if (File.Exists(specialPropsFilename))
                DeSerializeSpecialProps(specialPropsFilename);
        }

        private void DeSerializeSpecialProps(string filename)
        {
            var jsonProps = File.ReadAllText(filename);
            var specialProps = _jsonSpecialPropsSerialzer.Deserialize(jsonProps);

            if (!(_view is GridView gridView))
                return;

            if (specialProps?.ShowInCustomizationProps == null)
                return;

            foreach (GridColumn column in gridView.Columns)
            {
                // Columns absent from the file keep their current setting, and file entries for
                // unknown columns are ignored.
                if (specialProps.ShowInCustomizationProps.TryGetValue(column.Name, out var value))
                    column.OptionsColumn.ShowInCustomizationForm = value;
            }
        }

        /// <summary>
        /// Only detaches the event handlers; the stored files remain on disk.
        /// </summary>
        public void Dispose()
        {
            _view.ColumnPositionChanged -= ColumnPositionChanged;
            _view.EndGrouping -= EndGrouping;
            _view.EndSorting -= EndSorting;

            if (_view is GridView gridView)
                gridView.ColumnWidthChanged -= ColumnWidthChanged;
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
