/*
 * Declares a navigation entry identified by an integer Id and a title.
 */
namespace CommonsUI.Controllers.API
{
    public interface INavItem
    {
        int Id { get; set; }
        string Title { get; set; }
    }
}
