/*
 * Shows a drop-down of active users from the user service and lets the caller read or set the
 * chosen user, shown as decorated text in both the edit box and the popup grid. Load fills the
 * list once, and the popup's column handler indexes that same list, so Load must run before the
 * popup draws. The Delete button and the Delete key both clear the selection to null.
 */
using Commons.API.Model;
using Commons;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace PayrollAdminUI.UserControls
{
    internal partial class UserSelector : XtraUserControl
    {
        private readonly PayrollAdminBIZ.API.Service.IUserService _userService = Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IUserService>();

        private List<IUser> _allActiveUsers;

        public UserSelector()
        {
            InitializeComponent();
        }

        public string ErrorText { get => gridLookUpEdit1.ErrorText; set => gridLookUpEdit1.ErrorText = value; }
        public IUser Selected { get => gridLookUpEdit1.EditValue as IUser; set => gridLookUpEdit1.EditValue = value; }

        private void gridLookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if( e.Value is IUser cat)
            {
                e.DisplayText = UserDecorator.Decorate(cat);
            }
        }
               
        private void UserSelector_Load(object sender, EventArgs e)
        {
            // Skips the service call when the control is hosted in the designer.
            if(DesignMode) return;

            var all = _userService.GetAll();

            // Deactivated and deleted users are left out, so only active ones can be picked.
            _allActiveUsers = all.Where(x => !x.Deactivated && !x.Deleted).ToList();

            // The binding list wraps this same list, so the grid's source row indexes match
            // positions in it; edit, remove and add are turned off.
            var biList = new BindingList<IUser>(_allActiveUsers)
            {
                AllowEdit = false,
                AllowRemove = false,
                AllowNew = false
            };
            
            gridLookUpEdit1.Properties.DataSource = biList;
            gridLookUpEdit1.Update();
        }

        private void gridLookUpEdit1View_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows with no user at that source index keep their default text.
            if (!_allActiveUsers.TryGetValue<IUser>(e.ListSourceRowIndex, out IUser d))
                return;

            if (e.Column == gridColumnDisplayText)
            {
                e.DisplayText = UserDecorator.Decorate(d);
                return;
            }
        }

        private void gridLookUpEdit1_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridLookUpEdit1.EditValue = null;
            }
        }

        private void gridLookUpEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                gridLookUpEdit1.EditValue = null;
                // Marks the key as handled so the editor does not also act on it.
                e.Handled = true;
            }
        }
    }
}
