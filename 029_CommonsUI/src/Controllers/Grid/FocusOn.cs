/*
 * Names two focus targets for a grid: the table or the search.
 */
namespace CommonsUI.Controllers.Grid;

public enum FocusOn
{
    Table,
    Search
}
