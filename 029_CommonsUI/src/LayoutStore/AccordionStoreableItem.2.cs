/*
 * Saves and restores which groups of a DevExpress accordion are expanded, as a JSON list of group
 * names and flags. Save collects each group element that GetElements returns. Restore reads the
 * file, if there is one, and applies each stored flag to the element with the same name.
 */
using System.IO;
using System.Linq;

using DevExpress.XtraBars.Navigation;

using Newtonsoft.Json;

namespace CommonsUI.LayoutStore
{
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

		public string GetFileName()
		{
			// Two controls of the same type need different names, or they would share one file.
			return $"{_control.GetType()}_{_name}.json";
		}

		public void Save(string path)
		{
			var file = Path.Combine(path, GetFileName());
			var state = _control
			.GetElements()
			.Where(x => x.Style == ElementStyle.Group)
			.Select(group => new AccordionGroupState
			{
				Name = group.Name,
				IsExpanded = group.Expanded
			}).ToList();

			File.WriteAllText(file, JsonConvert.SerializeObject(state));
		}

		public void Restore(string path)
		{
			var file = Path.Combine(path, GetFileName());

			if (!File.Exists(file))
			{
				return;
			}

			var state = JsonConvert.DeserializeObject<System.Collections.Generic.List<AccordionGroupState>>(File.ReadAllText(file));

			foreach (var g in state)
			{
				// Elements are matched by name only, not by group style. A stored name with no
				// matching element is skipped, so the remaining groups are still restored.
				var control = _control.GetElements().FirstOrDefault(x => x.Name == g.Name);

				if (control != null)
				{
					control.Expanded = g.IsExpanded;
				}
			}
		}
	}

	public class AccordionGroupState
	{
		public string Name { get; set; }

		public bool IsExpanded { get; set; }
	}
}
