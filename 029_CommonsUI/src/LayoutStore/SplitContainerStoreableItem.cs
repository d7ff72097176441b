/*
 * Saves one split container's splitter position to a JSON file and puts it back on restore. The
 * caller supplies the folder, and the file name comes from the control's type and a name. If the
 * file is missing, the current position stays.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.IO;
using ILayoutStoreableControl = CommonsUI.LayoutStore.ILayoutStoreableControl;

namespace CommonsUI.LayoutStore
{
    /// <summary>
    /// Representa un control SplitContainerControl que puede ser guardado y restaurado en un archivo json.
    /// </summary>
    public class SplitPanelStoreableItem : ILayoutStoreableControl
    {
        private readonly SplitContainerControl _control;
        private readonly string _name;

        public SplitPanelStoreableItem(SplitContainerControl control)
        {
            _control = control;
            _name = control.Name;
        }

        /// <summary>
        /// This overload gives a separate file to controls that have the same type and Name.
        /// </summary>
        public SplitPanelStoreableItem(SplitContainerControl control, string name)
        {
            _control = control;
            _name = name;
        }

        /// <summary>
        /// For example, a control named split gives
        /// "DevExpress.XtraEditors.SplitContainerControl_split.json".
        /// </summary>
        public string GetFileName() => $"{_control.GetType()}_{_name}.json";

        public void Save(string path)
        {
            var settingsPath = Path.Combine(path, GetFileName());

            // Only the integer position is written, so the file looks like
            // {"SplitterPosition":250}.
            var state = new SplitContainerState
            {
                SplitterPosition = _control.SplitterPosition,
            };

            File.WriteAllText(settingsPath, JsonConvert.SerializeObject(state));
        }

        public void Restore(string path)
        {
            var settingsPath = Path.Combine(path, GetFileName());

            // Returning here keeps the designer or default position the first time a user opens
            // the form.
            if (!File.Exists(settingsPath))
                return;

            var state = JsonConvert.DeserializeObject<SplitContainerState>(File.ReadAllText(settingsPath));
            // The saved value is applied as it stands, with no check against the control's current
            // size.
            _control.SplitterPosition = state.SplitterPosition;
        }
    }

    /// <summary>
    /// Representa el estado de un SplitContainer para serialización.
    /// </summary>
    public class SplitContainerState
    {
        public int SplitterPosition { get; set; }
    }
}
