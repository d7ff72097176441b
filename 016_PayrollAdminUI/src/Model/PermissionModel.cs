/*
 * Keeps only a permission's description in the given language, by handing the four per-language
 * description properties to the base class.
 */
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Common;

namespace PayrollAdminUI.Model
{
    internal class PermissionModel : LocalizedModelBase<IPermission>
    {
        internal PermissionModel(IPermission source, Language language) : base(source,
            s => s.DescriptionDE, s => s.DescriptionFR, s => s.DescriptionIT, s => s.DescriptionEN, language)
        {
            
        }
    }
}
