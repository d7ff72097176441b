/*
 * Saves the EditValue of one DevExpress editor to a JSON file and sets it again on restore. The
 * caller supplies the folder, and the file name is built from the control's type and a name, so
 * Save and Restore on the same instance always use the same file.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.IO;
using ILayoutStoreableControl = CommonsUI.LayoutStore.ILayoutStoreableControl;

namespace CommonsUI.LayoutStore
{
    /// <summary>
    /// Representa un control BaseEdit que puede ser guardado y restaurado en un archivo json.
    /// </summary>
    public class BaseEditStoreableItem : ILayoutStoreableControl
    {
        private readonly BaseEdit _control;
        private readonly string _name;

        /// <summary>
        /// The control's Name becomes part of the file name, so two editors of the same type with
        /// the same Name share one file.
        /// </summary>
        public BaseEditStoreableItem(BaseEdit control)
        {
            _control = control;
            _name = control.Name;
        }

        public BaseEditStoreableItem(BaseEdit control, string name)
        {
            _control = control;
            _name = name;
        }

        /// <summary>
        /// For example, a TextEdit named txtCode gives
        /// "DevExpress.XtraEditors.TextEdit_txtCode.json", because GetType() prints the full type
        /// name.
        /// </summary>
        public string GetFileName() => $"{_control.GetType()}_{_name}.json";

        public void Save(string path)
        {
            var settingsPath = Path.Combine(path, GetFileName());

            var state = new ComboBoxEditState
            {
                Value = _control.EditValue
            };

            File.WriteAllText(settingsPath, JsonConvert.SerializeObject(state));
        }

        public void Restore(string path)
        {
            var settingsPath = Path.Combine(path, GetFileName());

            // If there is no file, nothing has been saved yet, and the editor keeps its current
            // value.
            if (!File.Exists(settingsPath))
                return;

            // Value is typed as object, so Json.NET turns a saved whole number into a long,
            // whatever its original type was.
            var state = JsonConvert.DeserializeObject<ComboBoxEditState>(File.ReadAllText(settingsPath));
            _control.EditValue = state.Value;
        }
    }

    /// <summary>
    /// Representa el estado de un BaseEdit para serialización.
    /// </summary>
    public class ComboBoxEditState
    {
        public object Value { get; set; }
    }
}
