/*
 * Binds the logged-in user's report bookmarks to a DevExpress grid, filtered to the current report
 * language, and turns row clicks into actions. A left click passes the bookmark's ReportKey to the
 * callback given at construction. A right click opens a popup menu whose only item removes the
 * bookmark from the service and from the grid, then raises FavoritesChanged. The constructor only
 * wires handlers, so LoadData or Refresh must run before any rows appear.
 */
using System;
using System.Linq;
using CommonsUI;
using SM2.BIZ;
using SM2.BIZ.ioc;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ.Model;
using SM2.BIZ.Dao;
using SM2.BIZ.Reports;
using SM2.Properties;

namespace SM2.UIModel {
    public class FavoritesGridModel {
        private readonly DevExpress.XtraGrid.Views.Grid.GridView _gridViewFavoriten;
        private readonly DevExpress.XtraGrid.GridControl _gridCtrlFavoriten;
        private readonly ReportBookmarksService _reportBookmarksService = Bootstrapper.GetInstance<ReportBookmarksService>();
        private readonly ReportDao _reportDao = new ReportDao();
        private readonly Action<int> _selectedAction;

        public event EventHandler FavoritesChanged;
        

        protected virtual void OnFavoritesChanged(EventArgs e)
        {
            FavoritesChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Matches the EventHandler signature, so it can be subscribed directly to another object's
        /// event to reload the grid.
        /// </summary>
        public void Refresh(object sender, EventArgs args) {
            LoadData();
        }

        public FavoritesGridModel(DevExpress.XtraGrid.GridControl ctrl, DevExpress.XtraGrid.Views.Grid.GridView view, Action<int> selectedAction) {
            _gridViewFavoriten = view;
            _gridCtrlFavoriten = ctrl;
            _selectedAction = selectedAction;
            InitEventHandlers();
            _contextMenuBuilder = new PopupContextMenuBuilder<ReportFavoriten>().AddMenuItem(Resources.FavoritesGridModel_FavoritesGridModel_Remove, Resources.Delete_16x16, OnItemDeleteClick);
        }

        public void LoadData()
        {
            // BeginUpdate and EndUpdate bracket the rebinding so the view repaints once, after the
            // new list is set.
            _gridViewFavoriten.BeginUpdate();
            // Bookmarks whose Language differs from Optionen.ReportLanguage are left out of the
            // grid but not deleted, and they reappear once the language matches again.
            var items = _reportBookmarksService.Load(SessionManager.Current.LoggedInUser.Id)
                .Where(fav => fav.Language == Optionen.ReportLanguage.Language).ToList();
            _gridCtrlFavoriten.DataSource = items;
            _gridViewFavoriten.EndUpdate();
        }

        private readonly CommonsUI.PopupContextMenuBuilder<SM2.BIZ.Model.ReportFavoriten> _contextMenuBuilder;

        private void OnItemDeleteClick(object sender, EventArgs e)
        {
            var fav = _gridViewFavoriten.GetRow(_gridViewFavoriten.FocusedRowHandle) as ReportFavoriten;
            if (fav == null)
                return;
            // When GetReport returns null for the key, the delete uses the key overload instead,
            // so a bookmark can be removed even when its report cannot be loaded.
            var report = _reportDao.GetReport(fav.ReportKey);
            if (report != null)
                _reportBookmarksService.Delete(SessionManager.Current.LoggedInUser.Id, report);
            else
                _reportBookmarksService.Delete(SessionManager.Current.LoggedInUser.Id, fav.ReportKey);
            // Removes the row from the view without calling LoadData again.
            _gridViewFavoriten.DeleteSelectedRows();
            OnFavoritesChanged(EventArgs.Empty);
        }

        private void InitEventHandlers() {
            _gridViewFavoriten.RowClick += gridView1_RowClick;
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e) {
            // A negative handle means the focus is not on a data row, so nothing is opened or
            // shown.
            if (_gridViewFavoriten.FocusedRowHandle < 0)
                return;
            var item = _gridViewFavoriten.GetRow(_gridViewFavoriten.FocusedRowHandle) as ReportFavoriten;
            if (item == null)
                return;
            if (e.Button == System.Windows.Forms.MouseButtons.Left) {
                _selectedAction?.Invoke(item.ReportKey);
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                // The hit info at the click point initialises the menu and gives the point where
                // it is shown.
                var hi = _gridViewFavoriten.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                var popup = new GridViewMenu(_gridViewFavoriten);
                popup.Init(hi);
                var itemGroup = _contextMenuBuilder.Build(item);
                foreach (var menuItem in itemGroup) {
                    popup.Items.Add(menuItem);
                }
                popup.Show(hi.HitPoint);
            }
        }
    }
}
