/*
 * Saves and restores a tree list's layout as XML files under a per-user storage path. A second
 * file records each column's ShowInCustomizationForm flag. File names are built from the parent's
 * name and the tree list's name, giving a user pair and a _DEFAULT pair. Column move, sort and
 * width events call Store, which writes the default pair only while the default layout file does
 * not exist yet. Restore loads the user files when the user layout exists and otherwise the
 * defaults. While it runs, _dontStore keeps Store from writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonsUI.Service;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraTreeList;
using Payroll.Serializers;
using Payroll.Serializers.API;
using Payroll.Serializers.Enums;

namespace CommonsUI.Controllers.TreeList
{
    public class TreeListStateController : API.IGridViewStateHandler
    {
        private readonly DevExpress.XtraTreeList.TreeList _control;
        private readonly string _fileName;
        private readonly string _fileNameDefault;
        private readonly string _fileSpecialProps;
        private readonly string _fileSpecialPropsDefault;
        private readonly Control _parent;
        private readonly IPayrollStringSerializer<SpecialTreeProps> _jsonSpecialPropsSerialzer;
        /// <summary>
        /// When true, Store returns without writing. It is set through DontStore and is held true
        /// while Restore runs.
        /// </summary>
        private bool _dontStore = false;

        /// <summary>
        /// All four paths are fixed here from the current parent and control names, so renaming
        /// either control later does not change which files are used. Listeners are attached last,
        /// after the paths exist.
        /// </summary>
        public TreeListStateController(string username, Control parent, DevExpress.XtraTreeList.TreeList control)
        {
            _control = control;
            _parent = parent;
            var service = new LayoutStorageService(username);
            _fileName = Path.Combine(service.GetStoragePath(), GetLayoutFileName());
            _fileNameDefault = Path.Combine(service.GetStoragePath(), GetDefaultLayoutFileName());
            _fileSpecialProps = Path.Combine(service.GetStoragePath(), GetSpecialPropsFileName());
            _fileSpecialPropsDefault = Path.Combine(service.GetStoragePath(), GetSpecialPropsFileNameDefault());
            _jsonSpecialPropsSerialzer = PayrollStringSerializerFactory.Create<SpecialTreeProps>(SerializerType.XmlByManual);
            InitListeners();
        }

        public void DontStore(bool dontStore)
        {
            _dontStore = dontStore;
        }

        private string GetSpecialPropsFileNameDefault()
        {
            return  $"{GetFormName()}_{_control.Name}_TreeProps_DEFAULT.json";
        }

        private string GetSpecialPropsFileName()
        {
            return $"{GetFormName()}_{_control.Name}_TreeProps.json";
        }

        private string GetFormName()
        {
            // The placeholder is used only for the props file names. The layout file names read
            // _parent.Name directly.
            return _parent.Name ?? "_NO_PARENT_";
        }
        

        private string GetLayoutFileName()
        {
            return $"{_parent.Name}_{_control.Name}.xml";
        }

        private string GetDefaultLayoutFileName()
        {
            return $"{_parent.Name}_{_control.Name}_DEFAULT.xml";
        }

        public bool HasDefaultStateStored()
        {
            return File.Exists(_fileNameDefault);
        }

        public void Restore()
        {
            // The flag is reset only when RestoreLayout returns normally, so an exception during
            // restore leaves storing switched off.
            _dontStore = true;
            if (File.Exists(_fileName))
            {
                RestoreLayout(_fileName, _fileSpecialProps);
            }
            else
            {
                RestoreLayout(_fileNameDefault, _fileSpecialPropsDefault);
            }
            _dontStore = false;
        }

        public void RestoreDefault()
        {
            // Loads the defaults, then deletes the user layout so later Restore calls also fall
            // back to the defaults. A failed delete is ignored. The user props file is left in
            // place.
            RestoreLayout(_fileNameDefault, _fileSpecialPropsDefault);
            if (File.Exists(_fileName))
            {
                try
                {
                    File.Delete(_fileName);
                }
                catch (Exception)
                {

                }
            }
        }

        public void Store()
        {
            if (_dontStore)
            {
                return;
            }

            // Only the first call writes anything. Once the default layout file exists, later
            // column changes leave both default files untouched.
            if (!File.Exists(_fileNameDefault))
            {
                _control.SaveLayoutToXml(_fileNameDefault);
                SerializeSpecialProps(_fileSpecialPropsDefault);
            }
        }

        private void InitListeners()
        {
            _control.ColumnPositionChanged += ColumnPositionChanged;
            _control.EndSorting += EndSorting;
            _control.ColumnWidthChanged += ColumnWidthChanged;
        }

        private void ColumnWidthChanged(object sender, ColumnChangedEventArgs e)
        {
            Store();
        }

        private void EndSorting(object sender, EventArgs e)
        {
            Store();
        }

        private void ColumnPositionChanged(object sender, EventArgs e)
        {
            Store();
        }
        
        public void StoreDefault()
        {
            if (!File.Exists(_fileNameDefault))
            {
                // Unlike Store, this writes only the layout, with ControlsOnly restore mode,
                // writes no props file and ignores _dontStore.
                _control.SaveLayoutToXml(_fileNameDefault, new OptionsLayout { PropertiesRestoreMode = PropertiesRestoreMode.ControlsOnly });
            }
        }

        private void SerializeSpecialProps(string filename)
        {
            var dict = new Dictionary<string, bool>();
            // Column names become dictionary keys, so two columns with the same Name make Add
            // throw, and no props file is written.
            foreach (var col in _control.Columns)
            {
                dict.Add(col.Name, col.OptionsColumn.ShowInCustomizationForm);
            }
            File.WriteAllText(filename, _jsonSpecialPropsSerialzer.Serialize(new SpecialTreeProps { ShowInCustomizationProps = dict }));
        }

        private void RestoreLayout(string filename, string specialPropsFilename)
        {
            if (!File.Exists(filename))
            {
                return;
            }

            _control.ForceInitialize();
            _control.RestoreLayoutFromXml(filename);
            // Any filter and find text saved with the layout are cleared after loading, so a
            // restored tree never starts filtered.
            _control.ActiveFilterCriteria = null;
            _control.FindFilterText = null;

            // Without a props file, the column flags stay as the layout left them.
            if (!File.Exists(specialPropsFilename))
            {
                return;
            }
            DeSerializeSpecialProps(specialPropsFilename);
        }

        private void DeSerializeSpecialProps(string filename)
        {
            var propsDict = _jsonSpecialPropsSerialzer.Deserialize(File.ReadAllText(filename));
            if (propsDict?.ShowInCustomizationProps == null)
            {
                return;
            }
            // A column missing from the saved dictionary, such as one whose Name differs from when
            // the file was written, is hidden from the customization form.
            foreach (var col in _control.Columns)
            {
                if (propsDict.ShowInCustomizationProps.TryGetValue(col.Name, out var value))
                {
                    col.OptionsColumn.ShowInCustomizationForm = value;
                }
                else
                {
                    col.OptionsColumn.ShowInCustomizationForm = false;
                }
            }
        }

        /// <summary>
        /// This only removes the three handlers; it does not save any state.
        /// </summary>
        public void Dispose()
        {
            _control.ColumnPositionChanged -= ColumnPositionChanged;
            _control.EndSorting -= EndSorting;
            _control.ColumnWidthChanged -= ColumnWidthChanged;
        }

        /// <summary>
        /// Serialized into the props file. Keys are column Names and values are their
        /// ShowInCustomizationForm flags.
        /// </summary>
        private class SpecialTreeProps
        {
            public Dictionary<string, bool> ShowInCustomizationProps { get; set; }   
        }
    }
}
