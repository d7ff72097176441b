/*
 * Records which groups of an accordion control are expanded and writes them as a JSON list of
 * names and flags. Restore applies them back by matching names. Only elements with the Group style
 * are saved, but on restore any element with a matching name is updated. Names that no longer
 * exist are skipped, and a missing file leaves the control untouched.
 */
using DevExpress.XtraBars.Navigation;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ILayoutStoreableControl = CommonsUI.LayoutStore.ILayoutStoreableControl;
namespace CommonsUI.LayoutStore
{
    /// <summary>
    /// Representa un control AccordionControl que puede ser guardado y restaurado en un archivo json.
    /// </summary>
    public class AccordionStoreableItem : ILayoutStoreableControl
    {
        private readonly AccordionControl _control;
        private readonly string _name;

        public AccordionStoreableItem(AccordionControl control)
        {
            _control = control;
            _name = control.Name;
        }

        public AccordionStoreableItem(AccordionControl control, string name)
        {
            _control = control;
            _name = name;
        }

        public string GetFileName() => $"{_control.GetType()}_{_name}.json";

        public void Save(string path)
        {
            var settingsPath = Path.Combine(path, GetFileName());

            // Builds one entry for each group element that GetElements returns, for example
            // [{"Name":"groupPayroll","IsExpanded":true}].
            var state = _control.GetElements()
                .Where(x => x.Style == ElementStyle.Group)
                .Select(group => new AccordionGroupState
                {
                    Name = group.Name,
                    IsExpanded = group.Expanded
                })
                .ToList();

            File.WriteAllText(settingsPath, JsonConvert.SerializeObject(state));
        }

        public void Restore(string path)
        {
            var settingsPath = Path.Combine(path, GetFileName());

            if (!File.Exists(settingsPath))
                return;

            var saveState = JsonConvert.DeserializeObject<List<AccordionGroupState>>(File.ReadAllText(settingsPath));

            // Entries are applied in file order, and each one searches all elements again.
            foreach (var groupState in saveState)
            {
                // If two elements share a name, only the first one GetElements returns is changed.
                var group = _control.GetElements().FirstOrDefault(x => x.Name == groupState.Name);

                // Groups that were renamed or removed since the save are ignored instead of
                // causing an error.
                if (group != null)
                {
                    group.Expanded = groupState.IsExpanded;
                }
            }
        }
    }

    /// <summary>
    /// Representa el estado de un AccordionGroup para serialización.
    /// </summary>
    public class AccordionGroupState
    {
        public string Name { get; set; }
        public bool IsExpanded { get; set; }
    }
}
