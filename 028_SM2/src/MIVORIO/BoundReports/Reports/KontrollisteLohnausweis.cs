/*
 * Prints a landscape A4 control list from a list of Company objects, pulled through one
 * BindingSource. For each company, an empty detail band sorted by Name drives a nested detail
 * report over Employees, grouped by PersNumber. Under each employee, a second nested report lists
 * the non-auxiliary SalaryCodes with twelve month amounts and a Sum. After the employees, a Level
 * 1 detail report prints the company's Recapitulation rows on a new page. Rows whose Code is
 * 50000, 60000 or 70000 switch to the grey row style.
 */
namespace SM2.BoundReports.Reports
{
    using DevExpress.XtraReports.UI;
    using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
    using SM2.Reports;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using SM2.BIZ.Model;
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using System.Data;

    public class KontrollisteLohnausweis : ReportWithBindingSource<List<Company>>
    {
        /// <summary>
        /// Owns bindingSource, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportHeaderBand reportHeaderBand1;
        private XRLabel label2;
        private XRLabel label1;
        private XRLine line1;
        private XRLabel xrLabel1;
        /// <summary>
        /// Has zero height and is collapsed, so it only yields one pass per Company, in ascending
        /// Name order, for the nested bands to run under.
        /// </summary>
        private DetailBand detailBandCompany;
        /// <summary>
        /// Walks the current company's Employees and prints nothing for a company with an empty
        /// list.
        /// </summary>
        private DetailReportBand detailReportBand1;
        /// <summary>
        /// Starts a group per PersNumber and is bound to its first detail, so the caption and date
        /// table never end a page alone.
        /// </summary>
        private GroupHeaderBand groupHeaderEmployees;
        private XRTable table1;
        private XRTableRow tableRow1;
        private XRTableCell tableCell1;
        private XRTableCell tableCell2;
        private XRTableCell tableCell3;
        private XRTableCell tableCell8;
        private XRTableCell tableCell4;
        private XRTableCell tableCell5;
        private XRTableCell tableCell6;
        private XRTableCell tableCell7;
        private XRLabel label3;
        private DetailBand detailBandEmployees;
        /// <summary>
        /// Shows only salary codes whose IsAuxiliary is False and prints nothing when none remain.
        /// </summary>
        private DetailReportBand detailReportBand2;
        /// <summary>
        /// Repeats the month column captions on every page that the code list spans.
        /// </summary>
        private GroupHeaderBand groupHeaderSalaryCodes;
        private XRTable table2;
        private XRTableRow tableRow2;
        private XRTableCell tableCell9;
        private XRTableCell tableCell10;
        private XRTableCell tableCell11;
        private XRTableCell tableCell12;
        private XRTableCell tableCell13;
        private XRTableCell tableCell15;
        private XRTableCell tableCell14;
        private XRTableCell tableCell16;
        private XRTableCell tableCell17;
        private XRTableCell tableCell18;
        private XRTableCell tableCell19;
        private XRTableCell tableCell20;
        private XRTableCell tableCell21;
        private XRTableCell tableCell22;
        private XRTableCell tableCell23;
        private DetailBand detailBandSalaryCodes;
        /// <summary>
        /// Holds one row per salary code; its cell weights match table2, so amounts line up under
        /// the captions.
        /// </summary>
        private XRTable table3;
        private XRTableRow tableRow5;
        private XRTableCell tableCell54;
        private XRTableCell tableCell55;
        private XRTableCell tableCell56;
        private XRTableCell tableCell57;
        private XRTableCell tableCell58;
        private XRTableCell tableCell59;
        private XRTableCell tableCell60;
        private XRTableCell tableCell61;
        private XRTableCell tableCell62;
        private XRTableCell tableCell63;
        private XRTableCell tableCell64;
        private XRTableCell tableCell65;
        private XRTableCell tableCell66;
        private XRTableCell tableCell67;
        private XRTableCell tableCell68;
        /// <summary>
        /// Is hidden at design time, but a BeforePrint binding sets Visible to true, so its page
        /// break follows every employee.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRPageBreak pageBreak1;
        /// <summary>
        /// Level 1 makes it print after detailReportBand1 for the same company, and it always
        /// starts on a new page.
        /// </summary>
        private DetailReportBand detailReportBand3;
        private GroupHeaderBand groupHeaderBandRekap;
        private XRLabel xrLabel2;
        private DetailBand detailBandRekap;
        private XRTable table5;
        private XRTableRow tableRow4;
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
        private XRTableCell tableCell49;
        private XRTableCell tableCell50;
        private XRTableCell tableCell51;
        private XRTableCell tableCell52;
        private XRTableCell tableCell53;
        /// <summary>
        /// Repeats the recapitulation column captions on each page.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRTable table4;
        private XRTableRow tableRow3;
        private XRTableCell tableCell24;
        private XRTableCell tableCell25;
        private XRTableCell tableCell26;
        private XRTableCell tableCell27;
        private XRTableCell tableCell28;
        private XRTableCell tableCell29;
        private XRTableCell tableCell30;
        private XRTableCell tableCell31;
        private XRTableCell tableCell32;
        private XRTableCell tableCell33;
        private XRTableCell tableCell34;
        private XRTableCell tableCell35;
        private XRTableCell tableCell36;
        private XRTableCell tableCell37;
        private XRTableCell tableCell38;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRLabel label4;
        private PageHeaderBand PageHeader;
        private XRLabel label5;
        private XRLine line2;
        private XRLabel label6;
        private XRControlStyle Title;
        private XRControlStyle DetailCaption3;
        private XRControlStyle DetailData3;
        private XRControlStyle DetailData3_Odd;
        private XRControlStyle DetailCaptionBackground3;
        private XRControlStyle PageInfo;
        private XRControlStyle controlStyle1;
        private XRControlStyle Subtitle;
        private XRControlStyle Caption;
        private XRControlStyle Label;
        private XRControlStyle Table_Caption;
        private XRControlStyle Table_Label;
        private XRControlStyle Table_Grey;
        private XRControlStyle Table_Total;
        private XRControlStyle Table_Grey_Bold;
        /// <summary>
        /// Joins Zip and Town with one space, so Zip 3000 and Town Bern give "3000 Bern".
        /// </summary>
        private CalculatedField PLZ_Ort;
        private CalculatedField Employee_Caption;
        private CalculatedField Summe_Amount;
        private CalculatedField calculatedField1;
        private CalculatedField Description_Code;
        private DevExpress.XtraReports.Parameters.Parameter MitarbeiterSelection;
        private DevExpress.XtraReports.Parameters.Parameter Report_Key;
        private DevExpress.XtraReports.Parameters.Parameter SeiteVorschubPerson;
        private DevExpress.XtraReports.Parameters.Parameter LohnartenOhneBetragAnzeigen;
        private DevExpress.XtraReports.Parameters.Parameter ShowRekap;
        private DevExpress.XtraReports.Parameters.Parameter Jahr;
        /// <summary>
        /// Together with MonatBis, defaults to months 1 through 12, the whole year.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter MonatVon;
        private DevExpress.XtraReports.Parameters.Parameter MonatBis;
        private DevExpress.XtraReports.Parameters.Parameter LohnartVon;
        private DevExpress.XtraReports.Parameters.Parameter LohnartBis;
        /// <summary>
        /// Is typed to Company and serves as the data source for the report and all three detail
        /// reports, so Employees, Employees.SalaryCodes and Recapitulation resolve against Company.
        /// </summary>
        private BindingSource bindingSource;

        public KontrollisteLohnausweis()
        {
            this.InitializeComponent();
            // Must come after InitializeComponent, because bindingSource is still null before that
            // call.
            this.ReportrBindingSource = this.bindingSource;

        }

