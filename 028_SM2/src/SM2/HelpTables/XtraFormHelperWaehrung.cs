/*
 * Shows the currency rows returned by Waehrung.Data() in a grid and writes changes back through
 * Waehrung. The grid opens read-only, and a toolbar toggle makes it editable. New rows get a
 * unique key and a rate of 1. Saving a row that has Vorgabe checked makes that currency the
 * default. The download button reads every devise element from an XML feed and passes each one to
 * Waehrung.Actualize, then reloads the grid.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using SM2.BIZ;
using SM2.Properties;
using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.HelpTables
{
	public partial class XtraFormHelperWaehrung : XtraFormGeneral
	{
		public XtraFormHelperWaehrung( bool bUebertragen = true ) : base( bUebertragen )
		{
			InitializeComponent();

			// Runs after InitializeComponent because gridViewWaehrung must exist before it is
			// passed in.
			MultiLanguageDecoratorBuilder.Build(gridViewWaehrung);
		}



		private void XtraFormHelperWaehrung_Load( object sender, EventArgs e )
		{

			// BUebertragen comes from the constructor argument, so callers passing false get no
			// close button.
			barButtonItem1.Visibility = BUebertragen ? BarItemVisibility.Always : BarItemVisibility.Never;

			// Editing starts off and is only switched on through barButtonItem2.
			gridViewWaehrung.OptionsBehavior.Editable = false;


			Initgrid();

			// barButtonItemAktual is not attached here because the designer already wires it, and
			// a second subscription would run the download twice.
			barButtonItem1.ItemClick += barButtonItem1_ItemClick;
			barButtonItem2.ItemClick += barButtonItem2_ItemClick;

			gridViewWaehrung.InitNewRow += gridViewWaehrung_InitNewRow;
			gridViewWaehrung.RowUpdated += gridViewWaehrung_RowUpdated;
		}

		private void gridViewWaehrung_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			// Only a row whose Vorgabe cell is true triggers the call, and the currency is
			// identified by its kuerzel value.
			if(Convert.ToBoolean(gridViewWaehrung.GetRowCellValue(e.RowHandle,colVorgabe)))
			{
				Waehrung.SetVorgabe(Convert.ToString(gridViewWaehrung.GetRowCellValue(e.RowHandle, colkuerzel)));
			}
		}

		/// <summary>
		/// Rebinds the grid to a fresh Waehrung.Data() result, both on load and after a download,
		/// so the grid shows what is stored.
		/// </summary>
		private void Initgrid()
		{
			Waehrung waehrung = new Waehrung();
			gridControlGeneralWaehrung.DataSource = waehrung.Data();
		}

		private void gridViewWaehrung_InitNewRow( object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e )
		{
			var view = sender as GridView;
			var waehr = new Waehrung();


			// The null-conditional leaves the row untouched if the sender is not a GridView.
			view?.SetRowCellValue( e.RowHandle, view.Columns[colkey_waehrung.FieldName], waehr.GetUniqueKey() );
			view?.SetRowCellValue(e.RowHandle, view.Columns[colKurs.FieldName], 1);
		}
		

		private void gridControlGenerallHelper_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			if (e.Button.ButtonType == NavigatorButtonType.Remove)
			{
				// Handled becomes true only on No, which cancels the removal; Yes leaves it
				// unhandled, so the grid deletes the row.
				e.Handled = XtraMessageBox.Show(
					Resources.General_Sind_Sie_sicher,
					Resources.General_Löschen,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question) == DialogResult.No;
			}
		}

		private void barButtonItem2_ItemClick( object sender, ItemClickEventArgs e )
		{
			gridViewWaehrung.OptionsBehavior.Editable = !gridViewWaehrung.OptionsBehavior.Editable;
		}

		private void barButtonItem1_ItemClick( object sender, ItemClickEventArgs e )
		{
			Close();
		}

		private void barButtonItemAktual_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Abfrage
			if (XtraMessageBox.Show(
				Resources.XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_,
				Resources.XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Online_Aktualisierung,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The wait cursor lasts until the using block is disposed, including when an
				// exception reaches the catch.
				using (new WaitCursor())
				{
					try
					{
						string sUrl = Resources.CurrencyRatesDownloadLink;

						// XML laden
						XmlDocument doc = new XmlDocument();
						// Network and XML parse failures both surface as exceptions handled by the
						// catch below.
						doc.Load(sUrl);

						// Alle <devise>-Element holen ...
						XmlNodeList currencyList = doc.GetElementsByTagName("devise");

						// Schleifen-Vars ...
						string bezeichnung = string.Empty;
						// These values are declared outside the loop, so an element that lacks a
						// field keeps the previous element's value.
						string bez0 = string.Empty;
						string bez1 = string.Empty;
						string bez2 = string.Empty;
						string bez3 = string.Empty;

						double fKurs = 0.0;
						double fEinheit = 0.0;

						// Über alle Elemente iterieren ...
						foreach (XmlNode currency in currencyList)
						{
							// Währungsbezeichnung (code)
							if (currency.Attributes != null) bezeichnung = currency.Attributes[0].InnerText;
							if (currency["land_de"] != null) bez0 = currency["land_de"].InnerText;
							if (currency["land_fr"] != null) bez1 = currency["land_fr"].InnerText;
							if (currency["land_it"] != null) bez2 = currency["land_it"].InnerText;
							if (currency["land_en"] != null) bez3 = currency["land_en"].InnerText;

							// Kurs auslesen und umwandeln ...
							if (currency["kurs"] != null)
								if (!Double.TryParse(currency["kurs"].InnerText, NumberStyles.Any,
									CultureInfo.InvariantCulture, out fKurs)) throw new Exception(Resources.FalschesZahlenformat);

							// Einheit auslesen, umwandeln und in Datenbank kommittieren ...
							if (currency["waehrung"] != null)
							{
								// For waehrung text "100 ABC", the first token "100" becomes
								// fEinheit = 100.
								var splitWaehrung = currency["waehrung"].InnerText.Split(
									new[] { " " },
									StringSplitOptions.RemoveEmptyEntries);

								// If the text is blank there are no tokens, so fEinheit keeps its
								// earlier value.
								if (splitWaehrung.GetLength(0) > 0)
									if (!Double.TryParse(splitWaehrung[0], NumberStyles.Any, CultureInfo.InvariantCulture, out fEinheit))
										throw new Exception(Resources.FalschesZahlenformat);

								// Only elements with a waehrung child are written, and the code is
								// upper-cased first.
								Waehrung.Actualize(bezeichnung.ToUpper(), bez0, bez1, bez2, bez3, fKurs, fEinheit);
							}
						}

						Initgrid();
						XtraMessageBox.Show(
							Resources.XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Fertig_,
							Resources.XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Online_Aktualisierung,
							MessageBoxButtons.OK,
							MessageBoxIcon.Information);
					}
					catch (Exception ex)
					{
						// Any failure, including the number-format exception thrown above, ends
						// the loop and is shown here; the grid is not reloaded.
						NotificationHandler.ShowError(this, string.Format(Resources.XtraFormHelperWaehrung_barButtonItemAktual_ItemClick_Fehler_beim_XMLi___0_, ex.Message));
					}
				}
			}
		}

		private void gridViewWaehrung_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{

		}

	}
}
