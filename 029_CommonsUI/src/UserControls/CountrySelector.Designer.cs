using DevExpress.XtraEditors.Controls;

namespace CommonsUI.UserControls
{
    partial class CountrySelector
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LookUpEdit lookUpEditCountrySelector;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookUpEditCountrySelector = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCountrySelector.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpEditCountrySelector
            // 
            this.lookUpEditCountrySelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditCountrySelector.Location = new System.Drawing.Point(0, 0);
            this.lookUpEditCountrySelector.Margin = new System.Windows.Forms.Padding(0);
            this.lookUpEditCountrySelector.Name = "lookUpEditCountrySelector";
            this.lookUpEditCountrySelector.Properties.AutoHeight = false;
            this.lookUpEditCountrySelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditCountrySelector.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 26, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditCountrySelector.Properties.DisplayMember = "Name";
            this.lookUpEditCountrySelector.Properties.NullText = "";
            this.lookUpEditCountrySelector.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lookUpEditCountrySelector.Properties.ShowFooter = false;
            this.lookUpEditCountrySelector.Properties.ShowHeader = false;
            this.lookUpEditCountrySelector.Properties.ShowLines = false;
            this.lookUpEditCountrySelector.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditCountrySelector.Size = new System.Drawing.Size(247, 34);
            this.lookUpEditCountrySelector.TabIndex = 0;
            this.lookUpEditCountrySelector.CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpEditCountrySelector_CustomDisplayText);
            // 
            // CountrySelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookUpEditCountrySelector);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CountrySelector";
            this.Size = new System.Drawing.Size(247, 34);
            this.Load += new System.EventHandler(this.CountrySelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCountrySelector.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
