/*
 * Builds a DevExpress report, derived from BoundReport, whose designer-declared bands, tables,
 * labels and calculated fields lay out one company's master data sheet. Eleven typed table
 * adapters supply the rows. AdjustConnection points every adapter at the one SqlConnection that
 * ConnectionFactory returns, so all of the report's queries share it. FillParams copies
 * ReportModel.KeyReport into the Report_Key parameter as a string and does not read the collection
 * passed to it. Both constructors call InitializeComponent, and Dispose releases the components
 * container before handing off to the base class.
 */
#region Using...

using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;

using SM2.BIZ.Connection;
using SM2.BIZ.Model;
using SM2.Reports;

#endregion


namespace SM2.BoundReports.Reports
{
  public partial class Firmenstammblatt : BoundReport
  {
      #region Designer

      /// <summary>
      /// Container that owns the designer components; Dispose releases it only when disposing is
      /// true and it was actually assigned.
      /// </summary>
      private IContainer components;
      private XRTableRow xrTableRow50;
      private XRTableCell xrTableCell99;
      private XRTableCell xrTableCell100;
      private XRTableCell xrTableCell55;
      private XRTableCell xrTableCell71;
      private XRTableCell xrTableCell125;
      private XRTableCell xrTableCell63;
      private XRPageInfo pageInfo2;
      private XRTableRow xrTableRow12;
      private XRTableCell xrTableCell23;
      private XRTableCell xrTableCell24;
      private XRTableCell xrTableCell81;
      private XRTableRow xrTableRow39;
      private XRTableCell xrTableCell77;
      private XRTableCell xrTableCell78;
      /// <summary>
      /// One of the eleven typed table adapters declared in this class; each one is bound to a view
      /// of DataSets.Firmenstammblatt. None of them gets a connection here, so AdjustConnection
      /// must list every adapter field or that adapter keeps whatever connection it was created
      /// with.
      /// </summary>
      private DataSets.FirmenstammblattTableAdapters.vrVersicherungenPKPGTableAdapter vrVersicherungenPKPGTableAdapter;
      private XRTableCell xrTableCell56;
      private XRTableCell xrTableCell94;
      private XRTableCell xrTableCell75;
      /// <summary>
      /// Each DetailBand holds the rows for one section, and each DetailReportBand nests a band
      /// under the main report so it can repeat for its own data member. The numbering of these
      /// fields does not match the order in which they print.
      /// </summary>
      private DetailBand Detail6;
      private XRLabel xrLabel5;
      private XRTableRow xrTableRow43;
      private XRTableCell xrTableCell85;
      private XRTableCell xrTableCell86;
      private XRTable xrTable5;
      private XRTableRow xrTableRow36;
      private XRTableCell xrTableCell72;
      private XRTableRow xrTableRow37;
      private XRTableCell xrTableCell73;
      private XRTableCell xrTableCell74;
      private XRTableRow xrTableRow38;
      private XRTableCell xrTableCell76;
      private XRTableRow xrTableRow42;
      private XRTableCell xrTableCell83;
      private XRTableCell xrTableCell84;
      private XRTableRow xrTableRow34;
      private XRTableCell xrTableCell67;
      private XRTableCell xrTableCell68;
      private XRTableCell xrTableCell105;
      private XRTableRow xrTableRow26;
      private XRTableCell xrTableCell51;
      private XRTableCell xrTableCell52;
      /// <summary>
      /// Detail report bands repeat their inner DetailBand once per row of their own data member. A
      /// section with no rows for the chosen key therefore prints nothing rather than an empty
      /// table.
      /// </summary>
      private DetailReportBand DetailReport3;
      private DetailBand Detail4;
      private XRTable xrTable12;
      private XRTableRow xrTableRow70;
      private XRTableCell xrTableCell139;
      private XRTableCell xrTableCell140;
      /// <summary>
      /// Typed DataSet instance held by the report; the typed table adapters declared alongside it
      /// are built for this same schema.
      /// </summary>
      private DataSets.Firmenstammblatt firmenstammblatt2;
      /// <summary>
      /// Calculated fields are evaluated by the reporting engine from an expression for each row at
      /// render time; they are not columns of the views and are not stored in the data set.
      /// </summary>
      private CalculatedField PLZOrt;
      private DetailBand Detail8;
      private XRTable xrTable10;
      private XRTableRow xrTableRow62;
      private XRTableCell xrTableCell123;
      private XRTableCell xrTableCell124;
      private XRLabel xrLabel6;
      private XRTableCell tableCell3;
      private XRTableCell xrTableCell131;
      private XRTableCell xrTableCell46;
      private XRLabel xrLabel8;
      private XRTableCell xrTableCell65;
      private XRTableCell xrTableCell118;
      private XRTableCell xrTableCell19;
      private XRTableRow xrTableRow10;
      private XRTableCell xrTableCell20;
      private XRTableRow xrTableRow64;
      private XRTableCell xrTableCell127;
      private XRTableCell xrTableCell128;
      private XRTableCell xrTableCell58;
      private XRTableCell xrTableCell64;
      /// <summary>
      /// Another calculated field, computed per row by the engine like PLZOrt; its expression is
      /// not set anywhere in this class.
      /// </summary>
      private CalculatedField PGTitel;
      private XRTableRow xrTableRow44;
      private XRTableCell xrTableCell87;
      private XRTableCell xrTableCell88;
      private XRTableCell xrTableCell8;
      private XRTableRow xrTableRow65;
      private XRTableCell xrTableCell129;
      private XRTableCell xrTableCell130;
      /// <summary>
      /// Report parameter that FillParams fills from ReportModel.KeyReport. It receives the key as
      /// a string, so an expression that compares it with a numeric column depends on conversion by
      /// the engine.
      /// </summary>
      private DevExpress.XtraReports.Parameters.Parameter Report_Key;
      private XRTableCell tableCell8;
      private XRTableRow xrTableRow19;
      private XRTableCell xrTableCell37;
      private XRTableCell xrTableCell38;
      private XRTableCell tableCell10;
      private XRTableRow xrTableRow52;
      private XRTableCell xrTableCell103;
      private XRTableCell xrTableCell104;
      private XRTableRow xrTableRow6;
      private XRTableCell xrTableCell11;
      private XRTableCell xrTableCell12;
      private DetailReportBand DetailReport5;
      private XRTableRow xrTableRow8;
      private XRTableCell xrTableCell15;
      private XRTableCell xrTableCell16;
      private XRTableRow xrTableRow61;
      private XRTableCell xrTableCell121;
      private XRTableCell xrTableCell122;
      private XRTableRow xrTableRow3;
      private XRTableCell xrTableCell5;
      private XRTableCell xrTableCell6;
      private DetailReportBand DetailReport;
      private DetailBand Detail1;
      private XRTable xrTable3;
      private XRTableRow xrTableRow24;
      private XRTableCell xrTableCell47;
      private XRTableCell xrTableCell48;
      private XRTableRow xrTableRow25;
      private XRTableCell xrTableCell49;
      private XRTableCell xrTableCell50;
      private XRTableRow xrTableRow27;
      private XRTableCell xrTableCell53;
      private XRTableCell xrTableCell54;
      private XRTableRow xrTableRow30;
      private XRTableCell xrTableCell59;
      private XRTableCell xrTableCell60;
      /// <summary>
      /// Adapter for the FAK view, one of the eleven that AdjustConnection rebinds.
      /// </summary>
      private SM2.BoundReports.DataSets.FirmenstammblattTableAdapters.vrVersicherungenFAKTableAdapter vrVersicherungenFAKTableAdapter;
      private XRTableRow xrTableRow11;
      private XRTableCell xrTableCell21;
      private XRTableCell xrTableCell22;
      private XRTableCell xrTableCell90;
      private XRTableRow xrTableRow29;
      private XRTableCell xrTableCell57;
      private XRTableRow xrTableRow59;
      private XRTableCell xrTableCell117;
      private DetailReportBand DetailReport8;
      private DetailBand Detail9;
      private XRTable xrTable11;
      private XRTableRow xrTableRow60;
      private XRTableCell xrTableCell119;
      private XRTableCell xrTableCell120;
      private XRTableRow xrTableRow63;
      private XRTableCell xrTableCell126;
      private XRTableRow xrTableRow66;
      private XRTableCell xrTableCell132;
      private XRTableRow xrTableRow67;
      private XRTableCell xrTableCell133;
      private XRTableCell xrTableCell134;
      private XRTableRow xrTableRow69;
      private XRTableCell xrTableCell137;
      private XRTableCell xrTableCell138;
      private XRTableRow xrTableRow68;
      private XRTableCell xrTableCell135;
      private XRTableCell xrTableCell136;
      /// <summary>
      /// Adapter for the vrBur view; it is the last one AdjustConnection rebinds.
      /// </summary>
      private SM2.BoundReports.DataSets.FirmenstammblattTableAdapters.vrBurTableAdapter vrBurTableAdapter;
      private XRTableRow xrTableRow7;
      private XRTableCell xrTableCell13;
      private XRTableCell xrTableCell14;
      private XRTable xrTable2;
      private XRTableRow xrTableRow13;
      private XRTableCell xrTableCell25;
      private XRTableCell xrTableCell26;
      private XRTableRow xrTableRow15;
      private XRTableCell xrTableCell29;
      private XRTableCell xrTableCell30;
      private XRTableRow xrTableRow23;
      private XRTableCell xrTableCell45;
      private XRTableCell tableCell6;
      private XRTableRow xrTableRow17;
      private XRTableCell xrTableCell33;
      private XRTableCell xrTableCell34;
      private XRTableRow xrTableRow21;
      private XRTableCell xrTableCell41;
      private XRTableCell xrTableCell42;
      private XRTableCell tableCell12;
      private XRTableCell xrTableCell109;
      private XRTableRow xrTableRow33;
      private XRTableCell xrTableCell66;
      private XRTableRow xrTableRow1;
      private XRTableCell xrTableCell1;
      private XRTableCell xrTableCell2;
      private XRTableRow xrTableRow53;
      private XRTableCell xrTableCell106;
      private XRTableCell xrTableCell102;
      private DetailReportBand DetailReport4;
      private DetailBand Detail5;
      private XRTable xrTable7;
      private XRTableRow xrTableRow45;
      private XRTableCell xrTableCell89;
      private XRTableRow xrTableRow46;
      private XRTableCell xrTableCell91;
      private XRTableCell xrTableCell92;
      private XRTableRow xrTableRow47;
      private XRTableCell xrTableCell93;
      private XRTableRow xrTableRow48;
      private XRTableCell xrTableCell95;
      private XRTableCell xrTableCell96;
      private DetailReportBand DetailReport10;
      private DetailBand Detail11;
      private XRTable xrTable8;
      private XRTableRow xrTableRow49;
      private XRTableCell xrTableCell97;
      private XRTableCell xrTableCell98;
      private XRTableRow xrTableRow51;
      private XRTableCell xrTableCell101;
      /// <summary>
      /// The KTG data uses two adapters, a base one and a PG one, and the same split applies to
      /// UVGZ and PK. Each member of a pair is a separate object that needs its own connection.
      /// </summary>
      private DataSets.FirmenstammblattTableAdapters.vrVersicherungenKTGPGTableAdapter vrVersicherungenKTGPGTableAdapter;
      private DataSets.FirmenstammblattTableAdapters.vrVersicherungenKTGTableAdapter vrVersicherungenKTGTableAdapter;
      private XRTableCell xrTableCell17;
      private XRTableRow xrTableRow55;
      private XRTableCell xrTableCell110;
      private XRTableRow xrTableRow9;
      private XRTableCell xrTableCell18;
      private DetailReportBand DetailReport9;
      private DetailBand Detail10;
      private XRLabel xrLabel7;
      private CalculatedField NummerFAK;
      private DetailBand Detail7;
      private XRTable xrTable9;
      private XRTableRow xrTableRow54;
      private XRTableCell xrTableCell107;
      private XRTableCell xrTableCell108;
      private XRTableRow xrTableRow56;
      private XRTableCell xrTableCell111;
      private XRTableCell xrTableCell112;
      private XRTableRow xrTableRow57;
      private XRTableCell xrTableCell113;
      private XRTableCell xrTableCell114;
      private XRTableRow xrTableRow58;
      private XRTableCell xrTableCell115;
      private XRTableCell xrTableCell116;
      private XRTableRow xrTableRow5;
      private XRTableCell xrTableCell9;
      private XRTableCell xrTableCell10;
      private XRTableRow xrTableRow41;
      private XRTableCell xrTableCell82;
      /// <summary>
      /// Calculated field declared with the others; its value exists only while the report renders.
      /// </summary>
      private CalculatedField CodeBezeichnung;
      private XRLabel xrLabel4;
      /// <summary>
      /// Adapter for the vrFirma view, which is the first one AdjustConnection rebinds.
      /// </summary>
      private DataSets.FirmenstammblattTableAdapters.vrFirmaTableAdapter vrFirmaTableAdapter;
      private XRTableRow xrTableRow40;
      private XRTableCell xrTableCell79;
      private XRTableCell xrTableCell80;
      private DetailBand Detail2;
      private XRLabel xrLabel1;
      private XRTable xrTable4;
      private XRTableRow xrTableRow28;
      private XRTableRow xrTableRow31;
      private XRTableCell xrTableCell61;
      private XRTableCell xrTableCell62;
      private XRTableRow xrTableRow32;
      private XRTableRow xrTableRow35;
      private XRTableCell xrTableCell69;
      private XRTableCell xrTableCell70;
      private DataSets.FirmenstammblattTableAdapters.vrVersicherungenPKTableAdapter vrVersicherungenPKTableAdapter;
      private DetailReportBand DetailReport7;
      private DataSets.FirmenstammblattTableAdapters.vrFirmaLseTableAdapter vrFirmaLseTableAdapter;
      private DetailBand Detail;
      private XRLabel xrLabel3;
      private XRLabel xrLabel2;
      private XRTable xrTable1;
      private XRTableRow xrTableRow2;
      private XRTableCell xrTableCell3;
      private XRTableCell xrTableCell4;
      private XRTableRow xrTableRow4;
      private XRTableCell xrTableCell7;
      private DetailBand Detail12;
      private XRTable xrTable6;
      private CalculatedField KTGPGTitel;
      /// <summary>
      /// Page info controls print page-level values such as page numbers, and the engine computes
      /// them per page.
      /// </summary>
      private XRPageInfo pageInfo1;
      private DataSets.FirmenstammblattTableAdapters.vrVersicherungenUVGTableAdapter vrVersicherungenUVGTableAdapter;
      /// <summary>
      /// The page footer band repeats on every printed page, unlike the detail bands, which repeat
      /// per data row.
      /// </summary>
      private PageFooterBand PageFooter;
      private XRLabel label1;
      private DetailReportBand DetailReport2;
      private DetailBand Detail3;
      private DetailReportBand DetailReport12;
      private DetailBand Detail13;
      private SM2.BoundReports.DataSets.FirmenstammblattTableAdapters.vrVersicherungenUVGZPGTableAdapter vrVersicherungenUVGZPGTableAdapter;
      private DataSets.FirmenstammblattTableAdapters.vrVersicherungenUVGZTableAdapter vrVersicherungenUVGZTableAdapter;
      /// <summary>
      /// The margin bands occupy the page's top and bottom margins, outside the detail area.
      /// </summary>
      private BottomMarginBand BottomMargin;
      private DetailReportBand DetailReport6;
      private CalculatedField Kontaktperson;
      private CalculatedField AnsaetzeKIZU;
      private DetailReportBand DetailReport11;
      private DetailReportBand DetailReport1;
      private CalculatedField KTGPGTitel1;
      private TopMarginBand TopMargin;
      /// <summary>
      /// Last designer field. Every field above is declared without an initializer and stays null
      /// until InitializeComponent assigns it.
      /// </summary>
      private CalculatedField TitelUVGZPG1;
      #endregion


