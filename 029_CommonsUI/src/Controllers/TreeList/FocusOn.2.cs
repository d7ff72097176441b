/*
 * Lists the two focus targets for tree lists: the tree or the search box.
 */
using CommonsUI.Controllers.Grid;
using DevExpress.XtraTreeList;

namespace CommonsUI.Controllers.TreeList
{
    public enum FocusOn
    {
        Tree,
        Search
    }
}
