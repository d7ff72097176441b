/*
 * Supplies a skin's two name strings, building a new array on each read.
 */
namespace DevExpress.UserSkins {
	public class ObbenixStandard {
		public ObbenixStandard() {}
		public string[] SkinInfo1 { get { return new string[] { "WXI Obbenix Standard", "wxi obbenix standard."}; } } 
	}
}
