/*
 * Edits one user in a dialog: user fields, password, role, language, the option to use the last
 * client, and the set of clients the user is assigned to. Setting User or UserCopyContext loads
 * data into the controls. The Load handler builds the client lookup and preselects assigned grid
 * rows. The OK button validates the input, reads the controls back into the user and its options,
 * saves them with an optional password, and then syncs the client assignments with the grid's
 * checked rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Tooltip;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Common;
using PayrollAdminUI.Forms.User;
using PayrollAdminUI.Model;
using PayrollAdminUI.Session;
using PayrollAdminUI.UserControls;
using Control = System.Windows.Forms.Control;
using Language = Commons.Language;

namespace PayrollAdminUI.Forms.User;

public partial class UserEditForm : DevExpress.XtraEditors.XtraForm, ILayoutRestoreable
{
	private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

	private readonly IUserService        _userService        = Bootstrapper.GetInstance<IUserService>();
	private readonly IPasswordService    _passwordService    = Bootstrapper.GetInstance<IPasswordService>();
	private readonly IUserRoleClientService    _assignementService = Bootstrapper.GetInstance<IUserRoleClientService>();
	private readonly IClientService      _clientService      = Bootstrapper.GetInstance<IClientService>();
	private readonly IRoleService        _roleService        = Bootstrapper.GetInstance<IRoleService>();
	private readonly IUserOptionsService _userOptionsService = Bootstrapper.GetInstance<IUserOptionsService>();

	/// <summary>
	/// One list instance is bound to the grid and refilled in place by GetClients, so the grid and
	/// the display-text lookup read the same rows.
	/// </summary>
	private readonly List<IClient> _datasource = new();

	/// <summary>
	/// Assignment rows as loaded for the edited user or copied from another user; StoreAssignements
	/// updates and deletes only rows found here.
	/// </summary>
	private List<IUserRoleClient> _assignements = new();

	private IUser? _user;

	/// <summary>
	/// The dialog's caption (WelcomeForm sets it for a new user).
	/// </summary>
	public string Title
	{
		get => Text;
		set => Text = value;
	}

	/// <summary>
	/// All clients that have an Id, keyed by that Id; GetAssignedClients needs it, so it is built
	/// before any preselection.
	/// </summary>
	private Dictionary<int, IClient>? _allClients;

	/// <summary>
	/// Set by ValidatePassword and read by the OK handler to decide whether a password is saved.
	/// </summary>
	private bool _hasToStorePwd;

	private IUserOptions? _userOptions;


	/// <summary>
	/// Filter for GetAssignedClients: with a null user every assignment matches, as for a new user
	/// filled from a copy context, otherwise only rows whose User equals the user's Id.
	/// </summary>
	private readonly Func<IUserRoleClient, IUser, bool> _userAssignement = (role, user) =>
																	   {
																		   if (user != null)
																			   return role.User == user.Id;
																		   return true;
																	   };

	private readonly GridWithMultiSelectionController<IClient> _gridController;

	private readonly List<IUser> _allUserList;

	private readonly MouseScrollController _mouseController;

	public UserEditForm()
	{
		InitializeComponent();
		_mouseController = new MouseScrollController(this);

		roleSelector1.SelectionChanged(UpdateRoleTooltip);

		gridControlAssignedClients.DataSource = _datasource;

		languageSelector1.SetActive(CultureInfoProvider.ActiveCultures);
		languageSelector1.SetSelected(CultureInfoProvider.GetCurrent());

		_allUserList = _userService.GetAll();

		// Grid data comes from GetClients; the column, refresh, search and row-count controls are
		// attached to the same controller, which is created with the session user's login.
		_gridController = (GridWithMultiSelectionController<IClient>)new GridWithMultiSelectionController<IClient>(gridControlAssignedClients, SessionManager.Current.UserAuthContext.User.Login)
						 .DataSourceAction(GetClients)
						 .CustomizeColumnsButton(simpleButtonCustomizeColums)
						 .RefreshButton(simpleButtonRefresh)
						 .SearchControl(searchControl1)
						 .RowCountControl(gridRowCountControl1)
						 .Initialize(true);
	}

	public void RestoreDefault()
	{
		_gridController.RestoreDefaultView();
	}

	public UserCopyContext UserCopyContext
	{
		// Copies language, role and assignments from another user; the client dictionary is
		// rebuilt before preselecting rows because GetAssignedClients reads it.
		set
		{
			languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language)value.Language));

			roleSelector1.Selected = value.Role;
			_assignements          = value.Assignements;

			_allClients = _clientService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);

			_gridController.SetSelectedItems(GetAssignedClients(_user));
		}
	}

	public IUser User
	{
		get
		{
			// The getter first writes the controls back, so it returns the user as currently
			// edited and creates one if none was set.
			FromUI();
			return _user;
		}
		set
		{
			Logger.Debug($"Setting user {value}");
			_user = value;

			// Options and assignments are loaded only for a user that already has an Id; options
			// fall back to a new record linked to that Id.
			if (_user?.Id != null)
			{
				_userOptions = _userOptionsService.GetBy(_user.Id.Value) ?? _userOptionsService.New();

				_userOptions.FKUserId = _user.Id.Value;

				_assignements = _assignementService.GetBy(_user);
			}

			ToUI();
		}
	}

	private void FromUI()
	{
		Logger.Debug("FromUI");

		// A dialog opened without a user gets a new one here.
		if (_user == null)
		{
			_user = _userService.New();
		}

		_user.Login           = textEditLogin.Text;
		_user.Lastname        = textEditLastname.Text;
		_user.Firstname       = textEditFirstname.Text;
		_user.Deactivated     = checkEditDeactivated.Checked;
		_user.Locked          = checkEditLocked.Checked;
		// Needs a selected role that has an Id.
		_user.Role            = roleSelector1.Selected.Id.Value;
		_user.InitialPasswort = checkEditInitialPwd.Checked;

		if (_userOptions == null)
			_userOptions = _userOptionsService.New();

		_userOptions.Language      = (int)languageSelector1.GetSelected().Language;
		_userOptions.UseLastClient = checkEditUseLastClient.Checked;
	}

	private void ToUI()
	{
		Logger.Debug("ToUI");

		textEditLogin.Text        = _user?.Login;
		textEditFirstname.Text    = _user?.Firstname;
		textEditLastname.Text     = _user?.Lastname;
		checkEditDeactivated.Checked = _user?.Deactivated ?? false;
		checkEditInitialPwd.Checked  = _user?.InitialPasswort ?? false;
		checkEditLocked.Checked      = _user?.Locked ?? false;

		// Runs before the early return, so the tooltip matches the current role even when there is
		// no user.
		UpdateRoleTooltip(roleSelector1.Selected);

		// With no user, the role, language and last-client controls keep their current values.
		if (_user == null)
			return;

		roleSelector1.Selected = _roleService.Get(_user.Role);

		if (_userOptions != null)
		{
			languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language)_userOptions.Language));
			checkEditUseLastClient.Checked = _userOptions.UseLastClient;
		}
	}

	private void UpdateRoleTooltip(IRole? role)
	{
		labelControlRoleDesc.Visible = role != null;

		labelControlRoleDesc.SuperTip = TooltipBuilder.GetSuperToolTip(role, GetRoleDescription, 200);
	}

	/// <summary>
	/// Picks the description in the current UI language; any language other than DE, FR, IT or EN
	/// throws.
	/// </summary>
	private string? GetRoleDescription(IRole? role)
	{
		if (role == null)
			return null;

		switch (CultureInfoProvider.GetCurrent().Language)
		{
			case Language.DE:
				return role.DescriptionDE;
			case Language.FR:
				return role.DescriptionFR;
			case Language.IT:
				return role.DescriptionIT;
			case Language.EN:
				return role.DescriptionEN;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}

	private void simpleButtonOk_Click(object sender, EventArgs e)
	{
		// The steps run inside a UIAction with ValidateUI as its validation and Close as its
		// post-processing. The user is saved first so that it has an Id for the options and the
		// assignments.
		new UIAction((Form)UIHelper.FindFormInstance<MainViewFluent>("MainViewFluent"), Properties.Resources.Benutzer_editieren, _ =>
		{
			FromUI();
			_userService.Save(_user!);
			_userOptions.FKUserId = _user.Id.Value;
			_userOptionsService.Save(_userOptions);

			DialogResult = DialogResult.OK;

			if (_hasToStorePwd)
			{
				Logger.Debug($"Storing password for {_user}");
				if (!_passwordService.SavePassword(_user, textEditPWD1.Text, false, out var reason))
				{
					NotificationHandler.ShowError(this, reason);
					// A rejected password shows the reason and returns before the assignments are
					// stored; DialogResult is already OK at this point.
					return;
				}
			}

			StoreAssignements();
		}).NoWaitForm().Validate(_ => ValidateUI()).PostProcess(_ => Close()).Execute();
	}

	private void simpleButtonCancel_Click(object sender, EventArgs e)
	{
		DialogResult = DialogResult.Cancel;
		// Clearing the user means a later User getter starts from a new user instead of the edited
		// one.
		_user        = null;
		Close();
	}

	private bool ValidateUI()
	{
		// Every check runs, so each invalid field shows its error at once rather than only the
		// first one.
		var result = true;
		textEditLogin.ErrorText = null;

		if (string.IsNullOrWhiteSpace(textEditLogin.Text))
		{
			textEditLogin.ErrorText = Properties.Resources.Bitte_ausfüllen;
			result                  = false;
		}
		else if (IsLoginAlreadyUsed())
		{
			textEditLogin.ErrorText = Properties.Resources.Login_ist_schon_verwendet;
			result                  = false;
		}

		if (!ValidatePassword())
		{
			textEditPWD1.Text = null;
			textEditPWD2.Text = null;
			result            = false;
		}

		roleSelector1.ErrorText = null;
		if (roleSelector1.Selected == null)
		{
			roleSelector1.ErrorText = Properties.Resources.Bitte_ausfüllen;
			result                  = false;
		}

		return result;
	}

	private bool IsLoginAlreadyUsed()
	{
		// The login compare is exact and case-sensitive; the edited user is excluded by Id, so
		// keeping your own login is allowed.
		return _userService.GetAll().Any(x => x.Login == textEditLogin.Text && !(x.Id == _user?.Id));
	}

	private bool ValidatePassword()
	{
		Logger.Debug($"Validating password for {_user}");

		textEditPWD1.ErrorText = null;
		textEditPWD2.ErrorText = null;

		// Both fields empty and a user present means the password stays unchanged. A
		// whitespace-only entry such as "  " is not empty here, so it reaches the whitespace check
		// below and fails.
		if (string.IsNullOrEmpty(textEditPWD1.Text) && string.IsNullOrEmpty(textEditPWD2.Text) && _user != null)
		{
			_hasToStorePwd = false;
			return true;
		}

		_hasToStorePwd = true;

		if (string.IsNullOrWhiteSpace(textEditPWD1.Text))
		{
			textEditPWD1.ErrorText = Properties.Resources.Bitte_ausfüllen;
			return false;
		}

		if (string.IsNullOrWhiteSpace(textEditPWD2.Text))
		{
			textEditPWD2.ErrorText = Properties.Resources.Bitte_ausfüllen;
			return false;
		}

		// Example: "abc" and "abd" get the mismatch error on the second field; only matching
		// values reach the compliance check.
		if (!textEditPWD1.Text.Equals(textEditPWD2.Text))
		{
			textEditPWD2.ErrorText = Properties.Resources.Passwörter_stimmen_nicht_überein;
			return false;
		}

		if (!_passwordService.CheckPasswordCompliance(textEditPWD1.Text, out var compliance))
		{
			textEditPWD1.ErrorText = compliance;
			return false;
		}

		return true;
	}

	private void UserEditForm_Load(object sender, EventArgs e)
	{
		if (DesignMode)
			return;

		// First throws if no role carries the SysAdmin name.
		var sysAdminRole = _roleService.GetAll().First(x => x.Name == StandardRoles.SysAdmin.Name);

		var sysAdmins = _userService.GetAll().Where(x => !x.Deleted && sysAdminRole.Id.HasValue && x.Role == sysAdminRole.Id.Value).ToList();

		// Exactly one non-deleted sysadmin who is this user counts as the last admin, and then the
		// role and the deactivation cannot be changed. With two sysadmins the count is 2 and both
		// controls stay enabled.
		var lastAdmin = sysAdmins.Count == 1 && _user != null && sysAdmins.First().Id == _user.Id;
		Logger.Debug($"Am I the last admin {lastAdmin}");

		roleSelector1.Enabled = checkEditDeactivated.Enabled = !lastAdmin;

		_allClients = _clientService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);

		_gridController.SetSelectedItems(GetAssignedClients(_user));
	}

	private List<IClient> GetClients()
	{
		Logger.Debug("Refreshing assigned clients");

		_datasource.Clear();
		_datasource.AddRange(_clientService.GetAll());
		return _datasource;
	}

	private void StoreAssignements()
	{
		Logger.Debug("Synchronize assigned clients");

		// Diff of clients: existing A,B against selected B,C deletes A, inserts C, and updates B
		// to the selected role.
		var selected = _gridController.GetSelectedItems();
		var existing = GetAssignedClients(_user);

		var toDelete = existing.Except(selected).ToList();
		Logger.Debug("Assignements to delete: " + string.Join(",", toDelete));

		var toInsert = selected.Except(existing).ToList();
		Logger.Debug("Assignements to insert: " + string.Join(",", toInsert));

		var toUpdate = existing.Intersect(selected).ToList();
		Logger.Debug("Assignements to update: " + string.Join(",", toUpdate));

		var toUpdateIds = toUpdate.Select(x => x.Id.Value).ToList();
		// Only assignment rows of this user for clients in the update set are touched; each gets
		// the currently selected role.
		foreach (var assignement in _assignements.Where(x => x.User == _user.Id.Value && toUpdateIds.Contains(x.Client)).ToList())
		{
			Logger.Debug($"Assignements {assignement} to be updated"); 
			assignement.Role = roleSelector1.Selected.Id.Value;
			_assignementService.Save(assignement);
			Logger.Debug($"Assignements {assignement} updated");
		}

		foreach (var client in toInsert)
		{
			var assignement =  _assignementService.New();
			assignement.User = _user.Id.Value;
			assignement.Role = roleSelector1.Selected.Id.Value;
			assignement.Client = client.Id.Value;
			_assignementService.Save(assignement);
			Logger.Debug($"Assignements {assignement} stored");
		}

		var toDeleteIds = toDelete.Select(x => x.Id.Value).ToList();
		// Deletions run last, after updates and inserts.
		foreach (var assignement in _assignements.Where(x => x.User == _user.Id.Value && toDeleteIds.Contains(x.Client)).ToList())
		{
			Logger.Debug($"Assignements {assignement} to be deleted");
			_assignementService.Delete(assignement);
			Logger.Debug($"Assignements {assignement} deleted");
		}
	}

	private List<IClient> GetAssignedClients(IUser user)
	{
		// Distinct client Ids, so several rows for one client yield it once; Ids missing from the
		// dictionary are skipped.
		var clientIds = _assignements.Where(x => _userAssignement(x, user)).Select(x => x.Client).Distinct().ToList();
		var clients = new List<IClient>();

		foreach (var id in clientIds)
			if (_allClients.TryGetValue(id, out var client))
				clients.Add(client);

		return clients;
	}

	private void gridViewAssignedClients_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
	{
		var client = gridViewAssignedClients.GetRow(e.RowHandle) as IClient;
		// Deactivated clients are drawn struck through in every cell of their row.
		if (client is { Deactivated: true })
			e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
	}

	private void gridViewAssignedClients_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
	{
		// Rows that cannot be resolved from the shared data source keep their default text.
		if (!_datasource.TryGetValue(e.ListSourceRowIndex, out var client))
			return;

		if (e.Column == colStellvertreter)
		{
			if (client.Stellvertreter.HasValue)
			{
				// The two user columns hold user Ids; they are shown through the user list loaded
				// once in the constructor.
				var stellvertreter = _allUserList.FirstOrDefault(x => x.Id.HasValue && x.Id.Value == client.Stellvertreter.Value);

				e.DisplayText = UserDecorator.Decorate(stellvertreter);
			}
		}

		if (e.Column == colVerantwortlicher)
		{
			if (client.Verantwortlicher.HasValue)
			{
				var stellvertreter = _allUserList.FirstOrDefault(x => x.Id.HasValue && x.Id.Value == client.Verantwortlicher.Value);

				e.DisplayText = UserDecorator.Decorate(stellvertreter);
			}
		}
	}
}
