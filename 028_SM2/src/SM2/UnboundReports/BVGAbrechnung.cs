/*
 * Defines a landscape A4 report whose whole layout, data bindings, summaries and parameter
 * defaults are built in code. Rows are grouped by a per-person key and, within that, by salary
 * code key. A per-person footer prints identification data, employment dates and a group total of
 * the pension basis. Many values come from calculated fields whose OnGetValue handlers are named
 * script functions taken from the embedded script source, so their logic is not in this class. All
 * parameters are hidden and RequestParameters is false, so the calling code must set values before
 * the document is built; otherwise the ValueInfo defaults apply.
 */
namespace SM2.UnboundReports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    
    /// <summary>
    /// The fields hold every band, control, calculated field, formatting rule and parameter so that
    /// InitializeComponent can wire them to each other by reference.
    /// </summary>
    public class BVGAbrechnung : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Disposed in Dispose only when it is not null; nothing in this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel label30;
        private DevExpress.XtraReports.UI.XRLabel label25;
        private DevExpress.XtraReports.UI.XRLabel label18;
        private DevExpress.XtraReports.UI.XRLabel label16;
        private DevExpress.XtraReports.UI.XRLabel label15;
        private DevExpress.XtraReports.UI.XRLabel label12;
        private DevExpress.XtraReports.UI.XRLabel label57;
        private DevExpress.XtraReports.UI.XRLabel label56;
        private DevExpress.XtraReports.UI.XRLabel label29;
        private DevExpress.XtraReports.UI.XRLabel label28;
        private DevExpress.XtraReports.UI.XRLabel label27;
        private DevExpress.XtraReports.UI.XRLabel label26;
        private DevExpress.XtraReports.UI.XRLabel label21;
        private DevExpress.XtraReports.UI.XRLabel label20;
        private DevExpress.XtraReports.UI.XRLabel label9;
        private DevExpress.XtraReports.UI.XRLabel label4;
        /// <summary>
        /// The band is 13.2 units tall with a 1 pt font and holds only label46, which suppresses
        /// repeated names, so each data row adds almost nothing while the per-person values print
        /// in GroupFooter2.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel label46;
        /// <summary>
        /// This is the outer group (Level 1) on Db_GroupName. That key appends EmplNo to the name,
        /// so two employees with identical names still get separate groups. It has zero height and
        /// prints nothing itself.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderPerson;
        /// <summary>
        /// Caption positions line up with the value labels below them. For example, the
        /// right-aligned "AHV-Basis" caption ends at 1395.221 + 197.623 ≈ 1592.84, the same right
        /// edge as label6 in GroupFooter2 (1282.035 + 310.810) and label17 in PageFooter (1235.861
        /// + 356.984).
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel label7;
        private DevExpress.XtraReports.UI.XRLabel label3;
        private DevExpress.XtraReports.UI.XRLabel label8;
        private DevExpress.XtraReports.UI.XRLabel label10;
        private DevExpress.XtraReports.UI.XRLabel label11;
        private DevExpress.XtraReports.UI.XRLabel label13;
        private DevExpress.XtraReports.UI.XRLabel label14;
        private DevExpress.XtraReports.UI.XRLabel label19;
        private DevExpress.XtraReports.UI.XRLabel label22;
        private DevExpress.XtraReports.UI.XRLine line2;
        private DevExpress.XtraReports.UI.XRLine line3;
        /// <summary>
        /// label17 sums SummePKBasis per page (Running = Page, format n2), so the "Seitentotal"
        /// restarts on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel label55;
        private DevExpress.XtraReports.UI.XRLine line5;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRLabel label36;
        private DevExpress.XtraReports.UI.XRLabel label17;
        private DevExpress.XtraReports.UI.XRLine line4;
        private DevExpress.XtraReports.UI.XRLabel label40;
        private DevExpress.XtraReports.UI.XRLabel label37;
        /// <summary>
        /// PrintAtBottom together with KeepTogether keeps the date and the signature line as one
        /// block at the foot of the last page.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel label60;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo3;
        private DevExpress.XtraReports.UI.XRLabel label54;
        /// <summary>
        /// Inner, zero-height group on SalCodeKey, sorted ascending. It only splits and orders rows
        /// within a person.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Level 1 pairs this footer with GroupHeaderPerson, so it prints once per person. label6
        /// sums SummePKBasis over that group (Running = Group).
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel label34;
        private DevExpress.XtraReports.UI.XRLabel label33;
        private DevExpress.XtraReports.UI.XRLabel label32;
        private DevExpress.XtraReports.UI.XRLabel label31;
        private DevExpress.XtraReports.UI.XRLabel label24;
        private DevExpress.XtraReports.UI.XRLabel label23;
        private DevExpress.XtraReports.UI.XRLabel label5;
        private DevExpress.XtraReports.UI.XRLabel label6;
        /// <summary>
        /// Height 254 equals the top margin set in InitializeComponent. The title comes from
        /// Bez_Listenname, a fixed text followed by ToStr of the Jahr parameter.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel label1;
        private DevExpress.XtraReports.UI.XRLine line1;
        private DevExpress.XtraReports.UI.XRLabel label2;
        private DevExpress.XtraReports.UI.XRLabel label58;
        private DevExpress.XtraReports.UI.FormattingRule DruckenBeiNull;
        private DevExpress.XtraReports.UI.FormattingRule DatumLeer;
        private DevExpress.XtraReports.UI.FormattingRule UmbruchProPerson;
        private DevExpress.XtraReports.UI.FormattingRule AuchRekap;
        private DevExpress.XtraReports.UI.CalculatedField Db_BetragDezember;
        private DevExpress.XtraReports.UI.CalculatedField Db_SumJanDez;
        /// <summary>
        /// Only EmplName is trimmed; the first name is appended as is after one space.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField Db_NameVorname;
        private DevExpress.XtraReports.UI.CalculatedField Bez_Listenname;
        /// <summary>
        /// Typed Decimal and filled by a script handler. The same value is summed by group in
        /// GroupFooter2 and by page in PageFooter.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField SummePKBasis;
        private DevExpress.XtraReports.UI.CalculatedField SummeANBetragFranken;
        private DevExpress.XtraReports.UI.CalculatedField SummeANBetragProzent;
        private DevExpress.XtraReports.UI.CalculatedField SummePKKorrekturAN;
        private DevExpress.XtraReports.UI.CalculatedField SummeAGBetragFranken;
        private DevExpress.XtraReports.UI.CalculatedField SummeAGBetragProzent;
        private DevExpress.XtraReports.UI.CalculatedField SummePKKorrekturAG;
        private DevExpress.XtraReports.UI.CalculatedField PraemienTotal;
        private DevExpress.XtraReports.UI.CalculatedField Par_VonMitarbeiter;
        private DevExpress.XtraReports.UI.CalculatedField Par_BisMitarbeiter;
        private DevExpress.XtraReports.UI.CalculatedField ClientAddress;
        /// <summary>
        /// There is no separator before EmplNo, so the key is the trimmed name, a space, the first
        /// name, and then the number directly.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField Db_GroupName;
        private DevExpress.XtraReports.UI.CalculatedField Db_Gesellschaft;
        private DevExpress.XtraReports.UI.CalculatedField Db_KundenNr;
        private DevExpress.XtraReports.UI.CalculatedField Db_VertragsNr;
        private DevExpress.XtraReports.UI.CalculatedField Db_Zivilstand;
        private DevExpress.XtraReports.UI.CalculatedField Db_Mann;
        private DevExpress.XtraReports.UI.CalculatedField Db_BeschVon;
        private DevExpress.XtraReports.UI.CalculatedField Db_BeschBis;
        private DevExpress.XtraReports.Parameters.Parameter VonPersNr;
        private DevExpress.XtraReports.Parameters.Parameter BisPersNr;
        /// <summary>
        /// Integer month bounds with defaults 1 and 12 (BisMonat). Both are shown in the report
        /// header through label26 and label29.
        /// </summary>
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
        /// <summary>
        /// Bound to label57 in the report header, so whatever text the caller sets appears after
        /// "Filter:".
        /// </summary>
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
        /// <summary>
        /// Height 10 equals the bottom margin given in Margins.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        /// <summary>
        /// No parameter values are set here, so each parameter keeps its ValueInfo default until
        /// the caller changes it.
        /// </summary>
        public BVGAbrechnung() {
            InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose (disposing true); the base class
        /// then releases the report's own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Every object is created first, then configured between BeginInit and EndInit. Dpi 254
        /// with ReportUnit TenthsOfAMillimeter makes all coordinates tenths of a millimetre, so
        /// PageWidth 2970 by PageHeight 2100 is landscape A4. Left and right margins are 0, so the
        /// indent comes from the controls' x offsets of about 137.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRGroupSortingSummary xrGroupSortingSummary1 = new DevExpress.XtraReports.UI.XRGroupSortingSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BVGAbrechnung));
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.label30 = new DevExpress.XtraReports.UI.XRLabel();
            this.label25 = new DevExpress.XtraReports.UI.XRLabel();
            this.label18 = new DevExpress.XtraReports.UI.XRLabel();
            this.label16 = new DevExpress.XtraReports.UI.XRLabel();
            this.label15 = new DevExpress.XtraReports.UI.XRLabel();
            this.label12 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.label46 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderPerson = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.label7 = new DevExpress.XtraReports.UI.XRLabel();
            this.label3 = new DevExpress.XtraReports.UI.XRLabel();
            this.label8 = new DevExpress.XtraReports.UI.XRLabel();
            this.label10 = new DevExpress.XtraReports.UI.XRLabel();
            this.label11 = new DevExpress.XtraReports.UI.XRLabel();
            this.label13 = new DevExpress.XtraReports.UI.XRLabel();
            this.label14 = new DevExpress.XtraReports.UI.XRLabel();
            this.label19 = new DevExpress.XtraReports.UI.XRLabel();
            this.label22 = new DevExpress.XtraReports.UI.XRLabel();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.line3 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.label55 = new DevExpress.XtraReports.UI.XRLabel();
            this.CopyRight = new DevExpress.XtraReports.Parameters.Parameter();
            this.line5 = new DevExpress.XtraReports.UI.XRLine();
            this.pageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.label36 = new DevExpress.XtraReports.UI.XRLabel();
            this.label17 = new DevExpress.XtraReports.UI.XRLabel();
            this.line4 = new DevExpress.XtraReports.UI.XRLine();
            this.label40 = new DevExpress.XtraReports.UI.XRLabel();
            this.label37 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.label60 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.label54 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.label34 = new DevExpress.XtraReports.UI.XRLabel();
            this.label33 = new DevExpress.XtraReports.UI.XRLabel();
            this.label32 = new DevExpress.XtraReports.UI.XRLabel();
            this.label31 = new DevExpress.XtraReports.UI.XRLabel();
            this.label24 = new DevExpress.XtraReports.UI.XRLabel();
            this.label23 = new DevExpress.XtraReports.UI.XRLabel();
            this.label5 = new DevExpress.XtraReports.UI.XRLabel();
            this.label6 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.label2 = new DevExpress.XtraReports.UI.XRLabel();
            this.label58 = new DevExpress.XtraReports.UI.XRLabel();
            this.DruckenBeiNull = new DevExpress.XtraReports.UI.FormattingRule();
            this.DatumLeer = new DevExpress.XtraReports.UI.FormattingRule();
            this.UmbruchProPerson = new DevExpress.XtraReports.UI.FormattingRule();
            this.AuchRekap = new DevExpress.XtraReports.UI.FormattingRule();
            this.Db_BetragDezember = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_SumJanDez = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_NameVorname = new DevExpress.XtraReports.UI.CalculatedField();
            this.Bez_Listenname = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummePKBasis = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeANBetragFranken = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeANBetragProzent = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummePKKorrekturAN = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeAGBetragFranken = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummeAGBetragProzent = new DevExpress.XtraReports.UI.CalculatedField();
            this.SummePKKorrekturAG = new DevExpress.XtraReports.UI.CalculatedField();
            this.PraemienTotal = new DevExpress.XtraReports.UI.CalculatedField();
            this.Par_VonMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.Par_BisMitarbeiter = new DevExpress.XtraReports.UI.CalculatedField();
            this.ClientAddress = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_GroupName = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Gesellschaft = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_KundenNr = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_VertragsNr = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Zivilstand = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_Mann = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeschVon = new DevExpress.XtraReports.UI.CalculatedField();
            this.Db_BeschBis = new DevExpress.XtraReports.UI.CalculatedField();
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label30,
            this.label25,
            this.label18,
            this.label16,
            this.label15,
            this.label12,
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
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.ReportHeader.HeightF = 341.3123F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.StylePriority.UseFont = false;
            // 
            // label30
            // 
            this.label30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_VertragsNr")});
            this.label30.Dpi = 254F;
            this.label30.LocationFloat = new DevExpress.Utils.PointFloat(2088.811F, 109.2759F);
            this.label30.Name = "label30";
            this.label30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label30.SizeF = new System.Drawing.SizeF(663.5825F, 42.13793F);
            this.label30.Text = "label30";
            // 
            // label25
            // 
            this.label25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_KundenNr")});
            this.label25.Dpi = 254F;
            this.label25.LocationFloat = new DevExpress.Utils.PointFloat(2088.811F, 67.13794F);
            this.label25.Name = "label25";
            this.label25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label25.SizeF = new System.Drawing.SizeF(663.5825F, 42.13793F);
            this.label25.Text = "label25";
            // 
            // label18
            // 
            this.label18.Dpi = 254F;
            this.label18.LocationFloat = new DevExpress.Utils.PointFloat(1781.894F, 109.2759F);
            this.label18.Name = "label18";
            this.label18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label18.SizeF = new System.Drawing.SizeF(306.9169F, 42.13793F);
            this.label18.Text = "Vertrags Nr:";
            // 
            // label16
            // 
            this.label16.Dpi = 254F;
            this.label16.LocationFloat = new DevExpress.Utils.PointFloat(1781.894F, 67.13794F);
            this.label16.Name = "label16";
            this.label16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label16.SizeF = new System.Drawing.SizeF(306.9169F, 42.13793F);
            this.label16.Text = "Kunden Nr.:";
            // 
            // label15
            // 
            this.label15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Gesellschaft")});
            this.label15.Dpi = 254F;
            this.label15.LocationFloat = new DevExpress.Utils.PointFloat(2088.811F, 25.00001F);
            this.label15.Name = "label15";
            this.label15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label15.SizeF = new System.Drawing.SizeF(663.5825F, 42.13793F);
            this.label15.Text = "label15";
            // 
            // label12
            // 
            this.label12.Dpi = 254F;
            this.label12.LocationFloat = new DevExpress.Utils.PointFloat(1781.894F, 25.00001F);
            this.label12.Name = "label12";
            this.label12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label12.SizeF = new System.Drawing.SizeF(306.9169F, 42.13793F);
            this.label12.Text = "Vorsorgeeinrichtung:";
            // 
            // label57
            // 
            this.label57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.FilterName, "Text", "")});
            this.label57.Dpi = 254F;
            this.label57.LocationFloat = new DevExpress.Utils.PointFloat(1408.832F, 226.4182F);
            this.label57.Name = "label57";
            this.label57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label57.SizeF = new System.Drawing.SizeF(1423.752F, 42.13791F);
            this.label57.Text = "label57";
            // 
            // FilterName
            // 
            this.FilterName.Name = "FilterName";
            this.FilterName.ValueInfo = "Alle Stellen";
            this.FilterName.Visible = false;
            // 
            // label56
            // 
            this.label56.Dpi = 254F;
            this.label56.LocationFloat = new DevExpress.Utils.PointFloat(1282.035F, 226.4183F);
            this.label56.Name = "label56";
            this.label56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label56.SizeF = new System.Drawing.SizeF(110.9214F, 42.13791F);
            this.label56.Text = "Filter:";
            // 
            // label29
            // 
            this.label29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BisMonat, "Text", "")});
            this.label29.Dpi = 254F;
            this.label29.LocationFloat = new DevExpress.Utils.PointFloat(980.1793F, 226.4183F);
            this.label29.Name = "label29";
            this.label29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label29.SizeF = new System.Drawing.SizeF(254F, 42.13789F);
            this.label29.Text = "label29";
            // 
            // BisMonat
            // 
            this.BisMonat.Name = "BisMonat";
            this.BisMonat.Type = typeof(int);
            this.BisMonat.ValueInfo = "12";
            this.BisMonat.Visible = false;
            // 
            // label28
            // 
            this.label28.Dpi = 254F;
            this.label28.LocationFloat = new DevExpress.Utils.PointFloat(712.9775F, 226.4183F);
            this.label28.Name = "label28";
            this.label28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label28.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label28.Text = "Bis Monat:";
            // 
            // label27
            // 
            this.label27.Dpi = 254F;
            this.label27.LocationFloat = new DevExpress.Utils.PointFloat(712.9775F, 173.5015F);
            this.label27.Name = "label27";
            this.label27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label27.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label27.Text = "Von Monat:";
            // 
            // label26
            // 
            this.label26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.VonMonat, "Text", "")});
            this.label26.Dpi = 254F;
            this.label26.LocationFloat = new DevExpress.Utils.PointFloat(980.1793F, 173.5015F);
            this.label26.Name = "label26";
            this.label26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label26.SizeF = new System.Drawing.SizeF(254F, 42.13789F);
            this.label26.Text = "label26";
            // 
            // VonMonat
            // 
            this.VonMonat.Name = "VonMonat";
            this.VonMonat.Type = typeof(int);
            this.VonMonat.ValueInfo = "1";
            this.VonMonat.Visible = false;
            // 
            // label21
            // 
            this.label21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Par_BisMitarbeiter")});
            this.label21.Dpi = 254F;
            this.label21.LocationFloat = new DevExpress.Utils.PointFloat(404.2019F, 226.4183F);
            this.label21.Name = "label21";
            this.label21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label21.SizeF = new System.Drawing.SizeF(254F, 42.13789F);
            this.label21.Text = "label21";
            // 
            // label20
            // 
            this.label20.Dpi = 254F;
            this.label20.LocationFloat = new DevExpress.Utils.PointFloat(137F, 226.4183F);
            this.label20.Name = "label20";
            this.label20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label20.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label20.Text = "Bis Mitarbeiter:";
            // 
            // label9
            // 
            this.label9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Par_VonMitarbeiter")});
            this.label9.Dpi = 254F;
            this.label9.LocationFloat = new DevExpress.Utils.PointFloat(404.2019F, 173.5015F);
            this.label9.Name = "label9";
            this.label9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label9.SizeF = new System.Drawing.SizeF(254F, 42.13789F);
            this.label9.Text = "label9";
            // 
            // label4
            // 
            this.label4.Dpi = 254F;
            this.label4.LocationFloat = new DevExpress.Utils.PointFloat(137F, 173.5015F);
            this.label4.Name = "label4";
            this.label4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label4.SizeF = new System.Drawing.SizeF(254F, 42.13792F);
            this.label4.Text = "Von Mitarbeiter:";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label46});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new DevExpress.Drawing.DXFont("Tahoma", 1F);
            this.Detail.HeightF = 13.22918F;
            this.Detail.KeepTogether = true;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.DownThenAcross;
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
            this.label46.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Regular);
            this.label46.LocationFloat = new DevExpress.Utils.PointFloat(52.33345F, 0F);
            this.label46.Name = "label46";
            this.label46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label46.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.SuppressAndShrink;
            this.label46.SizeF = new System.Drawing.SizeF(8.229065F, 13.22918F);
            this.label46.StylePriority.UseFont = false;
            this.label46.WordWrap = false;
            // 
            // GroupHeaderPerson
            // 
            this.GroupHeaderPerson.Dpi = 254F;
            this.GroupHeaderPerson.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Db_GroupName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderPerson.HeightF = 0F;
            this.GroupHeaderPerson.KeepTogether = true;
            this.GroupHeaderPerson.Level = 1;
            this.GroupHeaderPerson.Name = "GroupHeaderPerson";
            xrGroupSortingSummary1.FieldName = "SummePKBasis";
            xrGroupSortingSummary1.IgnoreNullValues = true;
            this.GroupHeaderPerson.SortingSummary = xrGroupSortingSummary1;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label7,
            this.label3,
            this.label8,
            this.label10,
            this.label11,
            this.label13,
            this.label14,
            this.label19,
            this.label22,
            this.line2,
            this.line3});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 140.4407F;
            this.PageHeader.Name = "PageHeader";
            // 
            // label7
            // 
            this.label7.AutoWidth = true;
            this.label7.CanGrow = false;
            this.label7.Dpi = 254F;
            this.label7.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label7.LocationFloat = new DevExpress.Utils.PointFloat(2666.709F, 13.22917F);
            this.label7.Name = "label7";
            this.label7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label7.SizeF = new System.Drawing.SizeF(155.2898F, 45.19083F);
            this.label7.StylePriority.UseFont = false;
            this.label7.StylePriority.UseTextAlignment = false;
            this.label7.Text = "M / F";
            this.label7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.label7.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoWidth = true;
            this.label3.CanGrow = false;
            this.label3.Dpi = 254F;
            this.label3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label3.LocationFloat = new DevExpress.Utils.PointFloat(1986.437F, 70.24991F);
            this.label3.Name = "label3";
            this.label3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label3.SizeF = new System.Drawing.SizeF(239.9565F, 45.19083F);
            this.label3.StylePriority.UseFont = false;
            this.label3.StylePriority.UseTextAlignment = false;
            this.label3.Text = "bis";
            this.label3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.label3.WordWrap = false;
            // 
            // label8
            // 
            this.label8.CanGrow = false;
            this.label8.Dpi = 254F;
            this.label8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label8.LocationFloat = new DevExpress.Utils.PointFloat(712.9775F, 13.22917F);
            this.label8.Name = "label8";
            this.label8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label8.SizeF = new System.Drawing.SizeF(306.9167F, 45.19083F);
            this.label8.StylePriority.UseFont = false;
            this.label8.Text = "Name / Vorname";
            this.label8.WordWrap = false;
            // 
            // label10
            // 
            this.label10.AutoWidth = true;
            this.label10.CanGrow = false;
            this.label10.Dpi = 254F;
            this.label10.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label10.LocationFloat = new DevExpress.Utils.PointFloat(1395.221F, 13.22917F);
            this.label10.Name = "label10";
            this.label10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label10.SizeF = new System.Drawing.SizeF(197.6232F, 45.19083F);
            this.label10.StylePriority.UseFont = false;
            this.label10.StylePriority.UseTextAlignment = false;
            this.label10.Text = "AHV-Basis";
            this.label10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.label10.WordWrap = false;
            // 
            // label11
            // 
            this.label11.AutoWidth = true;
            this.label11.CanGrow = false;
            this.label11.Dpi = 254F;
            this.label11.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label11.LocationFloat = new DevExpress.Utils.PointFloat(1729.792F, 70.24983F);
            this.label11.Name = "label11";
            this.label11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label11.SizeF = new System.Drawing.SizeF(213.4983F, 45.19083F);
            this.label11.StylePriority.UseFont = false;
            this.label11.StylePriority.UseTextAlignment = false;
            this.label11.Text = "von";
            this.label11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.label11.WordWrap = false;
            // 
            // label13
            // 
            this.label13.CanGrow = false;
            this.label13.Dpi = 254F;
            this.label13.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label13.LocationFloat = new DevExpress.Utils.PointFloat(1729.792F, 13.22917F);
            this.label13.Name = "label13";
            this.label13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label13.SizeF = new System.Drawing.SizeF(507.1853F, 45.1908F);
            this.label13.StylePriority.UseFont = false;
            this.label13.StylePriority.UseTextAlignment = false;
            this.label13.Text = "Beschäftigungszeit";
            this.label13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.label13.WordWrap = false;
            // 
            // label14
            // 
            this.label14.AutoWidth = true;
            this.label14.CanGrow = false;
            this.label14.Dpi = 254F;
            this.label14.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label14.LocationFloat = new DevExpress.Utils.PointFloat(2338.334F, 13.22917F);
            this.label14.Name = "label14";
            this.label14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label14.SizeF = new System.Drawing.SizeF(239.9565F, 45.19083F);
            this.label14.StylePriority.UseFont = false;
            this.label14.StylePriority.UseTextAlignment = false;
            this.label14.Text = "Zivilstand";
            this.label14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.label14.WordWrap = false;
            // 
            // label19
            // 
            this.label19.Dpi = 254F;
            this.label19.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label19.LocationFloat = new DevExpress.Utils.PointFloat(142.2917F, 13.22917F);
            this.label19.Name = "label19";
            this.label19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label19.SizeF = new System.Drawing.SizeF(219.6042F, 45.19083F);
            this.label19.StylePriority.UseFont = false;
            this.label19.Text = "Soz.Vers.Nr.";
            // 
            // label22
            // 
            this.label22.Dpi = 254F;
            this.label22.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label22.LocationFloat = new DevExpress.Utils.PointFloat(443.8893F, 13.22917F);
            this.label22.Name = "label22";
            this.label22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label22.SizeF = new System.Drawing.SizeF(214.3126F, 45.19083F);
            this.label22.StylePriority.UseFont = false;
            this.label22.Text = "Geburtsdatum";
            // 
            // line2
            // 
            this.line2.Dpi = 254F;
            this.line2.LineWidth = 3;
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(142.2917F, 0F);
            this.line2.Name = "line2";
            this.line2.SizeF = new System.Drawing.SizeF(2685F, 13.22917F);
            // 
            // line3
            // 
            this.line3.Dpi = 254F;
            this.line3.LineWidth = 3;
            this.line3.LocationFloat = new DevExpress.Utils.PointFloat(142.2917F, 119.274F);
            this.line3.Name = "line3";
            this.line3.SizeF = new System.Drawing.SizeF(2685F, 13.22917F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label55,
            this.line5,
            this.pageInfo2,
            this.pageInfo1,
            this.label36,
            this.label17,
            this.line4,
            this.label40,
            this.label37});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 298.9792F;
            this.PageFooter.Name = "PageFooter";
            // 
            // label55
            // 
            this.label55.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.CopyRight, "Text", "")});
            this.label55.Dpi = 254F;
            this.label55.LocationFloat = new DevExpress.Utils.PointFloat(137.0008F, 186.3958F);
            this.label55.Name = "label55";
            this.label55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label55.SizeF = new System.Drawing.SizeF(822.8542F, 37.31262F);
            this.label55.Text = "label55";
            // 
            // CopyRight
            // 
            this.CopyRight.Name = "CopyRight";
            this.CopyRight.ValueInfo = "Obbenix Payroll";
            this.CopyRight.Visible = false;
            // 
            // line5
            // 
            this.line5.Dpi = 254F;
            this.line5.LineWidth = 3;
            this.line5.LocationFloat = new DevExpress.Utils.PointFloat(136.9992F, 0F);
            this.line5.Name = "line5";
            this.line5.SizeF = new System.Drawing.SizeF(2685F, 13.22917F);
            // 
            // pageInfo2
            // 
            this.pageInfo2.Dpi = 254F;
            this.pageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.pageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1195.916F, 186.3958F);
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
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2568F, 186.3958F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo1.SizeF = new System.Drawing.SizeF(254F, 37.31264F);
            this.pageInfo1.StylePriority.UseTextAlignment = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // label36
            // 
            this.label36.Dpi = 254F;
            this.label36.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label36.LocationFloat = new DevExpress.Utils.PointFloat(137.0002F, 17.87649F);
            this.label36.Name = "label36";
            this.label36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label36.SizeF = new System.Drawing.SizeF(248.7084F, 45.19084F);
            this.label36.StylePriority.UseFont = false;
            this.label36.Text = "Seitentotal:";
            // 
            // label17
            // 
            this.label17.CanGrow = false;
            this.label17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SummePKBasis")});
            this.label17.Dpi = 254F;
            this.label17.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label17.LocationFloat = new DevExpress.Utils.PointFloat(1235.861F, 24.99993F);
            this.label17.Name = "label17";
            this.label17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label17.SizeF = new System.Drawing.SizeF(356.9838F, 38.06744F);
            this.label17.StylePriority.UseFont = false;
            this.label17.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
            this.label17.Summary = xrSummary1;
            this.label17.Text = "label17";
            this.label17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.label17.WordWrap = false;
            // 
            // line4
            // 
            this.line4.Dpi = 254F;
            this.line4.LineWidth = 3;
            this.line4.LocationFloat = new DevExpress.Utils.PointFloat(136.9987F, 144.0624F);
            this.line4.Name = "line4";
            this.line4.SizeF = new System.Drawing.SizeF(2685F, 13.22917F);
            // 
            // label40
            // 
            this.label40.Dpi = 254F;
            this.label40.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label40.LocationFloat = new DevExpress.Utils.PointFloat(137.001F, 84.02232F);
            this.label40.Name = "label40";
            this.label40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label40.SizeF = new System.Drawing.SizeF(248.7084F, 45.19084F);
            this.label40.StylePriority.UseFont = false;
            this.label40.Text = "Gesamttotal:";
            // 
            // label37
            // 
            this.label37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SummePKBasis")});
            this.label37.Dpi = 254F;
            this.label37.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label37.LocationFloat = new DevExpress.Utils.PointFloat(1235.861F, 84.02232F);
            this.label37.Name = "label37";
            this.label37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label37.SizeF = new System.Drawing.SizeF(356.9839F, 38.06744F);
            this.label37.StylePriority.UseFont = false;
            this.label37.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.label37.Summary = xrSummary2;
            this.label37.Text = "label37";
            this.label37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label60,
            this.pageInfo3,
            this.label54});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 190.5F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // label60
            // 
            this.label60.Dpi = 254F;
            this.label60.LocationFloat = new DevExpress.Utils.PointFloat(2010.833F, 108.3734F);
            this.label60.Name = "label60";
            this.label60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label60.SizeF = new System.Drawing.SizeF(821.7505F, 42.545F);
            this.label60.Text = "Unterschrift:..................................................................";
            // 
            // pageInfo3
            // 
            this.pageInfo3.Dpi = 254F;
            this.pageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(1468.438F, 108.3735F);
            this.pageInfo3.Name = "pageInfo3";
            this.pageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo3.SizeF = new System.Drawing.SizeF(184.9167F, 42.54489F);
            this.pageInfo3.TextFormatString = "{0:dd.MM.yyyy}";
            // 
            // label54
            // 
            this.label54.Dpi = 254F;
            this.label54.LocationFloat = new DevExpress.Utils.PointFloat(1338.793F, 108.3736F);
            this.label54.Name = "label54";
            this.label54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label54.SizeF = new System.Drawing.SizeF(119.0625F, 42.54501F);
            this.label54.Text = "Datum:";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SalCodeKey", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label34,
            this.label33,
            this.label32,
            this.label31,
            this.label24,
            this.label23,
            this.label5,
            this.label6});
            this.GroupFooter2.Dpi = 254F;
            this.GroupFooter2.HeightF = 67.17153F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // label34
            // 
            this.label34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BeschBis", "{0:dd.MM.yyyy}")});
            this.label34.Dpi = 254F;
            this.label34.LocationFloat = new DevExpress.Utils.PointFloat(1986.437F, 13.4601F);
            this.label34.Name = "label34";
            this.label34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label34.SizeF = new System.Drawing.SizeF(254F, 39.29476F);
            this.label34.Text = "label34";
            // 
            // label33
            // 
            this.label33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_BeschVon", "{0:dd.MM.yyyy}")});
            this.label33.Dpi = 254F;
            this.label33.LocationFloat = new DevExpress.Utils.PointFloat(1729.792F, 13.4601F);
            this.label33.Name = "label33";
            this.label33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label33.SizeF = new System.Drawing.SizeF(254F, 39.29476F);
            this.label33.Text = "label33";
            // 
            // label32
            // 
            this.label32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Mann")});
            this.label32.Dpi = 254F;
            this.label32.LocationFloat = new DevExpress.Utils.PointFloat(2666.709F, 13.4601F);
            this.label32.Name = "label32";
            this.label32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label32.SizeF = new System.Drawing.SizeF(165.875F, 39.29476F);
            this.label32.StylePriority.UseTextAlignment = false;
            this.label32.Text = "label32";
            this.label32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // label31
            // 
            this.label31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_Zivilstand")});
            this.label31.Dpi = 254F;
            this.label31.LocationFloat = new DevExpress.Utils.PointFloat(2338.334F, 13.4601F);
            this.label31.Name = "label31";
            this.label31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label31.SizeF = new System.Drawing.SizeF(296.3333F, 39.29476F);
            this.label31.StylePriority.UseTextAlignment = false;
            this.label31.Text = "label31";
            this.label31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // label24
            // 
            this.label24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmplBirthdate", "{0:dd.MM.yyyy}")});
            this.label24.Dpi = 254F;
            this.label24.KeepTogether = true;
            this.label24.LocationFloat = new DevExpress.Utils.PointFloat(443.8893F, 13.4601F);
            this.label24.Name = "label24";
            this.label24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label24.SizeF = new System.Drawing.SizeF(214.3126F, 39.29476F);
            this.label24.StylePriority.UseTextAlignment = false;
            this.label24.Text = "label24";
            this.label24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // label23
            // 
            this.label23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmplNationalID")});
            this.label23.Dpi = 254F;
            this.label23.KeepTogether = true;
            this.label23.LocationFloat = new DevExpress.Utils.PointFloat(137F, 13.4601F);
            this.label23.Name = "label23";
            this.label23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label23.SizeF = new System.Drawing.SizeF(283.1042F, 39.29476F);
            this.label23.StylePriority.UseTextAlignment = false;
            this.label23.Text = "label23";
            this.label23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // label5
            // 
            this.label5.AutoWidth = true;
            this.label5.CanGrow = false;
            this.label5.CanShrink = true;
            this.label5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Db_NameVorname")});
            this.label5.Dpi = 254F;
            this.label5.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label5.KeepTogether = true;
            this.label5.LocationFloat = new DevExpress.Utils.PointFloat(712.9775F, 13.4601F);
            this.label5.Name = "label5";
            this.label5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label5.SizeF = new System.Drawing.SizeF(557.0496F, 39.29476F);
            this.label5.StylePriority.UseFont = false;
            this.label5.StylePriority.UseTextAlignment = false;
            this.label5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.label5.WordWrap = false;
            // 
            // label6
            // 
            this.label6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SummePKBasis")});
            this.label6.Dpi = 254F;
            this.label6.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.label6.KeepTogether = true;
            this.label6.LocationFloat = new DevExpress.Utils.PointFloat(1282.035F, 13.4601F);
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label6.SizeF = new System.Drawing.SizeF(310.8097F, 39.29476F);
            this.label6.StylePriority.UseFont = false;
            this.label6.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.label6.Summary = xrSummary3;
            this.label6.Text = "[SummePKBasis]";
            this.label6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label1,
            this.line1,
            this.label2,
            this.label58});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 254F;
            this.TopMargin.Name = "TopMargin";
            // 
            // label1
            // 
            this.label1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bez_Listenname")});
            this.label1.Dpi = 254F;
            this.label1.Font = new DevExpress.Drawing.DXFont("Tahoma", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.label1.LocationFloat = new DevExpress.Utils.PointFloat(137.0008F, 127.0625F);
            this.label1.Name = "label1";
            this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label1.SizeF = new System.Drawing.SizeF(1267F, 60.125F);
            this.label1.StylePriority.UseFont = false;
            this.label1.Text = "label1";
            // 
            // line1
            // 
            this.line1.Dpi = 254F;
            this.line1.LineWidth = 3;
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(137.0008F, 187.1875F);
            this.line1.Name = "line1";
            this.line1.SizeF = new System.Drawing.SizeF(2685F, 5F);
            // 
            // label2
            // 
            this.label2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientCaption")});
            this.label2.Dpi = 254F;
            this.label2.LocationFloat = new DevExpress.Utils.PointFloat(2300.772F, 145.5833F);
            this.label2.Name = "label2";
            this.label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label2.SizeF = new System.Drawing.SizeF(521.2292F, 34.60751F);
            this.label2.StylePriority.UseTextAlignment = false;
            this.label2.Text = "label2";
            this.label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // label58
            // 
            this.label58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientAddress")});
            this.label58.Dpi = 254F;
            this.label58.LocationFloat = new DevExpress.Utils.PointFloat(2300.772F, 192.1876F);
            this.label58.Name = "label58";
            this.label58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label58.SizeF = new System.Drawing.SizeF(521.2283F, 42.545F);
            this.label58.StylePriority.UseTextAlignment = false;
            this.label58.Text = "label58";
            this.label58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            // Db_BetragDezember
            // 
            this.Db_BetragDezember.Name = "Db_BetragDezember";
            this.Db_BetragDezember.Scripts.OnGetValue = "Db_BetragDezember_GetValue";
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
            this.Bez_Listenname.Expression = "\'BVG-Abrechnung  \'+ToStr([Parameters.Jahr])";
            this.Bez_Listenname.Name = "Bez_Listenname";
            // 
            // SummePKBasis
            // 
            this.SummePKBasis.FieldType = DevExpress.XtraReports.UI.FieldType.Decimal;
            this.SummePKBasis.Name = "SummePKBasis";
            this.SummePKBasis.Scripts.OnGetValue = "SummePKBasis_GetValue";
            // 
            // SummeANBetragFranken
            // 
            this.SummeANBetragFranken.FieldType = DevExpress.XtraReports.UI.FieldType.Decimal;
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
            // Db_GroupName
            // 
            this.Db_GroupName.Expression = "Trim([EmplName])+ \' \'+[EmplFirstName]+[EmplNo]";
            this.Db_GroupName.Name = "Db_GroupName";
            // 
            // Db_Gesellschaft
            // 
            this.Db_Gesellschaft.Name = "Db_Gesellschaft";
            this.Db_Gesellschaft.Scripts.OnGetValue = "Db_Gesellschaft_GetValue";
            // 
            // Db_KundenNr
            // 
            this.Db_KundenNr.Name = "Db_KundenNr";
            this.Db_KundenNr.Scripts.OnGetValue = "Db_KundenNr_GetValue";
            // 
            // Db_VertragsNr
            // 
            this.Db_VertragsNr.Name = "Db_VertragsNr";
            this.Db_VertragsNr.Scripts.OnGetValue = "Db_VertragsNr_GetValue";
            // 
            // Db_Zivilstand
            // 
            this.Db_Zivilstand.Name = "Db_Zivilstand";
            this.Db_Zivilstand.Scripts.OnGetValue = "Db_Zivilstand_GetValue";
            // 
            // Db_Mann
            // 
            this.Db_Mann.Name = "Db_Mann";
            this.Db_Mann.Scripts.OnGetValue = "Db_Mann_GetValue";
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
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 10F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // BVGAbrechnung
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.Detail,
            this.GroupHeaderPerson,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.GroupHeader1,
            this.GroupFooter2,
            this.TopMargin,
            this.bottomMarginBand1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.Db_BetragDezember,
            this.Db_SumJanDez,
            this.Db_NameVorname,
            this.Bez_Listenname,
            this.SummePKBasis,
            this.SummeANBetragFranken,
            this.SummeANBetragProzent,
            this.SummePKKorrekturAN,
            this.SummeAGBetragFranken,
            this.SummeAGBetragProzent,
            this.SummePKKorrekturAG,
            this.PraemienTotal,
            this.Par_VonMitarbeiter,
            this.Par_BisMitarbeiter,
            this.ClientAddress,
            this.Db_GroupName,
            this.Db_Gesellschaft,
            this.Db_KundenNr,
            this.Db_VertragsNr,
            this.Db_Zivilstand,
            this.Db_Mann,
            this.Db_BeschVon,
            this.Db_BeschBis});
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.DruckenBeiNull,
            this.DatumLeer,
            this.UmbruchProPerson,
            this.AuchRekap});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 254F, 10F);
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
