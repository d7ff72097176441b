/*
 * Persists the splitter position of a DevExpress split container as JSON, in a file named after
 * the control's type and the given name. Restore sets the position back only when that file
 * exists.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.IO;

namespace CommonsUI.LayoutStore
{
	public class SplitPanelStoreableItem : ILayoutStoreableControl
	{
		private readonly SplitContainerControl _control;
		private readonly string _name;

		public SplitPanelStoreableItem(SplitContainerControl control)
		{
			_control = control;
			// This defaults the file name to the control's Name. Use the other constructor when
			// two split containers share a name.
			_name = control.Name;
		}

		public SplitPanelStoreableItem(SplitContainerControl control, string name)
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

			var state = new SplitContainerState
			{
				SplitterPosition = _control.SplitterPosition
			};
			File.WriteAllText(file, JsonConvert.SerializeObject(state));
		}

		public void Restore(string path)
		{
			var file = Path.Combine(path, GetFileName());

			if (!File.Exists(file))
			{
				return;
			}

			// A JSON object without SplitterPosition keeps the default 0, which then moves the
			// splitter to position 0.
			var state = JsonConvert.DeserializeObject<SplitContainerState>(File.ReadAllText(file));

			_control.SplitterPosition = state.SplitterPosition;
		}
	}

	public class SplitContainerState
	{
		public int SplitterPosition { get; set; }
	}
}
