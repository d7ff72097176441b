namespace SM2.UnboundReports
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using DevExpress.XtraReports.UI;
    using System.Data.SqlClient;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    #endregion Using Directives

    public class LSE : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components;
        private ReportHeaderBand ReportHeader;
        private XRLabel label57;
        private XRLabel label56;
        private XRLabel label29;
        private XRLabel label28;
        private XRLabel label27;
        private XRLabel label26;
        private XRLabel label21;
        private XRLabel label20;
        private XRLabel label9;
        private XRLabel label4;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private XRTable table1;
        private XRTableRow tableRow1;
        private XRTableCell tableCell1;
        private XRLabel label3;
        private XRTableCell tableCell2;
        private XRLabel label5;
        private XRTableCell tableCell3;
        private XRLabel label30;
        private XRTableCell tableCell4;
        private XRLabel label6;
        private XRTableCell tableCell5;
        private XRLabel label32;
        private XRTableCell tableCell6;
        private XRLabel label33;
        private XRTableCell tableCell7;
        private XRLabel label34;
        private XRTableCell tableCell8;
        private XRLabel label8;
        private XRTableCell tableCell49;
        private XRTableCell tableCell9;
        private XRLabel label7;
        private XRTableCell tableCell51;
        private XRTableCell tableCell10;
        private XRLabel label11;
        private XRTableCell tableCell11;
        private XRLabel label13;
        private XRTableCell tableCell12;
        private XRLabel label18;
        private XRTableCell tableCell13;
        private XRLabel label12;
        private XRTableCell tableCell14;
        private XRLabel label24;
        private XRTableCell tableCell15;
        private XRLabel label25;
        private XRTableCell tableCell16;
        private XRLabel label31;
        private XRTableCell tableCell17;
        private XRLabel label10;
        private XRTableCell tableCell18;
        private XRLabel label15;
        private XRTableCell tableCell19;
        private XRLabel label14;
        private XRTableCell tableCell20;
        private XRLabel label16;
        private XRTableCell tableCell21;
        private XRLabel label19;
        private XRTableCell tableCell22;
        private XRLabel label22;
        private XRTableCell tableCell23;
        private XRLabel label23;
        private XRTableCell tableCell24;
        private XRLabel label17;
        private PageHeaderBand PageHeader;
        private XRLabel label40;
        private XRLabel label39;
        private XRLabel label38;
        private XRLabel label37;
        private XRLabel label36;
        private XRTable table2;
        private XRTableRow tableRow2;
        private XRTableCell tableCell25;
        private XRTableCell tableCell26;
        private XRTableCell tableCell27;
        private XRTableCell tableCell28;
        private XRTableCell tableCell29;
        private XRTableCell tableCell30;
        private XRTableCell tableCell31;
        private XRTableCell tableCell32;
        private XRTableCell tableCell50;
        private XRTableCell tableCell33;
        private XRTableCell tableCell52;
        private XRTableCell tableCell34;
        private XRTableCell tableCell35;
        private XRTableCell tableCell36;
        private XRTableCell tableCell37;
        private XRTableCell tableCell38;
        private XRTableCell tableCell39;
        private XRTableCell tableCell40;
        private XRTableCell tableCell41;
        private XRTableCell tableCell42;
        private XRTableCell tableCell43;
        private XRTableCell tableCell44;
        private XRTableCell tableCell45;
        private XRTableCell tableCell46;
        private XRTableCell tableCell47;
        private XRTableCell tableCell48;
        private TopMarginBand TopMargin;
        private XRLabel label1;
        private XRLine line1;
        private XRLabel label2;
        private XRLabel label58;
        private PageFooterBand PageFooter;
        private XRPageInfo pageInfo1;
        private XRLine line2;
        private XRLabel label35;
        private FormattingRule DruckenBeiNull;
        private FormattingRule DatumLeer;
        private FormattingRule UmbruchProPerson;
        private FormattingRule AuchRekap;
        private CalculatedField Db_NameVorname;
        private CalculatedField Bez_Listenname;
        private CalculatedField Par_VonMitarbeiter;
        private CalculatedField Par_BisMitarbeiter;
        private CalculatedField ClientAddress;
        private CalculatedField Db_BeschVon;
        private CalculatedField Db_BeschBis;
        private CalculatedField Db_Ausbildung;
        private CalculatedField Db_BeruflicheStellung;
        private CalculatedField Db_AnzahlStunden;
        private CalculatedField Db_AnzahlLektionen;
        private CalculatedField Db_BruttoLohn;
        private CalculatedField Db_OblSozialAbgaben;
        private CalculatedField Db_Zulagen;
        private CalculatedField Db_Ueberstunden;
        private CalculatedField Db_13ML;
        private CalculatedField Db_UnregelL_VR;
        private CalculatedField Db_DrttLeistungen;
        private CalculatedField Db_FamilienZulagen;
        private CalculatedField Db_GehaltsNebenLeistungen;
        private CalculatedField Db_KapitalLeistungen;
        private CalculatedField Db_WeitereDurchArbeitgeber;
        private CalculatedField Db_OrdentlicheBVG;
        private CalculatedField Db_BeitraegeEinkaufBVG;
        private CalculatedField Db_BeschEintritt;
        private CalculatedField Db_VertragsArt;
        private CalculatedField Db_Lohnvereinbarung;
        private CalculatedField Db_ArbeitsZeit;
        private CalculatedField Db_BeschAustritt;
        private CalculatedField Bez_Verdienst;
        private CalculatedField Db_FerienTage;
        private CalculatedField Db_BURNr;
        private DevExpress.XtraReports.Parameters.Parameter VonPersNr;
        private DevExpress.XtraReports.Parameters.Parameter BisPersNr;
        private DevExpress.XtraReports.Parameters.Parameter VonMonat;
        private DevExpress.XtraReports.Parameters.Parameter BisMonat;
        private DevExpress.XtraReports.Parameters.Parameter Jahr;
        private DevExpress.XtraReports.Parameters.Parameter VonLoa;
        private DevExpress.XtraReports.Parameters.Parameter BisLoa;
        private DevExpress.XtraReports.Parameters.Parameter VonBetrag;
        private DevExpress.XtraReports.Parameters.Parameter BisBetrag;
        private DevExpress.XtraReports.Parameters.Parameter MitRekap;
        private DevExpress.XtraReports.Parameters.Parameter LoaOhneBetragAnzeigen;
        private DevExpress.XtraReports.Parameters.Parameter SeitenvorschubProPerson;
        private DevExpress.XtraReports.Parameters.Parameter VonName;
        private DevExpress.XtraReports.Parameters.Parameter BisName;
        private DevExpress.XtraReports.Parameters.Parameter Kanton;
        private DevExpress.XtraReports.Parameters.Parameter LohnLauf;
        private DevExpress.XtraReports.Parameters.Parameter VonDatum;
        private DevExpress.XtraReports.Parameters.Parameter BisDatum;
        private DevExpress.XtraReports.Parameters.Parameter VonFibu;
        private DevExpress.XtraReports.Parameters.Parameter BisFibu;
        private DevExpress.XtraReports.Parameters.Parameter VonKst;
        private DevExpress.XtraReports.Parameters.Parameter BisKst;
        private DevExpress.XtraReports.Parameters.Parameter NichtKontierteLoaAusblenden;
        private DevExpress.XtraReports.Parameters.Parameter FilterName;
        private DevExpress.XtraReports.Parameters.Parameter FilterWert;
        private DevExpress.XtraReports.Parameters.Parameter Sicht4;
        private DevExpress.XtraReports.Parameters.Parameter VormonatBeachten;
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkDE;
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkFRA;
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkITA;
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkENG;
        private DevExpress.XtraReports.Parameters.Parameter LohnlaufBezeichnung;
        private DevExpress.XtraReports.Parameters.Parameter Intervall;
        private DevExpress.XtraReports.Parameters.Parameter LohnLauf2;
        private DevExpress.XtraReports.Parameters.Parameter LohnlaufBezeichnung2;
        private DevExpress.XtraReports.Parameters.Parameter CopyRight;
        private DevExpress.XtraReports.Parameters.Parameter MitarbeiterKey;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        public LSE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LSE));
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.label57 = new DevExpress.XtraReports.UI.XRLabel();
            this.FilterName = new DevExpress.XtraReports.Parameters.Parameter();
            this.label56 = new DevExpress.XtraReports.UI.XRLabel();
            this.label29 = new DevExpress.XtraReports.UI.XRLabel();
            this.BisMonat = new DevExpress.XtraReports.Parameters.Parameter();
            this.label28 = new DevExpress.XtraReports.UI.XRLabel();
            this.label27 = new DevExpress.XtraReports.UI.XRLabel();
            this.label26 = new DevExpress.XtraReports.UI.XRLabel();
            this.VonMonat = new DevExpress.XtraReports.Parameters.Parameter();
            this.label21 = new DevExpress.XtraReports.UI.XRLabel();
            this.label20 = new DevExpress.XtraReports.UI.XRLabel();
            this.label9 = new DevExpress.XtraReports.UI.XRLabel();
            this.label4 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.table1 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label3 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label5 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label30 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label6 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label32 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label33 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label34 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label8 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label7 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label11 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label13 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label18 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label12 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label24 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label25 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label31 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label10 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label15 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label14 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label16 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label19 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label22 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label23 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label17 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.label40 = new DevExpress.XtraReports.UI.XRLabel();
            this.label39 = new DevExpress.XtraReports.UI.XRLabel();
            this.label38 = new DevExpress.XtraReports.UI.XRLabel();
            this.label37 = new DevExpress.XtraReports.UI.XRLabel();
            this.label36 = new DevExpress.XtraReports.UI.XRLabel();
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.label2 = new DevExpress.XtraReports.UI.XRLabel();
            this.label58 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.label35 = new DevExpress.XtraReports.UI.XRLabel();
            this.CopyRight = new DevExpress.XtraReports.Parameters.Parameter();
            this.DruckenBeiNull = new DevExpress.XtraReports.UI.FormattingRule();
            this.DatumLeer = new DevExpress.XtraReports.UI.FormattingRule();
            this.UmbruchProPerson = new DevExpress.XtraReports.UI.FormattingRule();
            this.AuchRekap = new DevExpress.XtraReports.UI.FormattingRule();
            this.Db_NameVorname = new DevExpress.XtraReports.UI.CalculatedField();
            this.Bez_Listenname = new DevExpress.XtraReports.UI.CalculatedField();
            this.Par_VonMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.Par_BisMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.ClientAddress = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeschVon = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeschBis = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Ausbildung = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeruflicheStellung = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_AnzahlStunden = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_AnzahlLektionen = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BruttoLohn = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_OblSozialAbgaben = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Zulagen = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Ueberstunden = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_13ML = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_UnregelL_VR = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_DrttLeistungen = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_FamilienZulagen = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_GehaltsNebenLeistungen = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_KapitalLeistungen = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_WeitereDurchArbeitgeber = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_OrdentlicheBVG = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeitraegeEinkaufBVG = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeschEintritt = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_VertragsArt = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Lohnvereinbarung = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_ArbeitsZeit = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeschAustritt = new DevExpress.XtraReports.UI.CalculatedField();
            this.Bez_Verdienst = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_FerienTage = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BURNr = new DevExpress.XtraReports.UI.CalculatedField();
            this.VonPersNr = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisPersNr = new DevExpress.XtraReports.Parameters.Parameter();
            this.Jahr = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonLoa = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisLoa = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonBetrag = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisBetrag = new DevExpress.XtraReports.Parameters.Parameter();
            this.MitRekap = new DevExpress.XtraReports.Parameters.Parameter();
            this.LoaOhneBetragAnzeigen = new DevExpress.XtraReports.Parameters.Parameter();
            this.SeitenvorschubProPerson = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonName = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisName = new DevExpress.XtraReports.Parameters.Parameter();
            this.Kanton = new DevExpress.XtraReports.Parameters.Parameter();
            this.LohnLauf = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonDatum = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisDatum = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonFibu = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisFibu = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonKst = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisKst = new DevExpress.XtraReports.Parameters.Parameter();
            this.NichtKontierteLoaAusblenden = new DevExpress.XtraReports.Parameters.Parameter();
            this.FilterWert = new DevExpress.XtraReports.Parameters.Parameter();
            this.Sicht4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.VormonatBeachten = new DevExpress.XtraReports.Parameters.Parameter();
            this.LoBlattBemerkDE = new DevExpress.XtraReports.Parameters.Parameter();
            this.LoBlattBemerkFRA = new DevExpress.XtraReports.Parameters.Parameter();
            this.LoBlattBemerkITA = new DevExpress.XtraReports.Parameters.Parameter();
            this.LoBlattBemerkENG = new DevExpress.XtraReports.Parameters.Parameter();
            this.LohnlaufBezeichnung = new DevExpress.XtraReports.Parameters.Parameter();
            this.Intervall = new DevExpress.XtraReports.Parameters.Parameter();
            this.LohnLauf2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.LohnlaufBezeichnung2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.MitarbeiterKey = new DevExpress.XtraReports.Parameters.Parameter();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label57,
            this.label56,
            this.label29,
            this.label28,
            this.label27,
            this.label26,
            this.label21,
            this.label20,
            this.label9,
            this.label4});
            resources.ApplyResources(this.ReportHeader, "ReportHeader");
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // label57
            // 
            this.label57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.FilterName, "Text", "")});
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            this.label57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // FilterName
            // 
            this.FilterName.Name = "FilterName";
            this.FilterName.ValueInfo = "Alle Stellen";
            this.FilterName.Visible = false;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            this.label56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // label29
            // 
            this.label29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BisMonat, "Text", "")});
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.label29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // BisMonat
            // 
            this.BisMonat.Name = "BisMonat";
            this.BisMonat.Type = typeof(int);
            this.BisMonat.ValueInfo = "10";
            this.BisMonat.Visible = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            this.label28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.label27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // label26
            // 
            this.label26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.VonMonat, "Text", "")});
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.label26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // VonMonat
            // 
            this.VonMonat.Name = "VonMonat";
            this.VonMonat.Type = typeof(int);
            this.VonMonat.ValueInfo = "10";
            this.VonMonat.Visible = false;
            // 
            // label21
            // 
            this.label21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Par_BisMitarbeiter")});
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.label21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.label20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // label9
            // 
            this.label9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Par_VonMitarbeiter")});
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table1});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.KeepTogether = true;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("EmplNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.StylePriority.UseFont = false;
            // 
            // table1
            // 
            this.table1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.table1, "table1");
            this.table1.Name = "table1";
            this.table1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow1});
            this.table1.StylePriority.UseBorders = false;
            this.table1.StylePriority.UsePadding = false;
            this.table1.StylePriority.UseTextAlignment = false;
            // 
            // tableRow1
            // 
            this.tableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell1,
            this.tableCell2,
            this.tableCell3,
            this.tableCell4,
            this.tableCell5,
            this.tableCell6,
            this.tableCell7,
            this.tableCell8,
            this.tableCell49,
            this.tableCell9,
            this.tableCell51,
            this.tableCell10,
            this.tableCell11,
            this.tableCell12,
            this.tableCell13,
            this.tableCell14,
            this.tableCell15,
            this.tableCell16,
            this.tableCell17,
            this.tableCell18,
            this.tableCell19,
            this.tableCell20,
            this.tableCell21,
            this.tableCell22,
            this.tableCell23,
            this.tableCell24});
            resources.ApplyResources(this.tableRow1, "tableRow1");
            this.tableRow1.Name = "tableRow1";
            // 
            // tableCell1
            // 
            this.tableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label3});
            resources.ApplyResources(this.tableCell1, "tableCell1");
            this.tableCell1.Name = "tableCell1";
            // 
            // label3
            // 
            this.label3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label3.CanGrow = false;
            this.label3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SocialNr")});
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label3.StylePriority.UseBorders = false;
            this.label3.WordWrap = false;
            // 
            // tableCell2
            // 
            this.tableCell2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label5});
            resources.ApplyResources(this.tableCell2, "tableCell2");
            this.tableCell2.Name = "tableCell2";
            // 
            // label5
            // 
            this.label5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label5.CanGrow = false;
            this.label5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Ausbildung")});
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.label5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label5.StylePriority.UseBorders = false;
            this.label5.StylePriority.UsePadding = false;
            this.label5.StylePriority.UseTextAlignment = false;
            this.label5.WordWrap = false;
            // 
            // tableCell3
            // 
            this.tableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label30});
            resources.ApplyResources(this.tableCell3, "tableCell3");
            this.tableCell3.Name = "tableCell3";
            this.tableCell3.StylePriority.UseTextAlignment = false;
            // 
            // label30
            // 
            this.label30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label30.CanGrow = false;
            this.label30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BeschVon", "{0:yyyy-MM}")});
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            this.label30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label30.StylePriority.UseBorders = false;
            this.label30.WordWrap = false;
            // 
            // tableCell4
            // 
            this.tableCell4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label6});
            resources.ApplyResources(this.tableCell4, "tableCell4");
            this.tableCell4.Name = "tableCell4";
            this.tableCell4.StylePriority.UseTextAlignment = false;
            // 
            // label6
            // 
            this.label6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label6.CanGrow = false;
            this.label6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BeruflicheStellung")});
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label6.StylePriority.UseBorders = false;
            this.label6.StylePriority.UseTextAlignment = false;
            this.label6.WordWrap = false;
            // 
            // tableCell5
            // 
            this.tableCell5.CanGrow = false;
            this.tableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label32});
            resources.ApplyResources(this.tableCell5, "tableCell5");
            this.tableCell5.Name = "tableCell5";
            this.tableCell5.StylePriority.UseTextAlignment = false;
            this.tableCell5.WordWrap = false;
            // 
            // label32
            // 
            this.label32.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label32.CanGrow = false;
            this.label32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_VertragsArt")});
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.label32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label32.StylePriority.UseBorders = false;
            this.label32.StylePriority.UseTextAlignment = false;
            this.label32.WordWrap = false;
            // 
            // tableCell6
            // 
            this.tableCell6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label33});
            resources.ApplyResources(this.tableCell6, "tableCell6");
            this.tableCell6.Name = "tableCell6";
            this.tableCell6.StylePriority.UseTextAlignment = false;
            // 
            // label33
            // 
            this.label33.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label33.CanGrow = false;
            this.label33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Lohnvereinbarung")});
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            this.label33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label33.StylePriority.UseBorders = false;
            this.label33.StylePriority.UseTextAlignment = false;
            this.label33.WordWrap = false;
            // 
            // tableCell7
            // 
            this.tableCell7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label34});
            resources.ApplyResources(this.tableCell7, "tableCell7");
            this.tableCell7.Name = "tableCell7";
            // 
            // label34
            // 
            this.label34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label34.CanGrow = false;
            this.label34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_ArbeitsZeit", "{0:n}")});
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            this.label34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label34.StylePriority.UseBorders = false;
            this.label34.StylePriority.UseTextAlignment = false;
            this.label34.WordWrap = false;
            // 
            // tableCell8
            // 
            this.tableCell8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label8});
            resources.ApplyResources(this.tableCell8, "tableCell8");
            this.tableCell8.Name = "tableCell8";
            // 
            // label8
            // 
            this.label8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label8.CanGrow = false;
            this.label8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JobWorkload", "{0:n0}%")});
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label8.StylePriority.UseBorders = false;
            this.label8.StylePriority.UseFont = false;
            this.label8.StylePriority.UseTextAlignment = false;
            this.label8.WordWrap = false;
            // 
            // tableCell49
            // 
            this.tableCell49.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_FerienTage", "{0:n0}")});
            resources.ApplyResources(this.tableCell49, "tableCell49");
            this.tableCell49.Name = "tableCell49";
            this.tableCell49.StylePriority.UseTextAlignment = false;
            // 
            // tableCell9
            // 
            this.tableCell9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label7});
            resources.ApplyResources(this.tableCell9, "tableCell9");
            this.tableCell9.Name = "tableCell9";
            // 
            // label7
            // 
            this.label7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label7.CanGrow = false;
            this.label7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "JobL1")});
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label7.StylePriority.UseBorders = false;
            this.label7.WordWrap = false;
            // 
            // tableCell51
            // 
            this.tableCell51.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BURNr")});
            resources.ApplyResources(this.tableCell51, "tableCell51");
            this.tableCell51.Name = "tableCell51";
            // 
            // tableCell10
            // 
            this.tableCell10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label11});
            resources.ApplyResources(this.tableCell10, "tableCell10");
            this.tableCell10.Name = "tableCell10";
            // 
            // label11
            // 
            this.label11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label11.CanGrow = false;
            this.label11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BruttoLohn", "{0:n0}")});
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label11.StylePriority.UseBorders = false;
            this.label11.StylePriority.UseTextAlignment = false;
            this.label11.WordWrap = false;
            // 
            // tableCell11
            // 
            this.tableCell11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label13});
            resources.ApplyResources(this.tableCell11, "tableCell11");
            this.tableCell11.Name = "tableCell11";
            // 
            // label13
            // 
            this.label13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label13.CanGrow = false;
            this.label13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Zulagen", "{0:n0}")});
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label13.StylePriority.UseBorders = false;
            this.label13.StylePriority.UseTextAlignment = false;
            this.label13.WordWrap = false;
            // 
            // tableCell12
            // 
            this.tableCell12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label18});
            resources.ApplyResources(this.tableCell12, "tableCell12");
            this.tableCell12.Name = "tableCell12";
            // 
            // label18
            // 
            this.label18.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label18.CanGrow = false;
            this.label18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_FamilienZulagen", "{0:n0}")});
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.label18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label18.StylePriority.UseBorders = false;
            this.label18.StylePriority.UseTextAlignment = false;
            this.label18.WordWrap = false;
            // 
            // tableCell13
            // 
            this.tableCell13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label12});
            resources.ApplyResources(this.tableCell13, "tableCell13");
            this.tableCell13.Name = "tableCell13";
            // 
            // label12
            // 
            this.label12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label12.CanGrow = false;
            this.label12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_OblSozialAbgaben", "{0:#,#;#,#;0}")});
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label12.StylePriority.UseBorders = false;
            this.label12.StylePriority.UseTextAlignment = false;
            this.label12.WordWrap = false;
            // 
            // tableCell14
            // 
            this.tableCell14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label24});
            resources.ApplyResources(this.tableCell14, "tableCell14");
            this.tableCell14.Name = "tableCell14";
            // 
            // label24
            // 
            this.label24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_OrdentlicheBVG", "{0:#,#;#,#;0}")});
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.label24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label24.StylePriority.UseBorders = false;
            this.label24.StylePriority.UseTextAlignment = false;
            // 
            // tableCell15
            // 
            this.tableCell15.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label25});
            resources.ApplyResources(this.tableCell15, "tableCell15");
            this.tableCell15.Name = "tableCell15";
            // 
            // label25
            // 
            this.label25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BeitraegeEinkaufBVG", "{0:#,#;#,#;0}")});
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.label25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label25.StylePriority.UseBorders = false;
            this.label25.StylePriority.UseTextAlignment = false;
            // 
            // tableCell16
            // 
            this.tableCell16.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label31});
            resources.ApplyResources(this.tableCell16, "tableCell16");
            this.tableCell16.Name = "tableCell16";
            // 
            // label31
            // 
            this.label31.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label31.CanGrow = false;
            this.label31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BeschEintritt", "{0:dd.MM.}")});
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            this.label31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label31.StylePriority.UseBorders = false;
            this.label31.StylePriority.UseTextAlignment = false;
            this.label31.WordWrap = false;
            // 
            // tableCell17
            // 
            this.tableCell17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label10});
            resources.ApplyResources(this.tableCell17, "tableCell17");
            this.tableCell17.Name = "tableCell17";
            // 
            // label10
            // 
            this.label10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label10.CanGrow = false;
            this.label10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BeschAustritt", "{0:dd.MM.}")});
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label10.StylePriority.UseBorders = false;
            this.label10.StylePriority.UseTextAlignment = false;
            this.label10.WordWrap = false;
            // 
            // tableCell18
            // 
            this.tableCell18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label15});
            resources.ApplyResources(this.tableCell18, "tableCell18");
            this.tableCell18.Name = "tableCell18";
            // 
            // label15
            // 
            this.label15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label15.CanGrow = false;
            this.label15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_13ML", "{0:n0}")});
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.label15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label15.StylePriority.UseBorders = false;
            this.label15.StylePriority.UseTextAlignment = false;
            this.label15.WordWrap = false;
            // 
            // tableCell19
            // 
            this.tableCell19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label14});
            resources.ApplyResources(this.tableCell19, "tableCell19");
            this.tableCell19.Name = "tableCell19";
            // 
            // label14
            // 
            this.label14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label14.CanGrow = false;
            this.label14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Ueberstunden", "{0:n0}")});
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.label14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label14.StylePriority.UseBorders = false;
            this.label14.StylePriority.UseTextAlignment = false;
            this.label14.WordWrap = false;
            // 
            // tableCell20
            // 
            this.tableCell20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label16});
            resources.ApplyResources(this.tableCell20, "tableCell20");
            this.tableCell20.Name = "tableCell20";
            // 
            // label16
            // 
            this.label16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_UnregelL_VR", "{0:n0}")});
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.label16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label16.StylePriority.UseBorders = false;
            this.label16.StylePriority.UseTextAlignment = false;
            // 
            // tableCell21
            // 
            this.tableCell21.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label19});
            resources.ApplyResources(this.tableCell21, "tableCell21");
            this.tableCell21.Name = "tableCell21";
            // 
            // label19
            // 
            this.label19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_GehaltsNebenLeistungen", "{0:n2}")});
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.label19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label19.StylePriority.UseBorders = false;
            this.label19.StylePriority.UseTextAlignment = false;
            // 
            // tableCell22
            // 
            this.tableCell22.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label22});
            resources.ApplyResources(this.tableCell22, "tableCell22");
            this.tableCell22.Name = "tableCell22";
            // 
            // label22
            // 
            this.label22.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_KapitalLeistungen", "{0:n0}")});
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.label22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label22.StylePriority.UseBorders = false;
            this.label22.StylePriority.UseTextAlignment = false;
            // 
            // tableCell23
            // 
            this.tableCell23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label23});
            resources.ApplyResources(this.tableCell23, "tableCell23");
            this.tableCell23.Name = "tableCell23";
            // 
            // label23
            // 
            this.label23.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label23.CanGrow = false;
            this.label23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_WeitereDurchArbeitgeber", "{0:n0}")});
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.label23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label23.StylePriority.UseBorders = false;
            this.label23.StylePriority.UseTextAlignment = false;
            this.label23.WordWrap = false;
            // 
            // tableCell24
            // 
            this.tableCell24.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label17});
            resources.ApplyResources(this.tableCell24, "tableCell24");
            this.tableCell24.Name = "tableCell24";
            // 
            // label17
            // 
            this.label17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.label17.CanGrow = false;
            this.label17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_DrttLeistungen", "{0:n0}")});
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.label17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label17.StylePriority.UseBorders = false;
            this.label17.StylePriority.UseFont = false;
            this.label17.StylePriority.UseTextAlignment = false;
            this.label17.WordWrap = false;
            // 
            // PageHeader
            // 
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label40,
            this.label39,
            this.label38,
            this.label37,
            this.label36,
            this.table2});
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseBackColor = false;
            this.PageHeader.StylePriority.UseForeColor = false;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bez_Verdienst")});
            this.label40.Name = "label40";
            this.label40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label40.StylePriority.UseBackColor = false;
            this.label40.StylePriority.UseForeColor = false;
            this.label40.StylePriority.UseTextAlignment = false;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            this.label39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label39.StylePriority.UseBackColor = false;
            this.label39.StylePriority.UseForeColor = false;
            this.label39.StylePriority.UseTextAlignment = false;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            this.label38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label38.StylePriority.UseBackColor = false;
            this.label38.StylePriority.UseForeColor = false;
            this.label38.StylePriority.UseTextAlignment = false;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            this.label37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label37.StylePriority.UseBackColor = false;
            this.label37.StylePriority.UseForeColor = false;
            this.label37.StylePriority.UseTextAlignment = false;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            this.label36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label36.StylePriority.UseBackColor = false;
            this.label36.StylePriority.UseForeColor = false;
            this.label36.StylePriority.UseTextAlignment = false;
            // 
            // table2
            // 
            this.table2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            resources.ApplyResources(this.table2, "table2");
            this.table2.Name = "table2";
            this.table2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow2});
            this.table2.StylePriority.UseBorders = false;
            this.table2.StylePriority.UseFont = false;
            this.table2.StylePriority.UsePadding = false;
            this.table2.StylePriority.UseTextAlignment = false;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell25,
            this.tableCell26,
            this.tableCell27,
            this.tableCell28,
            this.tableCell29,
            this.tableCell30,
            this.tableCell31,
            this.tableCell32,
            this.tableCell50,
            this.tableCell33,
            this.tableCell52,
            this.tableCell34,
            this.tableCell35,
            this.tableCell36,
            this.tableCell37,
            this.tableCell38,
            this.tableCell39,
            this.tableCell40,
            this.tableCell41,
            this.tableCell42,
            this.tableCell43,
            this.tableCell44,
            this.tableCell45,
            this.tableCell46,
            this.tableCell47,
            this.tableCell48});
            resources.ApplyResources(this.tableRow2, "tableRow2");
            this.tableRow2.Name = "tableRow2";
            // 
            // tableCell25
            // 
            resources.ApplyResources(this.tableCell25, "tableCell25");
            this.tableCell25.Name = "tableCell25";
            // 
            // tableCell26
            // 
            this.tableCell26.Angle = 90F;
            resources.ApplyResources(this.tableCell26, "tableCell26");
            this.tableCell26.Name = "tableCell26";
            // 
            // tableCell27
            // 
            resources.ApplyResources(this.tableCell27, "tableCell27");
            this.tableCell27.Name = "tableCell27";
            // 
            // tableCell28
            // 
            this.tableCell28.Angle = 90F;
            resources.ApplyResources(this.tableCell28, "tableCell28");
            this.tableCell28.Name = "tableCell28";
            this.tableCell28.StylePriority.UseTextAlignment = false;
            // 
            // tableCell29
            // 
            this.tableCell29.Angle = 90F;
            this.tableCell29.CanGrow = false;
            resources.ApplyResources(this.tableCell29, "tableCell29");
            this.tableCell29.Name = "tableCell29";
            this.tableCell29.StylePriority.UseTextAlignment = false;
            this.tableCell29.WordWrap = false;
            // 
            // tableCell30
            // 
            this.tableCell30.Angle = 90F;
            resources.ApplyResources(this.tableCell30, "tableCell30");
            this.tableCell30.Name = "tableCell30";
            this.tableCell30.StylePriority.UseTextAlignment = false;
            // 
            // tableCell31
            // 
            this.tableCell31.Angle = 90F;
            resources.ApplyResources(this.tableCell31, "tableCell31");
            this.tableCell31.Name = "tableCell31";
            this.tableCell31.StylePriority.UseTextAlignment = false;
            // 
            // tableCell32
            // 
            this.tableCell32.Angle = 90F;
            resources.ApplyResources(this.tableCell32, "tableCell32");
            this.tableCell32.Name = "tableCell32";
            this.tableCell32.StylePriority.UseTextAlignment = false;
            // 
            // tableCell50
            // 
            this.tableCell50.Angle = 90F;
            resources.ApplyResources(this.tableCell50, "tableCell50");
            this.tableCell50.Name = "tableCell50";
            // 
            // tableCell33
            // 
            resources.ApplyResources(this.tableCell33, "tableCell33");
            this.tableCell33.Name = "tableCell33";
            this.tableCell33.StylePriority.UseTextAlignment = false;
            // 
            // tableCell52
            // 
            resources.ApplyResources(this.tableCell52, "tableCell52");
            this.tableCell52.Name = "tableCell52";
            this.tableCell52.StylePriority.UseTextAlignment = false;
            // 
            // tableCell34
            // 
            this.tableCell34.Angle = 90F;
            resources.ApplyResources(this.tableCell34, "tableCell34");
            this.tableCell34.Name = "tableCell34";
            // 
            // tableCell35
            // 
            this.tableCell35.Angle = 90F;
            resources.ApplyResources(this.tableCell35, "tableCell35");
            this.tableCell35.Name = "tableCell35";
            // 
            // tableCell36
            // 
            this.tableCell36.Angle = 90F;
            resources.ApplyResources(this.tableCell36, "tableCell36");
            this.tableCell36.Name = "tableCell36";
            this.tableCell36.StylePriority.UseTextAlignment = false;
            // 
            // tableCell37
            // 
            resources.ApplyResources(this.tableCell37, "tableCell37");
            this.tableCell37.Name = "tableCell37";
            // 
            // tableCell38
            // 
            resources.ApplyResources(this.tableCell38, "tableCell38");
            this.tableCell38.Name = "tableCell38";
            // 
            // tableCell39
            // 
            resources.ApplyResources(this.tableCell39, "tableCell39");
            this.tableCell39.Name = "tableCell39";
            // 
            // tableCell40
            // 
            resources.ApplyResources(this.tableCell40, "tableCell40");
            this.tableCell40.Name = "tableCell40";
            this.tableCell40.StylePriority.UseTextAlignment = false;
            // 
            // tableCell41
            // 
            resources.ApplyResources(this.tableCell41, "tableCell41");
            this.tableCell41.Name = "tableCell41";
            this.tableCell41.StylePriority.UseTextAlignment = false;
            // 
            // tableCell42
            // 
            this.tableCell42.Angle = 90F;
            resources.ApplyResources(this.tableCell42, "tableCell42");
            this.tableCell42.Name = "tableCell42";
            this.tableCell42.StylePriority.UseTextAlignment = false;
            // 
            // tableCell43
            // 
            this.tableCell43.Angle = 90F;
            resources.ApplyResources(this.tableCell43, "tableCell43");
            this.tableCell43.Name = "tableCell43";
            this.tableCell43.StylePriority.UseTextAlignment = false;
            // 
            // tableCell44
            // 
            this.tableCell44.Angle = 90F;
            resources.ApplyResources(this.tableCell44, "tableCell44");
            this.tableCell44.Name = "tableCell44";
            this.tableCell44.StylePriority.UseTextAlignment = false;
            // 
            // tableCell45
            // 
            this.tableCell45.Angle = 90F;
            resources.ApplyResources(this.tableCell45, "tableCell45");
            this.tableCell45.Name = "tableCell45";
            this.tableCell45.StylePriority.UseTextAlignment = false;
            // 
            // tableCell46
            // 
            this.tableCell46.Angle = 90F;
            resources.ApplyResources(this.tableCell46, "tableCell46");
            this.tableCell46.Name = "tableCell46";
            this.tableCell46.StylePriority.UseTextAlignment = false;
            // 
            // tableCell47
            // 
            this.tableCell47.Angle = 90F;
            resources.ApplyResources(this.tableCell47, "tableCell47");
            this.tableCell47.Name = "tableCell47";
            this.tableCell47.StylePriority.UseTextAlignment = false;
            // 
            // tableCell48
            // 
            this.tableCell48.Angle = 90F;
            resources.ApplyResources(this.tableCell48, "tableCell48");
            this.tableCell48.Name = "tableCell48";
            this.tableCell48.StylePriority.UseTextAlignment = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label1,
            this.line1,
            this.label2,
            this.label58});
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            // 
            // label1
            // 
            this.label1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bez_Listenname")});
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label1.StylePriority.UseFont = false;
            // 
            // line1
            // 
            resources.ApplyResources(this.line1, "line1");
            this.line1.LineWidth = 3;
            this.line1.Name = "line1";
            // 
            // label2
            // 
            this.label2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientCaption")});
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label2.StylePriority.UseTextAlignment = false;
            // 
            // label58
            // 
            this.label58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientAddress")});
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            this.label58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label58.StylePriority.UseTextAlignment = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfo1,
            this.line2,
            this.label35});
            resources.ApplyResources(this.PageFooter, "PageFooter");
            this.PageFooter.Name = "PageFooter";
            // 
            // pageInfo1
            // 
            resources.ApplyResources(this.pageInfo1, "pageInfo1");
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // line2
            // 
            resources.ApplyResources(this.line2, "line2");
            this.line2.LineWidth = 3;
            this.line2.Name = "line2";
            // 
            // label35
            // 
            this.label35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CopyRight, "Text", "")});
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            this.label35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // CopyRight
            // 
            this.CopyRight.Name = "CopyRight";
            this.CopyRight.ValueInfo = "Obbenix Payroll";
            this.CopyRight.Visible = false;
            // 
            // DruckenBeiNull
            // 
            this.DruckenBeiNull.Condition = "IsNull([SummePKBasis])";
            this.DruckenBeiNull.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DruckenBeiNull.Name = "DruckenBeiNull";
            // 
            // DatumLeer
            // 
            this.DatumLeer.Condition = "GetYear([EmplLeaveDate])==1";
            this.DatumLeer.Formatting.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.DatumLeer.Name = "DatumLeer";
            // 
            // UmbruchProPerson
            // 
            this.UmbruchProPerson.Condition = "[Parameters.SeitenvorschubProPerson]==True";
            this.UmbruchProPerson.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.UmbruchProPerson.Name = "UmbruchProPerson";
            // 
            // AuchRekap
            // 
            this.AuchRekap.Condition = "[Parameters.MitRekap] == true";
            this.AuchRekap.Formatting.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.AuchRekap.Name = "AuchRekap";
            // 
            // Db_NameVorname
            // 
            this.Db_NameVorname.Expression = "Trim([EmplName])+ \' \'+[EmplFirstName]";
            this.Db_NameVorname.Name = "Db_NameVorname";
            // 
            // Bez_Listenname
            // 
            this.Bez_Listenname.Expression = "\'Lohnstrukturerhebung  \'+ToStr([Parameters.Jahr])";
            this.Bez_Listenname.Name = "Bez_Listenname";
            // 
            // Par_VonMitarbeiter
            // 
            this.Par_VonMitarbeiter.Name = "Par_VonMitarbeiter";
            this.Par_VonMitarbeiter.Scripts.OnGetValue = "Par_VonMitarbeiter_GetValue";
            // 
            // Par_BisMitarbeiter
            // 
            this.Par_BisMitarbeiter.Name = "Par_BisMitarbeiter";
            this.Par_BisMitarbeiter.Scripts.OnGetValue = "Par_BisMitarbeiter_GetValue";
            // 
            // ClientAddress
            // 
            this.ClientAddress.Expression = "[ClientZip]+\' \'+[ClientCity]";
            this.ClientAddress.Name = "ClientAddress";
            // 
            // Db_BeschVon
            // 
            this.Db_BeschVon.Name = "Db_BeschVon";
            this.Db_BeschVon.Scripts.OnGetValue = "Db_BeschVon_GetValue";
            // 
            // Db_BeschBis
            // 
            this.Db_BeschBis.Name = "Db_BeschBis";
            this.Db_BeschBis.Scripts.OnGetValue = "Db_BeschBis_GetValue";
            // 
            // Db_Ausbildung
            // 
            this.Db_Ausbildung.Name = "Db_Ausbildung";
            this.Db_Ausbildung.Scripts.OnGetValue = "Db_Ausbildung_GetValue";
            // 
            // Db_BeruflicheStellung
            // 
            this.Db_BeruflicheStellung.Name = "Db_BeruflicheStellung";
            this.Db_BeruflicheStellung.Scripts.OnGetValue = "Db_BeruflicheStellung_GetValue";
            // 
            // Db_AnzahlStunden
            // 
            this.Db_AnzahlStunden.Name = "Db_AnzahlStunden";
            this.Db_AnzahlStunden.Scripts.OnGetValue = "Db_AnzahlStunden_GetValue";
            // 
            // Db_AnzahlLektionen
            // 
            this.Db_AnzahlLektionen.Name = "Db_AnzahlLektionen";
            this.Db_AnzahlLektionen.Scripts.OnGetValue = "Db_AnzahlLektionen_GetValue";
            // 
            // Db_BruttoLohn
            // 
            this.Db_BruttoLohn.Name = "Db_BruttoLohn";
            this.Db_BruttoLohn.Scripts.OnGetValue = "Db_BruttoLohn_GetValue";
            // 
            // Db_OblSozialAbgaben
            // 
            this.Db_OblSozialAbgaben.Name = "Db_OblSozialAbgaben";
            this.Db_OblSozialAbgaben.Scripts.OnGetValue = "Db_OblSozialAbgaben_GetValue";
            // 
            // Db_Zulagen
            // 
            this.Db_Zulagen.Name = "Db_Zulagen";
            this.Db_Zulagen.Scripts.OnGetValue = "Db_Zulagen_GetValue";
            // 
            // Db_Ueberstunden
            // 
            this.Db_Ueberstunden.Name = "Db_Ueberstunden";
            this.Db_Ueberstunden.Scripts.OnGetValue = "Db_Ueberstunden_GetValue";
            // 
            // Db_13ML
            // 
            this.Db_13ML.Name = "Db_13ML";
            this.Db_13ML.Scripts.OnGetValue = "Db_13ML_GetValue";
            // 
            // Db_UnregelL_VR
            // 
            this.Db_UnregelL_VR.Name = "Db_UnregelL_VR";
            this.Db_UnregelL_VR.Scripts.OnGetValue = "Db_UnregelL_VR_GetValue";
            // 
            // Db_DrttLeistungen
            // 
            this.Db_DrttLeistungen.Name = "Db_DrttLeistungen";
            this.Db_DrttLeistungen.Scripts.OnGetValue = "Db_DrttLeistungen_GetValue";
            // 
            // Db_FamilienZulagen
            // 
            this.Db_FamilienZulagen.Name = "Db_FamilienZulagen";
            this.Db_FamilienZulagen.Scripts.OnGetValue = "Db_FamilienZulagen_GetValue";
            // 
            // Db_GehaltsNebenLeistungen
            // 
            this.Db_GehaltsNebenLeistungen.Name = "Db_GehaltsNebenLeistungen";
            this.Db_GehaltsNebenLeistungen.Scripts.OnGetValue = "Db_GehaltsNebenLeistungen_GetValue";
            // 
            // Db_KapitalLeistungen
            // 
            this.Db_KapitalLeistungen.Name = "Db_KapitalLeistungen";
            this.Db_KapitalLeistungen.Scripts.OnGetValue = "Db_KapitalLeistungen_GetValue";
            // 
            // Db_WeitereDurchArbeitgeber
            // 
            this.Db_WeitereDurchArbeitgeber.Name = "Db_WeitereDurchArbeitgeber";
            this.Db_WeitereDurchArbeitgeber.Scripts.OnGetValue = "Db_WeitereDurchArbeitgeber_GetValue";
            // 
            // Db_OrdentlicheBVG
            // 
            this.Db_OrdentlicheBVG.Name = "Db_OrdentlicheBVG";
            this.Db_OrdentlicheBVG.Scripts.OnGetValue = "Db_OrdentlicheBVG_GetValue";
            // 
            // Db_BeitraegeEinkaufBVG
            // 
            this.Db_BeitraegeEinkaufBVG.Name = "Db_BeitraegeEinkaufBVG";
            this.Db_BeitraegeEinkaufBVG.Scripts.OnGetValue = "Db_BeitraegeEinkaufBVG_GetValue";
            // 
            // Db_BeschEintritt
            // 
            this.Db_BeschEintritt.Name = "Db_BeschEintritt";
            this.Db_BeschEintritt.Scripts.OnGetValue = "Db_BeschEintritt_GetValue";
            // 
            // Db_VertragsArt
            // 
            this.Db_VertragsArt.Name = "Db_VertragsArt";
            this.Db_VertragsArt.Scripts.OnGetValue = "Db_VertragsArt_GetValue";
            // 
            // Db_Lohnvereinbarung
            // 
            this.Db_Lohnvereinbarung.Name = "Db_Lohnvereinbarung";
            this.Db_Lohnvereinbarung.Scripts.OnGetValue = "Db_Lohnvereinbarung_GetValue";
            // 
            // Db_ArbeitsZeit
            // 
            this.Db_ArbeitsZeit.Name = "Db_ArbeitsZeit";
            this.Db_ArbeitsZeit.Scripts.OnGetValue = "Db_ArbeitsZeit_GetValue";
            // 
            // Db_BeschAustritt
            // 
            this.Db_BeschAustritt.Name = "Db_BeschAustritt";
            this.Db_BeschAustritt.Scripts.OnGetValue = "Db_BeschAustritt_GetValue";
            // 
            // Bez_Verdienst
            // 
            this.Bez_Verdienst.Expression = "\'Verdienst für den Beschäftigungszeitraum im Jahr \'+[Parameters.Jahr]";
            this.Bez_Verdienst.Name = "Bez_Verdienst";
            // 
            // Db_FerienTage
            // 
            this.Db_FerienTage.Name = "Db_FerienTage";
            this.Db_FerienTage.Scripts.OnGetValue = "Db_FerienTage_GetValue";
            // 
            // Db_BURNr
            // 
            this.Db_BURNr.Name = "Db_BURNr";
            this.Db_BURNr.Scripts.OnGetValue = "Db_BURNr_GetValue";
            // 
            // VonPersNr
            // 
            this.VonPersNr.Name = "VonPersNr";
            this.VonPersNr.Visible = false;
            // 
            // BisPersNr
            // 
            this.BisPersNr.Name = "BisPersNr";
            this.BisPersNr.Visible = false;
            // 
            // Jahr
            // 
            this.Jahr.Name = "Jahr";
            this.Jahr.Type = typeof(int);
            this.Jahr.ValueInfo = "2018";
            this.Jahr.Visible = false;
            // 
            // VonLoa
            // 
            this.VonLoa.Name = "VonLoa";
            this.VonLoa.Type = typeof(int);
            this.VonLoa.ValueInfo = "0";
            this.VonLoa.Visible = false;
            // 
            // BisLoa
            // 
            this.BisLoa.Name = "BisLoa";
            this.BisLoa.Type = typeof(int);
            this.BisLoa.ValueInfo = "0";
            this.BisLoa.Visible = false;
            // 
            // VonBetrag
            // 
            this.VonBetrag.Name = "VonBetrag";
            this.VonBetrag.Type = typeof(double);
            this.VonBetrag.ValueInfo = "0";
            this.VonBetrag.Visible = false;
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
            // LoaOhneBetragAnzeigen
            // 
            this.LoaOhneBetragAnzeigen.Name = "LoaOhneBetragAnzeigen";
            this.LoaOhneBetragAnzeigen.Type = typeof(bool);
            this.LoaOhneBetragAnzeigen.ValueInfo = "False";
            this.LoaOhneBetragAnzeigen.Visible = false;
            // 
            // SeitenvorschubProPerson
            // 
            this.SeitenvorschubProPerson.Name = "SeitenvorschubProPerson";
            this.SeitenvorschubProPerson.Type = typeof(bool);
            this.SeitenvorschubProPerson.ValueInfo = "False";
            this.SeitenvorschubProPerson.Visible = false;
            // 
            // VonName
            // 
            this.VonName.Name = "VonName";
            this.VonName.Visible = false;
            // 
            // BisName
            // 
            this.BisName.Name = "BisName";
            this.BisName.Visible = false;
            // 
            // Kanton
            // 
            this.Kanton.Name = "Kanton";
            this.Kanton.Visible = false;
            // 
            // LohnLauf
            // 
            this.LohnLauf.Name = "LohnLauf";
            this.LohnLauf.Type = typeof(int);
            this.LohnLauf.ValueInfo = "-1";
            this.LohnLauf.Visible = false;
            // 
            // VonDatum
            // 
            this.VonDatum.Name = "VonDatum";
            this.VonDatum.Type = typeof(System.DateTime);
            this.VonDatum.ValueInfo = "1753-01-01";
            this.VonDatum.Visible = false;
            // 
            // BisDatum
            // 
            this.BisDatum.Name = "BisDatum";
            this.BisDatum.Type = typeof(System.DateTime);
            this.BisDatum.ValueInfo = "12/31/9999 23:59:59";
            this.BisDatum.Visible = false;
            // 
            // VonFibu
            // 
            this.VonFibu.Name = "VonFibu";
            this.VonFibu.Visible = false;
            // 
            // BisFibu
            // 
            this.BisFibu.Name = "BisFibu";
            this.BisFibu.Visible = false;
            // 
            // VonKst
            // 
            this.VonKst.Name = "VonKst";
            this.VonKst.Visible = false;
            // 
            // BisKst
            // 
            this.BisKst.Name = "BisKst";
            this.BisKst.Visible = false;
            // 
            // NichtKontierteLoaAusblenden
            // 
            this.NichtKontierteLoaAusblenden.Name = "NichtKontierteLoaAusblenden";
            this.NichtKontierteLoaAusblenden.Type = typeof(bool);
            this.NichtKontierteLoaAusblenden.ValueInfo = "False";
            this.NichtKontierteLoaAusblenden.Visible = false;
            // 
            // FilterWert
            // 
            this.FilterWert.Name = "FilterWert";
            this.FilterWert.ValueInfo = "1 = 1";
            this.FilterWert.Visible = false;
            // 
            // Sicht4
            // 
            this.Sicht4.Name = "Sicht4";
            this.Sicht4.Visible = false;
            // 
            // VormonatBeachten
            // 
            this.VormonatBeachten.Name = "VormonatBeachten";
            this.VormonatBeachten.Type = typeof(bool);
            this.VormonatBeachten.ValueInfo = "False";
            this.VormonatBeachten.Visible = false;
            // 
            // LoBlattBemerkDE
            // 
            this.LoBlattBemerkDE.Name = "LoBlattBemerkDE";
            this.LoBlattBemerkDE.Visible = false;
            // 
            // LoBlattBemerkFRA
            // 
            this.LoBlattBemerkFRA.Name = "LoBlattBemerkFRA";
            this.LoBlattBemerkFRA.Visible = false;
            // 
            // LoBlattBemerkITA
            // 
            this.LoBlattBemerkITA.Name = "LoBlattBemerkITA";
            this.LoBlattBemerkITA.Visible = false;
            // 
            // LoBlattBemerkENG
            // 
            this.LoBlattBemerkENG.Name = "LoBlattBemerkENG";
            this.LoBlattBemerkENG.Visible = false;
            // 
            // LohnlaufBezeichnung
            // 
            this.LohnlaufBezeichnung.Name = "LohnlaufBezeichnung";
            this.LohnlaufBezeichnung.Visible = false;
            // 
            // Intervall
            // 
            this.Intervall.Name = "Intervall";
            this.Intervall.Type = typeof(int);
            this.Intervall.ValueInfo = "1";
            this.Intervall.Visible = false;
            // 
            // LohnLauf2
            // 
            this.LohnLauf2.Name = "LohnLauf2";
            this.LohnLauf2.Type = typeof(int);
            this.LohnLauf2.ValueInfo = "-1";
            this.LohnLauf2.Visible = false;
            // 
            // LohnlaufBezeichnung2
            // 
            this.LohnlaufBezeichnung2.Name = "LohnlaufBezeichnung2";
            this.LohnlaufBezeichnung2.Visible = false;
            // 
            // MitarbeiterKey
            // 
            this.MitarbeiterKey.Name = "MitarbeiterKey";
            this.MitarbeiterKey.Type = typeof(int);
            this.MitarbeiterKey.ValueInfo = "-1";
            this.MitarbeiterKey.Visible = false;
            // 
            // bottomMarginBand1
            // 
            resources.ApplyResources(this.bottomMarginBand1, "bottomMarginBand1");
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // LSE
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.PageHeader,
            this.TopMargin,
            this.PageFooter,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.Db_NameVorname,
            this.Bez_Listenname,
            this.Par_VonMitarbeiter,
            this.Par_BisMitarbeiter,
            this.ClientAddress,
            this.Db_BeschVon,
            this.Db_BeschBis,
            this.Db_Ausbildung,
            this.Db_BeruflicheStellung,
            this.Db_AnzahlStunden,
            this.Db_AnzahlLektionen,
            this.Db_BruttoLohn,
            this.Db_OblSozialAbgaben,
            this.Db_Zulagen,
            this.Db_Ueberstunden,
            this.Db_13ML,
            this.Db_UnregelL_VR,
            this.Db_DrttLeistungen,
            this.Db_FamilienZulagen,
            this.Db_GehaltsNebenLeistungen,
            this.Db_KapitalLeistungen,
            this.Db_WeitereDurchArbeitgeber,
            this.Db_OrdentlicheBVG,
            this.Db_BeitraegeEinkaufBVG,
            this.Db_BeschEintritt,
            this.Db_VertragsArt,
            this.Db_Lohnvereinbarung,
            this.Db_ArbeitsZeit,
            this.Db_BeschAustritt,
            this.Bez_Verdienst,
            this.Db_FerienTage,
            this.Db_BURNr});
            resources.ApplyResources(this, "$this");
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.DruckenBeiNull,
            this.DatumLeer,
            this.UmbruchProPerson,
            this.AuchRekap});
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
            this.FilterWert,
            this.Sicht4,
            this.VormonatBeachten,
            this.LoBlattBemerkDE,
            this.LoBlattBemerkFRA,
            this.LoBlattBemerkITA,
            this.LoBlattBemerkENG,
            this.LohnlaufBezeichnung,
            this.Intervall,
            this.LohnLauf2,
            this.LohnlaufBezeichnung2,
            this.CopyRight,
            this.MitarbeiterKey});
            this.RequestParameters = false;
            this.ScriptReferencesString = "C:\\Projekte\\Git\\Obbenix PayrollClient\\SM2\\bin\\Debug\\SM2.BIZ.dll\r\nC:\\Projekte\\Gi" +
    "t\\Obbenix PayrollClient\\SM2\\bin\\Debug\\Commons.dll";
            this.ScriptsSource = null;
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
