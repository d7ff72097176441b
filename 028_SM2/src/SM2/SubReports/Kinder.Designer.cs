namespace SM2.SubReports {
    partial class Kinder {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support. Do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kinder));
            this.Db_KindNameVorname = new DevExpress.XtraReports.UI.CalculatedField();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.VonBetrag = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.table3 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Db_KinderZulageBis = new DevExpress.XtraReports.UI.CalculatedField();
            this.BisLoa = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisDatum = new DevExpress.XtraReports.Parameters.Parameter();
            this.Jahr = new DevExpress.XtraReports.Parameters.Parameter();
            this.Db_AusbildBis = new DevExpress.XtraReports.UI.CalculatedField();
            this.VonFibu = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonLoa = new DevExpress.XtraReports.Parameters.Parameter();
            this.Seite1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.VonMonat = new DevExpress.XtraReports.Parameters.Parameter();
            this.DruckenBeiNull = new DevExpress.XtraReports.UI.FormattingRule();
            this.AuchRekap = new DevExpress.XtraReports.UI.FormattingRule();
            this.Db_NameVorname = new DevExpress.XtraReports.UI.CalculatedField();
            this.BisBetrag = new DevExpress.XtraReports.Parameters.Parameter();
            this.MitRekap = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisName = new DevExpress.XtraReports.Parameters.Parameter();
            this.LoaOhneBetragAnzeigen = new DevExpress.XtraReports.Parameters.Parameter();
            this.UmbruchProPerson = new DevExpress.XtraReports.UI.FormattingRule();
            this.VonDatum = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisPersNr = new DevExpress.XtraReports.Parameters.Parameter();
            this.Db_ClientStreet = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_QstFrist = new DevExpress.XtraReports.UI.CalculatedField();
            this.NichtKontierteLoaAusblenden = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisFibu = new DevExpress.XtraReports.Parameters.Parameter();
            this.Db_EmplName = new DevExpress.XtraReports.UI.CalculatedField();
            this.LohnLauf = new DevExpress.XtraReports.Parameters.Parameter();
            this.DatumLeer = new DevExpress.XtraReports.UI.FormattingRule();
            this.Par_BisMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.VonName = new DevExpress.XtraReports.Parameters.Parameter();
            this.FilterName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Par_VonMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.SeitenvorschubProPerson = new DevExpress.XtraReports.Parameters.Parameter();
            this.Kanton = new DevExpress.XtraReports.Parameters.Parameter();
            this.Db_AusbildVon = new DevExpress.XtraReports.UI.CalculatedField();
            this.BisMonat = new DevExpress.XtraReports.Parameters.Parameter();
            this.FilterWert = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisKst = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonKst = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonPersNr = new DevExpress.XtraReports.Parameters.Parameter();
            this.Db_EmplGroup = new DevExpress.XtraReports.UI.CalculatedField();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.tableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Db_KindNameVorname
            // 
            this.Db_KindNameVorname.FieldType = DevExpress.XtraReports.UI.FieldType.String;
            this.Db_KindNameVorname.Name = "Db_KindNameVorname";
            this.Db_KindNameVorname.Scripts.OnGetValue = "Db_KindNameVorname_GetValue";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(SM2.BIZ.ReportDaten.RecordvrPER01300);
            // 
            // VonBetrag
            // 
            this.VonBetrag.Name = "VonBetrag";
            this.VonBetrag.Type = typeof(double);
            this.VonBetrag.ValueInfo = "0";
            this.VonBetrag.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table3});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 52.91666F;
            this.Detail.KeepTogether = true;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            // 
            // table3
            // 
            this.table3.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.table3.Dpi = 254F;
            this.table3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.table3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table3.Name = "table3";
            this.table3.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 254F);
            this.table3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow3});
            this.table3.Scripts.OnBeforePrint = "table3_BeforePrint";
            this.table3.SizeF = new System.Drawing.SizeF(2664.354F, 52.91666F);
            this.table3.StylePriority.UseBorders = false;
            this.table3.StylePriority.UseFont = false;
            this.table3.StylePriority.UsePadding = false;
            this.table3.StylePriority.UseTextAlignment = false;
            this.table3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow3
            // 
            this.tableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell22,
            this.tableCell23,
            this.tableCell24,
            this.tableCell25,
            this.tableCell26,
            this.tableCell27,
            this.tableCell28});
            this.tableRow3.Dpi = 254F;
            this.tableRow3.Name = "tableRow3";
            this.tableRow3.Weight = 1;
            // 
            // tableCell22
            // 
            this.tableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChildName")});
            this.tableCell22.Dpi = 254F;
            this.tableCell22.Name = "tableCell22";
            this.tableCell22.Text = "tableCell22";
            this.tableCell22.Weight = 0.9046673774270505D;
            // 
            // tableCell23
            // 
            this.tableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ChildBirthDay", "{0:dd.MM.yyyy}")});
            this.tableCell23.Dpi = 254F;
            this.tableCell23.Name = "tableCell23";
            this.tableCell23.Text = "Geburtsdatum";
            this.tableCell23.Weight = 0.41062565774734167D;
            // 
            // tableCell24
            // 
            this.tableCell24.CanGrow = false;
            this.tableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KinderZulageBis", "{0:dd.MM.yyyy}")});
            this.tableCell24.Dpi = 254F;
            this.tableCell24.Name = "tableCell24";
            this.tableCell24.Text = "tableCell24";
            this.tableCell24.Weight = 0.2887288392629289D;
            this.tableCell24.WordWrap = false;
            // 
            // tableCell25
            // 
            this.tableCell25.CanGrow = false;
            this.tableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AusbZulageVon", "{0:dd.MM.yyyy}")});
            this.tableCell25.Dpi = 254F;
            this.tableCell25.Name = "tableCell25";
            this.tableCell25.Text = "tableCell25";
            this.tableCell25.Weight = 0.317292976529788D;
            this.tableCell25.WordWrap = false;
            // 
            // tableCell26
            // 
            this.tableCell26.CanGrow = false;
            this.tableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AusbZulageBis", "{0:dd.MM.yyyy}")});
            this.tableCell26.Dpi = 254F;
            this.tableCell26.Name = "tableCell26";
            this.tableCell26.Text = "tableCell26";
            this.tableCell26.Weight = 0.29256678497910094D;
            this.tableCell26.WordWrap = false;
            // 
            // tableCell27
            // 
            this.tableCell27.CanGrow = false;
            this.tableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "QSTBis", "{0:dd.MM.yyyy}")});
            this.tableCell27.Dpi = 254F;
            this.tableCell27.Name = "tableCell27";
            this.tableCell27.Text = "tableCell27";
            this.tableCell27.Weight = 0.393059182026895D;
            this.tableCell27.WordWrap = false;
            // 
            // tableCell28
            // 
            this.tableCell28.Dpi = 254F;
            this.tableCell28.Name = "tableCell28";
            this.tableCell28.StylePriority.UseTextAlignment = false;
            this.tableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.tableCell28.Weight = 0.393059182026895D;
            // 
            // Db_KinderZulageBis
            // 
            this.Db_KinderZulageBis.FieldType = DevExpress.XtraReports.UI.FieldType.DateTime;
            this.Db_KinderZulageBis.Name = "Db_KinderZulageBis";
            this.Db_KinderZulageBis.Scripts.OnGetValue = "Db_KinderZulageBis_GetValue";
            // 
            // BisLoa
            // 
            this.BisLoa.Name = "BisLoa";
            this.BisLoa.Type = typeof(int);
            this.BisLoa.ValueInfo = "0";
            this.BisLoa.Visible = false;
            // 
            // BisDatum
            // 
            this.BisDatum.Name = "BisDatum";
            this.BisDatum.Type = typeof(System.DateTime);
            this.BisDatum.ValueInfo = "12/31/9999 23:59:59";
            this.BisDatum.Visible = false;
            // 
            // Jahr
            // 
            this.Jahr.Name = "Jahr";
            this.Jahr.Type = typeof(int);
            this.Jahr.ValueInfo = "2011";
            this.Jahr.Visible = false;
            // 
            // Db_AusbildBis
            // 
            this.Db_AusbildBis.FieldType = DevExpress.XtraReports.UI.FieldType.DateTime;
            this.Db_AusbildBis.Name = "Db_AusbildBis";
            this.Db_AusbildBis.Scripts.OnGetValue = "Db_AusbildBis_GetValue";
            // 
            // VonFibu
            // 
            this.VonFibu.Name = "VonFibu";
            this.VonFibu.Visible = false;
            // 
            // VonLoa
            // 
            this.VonLoa.Name = "VonLoa";
            this.VonLoa.Type = typeof(int);
            this.VonLoa.ValueInfo = "0";
            this.VonLoa.Visible = false;
            // 
            // Seite1
            // 
            this.Seite1.Name = "Seite1";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // VonMonat
            // 
            this.VonMonat.Name = "VonMonat";
            this.VonMonat.Type = typeof(int);
            this.VonMonat.ValueInfo = "1";
            this.VonMonat.Visible = false;
            // 
            // DruckenBeiNull
            // 
            this.DruckenBeiNull.Condition = "[Db_SumJanDez] == 0   And [Parameters.VonLoa] == 0 And [Parameters.BisLoa] == 0 And" +
                " [Parameters.LoaOhneBetragAnzeigen]==false";
            this.DruckenBeiNull.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DruckenBeiNull.Name = "DruckenBeiNull";
            // 
            // AuchRekap
            // 
            this.AuchRekap.Condition = "[Parameters.MitRekap] == true";
            this.AuchRekap.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.AuchRekap.Name = "AuchRekap";
            // 
            // Db_NameVorname
            // 
            this.Db_NameVorname.Expression = "[EmplNo]+\', \'+Trim([EmplName])+ \' \'+[EmplFirstName]";
            this.Db_NameVorname.Name = "Db_NameVorname";
            // 
            // BisBetrag
            // 
            this.BisBetrag.Name = "BisBetrag";
            this.BisBetrag.Type = typeof(double);
            this.BisBetrag.ValueInfo = "0";
            this.BisBetrag.Visible = false;
            // 
            // MitRekap
            // 
            this.MitRekap.Name = "MitRekap";
            this.MitRekap.Type = typeof(bool);
            this.MitRekap.ValueInfo = "False";
            this.MitRekap.Visible = false;
            // 
            // BisName
            // 
            this.BisName.Name = "BisName";
            this.BisName.Visible = false;
            // 
            // LoaOhneBetragAnzeigen
            // 
            this.LoaOhneBetragAnzeigen.Name = "LoaOhneBetragAnzeigen";
            this.LoaOhneBetragAnzeigen.Type = typeof(bool);
            this.LoaOhneBetragAnzeigen.ValueInfo = "False";
            this.LoaOhneBetragAnzeigen.Visible = false;
            // 
            // UmbruchProPerson
            // 
            this.UmbruchProPerson.Condition = "[Parameters.SeitenvorschubProPerson]==True";
            this.UmbruchProPerson.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.UmbruchProPerson.Name = "UmbruchProPerson";
            // 
            // VonDatum
            // 
            this.VonDatum.Name = "VonDatum";
            this.VonDatum.Type = typeof(System.DateTime);
            this.VonDatum.ValueInfo = "1753-01-01";
            this.VonDatum.Visible = false;
            // 
            // BisPersNr
            // 
            this.BisPersNr.Name = "BisPersNr";
            this.BisPersNr.Visible = false;
            // 
            // Db_ClientStreet
            // 
            this.Db_ClientStreet.Expression = "Trim([ClientZip])+\' \'+[ClientCity]";
            this.Db_ClientStreet.Name = "Db_ClientStreet";
            // 
            // Db_QstFrist
            // 
            this.Db_QstFrist.FieldType = DevExpress.XtraReports.UI.FieldType.DateTime;
            this.Db_QstFrist.Name = "Db_QstFrist";
            this.Db_QstFrist.Scripts.OnGetValue = "Db_QstFrist_GetValue";
            // 
            // NichtKontierteLoaAusblenden
            // 
            this.NichtKontierteLoaAusblenden.Name = "NichtKontierteLoaAusblenden";
            this.NichtKontierteLoaAusblenden.Type = typeof(bool);
            this.NichtKontierteLoaAusblenden.ValueInfo = "False";
            this.NichtKontierteLoaAusblenden.Visible = false;
            // 
            // BisFibu
            // 
            this.BisFibu.Name = "BisFibu";
            this.BisFibu.Visible = false;
            // 
            // Db_EmplName
            // 
            this.Db_EmplName.Expression = "Trim([EmplName])+\' \'+[EmplFirstName]";
            this.Db_EmplName.Name = "Db_EmplName";
            // 
            // LohnLauf
            // 
            this.LohnLauf.Name = "LohnLauf";
            this.LohnLauf.Type = typeof(int);
            this.LohnLauf.ValueInfo = "-1";
            this.LohnLauf.Visible = false;
            // 
            // DatumLeer
            // 
            this.DatumLeer.Condition = "GetYear([EmplLeaveDate])==1";
            this.DatumLeer.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DatumLeer.Name = "DatumLeer";
            // 
            // Par_BisMitarbeiter
            // 
            this.Par_BisMitarbeiter.Name = "Par_BisMitarbeiter";
            this.Par_BisMitarbeiter.Scripts.OnGetValue = "Par_BisMitarbeiter_GetValue";
            // 
            // VonName
            // 
            this.VonName.Name = "VonName";
            this.VonName.Visible = false;
            // 
            // FilterName
            // 
            this.FilterName.Name = "FilterName";
            this.FilterName.ValueInfo = "Alle Stellen";
            this.FilterName.Visible = false;
            // 
            // Par_VonMitarbeiter
            // 
            this.Par_VonMitarbeiter.Expression = "Iif(!IsNullOrEmpty([Parameters.VonName]),[Parameters.VonName],[Parameters.VonPersNr" +
    "])";
            this.Par_VonMitarbeiter.Name = "Par_VonMitarbeiter";
            this.Par_VonMitarbeiter.Scripts.OnGetValue = "Par_VonMitarbeiter_GetValue";
            // 
            // SeitenvorschubProPerson
            // 
            this.SeitenvorschubProPerson.Name = "SeitenvorschubProPerson";
            this.SeitenvorschubProPerson.Type = typeof(bool);
            this.SeitenvorschubProPerson.ValueInfo = "False";
            this.SeitenvorschubProPerson.Visible = false;
            // 
            // Kanton
            // 
            this.Kanton.Name = "Kanton";
            this.Kanton.Visible = false;
            // 
            // Db_AusbildVon
            // 
            this.Db_AusbildVon.FieldType = DevExpress.XtraReports.UI.FieldType.DateTime;
            this.Db_AusbildVon.Name = "Db_AusbildVon";
            this.Db_AusbildVon.Scripts.OnGetValue = "Db_AusbildVon_GetValue";
            // 
            // BisMonat
            // 
            this.BisMonat.Name = "BisMonat";
            this.BisMonat.Type = typeof(int);
            this.BisMonat.ValueInfo = "12";
            this.BisMonat.Visible = false;
            // 
            // FilterWert
            // 
            this.FilterWert.Name = "FilterWert";
            this.FilterWert.ValueInfo = "1 = 1";
            this.FilterWert.Visible = false;
            // 
            // BisKst
            // 
            this.BisKst.Name = "BisKst";
            this.BisKst.Visible = false;
            // 
            // VonKst
            // 
            this.VonKst.Name = "VonKst";
            this.VonKst.Visible = false;
            // 
            // VonPersNr
            // 
            this.VonPersNr.Name = "VonPersNr";
            this.VonPersNr.Visible = false;
            // 
            // Db_EmplGroup
            // 
            this.Db_EmplGroup.Expression = "Trim([EmplName])+ \' \'+[EmplFirstName]+[EmplNo]";
            this.Db_EmplGroup.Name = "Db_EmplGroup";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // tableCell21
            // 
            this.tableCell21.Dpi = 254F;
            this.tableCell21.Name = "tableCell21";
            this.tableCell21.Text = "Fr. MitarbeiterIn";
            this.tableCell21.Weight = 0.393059182026895D;
            // 
            // tableCell17
            // 
            this.tableCell17.Dpi = 254F;
            this.tableCell17.Name = "tableCell17";
            this.tableCell17.Text = "QST-Frist";
            this.tableCell17.Weight = 0.393059182026895D;
            // 
            // tableCell20
            // 
            this.tableCell20.Dpi = 254F;
            this.tableCell20.Name = "tableCell20";
            this.tableCell20.Text = "Ausb.-Zul. bis";
            this.tableCell20.Weight = 0.29256678497910094D;
            // 
            // tableCell19
            // 
            this.tableCell19.Dpi = 254F;
            this.tableCell19.Name = "tableCell19";
            this.tableCell19.Text = "Ausb.-Zul. von";
            this.tableCell19.Weight = 0.317292976529788D;
            // 
            // tableCell18
            // 
            this.tableCell18.Dpi = 254F;
            this.tableCell18.Name = "tableCell18";
            this.tableCell18.Text = "Kinderzul. bis";
            this.tableCell18.Weight = 0.2887288392629289D;
            // 
            // tableCell16
            // 
            this.tableCell16.Dpi = 254F;
            this.tableCell16.Name = "tableCell16";
            this.tableCell16.Text = "Geburtsdatum";
            this.tableCell16.Weight = 0.41062565774734167D;
            // 
            // tableCell15
            // 
            this.tableCell15.Dpi = 254F;
            this.tableCell15.Name = "tableCell15";
            this.tableCell15.Text = "Name";
            this.tableCell15.Weight = 0.9046673774270505D;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell15,
            this.tableCell16,
            this.tableCell18,
            this.tableCell19,
            this.tableCell20,
            this.tableCell17,
            this.tableCell21});
            this.tableRow2.Dpi = 254F;
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.Weight = 1;
            // 
            // table2
            // 
            this.table2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.table2.Dpi = 254F;
            this.table2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.table2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table2.Name = "table2";
            this.table2.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 254F);
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow2});
            this.table2.SizeF = new System.Drawing.SizeF(2664.354F, 52.91666F);
            this.table2.StylePriority.UseBorders = false;
            this.table2.StylePriority.UseFont = false;
            this.table2.StylePriority.UsePadding = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table2});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 52.91666F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("fk_mitarbeiter", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // Kinder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.GroupFooter1,
            this.GroupHeader1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.Db_NameVorname,
            this.Par_VonMitarbeiter,
            this.Par_BisMitarbeiter,
            this.Db_EmplGroup,
            this.Db_ClientStreet,
            this.Db_EmplName,
            this.Db_KindNameVorname,
            this.Db_KinderZulageBis,
            this.Db_AusbildVon,
            this.Db_AusbildBis,
            this.Db_QstFrist});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.DruckenBeiNull,
            this.DatumLeer,
            this.UmbruchProPerson,
            this.AuchRekap,
            this.Seite1});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.VonPersNr,
            this.BisPersNr,
            this.VonMonat,
            this.BisMonat,
            this.Jahr,
            this.VonLoa,
            this.BisLoa,
            this.VonBetrag,
            this.BisBetrag,
            this.MitRekap,
            this.LoaOhneBetragAnzeigen,
            this.SeitenvorschubProPerson,
            this.VonName,
            this.BisName,
            this.Kanton,
            this.LohnLauf,
            this.VonDatum,
            this.BisDatum,
            this.VonFibu,
            this.BisFibu,
            this.VonKst,
            this.BisKst,
            this.NichtKontierteLoaAusblenden,
            this.FilterName,
            this.FilterWert});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RequestParameters = false;
            this.ScriptsSource = resources.GetString("$this.ScriptsSource");
            this.SnapGridSize = 31.75F;
            this.Version = "17.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Kinder_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.CalculatedField Db_KindNameVorname;
        private DevExpress.XtraReports.Parameters.Parameter VonBetrag;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable table3;
        private DevExpress.XtraReports.UI.XRTableRow tableRow3;
        private DevExpress.XtraReports.UI.XRTableCell tableCell22;
        private DevExpress.XtraReports.UI.XRTableCell tableCell23;
        private DevExpress.XtraReports.UI.XRTableCell tableCell24;
        private DevExpress.XtraReports.UI.XRTableCell tableCell25;
        private DevExpress.XtraReports.UI.XRTableCell tableCell26;
        private DevExpress.XtraReports.UI.XRTableCell tableCell27;
        private DevExpress.XtraReports.UI.XRTableCell tableCell28;
        private DevExpress.XtraReports.UI.CalculatedField Db_KinderZulageBis;
        private DevExpress.XtraReports.Parameters.Parameter BisLoa;
        private DevExpress.XtraReports.Parameters.Parameter BisDatum;
        private DevExpress.XtraReports.Parameters.Parameter Jahr;
        private DevExpress.XtraReports.UI.CalculatedField Db_AusbildBis;
        private DevExpress.XtraReports.Parameters.Parameter VonFibu;
        private DevExpress.XtraReports.Parameters.Parameter VonLoa;
        private DevExpress.XtraReports.UI.FormattingRule Seite1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.Parameters.Parameter VonMonat;
        private DevExpress.XtraReports.UI.FormattingRule DruckenBeiNull;
        private DevExpress.XtraReports.UI.FormattingRule AuchRekap;
        private DevExpress.XtraReports.UI.CalculatedField Db_NameVorname;
        private DevExpress.XtraReports.Parameters.Parameter BisBetrag;
        private DevExpress.XtraReports.Parameters.Parameter MitRekap;
        private DevExpress.XtraReports.Parameters.Parameter BisName;
        private DevExpress.XtraReports.Parameters.Parameter LoaOhneBetragAnzeigen;
        private DevExpress.XtraReports.UI.FormattingRule UmbruchProPerson;
        private DevExpress.XtraReports.Parameters.Parameter VonDatum;
        private DevExpress.XtraReports.Parameters.Parameter BisMonat;
        private DevExpress.XtraReports.Parameters.Parameter BisPersNr;
        private DevExpress.XtraReports.UI.CalculatedField Db_ClientStreet;
        private DevExpress.XtraReports.UI.CalculatedField Db_QstFrist;
        private DevExpress.XtraReports.Parameters.Parameter NichtKontierteLoaAusblenden;
        private DevExpress.XtraReports.Parameters.Parameter BisFibu;
        private DevExpress.XtraReports.UI.CalculatedField Db_EmplName;
        private DevExpress.XtraReports.Parameters.Parameter LohnLauf;
        private DevExpress.XtraReports.UI.FormattingRule DatumLeer;
        private DevExpress.XtraReports.UI.CalculatedField Par_BisMitarbeiter;
        private DevExpress.XtraReports.Parameters.Parameter VonName;
        private DevExpress.XtraReports.Parameters.Parameter FilterName;
        private DevExpress.XtraReports.UI.CalculatedField Par_VonMitarbeiter;
        private DevExpress.XtraReports.Parameters.Parameter SeitenvorschubProPerson;
        private DevExpress.XtraReports.Parameters.Parameter Kanton;
        private DevExpress.XtraReports.UI.CalculatedField Db_AusbildVon;
        private DevExpress.XtraReports.Parameters.Parameter FilterWert;
        private DevExpress.XtraReports.Parameters.Parameter BisKst;
        private DevExpress.XtraReports.Parameters.Parameter VonKst;
        private DevExpress.XtraReports.Parameters.Parameter VonPersNr;
        private DevExpress.XtraReports.UI.CalculatedField Db_EmplGroup;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRTableCell tableCell21;
        private DevExpress.XtraReports.UI.XRTableCell tableCell17;
        private DevExpress.XtraReports.UI.XRTableCell tableCell20;
        private DevExpress.XtraReports.UI.XRTableCell tableCell19;
        private DevExpress.XtraReports.UI.XRTableCell tableCell18;
        private DevExpress.XtraReports.UI.XRTableCell tableCell16;
        private DevExpress.XtraReports.UI.XRTableCell tableCell15;
        private DevExpress.XtraReports.UI.XRTableRow tableRow2;
        private DevExpress.XtraReports.UI.XRTable table2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
