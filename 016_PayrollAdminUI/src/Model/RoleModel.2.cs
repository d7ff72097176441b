/*
 * Display model for a role: its description in the given language, plus the role name.
 */
using PayrollAdminUI.Common;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    class RoleModel : LocalizedModelBase<IRole>
    {
        #region Construction & Initialization

        internal RoleModel(IRole source, Language language) :
            base(source, s => s.DescriptionDE, s => s.DescriptionFR, s => s.DescriptionIT, s => s.DescriptionEN, language)
        {
            // The name does not depend on language, so it is copied directly from the source.
            Name = source.Name;
        }

        #endregion Construction & Initialization

        #region Public properties

        public string Name { get; }

        #endregion Public properties
    }
}
