/*
 * Names two focus targets for a tree list: the tree or the search.
 */
namespace CommonsUI.Controllers.TreeList;

public enum FocusOn
{
    Tree,
    Search
}
