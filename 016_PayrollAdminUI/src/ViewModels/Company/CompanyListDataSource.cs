/*
 * An empty binding list that only fixes the item type to company rows.
 */
using System.ComponentModel;

namespace PayrollAdminUI.ViewModels.Company
{
    public class CompanyListDataSource : BindingList<CompanyListViewModel>
    {
        public CompanyListDataSource() : base()
        {
        }
    }

}
