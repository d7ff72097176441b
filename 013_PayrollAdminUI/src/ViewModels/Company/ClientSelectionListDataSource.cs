/*
 * Wraps clients with a Selected flag for a bindable selection list. Each item forwards every
 * IClient member to the wrapped model, so edits made through the item change that model, while
 * Selected lives only on the item. ClientSelectionListDataSource is a BindingList of these items
 * and raises list-change notifications when items are added or removed.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.ViewModels.Company
{
	public class ClientSelectionListItemViewModel : IClient
	{
		/// <summary>
		/// This field holds the wrapped client. Reads and writes pass straight through to it, so
		/// the item is a live view of that client.
		/// </summary>
		private IClient _model;

		/// <summary>
		/// The model is not null-checked, so a null model throws on the first member access.
		/// </summary>
		public ClientSelectionListItemViewModel(IClient model, bool selected)
		{
			_model = model;
			Selected = selected;
		}

		/// <summary>
		/// Selected is kept only on this item and is never written to the model.
		/// </summary>
		public bool Selected { get; set; }
		public string Name { get => _model.Name; set => _model.Name = value; }
		public string Catalog { get => _model.Catalog; set => _model.Catalog = value; }
		public int DbServer { get => _model.DbServer; set => _model.DbServer = value; }
		public int? Verantwortlicher { get => _model.Verantwortlicher; set => _model.Verantwortlicher = value; }
		public int? Stellvertreter { get => _model.Stellvertreter; set => _model.Stellvertreter = value; }
		public bool Deactivated { get => _model.Deactivated; set => _model.Deactivated = value; }
		public bool Vorlage { get => _model.Vorlage; set => _model.Vorlage = value; }
		public double Version { get => _model.Version; set => _model.Version = value; }
		public bool HasToBeMigrated { get => _model.HasToBeMigrated; set => _model.HasToBeMigrated = value; }
		public int ActiveEmployeesCount { get => _model.ActiveEmployeesCount; set => _model.ActiveEmployeesCount = value; }
		public int CompanyId { get => _model.CompanyId; set => _model.CompanyId = value; }
		public int? Id { get => _model.Id; set => _model.Id = value; }
		public System.DateTime CreatedOn { get => _model.CreatedOn; set => _model.CreatedOn = value; }
		public System.DateTime? UpdatedOn { get => _model.UpdatedOn; set => _model.UpdatedOn = value; }
		public int? CreatedBy { get => _model.CreatedBy; set => _model.CreatedBy = value; }
		public int? UpdatedBy { get => _model.UpdatedBy; set => _model.UpdatedBy = value; }
	}

	public class ClientSelectionListDataSource : BindingList<ClientSelectionListItemViewModel>
	{
		
	}
}
