/*
 * Wraps a role with its name and its description in the given language, taken from the matching
 * DescriptionXX property at construction.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Common;

namespace PayrollAdminUI.Model {
	internal class RoleModel : LocalizedModelBase<IRole> {
		internal RoleModel(IRole source, Language language) : base(source, s => s.DescriptionDE, s => s.DescriptionFR, s => s.DescriptionIT, s => s.DescriptionEN, language) {
			Name = source.Name;
		}

		public string Name { get; }
	}
}
