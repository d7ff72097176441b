/*
 * Shows the users from the user service in a read-only grid, each paired with its role, and opens
 * a modal UserEditForm to add, edit or copy a user. RefreshData is the single reload path:
 * it fetches all users, hides deactivated ones unless the check box is ticked, and refills the
 * list the grid is bound to. It runs when the grid loads, when the check box changes, and after
 * any dialog closes with OK. Roles are fetched once in the constructor and reused on every
 * refresh. The edit and copy buttons are enabled only while a valid row has focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms.User
{
    public partial class UserListForm : XtraForm
    {

        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();
        private readonly IUserOptionsService _userOptionsService = Bootstrapper.GetInstance<IUserOptionsService>();
        private readonly IUserRoleClientService _userRoleClientService = Bootstrapper.GetInstance<IUserRoleClientService>();


        /// <summary>
        /// The grid stays bound to this one instance; refreshes only clear and refill its contents.
        /// </summary>
        private readonly BindingList<UserRoleModel> _userList;
        private List<Commons.API.Model.IUser> _allUserList;
        /// <summary>
        /// Loaded only once, so role changes made while this form is open are not picked up by
        /// later refreshes.
        /// </summary>
        private readonly List<PayrollAdminBIZ.API.Model.IRole> _allRoleList;


        public UserListForm()
        {
            InitializeComponent();

            _allRoleList = _roleService.GetAll();
            
            _userList = new BindingList<UserRoleModel> { AllowEdit = true, AllowNew = true, AllowRemove = true };
            gridControl.DataSource = _userList;

            // Both buttons stay disabled until gridView_FocusedRowChanged sees a valid focused
            // row.
            simpleButtonEditieren.Enabled = simpleButtonCopy.Enabled = false;
        }

        public void RefreshData()
        {
            _userList.Clear();

            _allUserList = _userService.GetAll().ToList();

            // For example, with three users of which one is deactivated, the unchecked box gives
            // two rows and the checked box gives all three, with the deactivated one drawn struck
            // through.
            var rows = checkEditShowInactive.Checked ? _allUserList : _allUserList.Where(x => !x.Deactivated); 

            foreach (var item in rows)
            {
                // A user whose Role matches no role with a non-null Id gets a null role in its
                // model.
                var role = _allRoleList.FirstOrDefault(x => x.Id.HasValue && x.Id.Value == item.Role);

                _userList.Add(new UserRoleModel(item, role));
            }

            gridView.RefreshData();
        }

        private Commons.API.Model.IUser GetSelected()
        {
            var row = gridView.GetFocusedRow() as UserRoleModel;

            // Null when no row is focused, which ShowEditForm treats as adding a new user.
            return row?.User;
        }

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            ShowEditForm(GetSelected());
        }

        private void ShowEditForm(Commons.API.Model.IUser selected)
        {
            var uiAction = new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Resources.User_editieren, args =>
            {
                // A null user opens the dialog with the add title; otherwise the title shows the
                // user's login.
                var f = new UserEditForm { User = selected, Text = selected != null ? string.Format(Resources.Benutzerprofil__0_, selected.Login) : Resources.Benutzerprofil_hinzufügen}; 
                           
                if(f.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshData();
                }
            });

            uiAction.NoWaitForm();
            uiAction.Execute();
        }

        private void simpleButtonEditieren_Click(object sender, EventArgs e)
        {
            ShowEditForm(GetSelected());
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void gridControl_Load(object sender, EventArgs e)
        {
            // Skips the service calls while the form is hosted in the designer.
            if (DesignMode)
            {
                return;
            }

            RefreshData();
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var isvalid = gridView.IsValidRowHandle(e.FocusedRowHandle);

            simpleButtonEditieren.Enabled = simpleButtonCopy.Enabled = isvalid;
        }

        private void checkEditShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = gridView.GetRow(e.RowHandle) as UserRoleModel;

            if(row != null && row.User.Deactivated)
            {
                // Builds a strikeout variant of the cell's current font for every cell of a
                // deactivated user.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
            }
        }

        private void simpleButtonCopy_Click(object sender, EventArgs e)
        {
            var row = gridView.GetFocusedRow();

            // Does nothing unless the focused row is a UserRoleModel.
            if(!(row is UserRoleModel selected))
            {
                return;
            }

            var uiAction = new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Resources.User_editieren, args =>
            {
                var user = selected.User;
                // Requires the copied user to have an Id value, because Id.Value throws
                // InvalidOperationException when it is null.
                var userOptions = _userOptionsService.GetBy(user.Id.Value);

                // If the user has no options record, the default culture's language is used.
                var language = userOptions?.Language ?? (int)Commons.CultureInfoProvider.GetDefault().Language;
                var assignements = _userRoleClientService.GetBy(user);

                var copyContext = new UserCopyContext()
                {
                    Language = language,
                    Role = selected.Role,
                    Assignements = assignements
                };

                // Only the copy context is passed, carrying language, role and client assignments;
                // the dialog's User property is left unset.
                var editForm = new UserEditForm { UserCopyContext = copyContext, Text = string.Format(Resources.Benutzerprofil_kopieren_von__0_, user.Login) };

                if(editForm.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshData();
                }

            });

            uiAction.NoWaitForm();
            uiAction.Execute();
        }

        private void gridView_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Finds the filter-button element inside the header being drawn.
            DevExpress.Utils.Drawing.DrawElementInfo ei = e.Info.InnerElements.Where(x => x.ElementInfo is DevExpress.XtraEditors.Drawing.GridFilterButtonInfoArgs).FirstOrDefault();
            if (ei != null)
            {
                // A zero-size rectangle keeps the filter button from being drawn, so column
                // headers show no filter icon.
                ei.Bounds = new System.Drawing.Rectangle(ei.Bounds.Location, new System.Drawing.Size(0, 0));
            }
        }
    }
}
