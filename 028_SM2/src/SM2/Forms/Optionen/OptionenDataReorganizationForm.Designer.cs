namespace SM2.Forms.Optionen
{
    internal partial class OptionenDataReorganizationForm
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion21;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private DevExpress.XtraEditors.LabelControl labelControlEMployee;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager( typeof( OptionenDataReorganizationForm ) );
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlJahrSelektion21 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.labelControlEMployee = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            ( (System.ComponentModel.ISupportInitialize)( this.radioGroup1.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlInfo
            // 
            resources.ApplyResources( this.labelControlInfo, "labelControlInfo" );
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlInfo.ImageOptions.Alignment = ( (System.Drawing.ContentAlignment)( ( System.Drawing.ContentAlignment.MiddleLeft ) ) );
            this.labelControlInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject( "labelControlInfo.ImageOptions.SvgImage" );
            this.labelControlInfo.ImageOptions.SvgImageSize = new System.Drawing.Size( 30, 30 );
            this.labelControlInfo.IndentBetweenImageAndText = 20;
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // xtraUserControlJahrSelektion21
            // 
            this.xtraUserControlJahrSelektion21.ErrorText = "";
            resources.ApplyResources( this.xtraUserControlJahrSelektion21, "xtraUserControlJahrSelektion21" );
            this.xtraUserControlJahrSelektion21.Name = "xtraUserControlJahrSelektion21";
            this.xtraUserControlJahrSelektion21.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion21.Value = null;
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources( this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1" );
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // labelControlEMployee
            // 
            resources.ApplyResources( this.labelControlEMployee, "labelControlEMployee" );
            this.labelControlEMployee.Name = "labelControlEMployee";
            // 
            // simpleButtonExecute
            // 
            this.simpleButtonExecute.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonExecute.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject( "simpleButtonExecute.ImageOptions.SvgImage" );
            this.simpleButtonExecute.ImageOptions.SvgImageSize = new System.Drawing.Size( 20, 20 );
            resources.ApplyResources( this.simpleButtonExecute, "simpleButtonExecute" );
            this.simpleButtonExecute.Name = "simpleButtonExecute";
            this.simpleButtonExecute.Click += new System.EventHandler( this.simpleButtonExecute_Click );
            // 
            // radioGroup1
            // 
            resources.ApplyResources( this.radioGroup1, "radioGroup1" );
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Left;
            this.radioGroup1.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem( resources.GetObject( "radioGroup1.Properties.Items" ), resources.GetString( "radioGroup1.Properties.Items1" ), ( (bool)( resources.GetObject( "radioGroup1.Properties.Items2" ) ) ), resources.GetObject( "radioGroup1.Properties.Items3" ) ),
            new DevExpress.XtraEditors.Controls.RadioGroupItem( resources.GetObject( "radioGroup1.Properties.Items4" ), resources.GetString( "radioGroup1.Properties.Items5" ), ( (bool)( resources.GetObject( "radioGroup1.Properties.Items6" ) ) ), resources.GetObject( "radioGroup1.Properties.Items7" ) )} );
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler( this.radioGroup1_SelectedIndexChanged );
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources( this.xtraUserControlLL1, "xtraUserControlLL1" );
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // OptionenDataReorganizationForm
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.xtraUserControlLL1 );
            this.Controls.Add( this.simpleButtonExecute );
            this.Controls.Add( this.labelControlEMployee );
            this.Controls.Add( this.mitarbeiterSelectorMulti1 );
            this.Controls.Add( this.xtraUserControlJahrSelektion21 );
            this.Controls.Add( this.labelControlInfo );
            this.Controls.Add( this.radioGroup1 );
            this.Name = "DataReorganizationForm";
            ( (System.ComponentModel.ISupportInitialize)( this.radioGroup1.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion
    }
}