          /// <summary>
          /// Erzeugt den Firmenstammblatt-Bericht.
          /// </summary>
      public Firmenstammblatt() : base()
      {
          // Must run before the report is used, because AdjustConnection and the bands dereference
          // the fields that this call assigns.
          InitializeComponent();
      }
          /// <summary>
          /// The model is handed unchanged to BoundReport. FillParams later reads KeyReport from
          /// the ReportModel member, which is not declared in this class.
          /// </summary>
          public Firmenstammblatt(ReportModel model)
              : base(model)
          {
              // Called after the base constructor, so the fields are still null while
              // BoundReport's constructor runs.
              InitializeComponent();


      }
          ///<summary>
          /// Funktion setzt Parameter
          /// </summary>
          public override void FillParams(DevExpress.XtraReports.Parameters.ParameterCollection input)
          {
              // Key setzen
              this.Parameters["Report_Key"].Value = ReportModel.KeyReport.ToString();
          }


          #region Protected Methods...
          /// <summary>
          /// Replaces the connection on every adapter with the shared one from ConnectionFactory.
          /// It only reassigns the connection and does not open or close it.
          /// </summary>
          protected override void AdjustConnection()
          {
              // The explicit cast throws InvalidCastException when the factory returns a
              // connection of another provider type. A null result casts to null, and every
              // adapter then receives a null connection.
              SqlConnection conn = (SqlConnection)ConnectionFactory.Connection;

              // Every adapter gets the same instance, so their fills run over one connection
              // instead of one each. The assignments are independent, so their order does not
              // matter.
              vrFirmaTableAdapter.Connection = conn;
              vrVersicherungenFAKTableAdapter.Connection = conn;
              vrVersicherungenUVGTableAdapter.Connection = conn;
              vrVersicherungenUVGZTableAdapter.Connection = conn;
              vrVersicherungenUVGZPGTableAdapter.Connection = conn;
              // The KTG pair and the UVGZ and PK pairs must each have both adapters assigned,
              // because each adapter queries separately.
              vrVersicherungenKTGTableAdapter.Connection = conn;
              vrVersicherungenKTGPGTableAdapter.Connection = conn;
              vrVersicherungenPKTableAdapter.Connection = conn;
              vrVersicherungenPKPGTableAdapter.Connection = conn;
              // The vrFirmaLse adapter is set like the others, though its fields sit apart from
              // the insurance adapters in the field list.
              vrFirmaLseTableAdapter.Connection = conn;
              vrBurTableAdapter.Connection = conn;
          } //AdjustConnection...
      
          #endregion


          #region IDisposable Members

          /// <summary>
          /// Follows the standard dispose pattern: disposing is true when called through Dispose()
          /// and false during finalization, where managed objects must not be touched.
          /// </summary>
          protected override void Dispose(bool disposing)
          {
              // The null check covers a report whose InitializeComponent never ran or never
              // assigned the container, for example when construction threw early.
              if (disposing && (components != null))
              {
                  // Disposing the container also disposes every component registered in it by the
                  // designer.
                  components.Dispose();
              }
              // Always called, even when disposing is false or components is null, so that
              // BoundReport can release its own resources.
              base.Dispose(disposing);
          }

          #endregion



  }
}
