/*
 * Lays out a landscape A4 report, in tenths of a millimetre, that lists withholding-tax figures
 * per person and groups them by canton. The outer group sorts rows by QstState and prints a canton
 * title on every page. The inner group sorts rows by Db_NameVorname and prints one summed table
 * row per person in its footer. Each canton closes with a totals and signature block, followed by
 * a page break. Most derived values come from calculated fields whose OnGetValue handlers are
 * named here but live in the script source loaded from the class resources, so renaming a field
 * also means changing the scripts. All parameters are hidden and RequestParameters is false, so
 * the caller sets them before the document is built.
 */
namespace SM2.UnboundReports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// No data source is assigned in this class, so the caller supplies it together with the
    /// parameter values.
    /// </summary>
    public class QstAbrechnungRekap : DevExpress.XtraReports.UI.XtraReport
    {
        // constructor
        public QstAbrechnungRekap()
        {
            // Must run before any band, field or parameter is used, because it creates all of
            // them.
            InitializeComponent();
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The null check keeps Dispose working when no component container exists, which holds
            // unless code outside InitializeComponent assigns one.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // Runs on both the disposing and the finalizer path, so the base report's cleanup is
            // never skipped.
            base.Dispose( disposing );
        }
        #endregion

        #region "Component Designer generated code"
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstAbrechnungRekap));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.label46 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.table1 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label4 = new DevExpress.XtraReports.UI.XRLabel();
            this.label77 = new DevExpress.XtraReports.UI.XRLabel();
            this.label76 = new DevExpress.XtraReports.UI.XRLabel();
            this.label75 = new DevExpress.XtraReports.UI.XRLabel();
            this.label74 = new DevExpress.XtraReports.UI.XRLabel();
            this.label73 = new DevExpress.XtraReports.UI.XRLabel();
            this.label72 = new DevExpress.XtraReports.UI.XRLabel();
            this.label71 = new DevExpress.XtraReports.UI.XRLabel();
            this.label70 = new DevExpress.XtraReports.UI.XRLabel();
            this.label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.label65 = new DevExpress.XtraReports.UI.XRLabel();
            this.label2 = new DevExpress.XtraReports.UI.XRLabel();
            this.label44 = new DevExpress.XtraReports.UI.XRLabel();
            this.label50 = new DevExpress.XtraReports.UI.XRLabel();
            this.label51 = new DevExpress.XtraReports.UI.XRLabel();
            this.label52 = new DevExpress.XtraReports.UI.XRLabel();
            this.label54 = new DevExpress.XtraReports.UI.XRLabel();
            this.label30 = new DevExpress.XtraReports.UI.XRLabel();
            this.label53 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.label57 = new DevExpress.XtraReports.UI.XRLabel();
            this.CopyRight = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.label56 = new DevExpress.XtraReports.UI.XRLabel();
            this.line4 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.label14 = new DevExpress.XtraReports.UI.XRLabel();
            this.label13 = new DevExpress.XtraReports.UI.XRLabel();
            this.label12 = new DevExpress.XtraReports.UI.XRLabel();
            this.label11 = new DevExpress.XtraReports.UI.XRLabel();
            this.label10 = new DevExpress.XtraReports.UI.XRLabel();
            this.label9 = new DevExpress.XtraReports.UI.XRLabel();
            this.label8 = new DevExpress.XtraReports.UI.XRLabel();
            this.label3 = new DevExpress.XtraReports.UI.XRLabel();
            this.label7 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAbliefBetrag = new DevExpress.XtraReports.UI.XRLabel();
            this.label6 = new DevExpress.XtraReports.UI.XRLabel();
            this.label5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelProvision = new DevExpress.XtraReports.UI.XRLabel();
            this.labelSummeTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.line7 = new DevExpress.XtraReports.UI.XRLine();
            this.line6 = new DevExpress.XtraReports.UI.XRLine();
            this.label38 = new DevExpress.XtraReports.UI.XRLabel();
            this.label17 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.label55 = new DevExpress.XtraReports.UI.XRLabel();
            this.line5 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DruckenBeiNull = new DevExpress.XtraReports.UI.FormattingRule();
            this.DatumLeer = new DevExpress.XtraReports.UI.FormattingRule();
            this.UmbruchProPerson = new DevExpress.XtraReports.UI.FormattingRule();
            this.AuchRekap = new DevExpress.XtraReports.UI.FormattingRule();
            this.Db_SumJanDez = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_NameVorname = new DevExpress.XtraReports.UI.CalculatedField();
            this.Bez_Listenname = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeSteuerBasis = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeANBetragFranken = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeANBetragProzent = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummePKKorrekturAN = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeAGBetragFranken = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeAGBetragProzent = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummePKKorrekturAG = new DevExpress.XtraReports.UI.CalculatedField();
            this.PraemienTotal = new DevExpress.XtraReports.UI.CalculatedField();
            this.Par_VonMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.Par_BisMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_TitelSteuerKanton = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_OrtPLZ = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_QSTFristvon = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_QSTFristBis = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_FirmenInfo = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Kirchensteuer = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Tarif = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Grenzgaenger = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Dissident = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeSteuerbetragTabelle = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeSteuerbetragFix = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeTotalPeriode = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeTotalKorrektur = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_OrtDatum = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeInkassobasis = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Inkasso = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_NettoBetrag = new DevExpress.XtraReports.UI.CalculatedField();
            this.Bez_Inkasso = new DevExpress.XtraReports.UI.CalculatedField();
            this.Bez_NettoBetragKt = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_ClientZipCity = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Kontaktperson = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_VerantTelEmail = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_VonDatum = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BisDatum = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeSterbetragSatzBestimmend = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_EintrittAustritt = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_EA = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Kommission = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Tage = new DevExpress.XtraReports.UI.CalculatedField();
            this.VonPersNr = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisPersNr = new DevExpress.XtraReports.Parameters.Parameter();
            this.VonMonat = new DevExpress.XtraReports.Parameters.Parameter();
            this.BisMonat = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.FilterName = new DevExpress.XtraReports.Parameters.Parameter();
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
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.ReportHeader.HeightF = 0F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label46});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new DevExpress.Drawing.DXFont("Tahoma", 1F);
            this.Detail.HeightF = 5F;
            this.Detail.KeepTogether = true;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // label46
            // 
            this.label46.CanGrow = false;
            this.label46.CanShrink = true;
            this.label46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_NameVorname", "{0:}")});
            this.label46.Dpi = 254F;
            this.label46.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F);
            this.label46.LocationFloat = new DevExpress.Utils.PointFloat(52.33345F, 0F);
            this.label46.Name = "label46";
            this.label46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label46.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.SuppressAndShrink;
            this.label46.SizeF = new System.Drawing.SizeF(8.229065F, 5F);
            this.label46.StylePriority.UseFont = false;
            this.label46.WordWrap = false;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table1,
            this.label4,
            this.label77,
            this.label76,
            this.label75,
            this.label74,
            this.label73,
            this.label72,
            this.label71,
            this.label70,
            this.label1,
            this.label65,
            this.label2,
            this.label44,
            this.label50,
            this.label51,
            this.label52,
            this.label54,
            this.label30,
            this.label53});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 613.8334F;
            this.PageHeader.Name = "PageHeader";
            // 
            // table1
            // 
            this.table1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.table1.Dpi = 254F;
            this.table1.LocationFloat = new DevExpress.Utils.PointFloat(134.5948F, 425.9792F);
            this.table1.Name = "table1";
            this.table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow1});
            this.table1.SizeF = new System.Drawing.SizeF(2676.821F, 187.8542F);
            this.table1.StylePriority.UseBorders = false;
            // 
            // tableRow1
            // 
            this.tableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell1,
            this.tableCell2,
            this.tableCell4,
            this.tableCell5,
            this.tableCell6,
            this.tableCell7,
            this.tableCell8,
            this.tableCell9,
            this.tableCell10,
            this.tableCell11,
            this.tableCell12,
            this.tableCell13,
            this.tableCell14,
            this.tableCell3});
            this.tableRow1.Dpi = 254F;
            this.tableRow1.Name = "tableRow1";
            this.tableRow1.Weight = 1D;
            // 
            // tableCell1
            // 
            this.tableCell1.Dpi = 254F;
            this.tableCell1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell1.Multiline = true;
            this.tableCell1.Name = "tableCell1";
            this.tableCell1.StylePriority.UseFont = false;
            this.tableCell1.StylePriority.UseTextAlignment = false;
            this.tableCell1.Text = "Sozialversicherungs-\r\nNummer";
            this.tableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell1.Weight = 0.3964130958222443D;
            // 
            // tableCell2
            // 
            this.tableCell2.Dpi = 254F;
            this.tableCell2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell2.Name = "tableCell2";
            this.tableCell2.StylePriority.UseFont = false;
            this.tableCell2.StylePriority.UseTextAlignment = false;
            this.tableCell2.Text = "Name und Vorname";
            this.tableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell2.Weight = 0.36999929771822276D;
            // 
            // tableCell4
            // 
            this.tableCell4.Dpi = 254F;
            this.tableCell4.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell4.Multiline = true;
            this.tableCell4.Name = "tableCell4";
            this.tableCell4.StylePriority.UseFont = false;
            this.tableCell4.StylePriority.UseTextAlignment = false;
            this.tableCell4.Text = "Geburts-\r\ndatum";
            this.tableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell4.Weight = 0.1987075906171506D;
            // 
            // tableCell5
            // 
            this.tableCell5.Dpi = 254F;
            this.tableCell5.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell5.Multiline = true;
            this.tableCell5.Name = "tableCell5";
            this.tableCell5.StylePriority.UseFont = false;
            this.tableCell5.StylePriority.UseTextAlignment = false;
            this.tableCell5.Text = "Steueranspruchs-\r\nberechtigte\r\nWohnsitzgemeinde";
            this.tableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell5.Weight = 0.38435497328365076D;
            // 
            // tableCell6
            // 
            this.tableCell6.Angle = 90F;
            this.tableCell6.Dpi = 254F;
            this.tableCell6.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell6.Name = "tableCell6";
            this.tableCell6.StylePriority.UseFont = false;
            this.tableCell6.StylePriority.UseTextAlignment = false;
            this.tableCell6.Text = "Kanton";
            this.tableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell6.Weight = 0.07623647338032838D;
            // 
            // tableCell7
            // 
            this.tableCell7.Dpi = 254F;
            this.tableCell7.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell7.Multiline = true;
            this.tableCell7.Name = "tableCell7";
            this.tableCell7.StylePriority.UseFont = false;
            this.tableCell7.StylePriority.UseTextAlignment = false;
            this.tableCell7.Text = "Tage\r\nCH";
            this.tableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell7.Weight = 0.11395152009802778D;
            // 
            // tableCell8
            // 
            this.tableCell8.Dpi = 254F;
            this.tableCell8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell8.Name = "tableCell8";
            this.tableCell8.StylePriority.UseFont = false;
            this.tableCell8.StylePriority.UseTextAlignment = false;
            this.tableCell8.Text = "E / A";
            this.tableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell8.Weight = 0.09785352306037975D;
            // 
            // tableCell9
            // 
            this.tableCell9.Dpi = 254F;
            this.tableCell9.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell9.Multiline = true;
            this.tableCell9.Name = "tableCell9";
            this.tableCell9.StylePriority.UseFont = false;
            this.tableCell9.StylePriority.UseTextAlignment = false;
            this.tableCell9.Text = "Mutations-\r\ndatum";
            this.tableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell9.Weight = 0.22209334293878485D;
            // 
            // tableCell10
            // 
            this.tableCell10.Dpi = 254F;
            this.tableCell10.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell10.Multiline = true;
            this.tableCell10.Name = "tableCell10";
            this.tableCell10.StylePriority.UseFont = false;
            this.tableCell10.StylePriority.UseTextAlignment = false;
            this.tableCell10.Text = "Bruttolohn\r\nim Zeitraum";
            this.tableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell10.Weight = 0.23446311441675055D;
            // 
            // tableCell11
            // 
            this.tableCell11.Dpi = 254F;
            this.tableCell11.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell11.Multiline = true;
            this.tableCell11.Name = "tableCell11";
            this.tableCell11.StylePriority.UseFont = false;
            this.tableCell11.StylePriority.UseTextAlignment = false;
            this.tableCell11.Text = "Bruttolohn\r\nsatzbestimmend";
            this.tableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell11.Weight = 0.31049188952902423D;
            // 
            // tableCell12
            // 
            this.tableCell12.Dpi = 254F;
            this.tableCell12.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell12.Name = "tableCell12";
            this.tableCell12.StylePriority.UseFont = false;
            this.tableCell12.StylePriority.UseTextAlignment = false;
            this.tableCell12.Text = "Tarif";
            this.tableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell12.Weight = 0.0948893021935589D;
            // 
            // tableCell13
            // 
            this.tableCell13.Dpi = 254F;
            this.tableCell13.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell13.Name = "tableCell13";
            this.tableCell13.StylePriority.UseFont = false;
            this.tableCell13.StylePriority.UseTextAlignment = false;
            this.tableCell13.Text = "Kinder";
            this.tableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell13.Weight = 0.12519723511749764D;
            // 
            // tableCell14
            // 
            this.tableCell14.Dpi = 254F;
            this.tableCell14.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell14.Name = "tableCell14";
            this.tableCell14.StylePriority.UseFont = false;
            this.tableCell14.StylePriority.UseTextAlignment = false;
            this.tableCell14.Text = "Ki-St";
            this.tableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell14.Weight = 0.09871609864046345D;
            // 
            // tableCell3
            // 
            this.tableCell3.Dpi = 254F;
            this.tableCell3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell3.Multiline = true;
            this.tableCell3.Name = "tableCell3";
            this.tableCell3.StylePriority.UseFont = false;
            this.tableCell3.StylePriority.UseTextAlignment = false;
            this.tableCell3.Text = "Quellensteuer\r\nCHF";
            this.tableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell3.Weight = 0.27663254318391645D;
            // 
            // label4
            // 
            this.label4.Dpi = 254F;
            this.label4.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F);
            this.label4.LocationFloat = new DevExpress.Utils.PointFloat(124.3542F, 93.04959F);
            this.label4.Name = "label4";
            this.label4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label4.SizeF = new System.Drawing.SizeF(912.8124F, 46.56748F);
            this.label4.StylePriority.UseFont = false;
            this.label4.Text = "ausländischer Arbeitnehmer / Versicherungsnehmer";
            // 
            // label77
            // 
            this.label77.Dpi = 254F;
            this.label77.LocationFloat = new DevExpress.Utils.PointFloat(754.3038F, 243.4167F);
            this.label77.Name = "label77";
            this.label77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label77.SizeF = new System.Drawing.SizeF(52.91669F, 42.13789F);
            this.label77.StylePriority.UseTextAlignment = false;
            this.label77.Text = "bis";
            this.label77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label76
            // 
            this.label76.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BisDatum", "{0:dd.MM.yyyy}")});
            this.label76.Dpi = 254F;
            this.label76.LocationFloat = new DevExpress.Utils.PointFloat(807.2205F, 243.4167F);
            this.label76.Name = "label76";
            this.label76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label76.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label76.StylePriority.UseBackColor = false;
            this.label76.StylePriority.UseTextAlignment = false;
            this.label76.Text = "label76";
            this.label76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_VonDatum", "{0:dd.MM.yyyy}")});
            this.label75.Dpi = 254F;
            this.label75.LocationFloat = new DevExpress.Utils.PointFloat(488.3039F, 243.4167F);
            this.label75.Name = "label75";
            this.label75.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label75.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label75.StylePriority.UseBackColor = false;
            this.label75.StylePriority.UseTextAlignment = false;
            this.label75.Text = "label75";
            this.label75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // label74
            // 
            this.label74.Dpi = 254F;
            this.label74.LocationFloat = new DevExpress.Utils.PointFloat(127F, 243.4167F);
            this.label74.Name = "label74";
            this.label74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label74.SizeF = new System.Drawing.SizeF(354.5417F, 42.13789F);
            this.label74.StylePriority.UseTextAlignment = false;
            this.label74.Text = "Für den Zeitraum vom:";
            this.label74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Kontaktperson")});
            this.label73.Dpi = 254F;
            this.label73.LocationFloat = new DevExpress.Utils.PointFloat(1963.131F, 261.2709F);
            this.label73.Name = "label73";
            this.label73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label73.SizeF = new System.Drawing.SizeF(848.2852F, 42.13785F);
            this.label73.Text = "label73";
            // 
            // label72
            // 
            this.label72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_VerantTelEmail")});
            this.label72.Dpi = 254F;
            this.label72.LocationFloat = new DevExpress.Utils.PointFloat(1963.131F, 306.0546F);
            this.label72.Name = "label72";
            this.label72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label72.SizeF = new System.Drawing.SizeF(848.2852F, 42.13794F);
            this.label72.Text = "label72";
            // 
            // label71
            // 
            this.label71.Dpi = 254F;
            this.label71.LocationFloat = new DevExpress.Utils.PointFloat(1705.041F, 306.0546F);
            this.label71.Name = "label71";
            this.label71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label71.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label71.Text = "Telefon/E-Mail";
            // 
            // label70
            // 
            this.label70.Dpi = 254F;
            this.label70.LocationFloat = new DevExpress.Utils.PointFloat(1705.041F, 261.2709F);
            this.label70.Name = "label70";
            this.label70.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label70.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label70.Text = "Kontaktperson:";
            // 
            // label1
            // 
            this.label1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bez_Listenname")});
            this.label1.Dpi = 254F;
            this.label1.Font = new DevExpress.Drawing.DXFont("Tahoma", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label1.LocationFloat = new DevExpress.Utils.PointFloat(126.4159F, 27.92457F);
            this.label1.Name = "label1";
            this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label1.SizeF = new System.Drawing.SizeF(1075.226F, 65.12502F);
            this.label1.StylePriority.UseFont = false;
            this.label1.StylePriority.UseTextAlignment = false;
            this.label1.Text = "[Bez_Listenname]";
            this.label1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "QstStatePoliceNo")});
            this.label65.Dpi = 254F;
            this.label65.LocationFloat = new DevExpress.Utils.PointFloat(1963.131F, 27.92457F);
            this.label65.Name = "label65";
            this.label65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label65.SizeF = new System.Drawing.SizeF(848.2852F, 42.13791F);
            this.label65.Text = "label65";
            // 
            // label2
            // 
            this.label2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientCaption")});
            this.label2.Dpi = 254F;
            this.label2.LocationFloat = new DevExpress.Utils.PointFloat(1959.041F, 118.2004F);
            this.label2.Name = "label2";
            this.label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label2.SizeF = new System.Drawing.SizeF(521.2292F, 42.13792F);
            this.label2.StylePriority.UseTextAlignment = false;
            this.label2.Text = "label2";
            this.label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // label44
            // 
            this.label44.Dpi = 254F;
            this.label44.LocationFloat = new DevExpress.Utils.PointFloat(1705.04F, 27.92457F);
            this.label44.Name = "label44";
            this.label44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label44.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label44.Text = "Arbeitgeber-Nr.:";
            // 
            // label50
            // 
            this.label50.Dpi = 254F;
            this.label50.LocationFloat = new DevExpress.Utils.PointFloat(1705.04F, 73.06248F);
            this.label50.Name = "label50";
            this.label50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label50.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label50.Text = "UID-Nr.:";
            // 
            // label51
            // 
            this.label51.Dpi = 254F;
            this.label51.LocationFloat = new DevExpress.Utils.PointFloat(1705.041F, 118.2004F);
            this.label51.Name = "label51";
            this.label51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label51.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label51.Text = "Firma / Name:";
            // 
            // label52
            // 
            this.label52.Dpi = 254F;
            this.label52.LocationFloat = new DevExpress.Utils.PointFloat(1705.041F, 160.3383F);
            this.label52.Name = "label52";
            this.label52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label52.SizeF = new System.Drawing.SizeF(254.0002F, 42.13792F);
            this.label52.Text = "Adresse:";
            // 
            // label54
            // 
            this.label54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientStreet")});
            this.label54.Dpi = 254F;
            this.label54.LocationFloat = new DevExpress.Utils.PointFloat(1963.131F, 160.5175F);
            this.label54.Name = "label54";
            this.label54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label54.SizeF = new System.Drawing.SizeF(517.1394F, 42.13792F);
            this.label54.Text = "label54";
            // 
            // label30
            // 
            this.label30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_ClientZipCity")});
            this.label30.Dpi = 254F;
            this.label30.LocationFloat = new DevExpress.Utils.PointFloat(1963.131F, 202.6554F);
            this.label30.Name = "label30";
            this.label30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label30.SizeF = new System.Drawing.SizeF(517.1394F, 42.13792F);
            this.label30.Text = "label30";
            // 
            // label53
            // 
            this.label53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UID")});
            this.label53.Dpi = 254F;
            this.label53.LocationFloat = new DevExpress.Utils.PointFloat(1963.131F, 73.06248F);
            this.label53.Name = "label53";
            this.label53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label53.SizeF = new System.Drawing.SizeF(848.2849F, 42.13793F);
            this.label53.Text = "label53";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label57,
            this.pageInfo2,
            this.pageInfo1,
            this.line4});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 83.41992F;
            this.PageFooter.Name = "PageFooter";
            // 
            // label57
            // 
            this.label57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CopyRight, "Text", "")});
            this.label57.Dpi = 254F;
            this.label57.LocationFloat = new DevExpress.Utils.PointFloat(126.4159F, 13.22917F);
            this.label57.Name = "label57";
            this.label57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label57.SizeF = new System.Drawing.SizeF(780.5209F, 37.31264F);
            this.label57.Text = "label57";
            // 
            // CopyRight
            // 
            this.CopyRight.Name = "CopyRight";
            this.CopyRight.ValueInfo = "Obbenix Payroll";
            this.CopyRight.Visible = false;
            // 
            // pageInfo2
            // 
            this.pageInfo2.Dpi = 254F;
            this.pageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.pageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1180.041F, 13.22917F);
            this.pageInfo2.Name = "pageInfo2";
            this.pageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo2.SizeF = new System.Drawing.SizeF(526.5209F, 37.31262F);
            this.pageInfo2.StylePriority.UseFont = false;
            this.pageInfo2.TextFormatString = "{0:dddd, d. MMMM yyyy HH:mm}";
            // 
            // pageInfo1
            // 
            this.pageInfo1.Dpi = 254F;
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2552.125F, 13.22917F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo1.RunningBand = this.GroupHeader1;
            this.pageInfo1.SizeF = new System.Drawing.SizeF(263.3799F, 37.31263F);
            this.pageInfo1.StylePriority.UseTextAlignment = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label56});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("QstState", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.HeightF = 87.3125F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.GroupHeader1.StylePriority.UseTextAlignment = false;
            this.GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // label56
            // 
            this.label56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_TitelSteuerKanton")});
            this.label56.Dpi = 254F;
            this.label56.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F);
            this.label56.LocationFloat = new DevExpress.Utils.PointFloat(131.9488F, 10.54668F);
            this.label56.Name = "label56";
            this.label56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label56.SizeF = new System.Drawing.SizeF(394.2291F, 65.12502F);
            this.label56.StylePriority.UseFont = false;
            this.label56.StylePriority.UseTextAlignment = false;
            this.label56.Text = "label56";
            this.label56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // line4
            // 
            this.line4.Dpi = 254F;
            this.line4.LineWidth = 3;
            this.line4.LocationFloat = new DevExpress.Utils.PointFloat(126.4159F, 0F);
            this.line4.Name = "line4";
            this.line4.SizeF = new System.Drawing.SizeF(2695.583F, 13.22917F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label14,
            this.label13,
            this.label12,
            this.label11,
            this.label10,
            this.label9,
            this.label8,
            this.label3,
            this.label7,
            this.labelAbliefBetrag,
            this.label6,
            this.label5,
            this.labelProvision,
            this.labelSummeTotal,
            this.line7,
            this.line6,
            this.label38,
            this.label17,
            this.pageBreak1,
            this.label55,
            this.line5});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.HeightF = 472.8826F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PrintAtBottom = true;
            this.GroupFooter1.StylePriority.UseTextAlignment = false;
            this.GroupFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Dpi = 254F;
            this.label14.LocationFloat = new DevExpress.Utils.PointFloat(131.9487F, 385.2147F);
            this.label14.Name = "label14";
            this.label14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label14.SizeF = new System.Drawing.SizeF(406.283F, 42.54489F);
            this.label14.StylePriority.UseBackColor = false;
            this.label14.Text = "(Stempel und Unterschrift)";
            // 
            // label13
            // 
            this.label13.Dpi = 254F;
            this.label13.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label13.LocationFloat = new DevExpress.Utils.PointFloat(126.4161F, 84.63776F);
            this.label13.Name = "label13";
            this.label13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label13.SizeF = new System.Drawing.SizeF(246.2769F, 47.59615F);
            this.label13.StylePriority.UseFont = false;
            this.label13.Text = "Ort und Datum:";
            // 
            // label12
            // 
            this.label12.Dpi = 254F;
            this.label12.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label12.LocationFloat = new DevExpress.Utils.PointFloat(124.3542F, 24.99993F);
            this.label12.Name = "label12";
            this.label12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label12.SizeF = new System.Drawing.SizeF(694.0902F, 47.59618F);
            this.label12.StylePriority.UseFont = false;
            this.label12.Text = "Die Richtigkeit und Vollständigkeit bescheinigt:";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label11.Dpi = 254F;
            this.label11.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label11.LocationFloat = new DevExpress.Utils.PointFloat(2565.595F, 331.3354F);
            this.label11.Name = "label11";
            this.label11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label11.SizeF = new System.Drawing.SizeF(243.1753F, 47.5961F);
            this.label11.StylePriority.UseBackColor = false;
            this.label11.StylePriority.UseFont = false;
            this.label11.StylePriority.UseTextAlignment = false;
            this.label11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Dpi = 254F;
            this.label10.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label10.LocationFloat = new DevExpress.Utils.PointFloat(2047.078F, 331.3354F);
            this.label10.Name = "label10";
            this.label10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label10.SizeF = new System.Drawing.SizeF(481.756F, 47.59614F);
            this.label10.StylePriority.UseFont = false;
            this.label10.Text = "Restbetrag";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label9.Dpi = 254F;
            this.label9.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label9.LocationFloat = new DevExpress.Utils.PointFloat(2565.595F, 268.2002F);
            this.label9.Name = "label9";
            this.label9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label9.SizeF = new System.Drawing.SizeF(243.1753F, 47.5961F);
            this.label9.StylePriority.UseBackColor = false;
            this.label9.StylePriority.UseFont = false;
            this.label9.StylePriority.UseTextAlignment = false;
            this.label9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label8.Dpi = 254F;
            this.label8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label8.LocationFloat = new DevExpress.Utils.PointFloat(2565.595F, 204.471F);
            this.label8.Name = "label8";
            this.label8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label8.SizeF = new System.Drawing.SizeF(243.1753F, 47.5961F);
            this.label8.StylePriority.UseBackColor = false;
            this.label8.StylePriority.UseFont = false;
            this.label8.StylePriority.UseTextAlignment = false;
            this.label8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dpi = 254F;
            this.label3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label3.LocationFloat = new DevExpress.Utils.PointFloat(2047.077F, 268.2003F);
            this.label3.Name = "label3";
            this.label3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label3.SizeF = new System.Drawing.SizeF(481.756F, 47.59614F);
            this.label3.StylePriority.UseFont = false;
            this.label3.Text = "eine allfällige Gutschriftsanzeige";
            // 
            // label7
            // 
            this.label7.Dpi = 254F;
            this.label7.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label7.LocationFloat = new DevExpress.Utils.PointFloat(2047.078F, 204.471F);
            this.label7.Name = "label7";
            this.label7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label7.SizeF = new System.Drawing.SizeF(481.756F, 47.59614F);
            this.label7.StylePriority.UseFont = false;
            this.label7.Text = "allfällig geleistete Teilzahlungen";
            // 
            // labelAbliefBetrag
            // 
            this.labelAbliefBetrag.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.labelAbliefBetrag.Dpi = 254F;
            this.labelAbliefBetrag.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.labelAbliefBetrag.LocationFloat = new DevExpress.Utils.PointFloat(2565.595F, 144.8749F);
            this.labelAbliefBetrag.Name = "labelAbliefBetrag";
            this.labelAbliefBetrag.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelAbliefBetrag.SizeF = new System.Drawing.SizeF(243.1753F, 47.5961F);
            this.labelAbliefBetrag.StylePriority.UseBackColor = false;
            this.labelAbliefBetrag.StylePriority.UseFont = false;
            this.labelAbliefBetrag.StylePriority.UseTextAlignment = false;
            this.labelAbliefBetrag.Text = "0.00";
            this.labelAbliefBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Dpi = 254F;
            this.label6.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label6.LocationFloat = new DevExpress.Utils.PointFloat(2047.078F, 144.8748F);
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label6.SizeF = new System.Drawing.SizeF(494.9852F, 47.59615F);
            this.label6.StylePriority.UseFont = false;
            this.label6.Text = "ablieferungspflichtiger Betrag";
            // 
            // label5
            // 
            this.label5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bez_Inkasso")});
            this.label5.Dpi = 254F;
            this.label5.LocationFloat = new DevExpress.Utils.PointFloat(2047.077F, 84.63776F);
            this.label5.Name = "label5";
            this.label5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label5.SizeF = new System.Drawing.SizeF(481.756F, 47.59614F);
            this.label5.Text = "label5";
            // 
            // labelProvision
            // 
            this.labelProvision.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.labelProvision.Dpi = 254F;
            this.labelProvision.LocationFloat = new DevExpress.Utils.PointFloat(2565.595F, 84.63776F);
            this.labelProvision.Name = "labelProvision";
            this.labelProvision.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelProvision.SizeF = new System.Drawing.SizeF(243.1753F, 47.5961F);
            this.labelProvision.StylePriority.UseBackColor = false;
            this.labelProvision.StylePriority.UseTextAlignment = false;
            this.labelProvision.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // labelSummeTotal
            // 
            this.labelSummeTotal.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.labelSummeTotal.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SummeSteuerbetragTabelle")});
            this.labelSummeTotal.Dpi = 254F;
            this.labelSummeTotal.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.labelSummeTotal.LocationFloat = new DevExpress.Utils.PointFloat(2557.416F, 13.22917F);
            this.labelSummeTotal.Name = "labelSummeTotal";
            this.labelSummeTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelSummeTotal.Scripts.OnAfterPrint = "labelSummeTotal_AfterPrint";
            this.labelSummeTotal.SizeF = new System.Drawing.SizeF(254F, 55.53343F);
            this.labelSummeTotal.StylePriority.UseBackColor = false;
            this.labelSummeTotal.StylePriority.UseFont = false;
            this.labelSummeTotal.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.labelSummeTotal.Summary = xrSummary1;
            this.labelSummeTotal.Text = "labelSummeTotal";
            this.labelSummeTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // line7
            // 
            this.line7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.line7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.line7.Dpi = 254F;
            this.line7.LineWidth = 3;
            this.line7.LocationFloat = new DevExpress.Utils.PointFloat(2561.505F, 379.9316F);
            this.line7.Name = "line7";
            this.line7.SizeF = new System.Drawing.SizeF(247.2656F, 15.875F);
            this.line7.StylePriority.UseBorderDashStyle = false;
            this.line7.StylePriority.UseBorders = false;
            // 
            // line6
            // 
            this.line6.Dpi = 254F;
            this.line6.LineWidth = 3;
            this.line6.LocationFloat = new DevExpress.Utils.PointFloat(2565.595F, 68.7626F);
            this.line6.Name = "line6";
            this.line6.SizeF = new System.Drawing.SizeF(243.1748F, 13.22917F);
            // 
            // label38
            // 
            this.label38.Dpi = 254F;
            this.label38.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label38.LocationFloat = new DevExpress.Utils.PointFloat(2047.077F, 21.16651F);
            this.label38.Name = "label38";
            this.label38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label38.SizeF = new System.Drawing.SizeF(481.756F, 47.59614F);
            this.label38.StylePriority.UseFont = false;
            this.label38.Text = "Total oder Übertrag";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label17.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.label17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_OrtDatum")});
            this.label17.Dpi = 254F;
            this.label17.LocationFloat = new DevExpress.Utils.PointFloat(372.693F, 84.63776F);
            this.label17.Name = "label17";
            this.label17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label17.SizeF = new System.Drawing.SizeF(597.9583F, 45.1908F);
            this.label17.StylePriority.UseBackColor = false;
            this.label17.StylePriority.UseBorders = false;
            this.label17.Text = "label17";
            // 
            // pageBreak1
            // 
            this.pageBreak1.Dpi = 254F;
            this.pageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 451.1743F);
            this.pageBreak1.Name = "pageBreak1";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.label55.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.label55.Dpi = 254F;
            this.label55.LocationFloat = new DevExpress.Utils.PointFloat(131.9487F, 331.3354F);
            this.label55.Name = "label55";
            this.label55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label55.SizeF = new System.Drawing.SizeF(835.8424F, 42.54489F);
            this.label55.StylePriority.UseBackColor = false;
            this.label55.StylePriority.UseBorders = false;
            // 
            // line5
            // 
            this.line5.Dpi = 254F;
            this.line5.LineWidth = 3;
            this.line5.LocationFloat = new DevExpress.Utils.PointFloat(134.5948F, 0F);
            this.line5.Name = "line5";
            this.line5.SizeF = new System.Drawing.SizeF(2676.822F, 13.22917F);
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Db_NameVorname", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 0F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table2});
            this.GroupFooter2.Dpi = 254F;
            this.GroupFooter2.HeightF = 51.72924F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // table2
            // 
            this.table2.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.table2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.table2.Dpi = 254F;
            this.table2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.table2.LocationFloat = new DevExpress.Utils.PointFloat(131.9487F, 0F);
            this.table2.Name = "table2";
            this.table2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 254F);
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow2});
            this.table2.SizeF = new System.Drawing.SizeF(2676.821F, 51.72924F);
            this.table2.StylePriority.UseBackColor = false;
            this.table2.StylePriority.UseBorders = false;
            this.table2.StylePriority.UseFont = false;
            this.table2.StylePriority.UsePadding = false;
            this.table2.StylePriority.UseTextAlignment = false;
            this.table2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell15,
            this.tableCell16,
            this.tableCell17,
            this.tableCell18,
            this.tableCell19,
            this.tableCell20,
            this.tableCell21,
            this.tableCell22,
            this.tableCell23,
            this.tableCell24,
            this.tableCell25,
            this.tableCell26,
            this.tableCell27,
            this.tableCell28});
            this.tableRow2.Dpi = 254F;
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.Weight = 1D;
            // 
            // tableCell15
            // 
            this.tableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmplNationalID")});
            this.tableCell15.Dpi = 254F;
            this.tableCell15.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell15.Multiline = true;
            this.tableCell15.Name = "tableCell15";
            this.tableCell15.StylePriority.UseFont = false;
            this.tableCell15.StylePriority.UseTextAlignment = false;
            this.tableCell15.Text = "tableCell15";
            this.tableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableCell15.Weight = 0.3964130958222443D;
            // 
            // tableCell16
            // 
            this.tableCell16.Dpi = 254F;
            this.tableCell16.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell16.Name = "tableCell16";
            this.tableCell16.StylePriority.UseFont = false;
            this.tableCell16.StylePriority.UseTextAlignment = false;
            this.tableCell16.Text = "[Db_NameVorname]";
            this.tableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableCell16.Weight = 0.36999929771822276D;
            this.tableCell16.WordWrap = false;
            // 
            // tableCell17
            // 
            this.tableCell17.Dpi = 254F;
            this.tableCell17.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell17.Multiline = true;
            this.tableCell17.Name = "tableCell17";
            this.tableCell17.StylePriority.UseFont = false;
            this.tableCell17.StylePriority.UseTextAlignment = false;
            this.tableCell17.Text = "[EmplBirthdate!dd.MM.yyyy]";
            this.tableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell17.Weight = 0.1987075906171506D;
            // 
            // tableCell18
            // 
            this.tableCell18.Dpi = 254F;
            this.tableCell18.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell18.Multiline = true;
            this.tableCell18.Name = "tableCell18";
            this.tableCell18.StylePriority.UseFont = false;
            this.tableCell18.StylePriority.UseTextAlignment = false;
            this.tableCell18.Text = "[QstCity]";
            this.tableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableCell18.Weight = 0.3873205633006697D;
            // 
            // tableCell19
            // 
            this.tableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "QstState")});
            this.tableCell19.Dpi = 254F;
            this.tableCell19.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell19.Name = "tableCell19";
            this.tableCell19.StylePriority.UseFont = false;
            this.tableCell19.StylePriority.UseTextAlignment = false;
            this.tableCell19.Text = "tableCell19";
            this.tableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell19.Weight = 0.0762365246833803D;
            // 
            // tableCell20
            // 
            this.tableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Tage")});
            this.tableCell20.Dpi = 254F;
            this.tableCell20.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell20.Multiline = true;
            this.tableCell20.Name = "tableCell20";
            this.tableCell20.StylePriority.UseFont = false;
            this.tableCell20.StylePriority.UseTextAlignment = false;
            this.tableCell20.Text = "tableCell20";
            this.tableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell20.Weight = 0.11098587877795693D;
            // 
            // tableCell21
            // 
            this.tableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_EA")});
            this.tableCell21.Dpi = 254F;
            this.tableCell21.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell21.Name = "tableCell21";
            this.tableCell21.StylePriority.UseFont = false;
            this.tableCell21.StylePriority.UseTextAlignment = false;
            this.tableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell21.Weight = 0.10081921568350252D;
            // 
            // tableCell22
            // 
            this.tableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_EintrittAustritt", "{0:dd.MM.yyyy}")});
            this.tableCell22.Dpi = 254F;
            this.tableCell22.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell22.Multiline = true;
            this.tableCell22.Name = "tableCell22";
            this.tableCell22.StylePriority.UseFont = false;
            this.tableCell22.StylePriority.UseTextAlignment = false;
            this.tableCell22.Text = "tableCell22";
            this.tableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell22.Weight = 0.2191276503156621D;
            // 
            // tableCell23
            // 
            this.tableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SummeSteuerBasis")});
            this.tableCell23.Dpi = 254F;
            this.tableCell23.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell23.Multiline = true;
            this.tableCell23.Name = "tableCell23";
            this.tableCell23.StylePriority.UseFont = false;
            this.tableCell23.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tableCell23.Summary = xrSummary2;
            this.tableCell23.Text = "tableCell23";
            this.tableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tableCell23.Weight = 0.23742870443376948D;
            // 
            // tableCell24
            // 
            this.tableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SummeSterbetragSatzBestimmend")});
            this.tableCell24.Dpi = 254F;
            this.tableCell24.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell24.Multiline = true;
            this.tableCell24.Name = "tableCell24";
            this.tableCell24.StylePriority.UseFont = false;
            this.tableCell24.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tableCell24.Summary = xrSummary3;
            this.tableCell24.Text = "tableCell24";
            this.tableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tableCell24.Weight = 0.2986304871179176D;
            // 
            // tableCell25
            // 
            this.tableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "QstTarif")});
            this.tableCell25.Dpi = 254F;
            this.tableCell25.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell25.Name = "tableCell25";
            this.tableCell25.StylePriority.UseFont = false;
            this.tableCell25.StylePriority.UseTextAlignment = false;
            this.tableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell25.Weight = 0.10675056779652708D;
            // 
            // tableCell26
            // 
            this.tableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "QstChildren", "{0:n0}")});
            this.tableCell26.Dpi = 254F;
            this.tableCell26.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell26.Name = "tableCell26";
            this.tableCell26.StylePriority.UseFont = false;
            this.tableCell26.StylePriority.UseTextAlignment = false;
            this.tableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell26.Weight = 0.12519750873377453D;
            // 
            // tableCell27
            // 
            this.tableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Kirchensteuer")});
            this.tableCell27.Dpi = 254F;
            this.tableCell27.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell27.Name = "tableCell27";
            this.tableCell27.StylePriority.UseFont = false;
            this.tableCell27.StylePriority.UseTextAlignment = false;
            this.tableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.tableCell27.Weight = 0.09574982431223694D;
            // 
            // tableCell28
            // 
            this.tableCell28.Dpi = 254F;
            this.tableCell28.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.tableCell28.Name = "tableCell28";
            this.tableCell28.StylePriority.UseFont = false;
            this.tableCell28.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n2}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tableCell28.Summary = xrSummary4;
            this.tableCell28.Text = "tableCell28";
            this.tableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.tableCell28.Weight = 0.2766330906869856D;
            this.tableCell28.WordWrap = false;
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
            // Db_SumJanDez
            // 
            this.Db_SumJanDez.Name = "Db_SumJanDez";
            this.Db_SumJanDez.Scripts.OnGetValue = "Db_SumJanDez_GetValue";
            // 
            // Db_NameVorname
            // 
            this.Db_NameVorname.Expression = "Trim([EmplName])+ \' \'+[EmplFirstName]";
            this.Db_NameVorname.Name = "Db_NameVorname";
            // 
            // Bez_Listenname
            // 
            this.Bez_Listenname.Expression = "\'Abrechnung über die Quellensteuer \'";
            this.Bez_Listenname.Name = "Bez_Listenname";
            // 
            // SummeSteuerBasis
            // 
            this.SummeSteuerBasis.FieldType = DevExpress.XtraReports.UI.FieldType.Boolean;
            this.SummeSteuerBasis.Name = "SummeSteuerBasis";
            this.SummeSteuerBasis.Scripts.OnGetValue = "SummeSteuerBasis_GetValue";
            // 
            // SummeANBetragFranken
            // 
            this.SummeANBetragFranken.FieldType = DevExpress.XtraReports.UI.FieldType.Boolean;
            this.SummeANBetragFranken.Name = "SummeANBetragFranken";
            this.SummeANBetragFranken.Scripts.OnGetValue = "SummeANBetragFranken_GetValue";
            // 
            // SummeANBetragProzent
            // 
            this.SummeANBetragProzent.Name = "SummeANBetragProzent";
            this.SummeANBetragProzent.Scripts.OnGetValue = "SummeANBetragProzent_GetValue";
            // 
            // SummePKKorrekturAN
            // 
            this.SummePKKorrekturAN.Name = "SummePKKorrekturAN";
            this.SummePKKorrekturAN.Scripts.OnGetValue = "SummePKKorrekturAN_GetValue";
            // 
            // SummeAGBetragFranken
            // 
            this.SummeAGBetragFranken.Name = "SummeAGBetragFranken";
            this.SummeAGBetragFranken.Scripts.OnGetValue = "SummeAGBetragFranken_GetValue";
            // 
            // SummeAGBetragProzent
            // 
            this.SummeAGBetragProzent.Name = "SummeAGBetragProzent";
            this.SummeAGBetragProzent.Scripts.OnGetValue = "SummeAGBetragProzent_GetValue";
            // 
            // SummePKKorrekturAG
            // 
            this.SummePKKorrekturAG.Name = "SummePKKorrekturAG";
            this.SummePKKorrekturAG.Scripts.OnGetValue = "SummePKKorrekturAG_GetValue";
            // 
            // PraemienTotal
            // 
            this.PraemienTotal.Name = "PraemienTotal";
            this.PraemienTotal.Scripts.OnGetValue = "PraemienTotal_GetValue";
            // 
            // Par_VonMitarbeiter
            // 
            this.Par_VonMitarbeiter.Expression = "Trim([Parameters.VonPersNr])+Trim([Parameters.VonName])";
            this.Par_VonMitarbeiter.Name = "Par_VonMitarbeiter";
            // 
            // Par_BisMitarbeiter
            // 
            this.Par_BisMitarbeiter.Expression = "Trim([Parameters.BisPersNr])+Trim([Parameters.BisName])";
            this.Par_BisMitarbeiter.Name = "Par_BisMitarbeiter";
            this.Par_BisMitarbeiter.Scripts.OnGetValue = "Par_BisMitarbeiter_GetValue";
            // 
            // Db_TitelSteuerKanton
            // 
            this.Db_TitelSteuerKanton.Expression = "\'Kanton :  \' + Trim([QstState])";
            this.Db_TitelSteuerKanton.Name = "Db_TitelSteuerKanton";
            // 
            // Db_OrtPLZ
            // 
            this.Db_OrtPLZ.Expression = "Trim([QstZip]) + \' \' + Trim([QstCity])";
            this.Db_OrtPLZ.Name = "Db_OrtPLZ";
            // 
            // Db_QSTFristvon
            // 
            this.Db_QSTFristvon.Name = "Db_QSTFristvon";
            this.Db_QSTFristvon.Scripts.OnGetValue = "Db_QSTFristvon_GetValue";
            // 
            // Db_QSTFristBis
            // 
            this.Db_QSTFristBis.Name = "Db_QSTFristBis";
            this.Db_QSTFristBis.Scripts.OnGetValue = "Db_QSTFristBis_GetValue";
            // 
            // Db_FirmenInfo
            // 
            this.Db_FirmenInfo.Expression = "Trim([ClientStreet])+\', \'+Trim([ClientCity])";
            this.Db_FirmenInfo.Name = "Db_FirmenInfo";
            // 
            // Db_Kirchensteuer
            // 
            this.Db_Kirchensteuer.Name = "Db_Kirchensteuer";
            this.Db_Kirchensteuer.Scripts.OnGetValue = "Db_Kirchensteuer_GetValue";
            // 
            // Db_Tarif
            // 
            this.Db_Tarif.Name = "Db_Tarif";
            this.Db_Tarif.Scripts.OnGetValue = "Db_Tarif_GetValue";
            // 
            // Db_Grenzgaenger
            // 
            this.Db_Grenzgaenger.Name = "Db_Grenzgaenger";
            this.Db_Grenzgaenger.Scripts.OnGetValue = "Db_Grenzgaenger_GetValue";
            // 
            // Db_Dissident
            // 
            this.Db_Dissident.Name = "Db_Dissident";
            this.Db_Dissident.Scripts.OnGetValue = "Db_Dissident_GetValue";
            // 
            // SummeSteuerbetragTabelle
            // 
            this.SummeSteuerbetragTabelle.FieldType = DevExpress.XtraReports.UI.FieldType.Boolean;
            this.SummeSteuerbetragTabelle.Name = "SummeSteuerbetragTabelle";
            this.SummeSteuerbetragTabelle.Scripts.OnGetValue = "SummeSteuerbetragTabelle_GetValue";
            // 
            // SummeSteuerbetragFix
            // 
            this.SummeSteuerbetragFix.Name = "SummeSteuerbetragFix";
            this.SummeSteuerbetragFix.Scripts.OnGetValue = "SummeSteuerbetragFix_GetValue";
            // 
            // SummeTotalPeriode
            // 
            this.SummeTotalPeriode.Name = "SummeTotalPeriode";
            this.SummeTotalPeriode.Scripts.OnGetValue = "SummeTotalPeriode_GetValue";
            // 
            // SummeTotalKorrektur
            // 
            this.SummeTotalKorrektur.Name = "SummeTotalKorrektur";
            this.SummeTotalKorrektur.Scripts.OnGetValue = "SummeTotalKorrektur_GetValue";
            // 
            // Db_OrtDatum
            // 
            this.Db_OrtDatum.Name = "Db_OrtDatum";
            this.Db_OrtDatum.Scripts.OnGetValue = "Db_OrtDatum_GetValue";
            // 
            // SummeInkassobasis
            // 
            this.SummeInkassobasis.Name = "SummeInkassobasis";
            // 
            // Db_Inkasso
            // 
            this.Db_Inkasso.Name = "Db_Inkasso";
            // 
            // Db_NettoBetrag
            // 
            this.Db_NettoBetrag.Name = "Db_NettoBetrag";
            // 
            // Bez_Inkasso
            // 
            this.Bez_Inkasso.Expression = "\'./. Inkasso \' + [QstStatePercentage] + \'%\'";
            this.Bez_Inkasso.Name = "Bez_Inkasso";
            this.Bez_Inkasso.Scripts.OnGetValue = "Bez_Inkasso_GetValue";
            // 
            // Bez_NettoBetragKt
            // 
            this.Bez_NettoBetragKt.Expression = "\'Nettobetrag Kt. \' + [QstState]";
            this.Bez_NettoBetragKt.Name = "Bez_NettoBetragKt";
            // 
            // Db_ClientZipCity
            // 
            this.Db_ClientZipCity.Expression = "[ClientZip]+\', \'+[ClientCity]";
            this.Db_ClientZipCity.Name = "Db_ClientZipCity";
            // 
            // Db_Kontaktperson
            // 
            this.Db_Kontaktperson.Expression = "Trim([lohnverantvorname])+\' \'+[lohnverantname]";
            this.Db_Kontaktperson.Name = "Db_Kontaktperson";
            // 
            // Db_VerantTelEmail
            // 
            this.Db_VerantTelEmail.Expression = "Trim([telefon1])+\', \'+[lohnveranttelefon]";
            this.Db_VerantTelEmail.Name = "Db_VerantTelEmail";
            // 
            // Db_VonDatum
            // 
            this.Db_VonDatum.Name = "Db_VonDatum";
            this.Db_VonDatum.Scripts.OnGetValue = "Db_VonDatum_GetValue";
            // 
            // Db_BisDatum
            // 
            this.Db_BisDatum.Name = "Db_BisDatum";
            this.Db_BisDatum.Scripts.OnGetValue = "Db_BisDatum_GetValue";
            // 
            // SummeSterbetragSatzBestimmend
            // 
            this.SummeSterbetragSatzBestimmend.Name = "SummeSterbetragSatzBestimmend";
            this.SummeSterbetragSatzBestimmend.Scripts.OnGetValue = "SummeSterbetragSatzBestimmend_GetValue";
            // 
            // Db_EintrittAustritt
            // 
            this.Db_EintrittAustritt.Name = "Db_EintrittAustritt";
            this.Db_EintrittAustritt.Scripts.OnGetValue = "Db_EintrittAustritt_GetValue";
            // 
            // Db_EA
            // 
            this.Db_EA.Name = "Db_EA";
            this.Db_EA.Scripts.OnGetValue = "Db_EA_GetValue";
            // 
            // Db_Kommission
            // 
            this.Db_Kommission.Name = "Db_Kommission";
            this.Db_Kommission.Scripts.OnGetValue = "Db_Kommission_GetValue";
            // 
            // Db_Tage
            // 
            this.Db_Tage.Name = "Db_Tage";
            this.Db_Tage.Scripts.OnGetValue = "Db_Tage_GetValue";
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
            // VonMonat
            // 
            this.VonMonat.Name = "VonMonat";
            this.VonMonat.Type = typeof(int);
            this.VonMonat.ValueInfo = "1";
            this.VonMonat.Visible = false;
            // 
            // BisMonat
            // 
            this.BisMonat.Name = "BisMonat";
            this.BisMonat.Type = typeof(int);
            this.BisMonat.ValueInfo = "12";
            this.BisMonat.Visible = false;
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
            // FilterName
            // 
            this.FilterName.Name = "FilterName";
            this.FilterName.ValueInfo = "Alle Stellen";
            this.FilterName.Visible = false;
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
            this.LoBlattBemerkDE.ValueInfo = resources.GetString("LoBlattBemerkDE.ValueInfo");
            this.LoBlattBemerkDE.Visible = false;
            // 
            // LoBlattBemerkFRA
            // 
            this.LoBlattBemerkFRA.Name = "LoBlattBemerkFRA";
            this.LoBlattBemerkFRA.ValueInfo = resources.GetString("LoBlattBemerkFRA.ValueInfo");
            this.LoBlattBemerkFRA.Visible = false;
            // 
            // LoBlattBemerkITA
            // 
            this.LoBlattBemerkITA.Name = "LoBlattBemerkITA";
            this.LoBlattBemerkITA.ValueInfo = resources.GetString("LoBlattBemerkITA.ValueInfo");
            this.LoBlattBemerkITA.Visible = false;
            // 
            // LoBlattBemerkENG
            // 
            this.LoBlattBemerkENG.Name = "LoBlattBemerkENG";
            this.LoBlattBemerkENG.ValueInfo = resources.GetString("LoBlattBemerkENG.ValueInfo");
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
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 10F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 10F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // QstAbrechnungRekap
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.Db_SumJanDez,
            this.Db_NameVorname,
            this.Bez_Listenname,
            this.SummeSteuerBasis,
            this.SummeANBetragFranken,
            this.SummeANBetragProzent,
            this.SummePKKorrekturAN,
            this.SummeAGBetragFranken,
            this.SummeAGBetragProzent,
            this.SummePKKorrekturAG,
            this.PraemienTotal,
            this.Par_VonMitarbeiter,
            this.Par_BisMitarbeiter,
            this.Db_TitelSteuerKanton,
            this.Db_OrtPLZ,
            this.Db_QSTFristvon,
            this.Db_QSTFristBis,
            this.Db_FirmenInfo,
            this.Db_Kirchensteuer,
            this.Db_Tarif,
            this.Db_Grenzgaenger,
            this.Db_Dissident,
            this.SummeSteuerbetragTabelle,
            this.SummeSteuerbetragFix,
            this.SummeTotalPeriode,
            this.SummeTotalKorrektur,
            this.Db_OrtDatum,
            this.SummeInkassobasis,
            this.Db_Inkasso,
            this.Db_NettoBetrag,
            this.Bez_Inkasso,
            this.Bez_NettoBetragKt,
            this.Db_ClientZipCity,
            this.Db_Kontaktperson,
            this.Db_VerantTelEmail,
            this.Db_VonDatum,
            this.Db_BisDatum,
            this.SummeSterbetragSatzBestimmend,
            this.Db_EintrittAustritt,
            this.Db_EA,
            this.Db_Kommission,
            this.Db_Tage});
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.DruckenBeiNull,
            this.DatumLeer,
            this.UmbruchProPerson,
            this.AuchRekap});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 10F, 10F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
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
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.RequestParameters = false;
            this.ScriptReferencesString = "C:\\Projekte\\Git\\Obbenix PayrollClient\\SM2\\bin\\Debug\\SM2.BIZ.dll";
            this.ScriptsSource = resources.GetString("$this.ScriptsSource");
            this.SnapGridSize = 31.75F;
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region Declarations
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// This band is only 5 units high and holds only label46, so each person's figures appear
        /// once through GroupFooter2 and not once per data row.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Bound to Db_NameVorname with SuppressAndShrink, so consecutive rows for the same person
        /// print nothing and take no height.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel label46;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Column headings whose cell weights roughly mirror those of table2, so each heading sits
        /// over its value; change both tables together.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable table1;
        private DevExpress.XtraReports.UI.XRTableRow tableRow1;
        private DevExpress.XtraReports.UI.XRTableCell tableCell1;
        private DevExpress.XtraReports.UI.XRTableCell tableCell2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell4;
        private DevExpress.XtraReports.UI.XRTableCell tableCell5;
        private DevExpress.XtraReports.UI.XRTableCell tableCell6;
        private DevExpress.XtraReports.UI.XRTableCell tableCell7;
        private DevExpress.XtraReports.UI.XRTableCell tableCell8;
        private DevExpress.XtraReports.UI.XRTableCell tableCell9;
        private DevExpress.XtraReports.UI.XRTableCell tableCell10;
        private DevExpress.XtraReports.UI.XRTableCell tableCell11;
        private DevExpress.XtraReports.UI.XRTableCell tableCell12;
        private DevExpress.XtraReports.UI.XRTableCell tableCell13;
        private DevExpress.XtraReports.UI.XRTableCell tableCell14;
        private DevExpress.XtraReports.UI.XRTableCell tableCell3;
        private DevExpress.XtraReports.UI.XRLabel label4;
        private DevExpress.XtraReports.UI.XRLabel label77;
        /// <summary>
        /// Shows Db_VonDatum as dd.MM.yyyy, for example 01.01.2024; its partner label76 shows
        /// Db_BisDatum the same way.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel label76;
        private DevExpress.XtraReports.UI.XRLabel label75;
        private DevExpress.XtraReports.UI.XRLabel label74;
        private DevExpress.XtraReports.UI.XRLabel label73;
        private DevExpress.XtraReports.UI.XRLabel label72;
        private DevExpress.XtraReports.UI.XRLabel label71;
        private DevExpress.XtraReports.UI.XRLabel label70;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRLabel label65;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.XRLabel label44;
        private DevExpress.XtraReports.UI.XRLabel label50;
        private DevExpress.XtraReports.UI.XRLabel label51;
        private DevExpress.XtraReports.UI.XRLabel label52;
        private DevExpress.XtraReports.UI.XRLabel label54;
        private DevExpress.XtraReports.UI.XRLabel label30;
        private DevExpress.XtraReports.UI.XRLabel label53;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel label57;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
        /// <summary>
        /// RunningBand is GroupHeader1, so page numbers count within each canton rather than across
        /// the whole document.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        /// <summary>
        /// Level 1 makes this the outer group. It sorts by QstState ascending, reprints the canton
        /// title on continuation pages, and its WholePage union keeps a canton on one page when it
        /// fits.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel label56;
        private DevExpress.XtraReports.UI.XRLine line4;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Prints at the bottom of the last page of each canton and is kept in one piece. It holds
        /// the tax total, the payable-amount lines and the signature fields, and pageBreak1 at its
        /// foot starts the next canton on a new page.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel label14;
        private DevExpress.XtraReports.UI.XRLabel label13;
        private DevExpress.XtraReports.UI.XRLabel label12;
        private DevExpress.XtraReports.UI.XRLabel label11;
        private DevExpress.XtraReports.UI.XRLabel label10;
        private DevExpress.XtraReports.UI.XRLabel label9;
        private DevExpress.XtraReports.UI.XRLabel label8;
        private DevExpress.XtraReports.UI.XRLabel label3;
        private DevExpress.XtraReports.UI.XRLabel label7;
        /// <summary>
        /// Has no binding, so it shows its design-time text 0.00 unless script code changes it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelAbliefBetrag;
        private DevExpress.XtraReports.UI.XRLabel label6;
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLabel labelProvision;
        /// <summary>
        /// Sums SummeSteuerbetragTabelle over the current canton only (Running = Group) with two
        /// decimals, so 120.50 and 79.50 print 200.00. An OnAfterPrint script handler runs after
        /// the value is printed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelSummeTotal;
        private DevExpress.XtraReports.UI.XRLine line7;
        private DevExpress.XtraReports.UI.XRLine line6;
        private DevExpress.XtraReports.UI.XRLabel label38;
        private DevExpress.XtraReports.UI.XRLabel label17;
        /// <summary>
        /// Sits at the foot of GroupFooter1, so it breaks the page after each canton's totals.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageBreak pageBreak1;
        private DevExpress.XtraReports.UI.XRLabel label55;
        private DevExpress.XtraReports.UI.XRLine line5;
        /// <summary>
        /// Zero height; it exists only to group and sort by Db_NameVorname so that GroupFooter2
        /// fires once per person. Two people with identical names fall into one group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        /// <summary>
        /// The group-running summaries on tableCell23 and tableCell24 add up a person's rows, so
        /// the line shows that person's totals rather than the last row's values.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable table2;
        private DevExpress.XtraReports.UI.XRTableRow tableRow2;
        private DevExpress.XtraReports.UI.XRTableCell tableCell15;
        private DevExpress.XtraReports.UI.XRTableCell tableCell16;
        private DevExpress.XtraReports.UI.XRTableCell tableCell17;
        private DevExpress.XtraReports.UI.XRTableCell tableCell18;
        private DevExpress.XtraReports.UI.XRTableCell tableCell19;
        private DevExpress.XtraReports.UI.XRTableCell tableCell20;
        private DevExpress.XtraReports.UI.XRTableCell tableCell21;
        private DevExpress.XtraReports.UI.XRTableCell tableCell22;
        private DevExpress.XtraReports.UI.XRTableCell tableCell23;
        private DevExpress.XtraReports.UI.XRTableCell tableCell24;
        private DevExpress.XtraReports.UI.XRTableCell tableCell25;
        private DevExpress.XtraReports.UI.XRTableCell tableCell26;
        private DevExpress.XtraReports.UI.XRTableCell tableCell27;
        private DevExpress.XtraReports.UI.XRTableCell tableCell28;
        /// <summary>
        /// The rules sit in the report's rule sheet and take effect only on controls that list
        /// them.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule DruckenBeiNull;
        /// <summary>
        /// GetYear equal to 1 matches a DateTime.MinValue leave date, which counts as empty, and
        /// hides the control.
        /// </summary>
        private DevExpress.XtraReports.UI.FormattingRule DatumLeer;
        private DevExpress.XtraReports.UI.FormattingRule UmbruchProPerson;
        private DevExpress.XtraReports.UI.FormattingRule AuchRekap;
        /// <summary>
        /// Fields that carry only a script name get their value from the matching handler in
        /// ScriptsSource, and fields with an Expression are evaluated by the report engine.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField Db_SumJanDez;
        /// <summary>
        /// Trims only the surname, so EmplName "Muster  " and EmplFirstName "Anna" give "Muster
        /// Anna"; the result is also the inner group key.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField Db_NameVorname;
        private DevExpress.XtraReports.UI.CalculatedField Bez_Listenname;
        private DevExpress.XtraReports.UI.CalculatedField SummeSteuerBasis;
        private DevExpress.XtraReports.UI.CalculatedField SummeANBetragFranken;
        private DevExpress.XtraReports.UI.CalculatedField SummeANBetragProzent;
        private DevExpress.XtraReports.UI.CalculatedField SummePKKorrekturAN;
        private DevExpress.XtraReports.UI.CalculatedField SummeAGBetragFranken;
        private DevExpress.XtraReports.UI.CalculatedField SummeAGBetragProzent;
        private DevExpress.XtraReports.UI.CalculatedField SummePKKorrekturAG;
        private DevExpress.XtraReports.UI.CalculatedField PraemienTotal;
        private DevExpress.XtraReports.UI.CalculatedField Par_VonMitarbeiter;
        private DevExpress.XtraReports.UI.CalculatedField Par_BisMitarbeiter;
        /// <summary>
        /// Prefixes the trimmed QstState, so "ZH " becomes "Kanton :  ZH" in the group header.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField Db_TitelSteuerKanton;
        private DevExpress.XtraReports.UI.CalculatedField Db_OrtPLZ;
        private DevExpress.XtraReports.UI.CalculatedField Db_QSTFristvon;
        private DevExpress.XtraReports.UI.CalculatedField Db_QSTFristBis;
        private DevExpress.XtraReports.UI.CalculatedField Db_FirmenInfo;
        private DevExpress.XtraReports.UI.CalculatedField Db_Kirchensteuer;
        private DevExpress.XtraReports.UI.CalculatedField Db_Tarif;
        private DevExpress.XtraReports.UI.CalculatedField Db_Grenzgaenger;
        private DevExpress.XtraReports.UI.CalculatedField Db_Dissident;
        private DevExpress.XtraReports.UI.CalculatedField SummeSteuerbetragTabelle;
        private DevExpress.XtraReports.UI.CalculatedField SummeSteuerbetragFix;
        private DevExpress.XtraReports.UI.CalculatedField SummeTotalPeriode;
        private DevExpress.XtraReports.UI.CalculatedField SummeTotalKorrektur;
        private DevExpress.XtraReports.UI.CalculatedField Db_OrtDatum;
        private DevExpress.XtraReports.UI.CalculatedField SummeInkassobasis;
        private DevExpress.XtraReports.UI.CalculatedField Db_Inkasso;
        private DevExpress.XtraReports.UI.CalculatedField Db_NettoBetrag;
        /// <summary>
        /// The expression inserts QstStatePercentage into the text, so 2 gives "./. Inkasso 2%"; a
        /// script handler is registered as well.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField Bez_Inkasso;
        private DevExpress.XtraReports.UI.CalculatedField Bez_NettoBetragKt;
        private DevExpress.XtraReports.UI.CalculatedField Db_ClientZipCity;
        private DevExpress.XtraReports.UI.CalculatedField Db_Kontaktperson;
        private DevExpress.XtraReports.UI.CalculatedField Db_VerantTelEmail;
        private DevExpress.XtraReports.UI.CalculatedField Db_VonDatum;
        private DevExpress.XtraReports.UI.CalculatedField Db_BisDatum;
        private DevExpress.XtraReports.UI.CalculatedField SummeSterbetragSatzBestimmend;
        private DevExpress.XtraReports.UI.CalculatedField Db_EintrittAustritt;
        private DevExpress.XtraReports.UI.CalculatedField Db_EA;
        private DevExpress.XtraReports.UI.CalculatedField Db_Kommission;
        private DevExpress.XtraReports.UI.CalculatedField Db_Tage;
        /// <summary>
        /// Every parameter is hidden and never prompted for, and the InitializeComponent defaults
        /// apply when the caller leaves one unset; VonMonat 1 and BisMonat 12, for example, span
        /// the whole year.
        /// </summary>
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
        /// <summary>
        /// Together with BisDatum, whose default is the last second of 9999, the default forms an
        /// open-ended date range.
        /// </summary>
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
        /// <summary>
        /// The default texts for all four remark parameters are read from the class resource file,
        /// so edits belong there.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkDE;
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkFRA;
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkITA;
        private DevExpress.XtraReports.Parameters.Parameter LoBlattBemerkENG;
        private DevExpress.XtraReports.Parameters.Parameter LohnlaufBezeichnung;
        private DevExpress.XtraReports.Parameters.Parameter Intervall;
        private DevExpress.XtraReports.Parameters.Parameter LohnLauf2;
        private DevExpress.XtraReports.Parameters.Parameter LohnlaufBezeichnung2;
        /// <summary>
        /// Hidden parameter that feeds label57 in the page footer through a parameter binding.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter CopyRight;
        private DevExpress.XtraReports.Parameters.Parameter MitarbeiterKey;
        /// <summary>
        /// Both margin bands are 10 units tall to match the top and bottom page margins; the left
        /// and right margins are zero, so the controls' own x offsets give the side space.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        #endregion
    }
}
