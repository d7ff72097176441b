/*
 * Display model for a permission, showing the description text that matches the given language.
 */
using PayrollAdminUI.Common;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    class PermissionModel : LocalizedModelBase<IPermission>
    {
        #region Construction & Initialization

        /// <summary>
        /// Each lambda reads one of the permission's four language fields, and the base constructor
        /// calls only the matching one.
        /// </summary>
        internal PermissionModel(IPermission source, Language language) :
            base(source, s => s.DescriptionDE, s => s.DescriptionFR, s => s.DescriptionIT, s => s.DescriptionEN, language)
        {
        }

        #endregion Construction & Initialization
    }
}
