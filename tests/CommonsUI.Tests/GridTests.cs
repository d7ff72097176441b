/*
 * Exercises the grid helpers against a real DevExpress grid hosted on a form. Each test builds a
 * two-column grid through NewGrid, wires a controller, a state controller or a check-mark
 * selection to it, and then checks rows, restored layouts, kept selections or callbacks. The form
 * and the temporary application data folder belong to one test instance and are released in
 * Dispose. xUnit builds a new instance for each test, so a layout stored in one test is not seen
 * by another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CommonsUI.Tests
{
    /// <summary>
    /// Equality and hash code use only Id. That is why list comparisons such as GetData against
    /// Staff match items by key, whatever the list objects or names are.
    /// </summary>
    public class Employee
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public override bool Equals(object obj) => obj is Employee e && e.Id == Id;
        public override int GetHashCode() => Id;
    }

    // Grids on a form, as the screens build them; layouts go to a fresh application data folder.
    public class GridTests : IDisposable
    {
        private readonly AppDataFolder _appData = new AppDataFolder();
        private readonly Form _form = new Form { Name = "EmployeeForm" };

        public void Dispose()
        {
            _form.Dispose();
            _appData.Dispose();
        }

        /// <summary>
        /// Clears the form before adding the new grid, so the grid made last is the only control on
        /// it. Every grid built here has the same control and column names, so grids built one
        /// after another look alike to the state controller.
        /// </summary>
        private GridControl NewGrid()
        {
            var grid = new GridControl { Name = "gridControlEmployees" };
            var view = new GridView(grid);
            grid.MainView = view;
            view.Columns.AddVisible("Id").Name = "colId";
            view.Columns.AddVisible("Name").Name = "colName";
            _form.Controls.Clear();
            _form.Controls.Add(grid);
            return grid;
        }

        /// <summary>
        /// Shared by all tests. The tests whose grid or controller may change the rows pass a copy,
        /// new List&lt;Employee&gt;(Staff), instead of this list.
        /// </summary>
        private static readonly List<Employee> Staff = new List<Employee>
        {
            new Employee { Id = 1, Name = "Meier" }, new Employee { Id = 2, Name = "Rossi" }, new Employee { Id = 3, Name = "Dubois" }
        };

        [Fact]
        public void Controller_FillsTheGridFromItsDataSource_AndGivesBackTheRows()
        {
            var grid = NewGrid();
            // DataSourceAction is set before Initialize, so the grid is filled from the delegate
            // when it is initialized.
            var controller = new SimpleGridController<Employee>(grid, "anna").DataSourceAction(() => Staff).Initialize();

            var view = (GridView)grid.MainView;
            Assert.Equal(3, view.RowCount);
            // Row handle 1 is the second row in view order. With no sorting or grouping, that is
            // the second list item.
            Assert.Equal("Rossi", ((Employee)view.GetRow(view.GetRowHandle(1))).Name);
            Assert.Equal(Staff, controller.GetData());
        }

        [Fact]
        public void GridLayout_IsStoredForTheUser_AndRestoredForHimOnly()
        {
            var grid = NewGrid();
            var view = (GridView)grid.MainView;
            // Changes both a width and a visibility before storing, so the restore is checked for
            // sizes and for hidden columns.
            view.Columns["Name"].Width = 222;
            view.Columns["Id"].Visible = false;
            new GridViewStateController("anna", grid).Store();

            grid = NewGrid();
            view = (GridView)grid.MainView;
            new GridViewStateController("anna", grid).Restore();
            Assert.Equal(222, view.Columns["Name"].Width);
            Assert.False(view.Columns["Id"].Visible);

            grid = NewGrid();
            view = (GridView)grid.MainView;
            // A different user name finds no stored layout, so this fresh grid keeps its default
            // and the Id column stays visible.
            new GridViewStateController("beat", grid).Restore();
            Assert.True(view.Columns["Id"].Visible);
        }

        [Fact]
        public void MultiSelection_IsKeptOverARefresh()
        {
            var grid = NewGrid();
            var controller = new GridWithMultiSelectionController<Employee>(grid, "anna");
            // StoreSelection is switched on before Initialize. The delegate returns a new list on
            // each call, so after Refresh the rows are different list objects and the selection
            // can only be found again through Equals, that is by Id.
            controller.StoreSelection().DataSourceAction(() => new List<Employee>(Staff)).Initialize();

            controller.SetSelectedItems(new List<Employee> { Staff[0], Staff[2] });
            controller.Refresh();

            // Ids 1 and 3 were selected before the refresh, and the same two must come back in row
            // order.
            Assert.Equal(new[] { 1, 3 }, controller.GetSelectedItems().ConvertAll(x => x.Id));
        }

        [Fact]
        public void CheckMarks_RowsThatMayNotBeChecked_StayOut_AndChangesAreReported()
        {
            var grid = NewGrid();
            var view = (GridView)grid.MainView;
            grid.DataSource = new List<Employee>(Staff);
            var changes = new List<string>();
            // HideCheckBox keeps the row with Id 2 from being checked. The two callbacks append to
            // changes, so the order and number of notifications can be asserted.
            var selection = new GridCheckMarksSelection<Employee>(view)
                .HideCheckBox(e => e.Id == 2) // e.g. a cash payout: no payment file
                .AfterSelectAll(() => changes.Add("all"))
                .AfterDeSelection((e, row, selected) => changes.Add(e.Name + "=" + selected));

            selection.SelectAll();
            // SelectAll checks every row except the hidden one: of three rows, two are selected.
            // GetObjects also counts 2, not the grid's 3 rows.
            Assert.Equal(new[] { "Meier", "Dubois" }, selection.GetSelectedObjects().ConvertAll(x => x.Name));
            Assert.Equal(2, selection.GetObjects().Count);

            // the user unchecks a row, then tries to check the hidden one
            view.UnselectRow(view.GetRowHandle(2));
            // Selecting the hidden row (handle 1) through the view is expected to change nothing
            // and to raise no callback.
            view.SelectRow(view.GetRowHandle(1));

            Assert.Equal(new[] { "Meier" }, selection.GetSelectedObjects().ConvertAll(x => x.Name));
            // SelectAll reports once as "all", not once per row. The uncheck of the third row
            // reports its name with False. Nothing is recorded for the refused check of the hidden
            // row.
            Assert.Equal(new[] { "all", "Dubois=False" }, changes);
        }
    }
}
