using DevExpress.XtraEditors;

namespace SM2.Dialogs
{
    partial class FirmaReserveLcPersonEditDialog
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmaReserveLcPersonEditDialog));
            this.labelControlBez = new DevExpress.XtraEditors.LabelControl();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
            this.labelControlBis = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCode1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditCode2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCode2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode8 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode16 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode15 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode12 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode14 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode13 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode10 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode20 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode19 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode18 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode17.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBez
            // 
            resources.ApplyResources(this.labelControlBez, "labelControlBez");
            this.labelControlBez.Name = "labelControlBez";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(this.textEditBezeichnung, "textEditBezeichnung");
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.MaxLength = 200;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // dateEditBis
            // 
            resources.ApplyResources(this.dateEditBis, "dateEditBis");
            this.dateEditBis.Name = "dateEditBis";
            this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
            this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlBis
            // 
            resources.ApplyResources(this.labelControlBis, "labelControlBis");
            this.labelControlBis.Name = "labelControlBis";
            // 
            // labelControlCode1
            // 
            resources.ApplyResources(this.labelControlCode1, "labelControlCode1");
            this.labelControlCode1.Name = "labelControlCode1";
            // 
            // textEditCode1
            // 
            resources.ApplyResources(this.textEditCode1, "textEditCode1");
            this.textEditCode1.Name = "textEditCode1";
            this.textEditCode1.Properties.MaxLength = 50;
            // 
            // textEditCode2
            // 
            resources.ApplyResources(this.textEditCode2, "textEditCode2");
            this.textEditCode2.Name = "textEditCode2";
            this.textEditCode2.Properties.MaxLength = 50;
            // 
            // labelControlCode2
            // 
            resources.ApplyResources(this.labelControlCode2, "labelControlCode2");
            this.labelControlCode2.Name = "labelControlCode2";
            // 
            // textEditCode5
            // 
            resources.ApplyResources(this.textEditCode5, "textEditCode5");
            this.textEditCode5.Name = "textEditCode5";
            this.textEditCode5.Properties.MaxLength = 50;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textEditCode6
            // 
            resources.ApplyResources(this.textEditCode6, "textEditCode6");
            this.textEditCode6.Name = "textEditCode6";
            this.textEditCode6.Properties.MaxLength = 50;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditCode8
            // 
            resources.ApplyResources(this.textEditCode8, "textEditCode8");
            this.textEditCode8.Name = "textEditCode8";
            this.textEditCode8.Properties.MaxLength = 50;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // textEditCode7
            // 
            resources.ApplyResources(this.textEditCode7, "textEditCode7");
            this.textEditCode7.Name = "textEditCode7";
            this.textEditCode7.Properties.MaxLength = 50;
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // textEditCode4
            // 
            resources.ApplyResources(this.textEditCode4, "textEditCode4");
            this.textEditCode4.Name = "textEditCode4";
            this.textEditCode4.Properties.MaxLength = 50;
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // textEditCode3
            // 
            resources.ApplyResources(this.textEditCode3, "textEditCode3");
            this.textEditCode3.Name = "textEditCode3";
            this.textEditCode3.Properties.MaxLength = 50;
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // textEditCode16
            // 
            resources.ApplyResources(this.textEditCode16, "textEditCode16");
            this.textEditCode16.Name = "textEditCode16";
            this.textEditCode16.Properties.MaxLength = 50;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // textEditCode15
            // 
            resources.ApplyResources(this.textEditCode15, "textEditCode15");
            this.textEditCode15.Name = "textEditCode15";
            this.textEditCode15.Properties.MaxLength = 50;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // textEditCode12
            // 
            resources.ApplyResources(this.textEditCode12, "textEditCode12");
            this.textEditCode12.Name = "textEditCode12";
            this.textEditCode12.Properties.MaxLength = 50;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEditCode11
            // 
            resources.ApplyResources(this.textEditCode11, "textEditCode11");
            this.textEditCode11.Name = "textEditCode11";
            this.textEditCode11.Properties.MaxLength = 50;
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // textEditCode14
            // 
            resources.ApplyResources(this.textEditCode14, "textEditCode14");
            this.textEditCode14.Name = "textEditCode14";
            this.textEditCode14.Properties.MaxLength = 50;
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // textEditCode13
            // 
            resources.ApplyResources(this.textEditCode13, "textEditCode13");
            this.textEditCode13.Name = "textEditCode13";
            this.textEditCode13.Properties.MaxLength = 50;
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // textEditCode10
            // 
            resources.ApplyResources(this.textEditCode10, "textEditCode10");
            this.textEditCode10.Name = "textEditCode10";
            this.textEditCode10.Properties.MaxLength = 50;
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // textEditCode9
            // 
            resources.ApplyResources(this.textEditCode9, "textEditCode9");
            this.textEditCode9.Name = "textEditCode9";
            this.textEditCode9.Properties.MaxLength = 50;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // textEditCode20
            // 
            resources.ApplyResources(this.textEditCode20, "textEditCode20");
            this.textEditCode20.Name = "textEditCode20";
            this.textEditCode20.Properties.MaxLength = 50;
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // textEditCode19
            // 
            resources.ApplyResources(this.textEditCode19, "textEditCode19");
            this.textEditCode19.Name = "textEditCode19";
            this.textEditCode19.Properties.MaxLength = 50;
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // textEditCode18
            // 
            resources.ApplyResources(this.textEditCode18, "textEditCode18");
            this.textEditCode18.Name = "textEditCode18";
            this.textEditCode18.Properties.MaxLength = 50;
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // textEditCode17
            // 
            resources.ApplyResources(this.textEditCode17, "textEditCode17");
            this.textEditCode17.Name = "textEditCode17";
            this.textEditCode17.Properties.MaxLength = 50;
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // FirmaReserveLcPersonEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.textEditCode20);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textEditCode19);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.textEditCode18);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.textEditCode17);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.textEditCode16);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textEditCode15);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textEditCode12);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textEditCode11);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textEditCode14);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textEditCode13);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textEditCode10);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEditCode9);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEditCode8);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditCode7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditCode4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEditCode3);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEditCode6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditCode5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditCode2);
            this.Controls.Add(this.labelControlCode2);
            this.Controls.Add(this.textEditCode1);
            this.Controls.Add(this.labelControlCode1);
            this.Controls.Add(this.dateEditBis);
            this.Controls.Add(this.labelControlBis);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.labelControlFrom);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlBez);
            this.Controls.Add(this.textEditBezeichnung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "FirmaReserveLcPersonEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode17.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DateEdit dateEditVon;
        private DateEdit dateEditBis;
        private LabelControl labelControlBis;
        private LabelControl labelControlCode1;
        private TextEdit textEditCode1;
        private TextEdit textEditCode2;
        private LabelControl labelControlCode2;
        private TextEdit textEditCode5;
        private LabelControl labelControl2;
        private TextEdit textEditCode6;
        private LabelControl labelControl3;
        private TextEdit textEditCode8;
        private LabelControl labelControl4;
        private TextEdit textEditCode7;
        private LabelControl labelControl5;
        private TextEdit textEditCode4;
        private LabelControl labelControl6;
        private TextEdit textEditCode3;
        private LabelControl labelControl7;
        private TextEdit textEditCode16;
        private LabelControl labelControl8;
        private TextEdit textEditCode15;
        private LabelControl labelControl9;
        private TextEdit textEditCode12;
        private LabelControl labelControl10;
        private TextEdit textEditCode11;
        private LabelControl labelControl11;
        private TextEdit textEditCode14;
        private LabelControl labelControl12;
        private TextEdit textEditCode13;
        private LabelControl labelControl13;
        private TextEdit textEditCode10;
        private LabelControl labelControl14;
        private TextEdit textEditCode9;
        private LabelControl labelControl15;
        private TextEdit textEditCode20;
        private LabelControl labelControl16;
        private TextEdit textEditCode19;
        private LabelControl labelControl17;
        private TextEdit textEditCode18;
        private LabelControl labelControl18;
        private TextEdit textEditCode17;
        private LabelControl labelControl19;
    }
}
