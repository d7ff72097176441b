/*
 * One checklist row: sort key, label text, and a Checked flag that starts false.
 */
namespace SM2.Forms.SalaryCycleFix.Model
{
	public class CheckItem 
	{
		public CheckItem() { }
		public CheckItem(int key, string bezeichnung)
		{
			Key = key;
			Bezeichnung = bezeichnung;
			Checked = false;
		}
		public int Key { get; set; }
		public string Bezeichnung { get; set; }
		public bool Checked { get; set; }
	}
}
