/*
 * Declares restoring either a saved grid view state or its default state.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Controllers.API
{
    public interface IGridViewStateHandler
    {
        void Restore();
        void RestoreDefault();
    }
}
