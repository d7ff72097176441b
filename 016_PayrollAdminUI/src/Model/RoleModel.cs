/*
 * Keeps a role's name plus its description in the chosen language, with the base class choosing
 * which of the four description properties is read.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Common;

namespace PayrollAdminUI.Model
{
    internal class RoleModel : LocalizedModelBase<IRole>
    {
        internal RoleModel(IRole source, Language language) : base(source,
            s => s.DescriptionDE, s => s.DescriptionFR, s => s.DescriptionIT, s => s.DescriptionEN, language)
        {
            Name = source.Name;
        }

        public string Name { get; }
    }
}
