/*
 * Wraps a DevExpress lookup editor as a client picker. On load it fills the list from the client
 * service, shows each client by name, and passes every change of the edited value to
 * SelectionChanged subscribers. Callers read or set the current client through Selected.
 */
using System;
using System.ComponentModel;
using Commons;
using Commons.API.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminUI.Properties;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;

namespace PayrollAdminUI.UserControls
{
    public partial class ClientSelector : XtraUserControl
    {
        /// <summary>
        /// Resolved when the control is constructed, before InitializeComponent runs, and this
        /// happens in the designer as well.
        /// </summary>
        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();

        public ClientSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A public delegate field rather than an event, so assigning with = replaces all existing
        /// handlers.
        /// </summary>
        public EventHandler<GenericEventArgs<IClient>> SelectionChanged;

        public string ErrorText
        {
            set { lookUpEditMandant.ErrorText = value; }
            get { return lookUpEditMandant.ErrorText; }
        }

        public IClient Selected
        {
            set { lookUpEditMandant.EditValue = value; }
            // Returns null when nothing is selected or the value is not an IClient.
            get { return lookUpEditMandant.EditValue as IClient; }
        }

        private void lookUpEditMandant_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is IClient client)
            {
                e.DisplayText = client.Name;
            }
        }

        private void MandantSelector_Load(object sender, EventArgs e)
        {
            // In the designer the service is not queried and the list stays empty.
            if (DesignMode)
                return;
            
            BindingList<IClient> lst = new BindingList<IClient>(_clientService.GetAll())
            {
                AllowEdit = false, AllowRemove = false, AllowNew = false
            };

            lookUpEditMandant.Properties.DataSource = lst;
            lookUpEditMandant.Update();
        }

        private void lookUpEditMandant_EditValueChanged(object sender, EventArgs e)
        {
            SelectionChanged?.Invoke(this, new GenericEventArgs<IClient>(Selected));
        }
    }
}