        /// <summary>
        /// The model goes to the base constructor before the layout is built.
        /// </summary>
        public KontrollisteLohnausweis(ReportModel model)
            : base(model)
        {
            this.InitializeComponent();
            this.ReportrBindingSource = this.bindingSource;
        }

        /// <summary>
        /// Releases the component container only when disposing is true, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Coordinates are in tenths of a millimetre at 254 dpi: 2970 page width minus two 80
        /// margins leaves 2810, the width given to every table.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnkontoPerson));
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.label2 = new DevExpress.XtraReports.UI.XRLabel();
            this.label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.line1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBandCompany = new DevExpress.XtraReports.UI.DetailBand();
            this.detailReportBand1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.groupHeaderEmployees = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.table1 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.label3 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBandEmployees = new DevExpress.XtraReports.UI.DetailBand();
            this.detailReportBand2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.groupHeaderSalaryCodes = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailBandSalaryCodes = new DevExpress.XtraReports.UI.DetailBand();
            this.table3 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.pageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.detailReportBand3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.groupHeaderBandRekap = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBandRekap = new DevExpress.XtraReports.UI.DetailBand();
            this.table5 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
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
            this.tableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.table4 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.label4 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.label5 = new DevExpress.XtraReports.UI.XRLabel();
            this.line2 = new DevExpress.XtraReports.UI.XRLine();
            this.label6 = new DevExpress.XtraReports.UI.XRLabel();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailCaption3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailData3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailData3_Odd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailCaptionBackground3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.controlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Subtitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Caption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Label = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Table_Caption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Table_Label = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Table_Grey = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Table_Total = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Table_Grey_Bold = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PLZ_Ort = new DevExpress.XtraReports.UI.CalculatedField();
            this.Employee_Caption = new DevExpress.XtraReports.UI.CalculatedField();
            this.Summe_Amount = new DevExpress.XtraReports.UI.CalculatedField();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.Description_Code = new DevExpress.XtraReports.UI.CalculatedField();
            this.MitarbeiterSelection = new DevExpress.XtraReports.Parameters.Parameter();
            this.Report_Key = new DevExpress.XtraReports.Parameters.Parameter();
            this.SeiteVorschubPerson = new DevExpress.XtraReports.Parameters.Parameter();
            this.LohnartenOhneBetragAnzeigen = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowRekap = new DevExpress.XtraReports.Parameters.Parameter();
            this.Jahr = new DevExpress.XtraReports.Parameters.Parameter();
            this.MonatVon = new DevExpress.XtraReports.Parameters.Parameter();
            this.MonatBis = new DevExpress.XtraReports.Parameters.Parameter();
            this.LohnartVon = new DevExpress.XtraReports.Parameters.Parameter();
            this.LohnartBis = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 70F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // reportHeaderBand1
            // 
            this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label2,
            this.label1,
            this.line1,
            this.xrLabel1});
            this.reportHeaderBand1.Dpi = 254F;
            this.reportHeaderBand1.HeightF = 139.1475F;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            // 
            // label2
            // 
            this.label2.Dpi = 254F;
            this.label2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PLZ_Ort]")});
            this.label2.LocationFloat = new DevExpress.Utils.PointFloat(2040.062F, 105.7275F);
            this.label2.Name = "label2";
            this.label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label2.SizeF = new System.Drawing.SizeF(769.9381F, 33.42004F);
            this.label2.StyleName = "controlStyle1";
            this.label2.StylePriority.UseTextAlignment = false;
            this.label2.Text = "label2";
            this.label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Dpi = 254F;
            this.label1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.label1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.label1.LocationFloat = new DevExpress.Utils.PointFloat(2040.062F, 45.84919F);
            this.label1.Name = "label1";
            this.label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label1.SizeF = new System.Drawing.SizeF(769.9382F, 35.43081F);
            this.label1.StylePriority.UseFont = false;
            this.label1.StylePriority.UseTextAlignment = false;
            this.label1.Text = "label1";
            this.label1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // line1
            // 
            this.line1.Dpi = 254F;
            this.line1.LineWidth = 3;
            this.line1.LocationFloat = new DevExpress.Utils.PointFloat(0.4473241F, 81.28001F);
            this.line1.Name = "line1";
            this.line1.SizeF = new System.Drawing.SizeF(2809.552F, 13.4408F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.23999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(793.4135F, 66.04F);
            this.xrLabel1.StyleName = "Title";
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.Text = "Kontrolliste Lohnausweis Orig";
            // 
            // detailBandCompany
            // 
            this.detailBandCompany.Dpi = 254F;
            this.detailBandCompany.Expanded = false;
            this.detailBandCompany.HeightF = 0F;
            this.detailBandCompany.KeepTogether = true;
            this.detailBandCompany.Name = "detailBandCompany";
            this.detailBandCompany.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Name", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            // 
            // detailReportBand1
            // 
            this.detailReportBand1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.groupHeaderEmployees,
            this.detailBandEmployees,
            this.detailReportBand2,
            this.GroupFooter1});
            this.detailReportBand1.DataMember = "Employees";
            this.detailReportBand1.DataSource = this.bindingSource;
            this.detailReportBand1.Dpi = 254F;
            this.detailReportBand1.Level = 0;
            this.detailReportBand1.Name = "detailReportBand1";
            this.detailReportBand1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // groupHeaderEmployees
            // 
            this.groupHeaderEmployees.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table1,
            this.label3});
            this.groupHeaderEmployees.Dpi = 254F;
            this.groupHeaderEmployees.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PersNumber", DevExpress.XtraReports.UI.XRColumnSortOrder.None)});
            this.groupHeaderEmployees.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.groupHeaderEmployees.HeightF = 179.2291F;
            this.groupHeaderEmployees.KeepTogether = true;
            this.groupHeaderEmployees.Name = "groupHeaderEmployees";
            // 
            // table1
            // 
            this.table1.Dpi = 254F;
            this.table1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115.7291F);
            this.table1.Name = "table1";
            this.table1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow1});
            this.table1.SizeF = new System.Drawing.SizeF(2810F, 63.5F);
            // 
            // tableRow1
            // 
            this.tableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell1,
            this.tableCell2,
            this.tableCell3,
            this.tableCell8,
            this.tableCell4,
            this.tableCell5,
            this.tableCell6,
            this.tableCell7});
            this.tableRow1.Dpi = 254F;
            this.tableRow1.Name = "tableRow1";
            this.tableRow1.Weight = 1D;
            // 
            // tableCell1
            // 
            this.tableCell1.Dpi = 254F;
            this.tableCell1.Name = "tableCell1";
            this.tableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell1.StyleName = "Caption";
            this.tableCell1.Text = "Geburtsdatum:";
            this.tableCell1.Weight = 0.7700114368500011D;
            // 
            // tableCell2
            // 
            this.tableCell2.Dpi = 254F;
            this.tableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DateOfBirth]")});
            this.tableCell2.Name = "tableCell2";
            this.tableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell2.StyleName = "Label";
            this.tableCell2.Text = "tableCell2";
            this.tableCell2.TextFormatString = "{0:dd.MM.yyyy}";
            this.tableCell2.Weight = 1.229988563149999D;
            // 
            // tableCell3
            // 
            this.tableCell3.Dpi = 254F;
            this.tableCell3.Name = "tableCell3";
            this.tableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell3.StyleName = "Caption";
            this.tableCell3.Text = "SozVers-Nr.:	";
            this.tableCell3.Weight = 0.6780149151237884D;
            // 
            // tableCell8
            // 
            this.tableCell8.Dpi = 254F;
            this.tableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SocialSecurityNr]")});
            this.tableCell8.Name = "tableCell8";
            this.tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell8.StyleName = "Label";
            this.tableCell8.StylePriority.UsePadding = false;
            this.tableCell8.Text = "tableCell8";
            this.tableCell8.TextFormatString = "{0:}";
            this.tableCell8.Weight = 1.7589645397521172D;
            // 
            // tableCell4
            // 
            this.tableCell4.Dpi = 254F;
            this.tableCell4.Name = "tableCell4";
            this.tableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell4.StyleName = "Caption";
            this.tableCell4.StylePriority.UsePadding = false;
            this.tableCell4.Text = "Eintritt:";
            this.tableCell4.Weight = 0.5630205451240944D;
            // 
            // tableCell5
            // 
            this.tableCell5.Dpi = 254F;
            this.tableCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DateOfJoining]")});
            this.tableCell5.Name = "tableCell5";
            this.tableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell5.StyleName = "Label";
            this.tableCell5.StylePriority.UsePadding = false;
            this.tableCell5.Text = "tableCell5";
            this.tableCell5.TextFormatString = "{0:dd.MM.yyyy}";
            this.tableCell5.Weight = 1.5029372030809287D;
            // 
            // tableCell6
            // 
            this.tableCell6.Dpi = 254F;
            this.tableCell6.Name = "tableCell6";
            this.tableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell6.StyleName = "Caption";
            this.tableCell6.StylePriority.UsePadding = false;
            this.tableCell6.Text = "Austritt:";
            this.tableCell6.Weight = 0.4970627969190714D;
            // 
            // tableCell7
            // 
            this.tableCell7.Dpi = 254F;
            this.tableCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DateOfLeaving]")});
            this.tableCell7.Name = "tableCell7";
            this.tableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell7.StyleName = "Label";
            this.tableCell7.StylePriority.UsePadding = false;
            this.tableCell7.Text = "tableCell7";
            this.tableCell7.TextFormatString = "{0:dd.MM.yyyy}";
            this.tableCell7.Weight = 1D;
            // 
            // label3
            // 
            this.label3.BorderColor = System.Drawing.Color.Transparent;
            this.label3.Dpi = 254F;
            this.label3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Employee_Caption]")});
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.33333F);
            this.label3.Name = "label3";
            this.label3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label3.SizeF = new System.Drawing.SizeF(2810F, 58.41999F);
            this.label3.StyleName = "Subtitle";
            this.label3.StylePriority.UseBorderColor = false;
            this.label3.StylePriority.UseForeColor = false;
            this.label3.Text = "label3";
            // 
            // detailBandEmployees
            // 
            this.detailBandEmployees.Dpi = 254F;
            this.detailBandEmployees.HeightF = 0F;
            this.detailBandEmployees.KeepTogether = true;
            this.detailBandEmployees.Name = "detailBandEmployees";
            // 
            // detailReportBand2
            // 
            this.detailReportBand2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.groupHeaderSalaryCodes,
            this.detailBandSalaryCodes});
            this.detailReportBand2.DataMember = "Employees.SalaryCodes";
            this.detailReportBand2.DataSource = this.bindingSource;
            this.detailReportBand2.Dpi = 254F;
            this.detailReportBand2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "\'[IsAuxiliary]=false\'")});
            this.detailReportBand2.FilterString = "[IsAuxiliary] = False";
            this.detailReportBand2.Level = 0;
            this.detailReportBand2.Name = "detailReportBand2";
            this.detailReportBand2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // groupHeaderSalaryCodes
            // 
            this.groupHeaderSalaryCodes.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table2});
            this.groupHeaderSalaryCodes.Dpi = 254F;
            this.groupHeaderSalaryCodes.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.groupHeaderSalaryCodes.HeightF = 55.5625F;
            this.groupHeaderSalaryCodes.KeepTogether = true;
            this.groupHeaderSalaryCodes.Name = "groupHeaderSalaryCodes";
            this.groupHeaderSalaryCodes.RepeatEveryPage = true;
            // 
            // table2
            // 
            this.table2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.table2.BorderWidth = 0.5F;
            this.table2.Dpi = 254F;
            this.table2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table2.Name = "table2";
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow2});
            this.table2.SizeF = new System.Drawing.SizeF(2810F, 55.5625F);
            this.table2.StyleName = "Table_Caption";
            this.table2.StylePriority.UseBorderWidth = false;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell9,
            this.tableCell10,
            this.tableCell11,
            this.tableCell12,
            this.tableCell13,
            this.tableCell15,
            this.tableCell14,
            this.tableCell16,
            this.tableCell17,
            this.tableCell18,
            this.tableCell19,
            this.tableCell20,
            this.tableCell21,
            this.tableCell22,
            this.tableCell23});
            this.tableRow2.Dpi = 254F;
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.Weight = 1D;
            // 
            // tableCell9
            // 
            this.tableCell9.Dpi = 254F;
            this.tableCell9.Name = "tableCell9";
            this.tableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell9.Text = "LoA-Nr";
            this.tableCell9.Weight = 0.6645263527210392D;
            // 
            // tableCell10
            // 
            this.tableCell10.Dpi = 254F;
            this.tableCell10.Name = "tableCell10";
            this.tableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell10.Text = "Bezeichnung";
            this.tableCell10.Weight = 2.5326112345370224D;
            // 
            // tableCell11
            // 
            this.tableCell11.Dpi = 254F;
            this.tableCell11.Name = "tableCell11";
            this.tableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell11.Text = "Jan";
            this.tableCell11.Weight = 0.8807829032008003D;
            // 
            // tableCell12
            // 
            this.tableCell12.Dpi = 254F;
            this.tableCell12.Name = "tableCell12";
            this.tableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell12.StylePriority.UsePadding = false;
            this.tableCell12.Text = "Feb";
            this.tableCell12.Weight = 0.8807829188363974D;
            // 
            // tableCell13
            // 
            this.tableCell13.Dpi = 254F;
            this.tableCell13.Name = "tableCell13";
            this.tableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell13.StylePriority.UsePadding = false;
            this.tableCell13.Text = "März";
            this.tableCell13.Weight = 0.8807829188363975D;
            // 
            // tableCell15
            // 
            this.tableCell15.Dpi = 254F;
            this.tableCell15.Name = "tableCell15";
            this.tableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell15.StylePriority.UsePadding = false;
            this.tableCell15.Text = "April";
            this.tableCell15.Weight = 0.8807829188363974D;
            // 
            // tableCell14
            // 
            this.tableCell14.Dpi = 254F;
            this.tableCell14.Name = "tableCell14";
            this.tableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell14.StylePriority.UsePadding = false;
            this.tableCell14.Text = "Mai";
            this.tableCell14.Weight = 0.8807829188363976D;
            // 
            // tableCell16
            // 
            this.tableCell16.Dpi = 254F;
            this.tableCell16.Name = "tableCell16";
            this.tableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell16.StylePriority.UsePadding = false;
            this.tableCell16.Text = "Juni";
            this.tableCell16.Weight = 0.8807829188363975D;
            // 
            // tableCell17
            // 
            this.tableCell17.Dpi = 254F;
            this.tableCell17.Name = "tableCell17";
            this.tableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell17.StylePriority.UsePadding = false;
            this.tableCell17.Text = "Juli";
            this.tableCell17.Weight = 0.8807829188363971D;
            // 
            // tableCell18
            // 
            this.tableCell18.Dpi = 254F;
            this.tableCell18.Name = "tableCell18";
            this.tableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell18.StylePriority.UsePadding = false;
            this.tableCell18.Text = "Aug";
            this.tableCell18.Weight = 0.8807829188363976D;
            // 
            // tableCell19
            // 
            this.tableCell19.Dpi = 254F;
            this.tableCell19.Name = "tableCell19";
            this.tableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell19.StylePriority.UsePadding = false;
            this.tableCell19.Text = "Sept";
            this.tableCell19.Weight = 0.8807829188363974D;
            // 
            // tableCell20
            // 
            this.tableCell20.Dpi = 254F;
            this.tableCell20.Name = "tableCell20";
            this.tableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell20.StylePriority.UsePadding = false;
            this.tableCell20.Text = "Okt";
            this.tableCell20.Weight = 0.8807829188363973D;
            // 
            // tableCell21
            // 
            this.tableCell21.Dpi = 254F;
            this.tableCell21.Name = "tableCell21";
            this.tableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell21.StylePriority.UsePadding = false;
            this.tableCell21.Text = "Nov";
            this.tableCell21.Weight = 0.8807829188363974D;
            // 
            // tableCell22
            // 
            this.tableCell22.Dpi = 254F;
            this.tableCell22.Name = "tableCell22";
            this.tableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell22.StylePriority.UsePadding = false;
            this.tableCell22.Text = "Dez";
            this.tableCell22.Weight = 0.8807829188363983D;
            // 
            // tableCell23
            // 
            this.tableCell23.Dpi = 254F;
            this.tableCell23.Name = "tableCell23";
            this.tableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell23.StylePriority.UsePadding = false;
            this.tableCell23.Text = "Total";
            this.tableCell23.Weight = 1.2334674023407661D;
            // 
            // detailBandSalaryCodes
            // 
            this.detailBandSalaryCodes.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table3});
            this.detailBandSalaryCodes.Dpi = 254F;
            this.detailBandSalaryCodes.HeightF = 50.27083F;
            this.detailBandSalaryCodes.Name = "detailBandSalaryCodes";
            // 
            // table3
            // 
            this.table3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.table3.Dpi = 254F;
            this.table3.KeepTogether = true;
            this.table3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table3.Name = "table3";
            this.table3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow5});
            this.table3.SizeF = new System.Drawing.SizeF(2810F, 50.27083F);
            this.table3.StyleName = "Table_Label";
            this.table3.StylePriority.UseFont = false;
            // 
            // tableRow5
            // 
            this.tableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell54,
            this.tableCell55,
            this.tableCell56,
            this.tableCell57,
            this.tableCell58,
            this.tableCell59,
            this.tableCell60,
            this.tableCell61,
            this.tableCell62,
            this.tableCell63,
            this.tableCell64,
            this.tableCell65,
            this.tableCell66,
            this.tableCell67,
            this.tableCell68});
            this.tableRow5.Dpi = 254F;
            this.tableRow5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\t\tIif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Grey\',\r\n\'Table_Label\'\r\n)\t\t\t\t\t\t\t\t\t")});
            this.tableRow5.Name = "tableRow5";
            this.tableRow5.StyleName = "Table_Label";
            this.tableRow5.Weight = 1D;
            // 
            // tableCell54
            // 
            this.tableCell54.Dpi = 254F;
            this.tableCell54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Code]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell54.Name = "tableCell54";
            this.tableCell54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell54.StyleName = "Table_Label";
            this.tableCell54.StylePriority.UsePadding = false;
            this.tableCell54.Text = "69970	";
            this.tableCell54.Weight = 0.6645263527210392D;
            // 
            // tableCell55
            // 
            this.tableCell55.Dpi = 254F;
            this.tableCell55.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[calculatedField1]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell55.Name = "tableCell55";
            this.tableCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell55.StyleName = "Table_Label";
            this.tableCell55.StylePriority.UsePadding = false;
            this.tableCell55.Text = "UVGZ II-Beitrag Männer Code A2";
            this.tableCell55.Weight = 2.5326112345370224D;
            this.tableCell55.WordWrap = false;
            // 
            // tableCell56
            // 
            this.tableCell56.Dpi = 254F;
            this.tableCell56.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[January].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell56.Name = "tableCell56";
            this.tableCell56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell56.StyleName = "Table_Label";
            this.tableCell56.StylePriority.UsePadding = false;
            this.tableCell56.StylePriority.UseTextAlignment = false;
            this.tableCell56.Text = "25\'000.00";
            this.tableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell56.TextFormatString = "{0:n2}";
            this.tableCell56.Weight = 0.8807829729994285D;
            // 
            // tableCell57
            // 
            this.tableCell57.Dpi = 254F;
            this.tableCell57.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[February].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell57.Name = "tableCell57";
            this.tableCell57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell57.StylePriority.UsePadding = false;
            this.tableCell57.StylePriority.UseTextAlignment = false;
            this.tableCell57.Text = "25\'000.00";
            this.tableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell57.TextFormatString = "{0:n2}";
            this.tableCell57.Weight = 0.8807829998749428D;
            // 
            // tableCell58
            // 
            this.tableCell58.Dpi = 254F;
            this.tableCell58.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[March].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell58.Name = "tableCell58";
            this.tableCell58.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell58.StyleName = "Table_Label";
            this.tableCell58.StylePriority.UsePadding = false;
            this.tableCell58.StylePriority.UseTextAlignment = false;
            this.tableCell58.Text = "25\'000.00";
            this.tableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell58.TextFormatString = "{0:n2}";
            this.tableCell58.Weight = 0.8807829998749428D;
            // 
            // tableCell59
            // 
            this.tableCell59.Dpi = 254F;
            this.tableCell59.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[April].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell59.Name = "tableCell59";
            this.tableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell59.StylePriority.UsePadding = false;
            this.tableCell59.StylePriority.UseTextAlignment = false;
            this.tableCell59.Text = "25\'000.00";
            this.tableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell59.TextFormatString = "{0:n2}";
            this.tableCell59.Weight = 0.8807829998749426D;
            // 
            // tableCell60
            // 
            this.tableCell60.Dpi = 254F;
            this.tableCell60.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[May].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell60.Name = "tableCell60";
            this.tableCell60.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell60.StyleName = "Table_Label";
            this.tableCell60.StylePriority.UsePadding = false;
            this.tableCell60.StylePriority.UseTextAlignment = false;
            this.tableCell60.Text = "25\'000.00";
            this.tableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell60.TextFormatString = "{0:n2}";
            this.tableCell60.Weight = 0.8807829998749429D;
            // 
            // tableCell61
            // 
            this.tableCell61.Dpi = 254F;
            this.tableCell61.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[June].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell61.Name = "tableCell61";
            this.tableCell61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell61.StylePriority.UsePadding = false;
            this.tableCell61.StylePriority.UseTextAlignment = false;
            this.tableCell61.Text = "25\'000.00";
            this.tableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell61.TextFormatString = "{0:n2}";
            this.tableCell61.Weight = 0.8807829998749427D;
            // 
            // tableCell62
            // 
            this.tableCell62.Dpi = 254F;
            this.tableCell62.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[July].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell62.Name = "tableCell62";
            this.tableCell62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell62.StyleName = "Table_Label";
            this.tableCell62.StylePriority.UsePadding = false;
            this.tableCell62.StylePriority.UseTextAlignment = false;
            this.tableCell62.Text = "25\'000.00";
            this.tableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell62.TextFormatString = "{0:n2}";
            this.tableCell62.Weight = 0.8807829998749426D;
            // 
            // tableCell63
            // 
            this.tableCell63.Dpi = 254F;
            this.tableCell63.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[August].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell63.Name = "tableCell63";
            this.tableCell63.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell63.StylePriority.UsePadding = false;
            this.tableCell63.StylePriority.UseTextAlignment = false;
            this.tableCell63.Text = "25\'000.00";
            this.tableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell63.TextFormatString = "{0:n2}";
            this.tableCell63.Weight = 0.8807829998749428D;
            // 
            // tableCell64
            // 
            this.tableCell64.Dpi = 254F;
            this.tableCell64.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[September].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell64.Name = "tableCell64";
            this.tableCell64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell64.StylePriority.UsePadding = false;
            this.tableCell64.StylePriority.UseTextAlignment = false;
            this.tableCell64.Text = "25\'000.00";
            this.tableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell64.TextFormatString = "{0:n2}";
            this.tableCell64.Weight = 0.8807829998749426D;
            // 
            // tableCell65
            // 
            this.tableCell65.Dpi = 254F;
            this.tableCell65.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[October].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell65.Name = "tableCell65";
            this.tableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell65.StyleName = "Table_Label";
            this.tableCell65.StylePriority.UsePadding = false;
            this.tableCell65.StylePriority.UseTextAlignment = false;
            this.tableCell65.Text = "25\'000.00";
            this.tableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell65.TextFormatString = "{0:n2}";
            this.tableCell65.Weight = 0.8807829998749427D;
            // 
            // tableCell66
            // 
            this.tableCell66.Dpi = 254F;
            this.tableCell66.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[November].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell66.Name = "tableCell66";
            this.tableCell66.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell66.StylePriority.UsePadding = false;
            this.tableCell66.StylePriority.UseTextAlignment = false;
            this.tableCell66.Text = "25\'000.00";
            this.tableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell66.TextFormatString = "{0:n2}";
            this.tableCell66.Weight = 0.8807829998749427D;
            // 
            // tableCell67
            // 
            this.tableCell67.Dpi = 254F;
            this.tableCell67.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[December].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell67.Name = "tableCell67";
            this.tableCell67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell67.StyleName = "Table_Label";
            this.tableCell67.StylePriority.UsePadding = false;
            this.tableCell67.StylePriority.UseTextAlignment = false;
            this.tableCell67.Text = "25\'000.00";
            this.tableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell67.TextFormatString = "{0:n2}";
            this.tableCell67.Weight = 0.8807829998749435D;
            // 
            // tableCell68
            // 
            this.tableCell68.Dpi = 254F;
            this.tableCell68.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sum]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Total\'\r\n)")});
            this.tableCell68.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell68.Name = "tableCell68";
            this.tableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell68.StyleName = "Table_Total";
            this.tableCell68.StylePriority.UsePadding = false;
            this.tableCell68.StylePriority.UseTextAlignment = false;
            this.tableCell68.Text = "0";
            this.tableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell68.TextFormatString = "{0:n2}";
            this.tableCell68.Weight = 1.2334664411181395D;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model.Company);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageBreak1});
            this.GroupFooter1.Dpi = 254F;
            this.GroupFooter1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "true")});
            this.GroupFooter1.HeightF = 2.000039F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // pageBreak1
            // 
            this.pageBreak1.Dpi = 254F;
            this.pageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageBreak1.Name = "pageBreak1";
            // 
            // detailReportBand3
            // 
            this.detailReportBand3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.groupHeaderBandRekap,
            this.detailBandRekap,
            this.GroupHeader1});
            this.detailReportBand3.DataMember = "Recapitulation";
            this.detailReportBand3.DataSource = this.bindingSource;
            this.detailReportBand3.Dpi = 254F;
            this.detailReportBand3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "true")});
            this.detailReportBand3.FilterString = "[IsAuxiliary] = False";
            this.detailReportBand3.Level = 1;
            this.detailReportBand3.Name = "detailReportBand3";
            this.detailReportBand3.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.detailReportBand3.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // groupHeaderBandRekap
            // 
            this.groupHeaderBandRekap.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.groupHeaderBandRekap.Dpi = 254F;
            this.groupHeaderBandRekap.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.groupHeaderBandRekap.HeightF = 128.3108F;
            this.groupHeaderBandRekap.Level = 1;
            this.groupHeaderBandRekap.Name = "groupHeaderBandRekap";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 44.97917F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1651F, 66.04F);
            this.xrLabel2.StyleName = "Subtitle";
            this.xrLabel2.Text = "Rekapitulation Firma";
            // 
            // detailBandRekap
            // 
            this.detailBandRekap.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table5});
            this.detailBandRekap.Dpi = 254F;
            this.detailBandRekap.HeightF = 50.27083F;
            this.detailBandRekap.Name = "detailBandRekap";
            // 
            // table5
            // 
            this.table5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.table5.Dpi = 254F;
            this.table5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table5.Name = "table5";
            this.table5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow4});
            this.table5.SizeF = new System.Drawing.SizeF(2810F, 50.27083F);
            this.table5.StyleName = "Table_Label";
            this.table5.StylePriority.UseFont = false;
            // 
            // tableRow4
            // 
            this.tableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell39,
            this.tableCell40,
            this.tableCell41,
            this.tableCell42,
            this.tableCell43,
            this.tableCell44,
            this.tableCell45,
            this.tableCell46,
            this.tableCell47,
            this.tableCell48,
            this.tableCell49,
            this.tableCell50,
            this.tableCell51,
            this.tableCell52,
            this.tableCell53});
            this.tableRow4.Dpi = 254F;
            this.tableRow4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Grey\',\r\n\'Table_Label\'\r\n)")});
            this.tableRow4.Name = "tableRow4";
            this.tableRow4.StyleName = "Table_Label";
            this.tableRow4.Weight = 1D;
            // 
            // tableCell39
            // 
            this.tableCell39.Dpi = 254F;
            this.tableCell39.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Code]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell39.Name = "tableCell39";
            this.tableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell39.StyleName = "Table_Label";
            this.tableCell39.StylePriority.UsePadding = false;
            this.tableCell39.Text = "69970	";
            this.tableCell39.Weight = 0.6645263527210392D;
            // 
            // tableCell40
            // 
            this.tableCell40.Dpi = 254F;
            this.tableCell40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Description_Code]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell40.Name = "tableCell40";
            this.tableCell40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell40.StyleName = "Table_Label";
            this.tableCell40.StylePriority.UsePadding = false;
            this.tableCell40.Text = "UVGZ II-Beitrag Männer Code A2";
            this.tableCell40.Weight = 2.5326112345370224D;
            this.tableCell40.WordWrap = false;
            // 
            // tableCell41
            // 
            this.tableCell41.Dpi = 254F;
            this.tableCell41.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[January].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell41.Name = "tableCell41";
            this.tableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell41.StyleName = "Table_Label";
            this.tableCell41.StylePriority.UsePadding = false;
            this.tableCell41.StylePriority.UseTextAlignment = false;
            this.tableCell41.Text = "25\'000.00";
            this.tableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell41.TextFormatString = "{0:n2}";
            this.tableCell41.Weight = 0.8807829032008003D;
            // 
            // tableCell42
            // 
            this.tableCell42.Dpi = 254F;
            this.tableCell42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[February].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell42.Name = "tableCell42";
            this.tableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell42.StylePriority.UsePadding = false;
            this.tableCell42.StylePriority.UseTextAlignment = false;
            this.tableCell42.Text = "25\'000.00";
            this.tableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell42.TextFormatString = "{0:n2}";
            this.tableCell42.Weight = 0.8807829188363974D;
            // 
            // tableCell43
            // 
            this.tableCell43.Dpi = 254F;
            this.tableCell43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[March].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell43.Name = "tableCell43";
            this.tableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell43.StyleName = "Table_Label";
            this.tableCell43.StylePriority.UsePadding = false;
            this.tableCell43.StylePriority.UseTextAlignment = false;
            this.tableCell43.Text = "25\'000.00";
            this.tableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell43.TextFormatString = "{0:n2}";
            this.tableCell43.Weight = 0.8807829188363975D;
            // 
            // tableCell44
            // 
            this.tableCell44.Dpi = 254F;
            this.tableCell44.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[April].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell44.Name = "tableCell44";
            this.tableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell44.StylePriority.UsePadding = false;
            this.tableCell44.StylePriority.UseTextAlignment = false;
            this.tableCell44.Text = "25\'000.00";
            this.tableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell44.TextFormatString = "{0:n2}";
            this.tableCell44.Weight = 0.8807829188363974D;
            // 
            // tableCell45
            // 
            this.tableCell45.Dpi = 254F;
            this.tableCell45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[May].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell45.Name = "tableCell45";
            this.tableCell45.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell45.StyleName = "Table_Label";
            this.tableCell45.StylePriority.UsePadding = false;
            this.tableCell45.StylePriority.UseTextAlignment = false;
            this.tableCell45.Text = "25\'000.00";
            this.tableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell45.TextFormatString = "{0:n2}";
            this.tableCell45.Weight = 0.8807829188363976D;
            // 
            // tableCell46
            // 
            this.tableCell46.Dpi = 254F;
            this.tableCell46.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[June].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell46.Name = "tableCell46";
            this.tableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell46.StylePriority.UsePadding = false;
            this.tableCell46.StylePriority.UseTextAlignment = false;
            this.tableCell46.Text = "25\'000.00";
            this.tableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell46.TextFormatString = "{0:n2}";
            this.tableCell46.Weight = 0.8807829188363975D;
            // 
            // tableCell47
            // 
            this.tableCell47.Dpi = 254F;
            this.tableCell47.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[July].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell47.Name = "tableCell47";
            this.tableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell47.StyleName = "Table_Label";
            this.tableCell47.StylePriority.UsePadding = false;
            this.tableCell47.StylePriority.UseTextAlignment = false;
            this.tableCell47.Text = "25\'000.00";
            this.tableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell47.TextFormatString = "{0:n2}";
            this.tableCell47.Weight = 0.8807829188363971D;
            // 
            // tableCell48
            // 
            this.tableCell48.Dpi = 254F;
            this.tableCell48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[August].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell48.Name = "tableCell48";
            this.tableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell48.StylePriority.UsePadding = false;
            this.tableCell48.StylePriority.UseTextAlignment = false;
            this.tableCell48.Text = "25\'000.00";
            this.tableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell48.TextFormatString = "{0:n2}";
            this.tableCell48.Weight = 0.8807829188363976D;
            // 
            // tableCell49
            // 
            this.tableCell49.Dpi = 254F;
            this.tableCell49.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[September].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell49.Name = "tableCell49";
            this.tableCell49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell49.StylePriority.UsePadding = false;
            this.tableCell49.StylePriority.UseTextAlignment = false;
            this.tableCell49.Text = "25\'000.00";
            this.tableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell49.TextFormatString = "{0:n2}";
            this.tableCell49.Weight = 0.8807829188363974D;
            // 
            // tableCell50
            // 
            this.tableCell50.Dpi = 254F;
            this.tableCell50.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[October].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell50.Name = "tableCell50";
            this.tableCell50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell50.StyleName = "Table_Label";
            this.tableCell50.StylePriority.UsePadding = false;
            this.tableCell50.StylePriority.UseTextAlignment = false;
            this.tableCell50.Text = "25\'000.00";
            this.tableCell50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell50.TextFormatString = "{0:n2}";
            this.tableCell50.Weight = 0.8807829188363973D;
            // 
            // tableCell51
            // 
            this.tableCell51.Dpi = 254F;
            this.tableCell51.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[November].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell51.Name = "tableCell51";
            this.tableCell51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell51.StylePriority.UsePadding = false;
            this.tableCell51.StylePriority.UseTextAlignment = false;
            this.tableCell51.Text = "25\'000.00";
            this.tableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell51.TextFormatString = "{0:n2}";
            this.tableCell51.Weight = 0.8807829188363974D;
            // 
            // tableCell52
            // 
            this.tableCell52.Dpi = 254F;
            this.tableCell52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[December].[Amount]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Label\'\r\n)")});
            this.tableCell52.Name = "tableCell52";
            this.tableCell52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell52.StyleName = "Table_Label";
            this.tableCell52.StylePriority.UsePadding = false;
            this.tableCell52.StylePriority.UseTextAlignment = false;
            this.tableCell52.Text = "25\'000.00";
            this.tableCell52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell52.TextFormatString = "{0:n2}";
            this.tableCell52.Weight = 0.8807829188363983D;
            // 
            // tableCell53
            // 
            this.tableCell53.Dpi = 254F;
            this.tableCell53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Sum]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "StyleName", "Iif(\r\n[Code] In (\'50000\', \'60000\', \'70000\'),\r\n\'Table_Bold\',\r\n\'Table_Total\'\r\n)")});
            this.tableCell53.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.tableCell53.Name = "tableCell53";
            this.tableCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell53.StyleName = "Table_Total";
            this.tableCell53.StylePriority.UsePadding = false;
            this.tableCell53.StylePriority.UseTextAlignment = false;
            this.tableCell53.Text = "0";
            this.tableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell53.TextFormatString = "{0:n2}";
            this.tableCell53.Weight = 1.2334674023407661D;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table4});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.None)});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeader1.HeightF = 55.5625F;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // table4
            // 
            this.table4.BorderWidth = 0.5F;
            this.table4.Dpi = 254F;
            this.table4.KeepTogether = true;
            this.table4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.table4.Name = "table4";
            this.table4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow3});
            this.table4.SizeF = new System.Drawing.SizeF(2810F, 55.5625F);
            this.table4.StyleName = "Table_Caption";
            this.table4.StylePriority.UseBorderWidth = false;
            // 
            // tableRow3
            // 
            this.tableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell24,
            this.tableCell25,
            this.tableCell26,
            this.tableCell27,
            this.tableCell28,
            this.tableCell29,
            this.tableCell30,
            this.tableCell31,
            this.tableCell32,
            this.tableCell33,
            this.tableCell34,
            this.tableCell35,
            this.tableCell36,
            this.tableCell37,
            this.tableCell38});
            this.tableRow3.Dpi = 254F;
            this.tableRow3.Name = "tableRow3";
            this.tableRow3.Weight = 1D;
            // 
            // tableCell24
            // 
            this.tableCell24.Dpi = 254F;
            this.tableCell24.Name = "tableCell24";
            this.tableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell24.Text = "LoA-Nr";
            this.tableCell24.Weight = 0.6645263527210392D;
            // 
            // tableCell25
            // 
            this.tableCell25.Dpi = 254F;
            this.tableCell25.Name = "tableCell25";
            this.tableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell25.Text = "Bezeichnung";
            this.tableCell25.Weight = 2.5326112345370224D;
            // 
            // tableCell26
            // 
            this.tableCell26.Dpi = 254F;
            this.tableCell26.Name = "tableCell26";
            this.tableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell26.Text = "Jan";
            this.tableCell26.Weight = 0.8807829032008003D;
            // 
            // tableCell27
            // 
            this.tableCell27.Dpi = 254F;
            this.tableCell27.Name = "tableCell27";
            this.tableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell27.StylePriority.UsePadding = false;
            this.tableCell27.Text = "Feb";
            this.tableCell27.Weight = 0.8807829188363974D;
            // 
            // tableCell28
            // 
            this.tableCell28.Dpi = 254F;
            this.tableCell28.Name = "tableCell28";
            this.tableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell28.StylePriority.UsePadding = false;
            this.tableCell28.Text = "März";
            this.tableCell28.Weight = 0.8807829188363975D;
            // 
            // tableCell29
            // 
            this.tableCell29.Dpi = 254F;
            this.tableCell29.Name = "tableCell29";
            this.tableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell29.StylePriority.UsePadding = false;
            this.tableCell29.Text = "April";
            this.tableCell29.Weight = 0.8807829188363974D;
            // 
            // tableCell30
            // 
            this.tableCell30.Dpi = 254F;
            this.tableCell30.Name = "tableCell30";
            this.tableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell30.StylePriority.UsePadding = false;
            this.tableCell30.Text = "Mai";
            this.tableCell30.Weight = 0.8807829188363976D;
            // 
            // tableCell31
            // 
            this.tableCell31.Dpi = 254F;
            this.tableCell31.Name = "tableCell31";
            this.tableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell31.StylePriority.UsePadding = false;
            this.tableCell31.Text = "Juni";
            this.tableCell31.Weight = 0.8807829188363975D;
            // 
            // tableCell32
            // 
            this.tableCell32.Dpi = 254F;
            this.tableCell32.Name = "tableCell32";
            this.tableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell32.StylePriority.UsePadding = false;
            this.tableCell32.Text = "Juli";
            this.tableCell32.Weight = 0.8807829188363971D;
            // 
            // tableCell33
            // 
            this.tableCell33.Dpi = 254F;
            this.tableCell33.Name = "tableCell33";
            this.tableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell33.StylePriority.UsePadding = false;
            this.tableCell33.Text = "Aug";
            this.tableCell33.Weight = 0.8807829188363976D;
            // 
            // tableCell34
            // 
            this.tableCell34.Dpi = 254F;
            this.tableCell34.Name = "tableCell34";
            this.tableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell34.StylePriority.UsePadding = false;
            this.tableCell34.Text = "Sept";
            this.tableCell34.Weight = 0.8807829188363974D;
            // 
            // tableCell35
            // 
            this.tableCell35.Dpi = 254F;
            this.tableCell35.Name = "tableCell35";
            this.tableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell35.StylePriority.UsePadding = false;
            this.tableCell35.Text = "Okt";
            this.tableCell35.Weight = 0.8807829188363973D;
            // 
            // tableCell36
            // 
            this.tableCell36.Dpi = 254F;
            this.tableCell36.Name = "tableCell36";
            this.tableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell36.StylePriority.UsePadding = false;
            this.tableCell36.Text = "Nov";
            this.tableCell36.Weight = 0.8807829188363974D;
            // 
            // tableCell37
            // 
            this.tableCell37.Dpi = 254F;
            this.tableCell37.Name = "tableCell37";
            this.tableCell37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell37.StylePriority.UsePadding = false;
            this.tableCell37.Text = "Dez";
            this.tableCell37.Weight = 0.8807829188363983D;
            // 
            // tableCell38
            // 
            this.tableCell38.Dpi = 254F;
            this.tableCell38.Name = "tableCell38";
            this.tableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableCell38.StylePriority.UsePadding = false;
            this.tableCell38.Text = "Total";
            this.tableCell38.Weight = 1.2334674023407661D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrPageInfo2,
            this.label4});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 84.39585F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1006.173F, 37.95828F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(795.02F, 46.43757F);
            this.xrPageInfo1.StyleName = "Label";
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1956.152F, 37.95828F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(795.0204F, 46.43757F);
            this.xrPageInfo2.StyleName = "Label";
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrPageInfo2.TextFormatString = "Seite {0} von {1}";
            // 
            // label4
            // 
            this.label4.Dpi = 254F;
            this.label4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.95828F);
            this.label4.Name = "label4";
            this.label4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label4.SizeF = new System.Drawing.SizeF(447.1458F, 46.43757F);
            this.label4.StyleName = "Label";
            this.label4.Text = "Obbenix Payroll";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.label5,
            this.line2,
            this.label6});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 108.5849F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.PrintOn = DevExpress.XtraReports.UI.PrintOnPages.NotWithReportFooter;
            // 
            // label5
            // 
            this.label5.BorderColor = System.Drawing.Color.Transparent;
            this.label5.Dpi = 254F;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.LocationFloat = new DevExpress.Utils.PointFloat(0.4479701F, 25.00001F);
            this.label5.Name = "label5";
            this.label5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label5.SizeF = new System.Drawing.SizeF(793.4135F, 34.28998F);
            this.label5.StyleName = "Label";
            this.label5.StylePriority.UseBorderColor = false;
            this.label5.StylePriority.UseForeColor = false;
            this.label5.Text = "Lohnkonto Person ";
            // 
            // line2
            // 
            this.line2.Dpi = 254F;
            this.line2.LineWidth = 3;
            this.line2.LocationFloat = new DevExpress.Utils.PointFloat(0.4473241F, 66.03998F);
            this.line2.Name = "line2";
            this.line2.SizeF = new System.Drawing.SizeF(2809.552F, 13.4408F);
            // 
            // label6
            // 
            this.label6.Dpi = 254F;
            this.label6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.label6.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.label6.LocationFloat = new DevExpress.Utils.PointFloat(2040.062F, 23.85917F);
            this.label6.Name = "label6";
            this.label6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.label6.SizeF = new System.Drawing.SizeF(769.9382F, 35.43081F);
            this.label6.StyleName = "Label";
            this.label6.StylePriority.UseFont = false;
            this.label6.StylePriority.UseTextAlignment = false;
            this.label6.Text = "label1";
            this.label6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.BorderColor = System.Drawing.Color.Black;
            this.Title.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Title.BorderWidth = 1F;
            this.Title.Font = new DevExpress.Drawing.DXFont("Tahoma", 14F);
            this.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.Title.Name = "Title";
            // 
            // DetailCaption3
            // 
            this.DetailCaption3.BackColor = System.Drawing.Color.Transparent;
            this.DetailCaption3.BorderColor = System.Drawing.Color.Transparent;
            this.DetailCaption3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailCaption3.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.DetailCaption3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.DetailCaption3.Name = "DetailCaption3";
            this.DetailCaption3.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.DetailCaption3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailData3
            // 
            this.DetailData3.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.DetailData3.ForeColor = System.Drawing.Color.Black;
            this.DetailData3.Name = "DetailData3";
            this.DetailData3.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.DetailData3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailData3_Odd
            // 
            this.DetailData3_Odd.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (231)))), ((int) (((byte) (231)))), ((int) (((byte) (231)))));
            this.DetailData3_Odd.BorderColor = System.Drawing.Color.Transparent;
            this.DetailData3_Odd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DetailData3_Odd.BorderWidth = 1F;
            this.DetailData3_Odd.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.DetailData3_Odd.ForeColor = System.Drawing.Color.Black;
            this.DetailData3_Odd.Name = "DetailData3_Odd";
            this.DetailData3_Odd.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 15, 0, 0, 254F);
            this.DetailData3_Odd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailCaptionBackground3
            // 
            this.DetailCaptionBackground3.BackColor = System.Drawing.Color.Transparent;
            this.DetailCaptionBackground3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.DetailCaptionBackground3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.DetailCaptionBackground3.BorderWidth = 2F;
            this.DetailCaptionBackground3.Name = "DetailCaptionBackground3";
            // 
            // PageInfo
            // 
            this.PageInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.PageInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.PageInfo.Name = "PageInfo";
            this.PageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // controlStyle1
            // 
            this.controlStyle1.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.controlStyle1.Name = "controlStyle1";
            // 
            // Subtitle
            // 
            this.Subtitle.BackColor = System.Drawing.Color.Transparent;
            this.Subtitle.BorderColor = System.Drawing.Color.Black;
            this.Subtitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Subtitle.BorderWidth = 1F;
            this.Subtitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Subtitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.Subtitle.Name = "Subtitle";
            // 
            // Caption
            // 
            this.Caption.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Caption.Name = "Caption";
            this.Caption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Label
            // 
            this.Label.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Label.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Label.Name = "Label";
            this.Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Table_Caption
            // 
            this.Table_Caption.BorderColor = System.Drawing.Color.Black;
            this.Table_Caption.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Table_Caption.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Table_Caption.Name = "Table_Caption";
            this.Table_Caption.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 254F);
            this.Table_Caption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Table_Label
            // 
            this.Table_Label.BorderColor = System.Drawing.Color.Black;
            this.Table_Label.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Table_Label.BorderWidth = 0.5F;
            this.Table_Label.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Table_Label.Name = "Table_Label";
            this.Table_Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 254F);
            this.Table_Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Table_Grey
            // 
            this.Table_Grey.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Table_Grey.BorderColor = System.Drawing.Color.Black;
            this.Table_Grey.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Table_Grey.BorderWidth = 0.5F;
            this.Table_Grey.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Table_Grey.Name = "Table_Grey";
            this.Table_Grey.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 254F);
            this.Table_Grey.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Table_Total
            // 
            this.Table_Total.BorderColor = System.Drawing.Color.Black;
            this.Table_Total.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Table_Total.BorderWidth = 0.5F;
            this.Table_Total.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Table_Total.Name = "Table_Total";
            this.Table_Total.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 254F);
            this.Table_Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Table_Grey_Bold
            // 
            this.Table_Grey_Bold.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Table_Grey_Bold.BorderColor = System.Drawing.Color.Black;
            this.Table_Grey_Bold.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Table_Grey_Bold.BorderWidth = 0.5F;
            this.Table_Grey_Bold.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Table_Grey_Bold.Name = "Table_Grey_Bold";
            this.Table_Grey_Bold.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 254F);
            this.Table_Grey_Bold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PLZ_Ort
            // 
            this.PLZ_Ort.Expression = "Concat([Zip],\' \',[Town] )";
            this.PLZ_Ort.Name = "PLZ_Ort";
            // 
            // Employee_Caption
            // 
            this.Employee_Caption.DataMember = "Employees";
            this.Employee_Caption.Expression = "Concat(\'[Code]\',\' - \',\'[LastName]\', \', \',\'[FirstName]\')";
            this.Employee_Caption.Name = "Employee_Caption";
            // 
            // Summe_Amount
            // 
            this.Summe_Amount.DataMember = "Employees.SalaryCodes";
            this.Summe_Amount.Expression = resources.GetString("Summe_Amount.Expression");
            this.Summe_Amount.Name = "Summe_Amount";
            // 
            // calculatedField1
            // 
            this.calculatedField1.DataMember = "Employees.SalaryCodes";
            this.calculatedField1.DisplayName = "Description_Code";
            this.calculatedField1.Expression = resources.GetString("calculatedField1.Expression");
            this.calculatedField1.Name = "calculatedField1";
            // 
            // Description_Code
            // 
            this.Description_Code.DataMember = "Recapitulation";
            this.Description_Code.Expression = resources.GetString("Description_Code.Expression");
            this.Description_Code.Name = "Description_Code";
            // 
            // MitarbeiterSelection
            // 
            this.MitarbeiterSelection.Name = "MitarbeiterSelection";
            this.MitarbeiterSelection.Type = typeof(System.Collections.Generic.List<int>);
            this.MitarbeiterSelection.Visible = false;
            // 
            // Report_Key
            // 
            this.Report_Key.Name = "Report_Key";
            this.Report_Key.ValueInfo = "Lohnkonto Person";
            this.Report_Key.Visible = false;
            // 
            // SeiteVorschubPerson
            // 
            this.SeiteVorschubPerson.Name = "SeiteVorschubPerson";
            this.SeiteVorschubPerson.Type = typeof(bool);
            this.SeiteVorschubPerson.ValueInfo = "False";
            this.SeiteVorschubPerson.Visible = false;
            // 
            // LohnartenOhneBetragAnzeigen
            // 
            this.LohnartenOhneBetragAnzeigen.Name = "LohnartenOhneBetragAnzeigen";
            this.LohnartenOhneBetragAnzeigen.Type = typeof(bool);
            this.LohnartenOhneBetragAnzeigen.ValueInfo = "False";
            this.LohnartenOhneBetragAnzeigen.Visible = false;
            // 
            // ShowRekap
            // 
            this.ShowRekap.Name = "ShowRekap";
            this.ShowRekap.Type = typeof(bool);
            this.ShowRekap.ValueInfo = "False";
            this.ShowRekap.Visible = false;
            // 
            // Jahr
            // 
            this.Jahr.Name = "Jahr";
            this.Jahr.Type = typeof(int);
            this.Jahr.ValueInfo = "2015";
            this.Jahr.Visible = false;
            // 
            // MonatVon
            // 
            this.MonatVon.Name = "MonatVon";
            this.MonatVon.Type = typeof(int);
            this.MonatVon.ValueInfo = "1";
            this.MonatVon.Visible = false;
            // 
            // MonatBis
            // 
            this.MonatBis.Name = "MonatBis";
            this.MonatBis.Type = typeof(int);
            this.MonatBis.ValueInfo = "12";
            this.MonatBis.Visible = false;
            // 
            // LohnartVon
            // 
            this.LohnartVon.Name = "LohnartVon";
            this.LohnartVon.Type = typeof(int?);
            this.LohnartVon.Visible = false;
            // 
            // LohnartBis
            // 
            this.LohnartBis.Name = "LohnartBis";
            this.LohnartBis.Type = typeof(int?);
            this.LohnartBis.Visible = false;
            // 
            // KontrollisteLohnausweis
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.reportHeaderBand1,
            this.detailBandCompany,
            this.detailReportBand1,
            this.detailReportBand3,
            this.PageFooter,
            this.PageHeader});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.PLZ_Ort,
            this.Employee_Caption,
            this.Summe_Amount,
            this.calculatedField1,
            this.Description_Code});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource});
            this.DataSource = this.bindingSource;
            this.Dpi = 254F;
            this.Extensions.Add("DataSerializationExtension", "CustomReportWithBindingSource1");
            this.Extensions.Add("DataEditorExtension", "CustomReportWithBindingSource1");
            this.Extensions.Add("ParameterEditorExtension", "CustomReportWithBindingSource1");
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(80F, 80F, 70F, 50F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.MitarbeiterSelection,
            this.Report_Key,
            this.SeiteVorschubPerson,
            this.LohnartenOhneBetragAnzeigen,
            this.ShowRekap,
            this.Jahr,
            this.MonatVon,
            this.MonatBis,
            this.LohnartVon,
            this.LohnartBis});
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.DetailCaption3,
            this.DetailData3,
            this.DetailData3_Odd,
            this.DetailCaptionBackground3,
            this.PageInfo,
            this.controlStyle1,
            this.Subtitle,
            this.Caption,
            this.Label,
            this.Table_Caption,
            this.Table_Label,
            this.Table_Grey,
            this.Table_Total,
            this.Table_Grey_Bold});
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
