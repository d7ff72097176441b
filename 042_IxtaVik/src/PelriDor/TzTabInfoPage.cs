/*
 * Builds a tab page filled by a details-view ListView with single full-row selection, grid lines
 * and columns the user can reorder.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PelriDor
{
	/// <summary>
	/// TzTabInfoPage extends TzTabPage
	/// </summary>
	public class TzTabInfoPage : TzTabPage
	{
		public ListView ListView;

		public TzTabInfoPage()
			: base()
		{
			ListView = new ListView();
			// Keeps the selected row highlighted while the list does not have focus.
			ListView.HideSelection = false;
			ListView.View = View.Details;
			ListView.LabelEdit = false;
			ListView.AllowColumnReorder = true;
			ListView.CheckBoxes = false;
			ListView.FullRowSelect = true;
			ListView.GridLines = true;
			ListView.MultiSelect = false;

			ListView.Dock = DockStyle.Fill;
			ListView.Location = new System.Drawing.Point(0, 30);
			ListView.Size = this.Size;

			// Create columns for the items and subitems.
			ListView.Columns.Add("", 0, HorizontalAlignment.Left);
			// The zero-width column added just above holds each item's own text, which stays
			// hidden. Visible values therefore go in subitems 1 to 5, in the order of these
			// headers.
			ListView.Columns.Add("#", 40, HorizontalAlignment.Left);
			ListView.Columns.Add("Command", 220, HorizontalAlignment.Left);
			ListView.Columns.Add("Start Time", 120, HorizontalAlignment.Left);
			ListView.Columns.Add("End Time", 120, HorizontalAlignment.Left);
			ListView.Columns.Add("Result", 220, HorizontalAlignment.Left);
			Controls.Add(ListView);
		}
	}
}
