/*
 * Persists the edit value of a DevExpress editor as JSON and writes it back on Restore. A missing
 * file leaves the current value unchanged.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.IO;

namespace CommonsUI.LayoutStore
{
	public class BaseEditStoreableItem : ILayoutStoreableControl
	{
		private readonly BaseEdit _control;
		private readonly string _name;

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

		public string GetFileName()
		{
			return $"{_control.GetType()}_{_name}.json";
		}

		public void Save(string path)
		{
			var file = Path.Combine(path, GetFileName());

			// Value is typed object, so Json.NET gives it back as a generic JSON type. For
			// example, an int value comes back as a long, and the editor receives that type.
			var state = new ComboBoxEditState { Value = _control.EditValue };
			File.WriteAllText(file, JsonConvert.SerializeObject(state));
		}

		public void Restore(string path)
		{
			var file = Path.Combine(path, GetFileName());

			if (!File.Exists(file))
			{
				return;
			}

			var state = JsonConvert.DeserializeObject<ComboBoxEditState>(File.ReadAllText(file));
			_control.EditValue = state.Value;
		}
	}

	public class ComboBoxEditState
	{
		public object Value { get; set; }
	}
}
