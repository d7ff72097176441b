/*
 * Wraps a permission so its Description holds the text for the given language, read from the
 * matching DescriptionXX property.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Common;

namespace PayrollAdminUI.Model {
	internal class PermissionModel : LocalizedModelBase<IPermission> {
		internal PermissionModel(IPermission source, Language language) : base(source, s => s.DescriptionDE, s => s.DescriptionFR, s => s.DescriptionIT, s => s.DescriptionEN, language) {
		}
	}
}
