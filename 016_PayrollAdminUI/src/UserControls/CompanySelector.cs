/*
 * Lookup of the companies the caller hands in with SetDataSource. Callers set ErrorText/ReadOnly
 * and read or set Selected.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.UserControls
{
    /// <summary>
    /// Wraps one LookUpEdit docked to the top. The dropdown stays empty until SetDataSource
    /// supplies the list, and no ValueMember is set, so Selected reads and writes the whole
    /// ICompany object as the edit value.
    /// </summary>
    public class CompanySelector : XtraUserControl
    {
        private readonly LookUpEdit lookUpEditCompany;

        public CompanySelector()
        {
            lookUpEditCompany = new LookUpEdit { Name = "lookUpEditCompany", Dock = DockStyle.Top };
            lookUpEditCompany.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            // The single "Name" column and DisplayMember both read the Name property of the list
            // items, so every item handed in must expose it.
            lookUpEditCompany.Properties.Columns.AddRange(new[] { new LookUpColumnInfo("Name") });
            lookUpEditCompany.Properties.DisplayMember = "Name";
            lookUpEditCompany.Properties.ShowHeader = false;
            lookUpEditCompany.Properties.ShowFooter = false;
            // Sets the editor text from the company's Name whenever the value is an ICompany, so a
            // value set through Selected shows its name in the box.
            lookUpEditCompany.CustomDisplayText += lookUpEditCompany_CustomDisplayText;
            Controls.Add(lookUpEditCompany);
            Name = "CompanySelector";
            Size = new System.Drawing.Size(300, 22);
        }

        public string ErrorText
        {
            set { lookUpEditCompany.ErrorText = value; }
            get { return lookUpEditCompany.ErrorText; }
        }

        public bool ReadOnly
        {
            set { lookUpEditCompany.Properties.ReadOnly = value; }
            get { return lookUpEditCompany.Properties.ReadOnly; }
        }

        public ICompany Selected
        {
            set { lookUpEditCompany.EditValue = value; }
            // Gives null when nothing is selected or when the edit value is not an ICompany.
            get { return lookUpEditCompany.EditValue as ICompany; }
        }

        /// <summary>
        /// The editor gets the BindingList as its data source; this is the only way the dropdown
        /// receives items.
        /// </summary>
        public void SetDataSource(BindingList<ICompany> companies)
        {
            lookUpEditCompany.Properties.DataSource = companies;
        }

        private void lookUpEditCompany_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Any other value, such as null, leaves the editor's own display text unchanged.
            if (e.Value is ICompany company)
            {
                e.DisplayText = company.Name;
            }
        }
    }
}
