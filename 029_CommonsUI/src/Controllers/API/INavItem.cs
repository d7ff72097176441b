/*
 * Navigation entry identified by an integer id, with a title.
 */
using DevExpress.XtraEditors;

namespace CommonsUI.Controllers.API;

public interface INavItem
{
    public int Id { get; set; }
    public string Title { get; set; }
}
