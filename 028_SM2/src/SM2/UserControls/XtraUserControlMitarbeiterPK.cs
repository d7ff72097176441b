/*
 * Lets a user map a wage code to a PK insurance through a popup with three linked pickers: the
 * insurance, a code and a deduction type. Choosing an insurance loads its history valid on the
 * payroll run's billing date, reloads its sal_dynpk rows, keeps one row per code and hides
 * archived codes. Choosing a code narrows the deduction types to those with the same code.
 * Preselect restores all three from the mapping model entry for this Lohncode, ValidateData
 * decides whether the OK button is enabled, and GetIdMappingContainerEntry turns the selection
 * into the result entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using Commons;
using static Commons.API.Data;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;


namespace SM2.UserControls
{
	public class XtraUserControlMitarbeiterPK : XtraUserControlMitarbeiterBase
	{
		private System.ComponentModel.IContainer components;
		public DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit;
		private DevExpress.XtraEditors.PopupContainerControl popupContainerControlAHV;
		private DevExpress.XtraEditors.LabelControl labelVersicherung;
		private DevExpress.XtraEditors.LabelControl labelAbzugsart;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.GridLookUpEdit lookUpEditAbzugsart;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.GridLookUpEdit lookUpVersicherungen;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn colkey_versicherung;
		private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
		private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
		private DevExpress.XtraEditors.LabelControl labelCode;
		private DevExpress.XtraEditors.GridLookUpEdit lookUpCodes;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichung;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnZeile;
		private DevExpress.XtraGrid.Columns.GridColumn ColLcNr;
		private DevExpress.XtraGrid.Columns.GridColumn ColBez0;
		private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
		private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
		private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
		private DevExpress.XtraGrid.Columns.GridColumn ColBez1;
		private DevExpress.XtraGrid.Columns.GridColumn ColBez2;
		private DevExpress.XtraGrid.Columns.GridColumn ColBez3;

		/// <summary>
		/// InitializeComponent must run first, because the decorators and the two wiring calls work
		/// on grid views and editors that it creates.
		/// </summary>
		public XtraUserControlMitarbeiterPK()
		{
			this.InitializeComponent();
			new I18nGridViewDecorator(this.gridLookUpEdit1View).UseI18nBezeichnung();
			new I18nGridViewDecorator(this.gridView2).UseI18nBezeichnung();
			this.VersicherungControl(this.lookUpVersicherungen);
			this.PopupContainerEdit(this.popupContainerEdit);
		}

		/// <summary>
		/// Returns null when no insurance is chosen; a missing code or deduction type only leaves
		/// its slots null. Only the PK slots (sal_dynpk and its fk_bvgtabellen) are filled, and
		/// every other typed slot is passed as null.
		/// </summary>
		public override IdMappingContainerEntry GetIdMappingContainerEntry()
		{
			sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
			if (selectedVersicherung == null)
			{
				return null;
			}

			IVersicherungItem selectedAbzugsart = this.GetSelectedAbzugsArt();
			sal_dynpk selectedCode = this.GetSelectedCode();
			int fkversicherung = selectedVersicherung.Id;
			int? typ = selectedVersicherung.VersTyp;
			return new IdMappingContainerEntry(fkversicherung, this.Lohncode, Convert.ToString(selectedCode?.Code), typ, selectedAbzugsart?.GetLohnCodeKey(), (sal_dynahv)null, (sal_dynfak)null, selectedCode, (sal_dynsuva)null, selectedCode?.fk_bvgtabellen, (sal_firmaversicherungen)null);
		}

		protected override void ResetSelection()
		{
			this.lookUpVersicherungen.EditValue = (object)null;
			this.lookUpCodes.EditValue = (object)null;
			this.lookUpEditAbzugsart.EditValue = (object)null;
		}

		/// <summary>
		/// Only the first model entry found for this Lohncode is used. Assigning
		/// lookUpVersicherungen.EditValue raises its EditValueChanged handler, and the lines below
		/// then rebuild the code list from GetVersHistory. NotifyListeners runs on every branch.
		/// </summary>
		protected override void Preselect(LohncodeHistMappingModel model)
		{
			this.popupContainerEdit.ErrorText = (string)null;
			List<LohncodeHistMappingModelEntry> entries = model.FindByVersCtrl(this.Lohncode);
			LohncodeHistMappingModelEntry entry = entries.FirstOrDefault<LohncodeHistMappingModelEntry>();
			if (entry != null)
			{
				this.lookUpVersicherungen.EditValue = (object)entry.FkVersicherung;
				if (entry.FkVersicherung != null)
				{
					sal_versicherungenHist hist = this.GetVersHistory(entry.FkVersicherung);
					List<sal_dynpk> source = this.GroupPkItemsByCode(hist);
					((RepositoryItemLookUpEditBase)this.lookUpCodes.Properties).DataSource = (object)source.Where<sal_dynpk>((Func<sal_dynpk, bool>)(x => !x.Archived)).ToList<sal_dynpk>();
					// The search runs over the full grouped list, archived codes included, not
					// over the filtered DataSource. This lets an archived stored code be found and
					// reported; it is then cleared so the editor shows empty.
					sal_dynpk pkCode = source.FirstOrDefault<sal_dynpk>((Func<sal_dynpk, bool>)(item => item.Code == entry.VersCode));
					if (pkCode != null && pkCode.Archived)
					{
						this.popupContainerEdit.ErrorText = string.Format(SM2.Properties.Resources.XtraUserControlMitarbeiterPK_Preselect_Das_verwendete_Code__0__wurde_archiviert__bitte_eine_neue_Zeitlinie_mit_gültigem_Code_in_der_Mandaten_BasisTabelle_erfassen, (object)pkCode.Code.SecureTrim());
						pkCode = null;
					}

					this.lookUpCodes.EditValue = (object)pkCode;
					this.FilterAndSelectAbzugsArt();
				}
				else
				{
					this.lookUpCodes.EditValue = (object)null;
					this.lookUpVersicherungen.EditValue = (object)null;
				}
			}
			else
			{
				this.lookUpCodes.EditValue = (object)null;
				this.lookUpVersicherungen.EditValue = (object)null;
			}

			this.NotifyListeners();
		}

		/// <summary>
		/// Reload forces the collection to refetch. GroupBy keeps the first row of each code in
		/// collection order, for example rows A1, A2, B1 become [A1, B1]. The Archived flag checked
		/// later therefore comes from that first row only.
		/// </summary>
		private List<sal_dynpk> GroupPkItemsByCode(sal_versicherungenHist hist)
		{
			XPCollection<sal_dynpk> xpCollection = DynPK.Data(hist);
			((XPBaseCollection)xpCollection).Reload();
			return xpCollection.GroupBy<sal_dynpk, string>((Func<sal_dynpk, string>)(x => x.Code)).Select<IGrouping<string, sal_dynpk>, sal_dynpk>((Func<IGrouping<string, sal_dynpk>, sal_dynpk>)(grp => grp.First<sal_dynpk>())).ToList<sal_dynpk>();
		}

		/// <summary>
		/// ValueMember is "This", so EditValue holds the row object itself and the cast returns it,
		/// or null when nothing is chosen.
		/// </summary>
		protected IVersicherungItem GetSelectedAbzugsArt()
		{
			return (IVersicherungItem)this.lookUpEditAbzugsart.EditValue;
		}

		protected sal_dynpk GetSelectedCode()
		{
			return (sal_dynpk)this.lookUpCodes.EditValue;
		}

		protected override bool AreDataValid()
		{
			sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
			sal_dynpk selectedCode = this.GetSelectedCode();
			IVersicherungItem abzugsart = this.GetSelectedAbzugsArt();
			return this.ValidateData(selectedVersicherung, abzugsart, selectedCode);
		}

		/// <summary>
		/// Needs an insurance and a deduction type before it renders; the code does not affect the
		/// text, and otherwise the popup's NullText is shown.
		/// </summary>
		protected override string GetPopupText()
		{
			sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
			IVersicherungItem selectedAbzugsart = this.GetSelectedAbzugsArt();
			string popupText = this.popupContainerEdit.Properties.NullText;
			if (selectedVersicherung != null && selectedAbzugsart != null)
			{
				popupText = RenderPopupAHV(selectedVersicherung, selectedAbzugsart);
			}
			return popupText;
		}

		private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			this.RenderObject<sal_versicherungen>(sender, e, RenderVersicherung);
		}

		private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			this.RenderObject<sal_dynpk>(sender, e, RenderDynPKItem);
		}

		private void lookUpEditAbzugsart_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			this.RenderObject<IVersicherungItem>(sender, e, RenderAHVItem);
		}

		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			this.Save();
		}

		/// <summary>
		/// Error texts are cleared first so earlier errors do not linger. An empty selection on all
		/// three editors is valid. With an insurance chosen, both the deduction type and the code
		/// are required. For example, insurance plus code without a deduction type marks the
		/// deduction editor, returns false and disables OK. A code or deduction type without an
		/// insurance passes.
		/// </summary>
		private bool ValidateData(sal_versicherungen versicherung, IVersicherungItem abzugstart, sal_dynpk codeItem)
		{
			this.lookUpEditAbzugsart.ErrorText = (string)null;
			this.lookUpCodes.ErrorText = (string)null;
			((Control)this.simpleButtonOK).Enabled = true;
			bool returnVal = true;
			if (versicherung == null && abzugstart == null && codeItem == null)
			{
				return true;
			}

			if (versicherung != null)
			{
				if (abzugstart == null)
				{
					this.lookUpEditAbzugsart.ErrorText = this.PLEASE_CHOOSE;
					returnVal = false;
				}

				if (codeItem == null)
				{
					this.lookUpCodes.ErrorText = this.PLEASE_CHOOSE;
					returnVal = false;
				}
			}

			((Control)this.simpleButtonOK).Enabled = returnVal;
			return returnVal;
		}

		private void popupContainerEdit_BeforePopup(object sender, EventArgs e)
		{
			this.InitForm();
		}

		/// <summary>
		/// OK is re-enabled here and stays so until the next validation.
		/// </summary>
		private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
		{
			((Control)this.simpleButtonOK).Enabled = true;
			GridLookUpEdit lookupedit = (GridLookUpEdit)sender;
			sal_versicherungen selectedVersicherung = this.GetSelectedVersicherung();
			// A cleared insurance cascades: the code list loses its data source and both dependent
			// editors are emptied and show NOT_DEFINED.
			if (selectedVersicherung == null)
			{
				lookupedit.Properties.NullText = this.NOT_DEFINED;
				lookupedit.EditValue = (object)null;
				this.lookUpCodes.Properties.NullText = this.NOT_DEFINED;
				this.lookUpCodes.EditValue = (object)null;
				((RepositoryItemLookUpEditBase)this.lookUpCodes.Properties).DataSource = (object)null;
				this.lookUpEditAbzugsart.Properties.NullText = this.NOT_DEFINED;
				this.lookUpEditAbzugsart.EditValue = (object)null;
			}
			else
			{
				lookupedit.Properties.NullText = this.PLEASE_CHOOSE;
				this.lookUpCodes.Properties.NullText = this.PLEASE_CHOOSE;
				this.lookUpEditAbzugsart.Properties.NullText = this.PLEASE_CHOOSE;
				// The history row is the one valid on the payroll run's billing date, and its
				// sal_dynpk relation is reloaded before the codes are grouped.
				sal_versicherungenHist versHist = VersicherungsHistory.GetActualData(selectedVersicherung.key_versicherung, Lohnlauf.Abrechnungsdatum);
				((XPBaseCollection)versHist.sal_dynpk).Reload();
				// The code is cleared before the new list is bound so a code from the previous
				// insurance cannot stay selected. With no code, FilterAndSelectAbzugsArt binds a
				// null list, so the deduction types empty as well.
				this.lookUpCodes.EditValue = (object)null;
				((RepositoryItemLookUpEditBase)this.lookUpCodes.Properties).DataSource = (object)this.GroupPkItemsByCode(versHist).Where<sal_dynpk>((Func<sal_dynpk, bool>)(x => !x.Archived)).ToList<sal_dynpk>();
				this.FilterAndSelectAbzugsArt();
			}
		}

		private void lookUpEditAbzugsart_EditValueChanged(object sender, EventArgs e)
		{
			((Control)this.simpleButtonOK).Enabled = true;
			this.lookUpCodes.ErrorText = (string)null;
			this.lookUpEditAbzugsart.ErrorText = (string)null;
		}

		/// <summary>
		/// A new code clears both error texts and rebuilds the deduction list for that code.
		/// </summary>
		private void lookUpCodes_EditValueChanged(object sender, EventArgs e)
		{
			((Control)this.simpleButtonOK).Enabled = true;
			this.lookUpCodes.ErrorText = (string)null;
			this.lookUpEditAbzugsart.ErrorText = (string)null;
			this.FilterAndSelectAbzugsArt();
		}

		/// <summary>
		/// The data source is replaced even when the filtered list is null. Without a model entry
		/// for this Lohncode, the editor keeps its current value.
		/// </summary>
		private void FilterAndSelectAbzugsArt()
		{
			List<IVersicherungItem> finalItems = this.FilterAbzugsArten(this.GetVersicherungItems());
			((RepositoryItemLookUpEditBase)this.lookUpEditAbzugsart.Properties).DataSource = (object)finalItems;
			if (finalItems == null)
			{
				return;
			}
			LohncodeHistMappingModel model = this.GetCurrentModel();
			List<LohncodeHistMappingModelEntry> entries = model?.FindByVersCtrl(this.Lohncode);
			LohncodeHistMappingModelEntry lohncodeHistMappingModelEntry = entries != null ? entries.FirstOrDefault<LohncodeHistMappingModelEntry>() : (LohncodeHistMappingModelEntry)null;
			if (lohncodeHistMappingModelEntry == null)
			{
				return;
			}

			// Prefers the item whose Zeile equals the model entry's Zeile and falls back to
			// GetItemIfIsTheOnlyOne over the filtered list. For example, entry Zeile 3 with items
			// Zeile 1 and 3 picks Zeile 3.
			IVersicherungItem versicherungItem = finalItems.FirstOrDefault<IVersicherungItem>((Func<IVersicherungItem, bool>)(item =>
			{
				int zeile = item.Zeile;
				int? zeile1 = lohncodeHistMappingModelEntry.Zeile;
				int valueOrDefault = zeile1.GetValueOrDefault();
				// A match needs a Zeile on the entry; if it is null, HasValue is false and no item
				// matches, even one whose Zeile is 0.
				return zeile == valueOrDefault & zeile1.HasValue;
			})) ?? this.GetItemIfIsTheOnlyOne<IVersicherungItem>(finalItems);
			this.lookUpEditAbzugsart.EditValue = (object)versicherungItem;
		}

		/// <summary>
		/// Returns null, not an empty list, when the source is null or empty or no code is chosen.
		/// Both codes pass through SecureTrim before the equality test, so they are compared in the
		/// same form.
		/// </summary>
		private List<IVersicherungItem> FilterAbzugsArten(List<IVersicherungItem> source)
		{
			if (source.IsNullOrEmpty<IVersicherungItem>())
			{
				return (List<IVersicherungItem>)null;
			}

			sal_dynpk selectedCode = this.GetSelectedCode();
			if (selectedCode == null)
			{
				return (List<IVersicherungItem>)null;
			}

			return source.Where<IVersicherungItem>((Func<IVersicherungItem, bool>)(x => x.Code.SecureTrim() == selectedCode.Code.SecureTrim())).ToList<IVersicherungItem>();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each lookup uses ValueMember "This", which the EditValue casts in this class depend on.
		/// The popup does not close on lost focus or an outside click, so it stays open until OK.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlMitarbeiterPK));
			this.popupContainerEdit = new DevExpress.XtraEditors.PopupContainerEdit();
			this.popupContainerControlAHV = new DevExpress.XtraEditors.PopupContainerControl();
			this.labelCode = new DevExpress.XtraEditors.LabelControl();
			this.lookUpCodes = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnZeile = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnBezeichung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.labelAbzugsart = new DevExpress.XtraEditors.LabelControl();
			this.labelVersicherung = new DevExpress.XtraEditors.LabelControl();
			this.lookUpVersicherungen = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colkey_versicherung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lookUpEditAbzugsart = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ColLcNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)this.popupContainerEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.popupContainerControlAHV).BeginInit();
			((System.Windows.Forms.Control)this.popupContainerControlAHV).SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.lookUpCodes.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lookUpVersicherungen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lookUpEditAbzugsart.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridView2).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this.popupContainerEdit, "popupContainerEdit");
			((System.Windows.Forms.Control)this.popupContainerEdit).Name = "popupContainerEdit";
			((RepositoryItemButtonEdit)this.popupContainerEdit.Properties).Buttons.AddRange((EditorButton[])new EditorButton[1]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("popupContainerEdit.Properties.Buttons"))
			});
			this.popupContainerEdit.Properties.CloseOnLostFocus = false;
			this.popupContainerEdit.Properties.CloseOnOuterMouseClick = false;
			((RepositoryItem)this.popupContainerEdit.Properties).NullText =
				resources.GetString("popupContainerEdit.Properties.NullText");
			this.popupContainerEdit.Properties.PopupControl = (PopupContainerControl)this.popupContainerControlAHV;
			((PopupBaseEdit)this.popupContainerEdit).BeforePopup += new System.EventHandler(this.popupContainerEdit_BeforePopup);
			resources.ApplyResources(this.popupContainerControlAHV, "popupContainerControlAHV");
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Controls.Add((System.Windows.Forms.Control)this.labelCode);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Controls.Add((System.Windows.Forms.Control)this.lookUpCodes);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Controls.Add((System.Windows.Forms.Control)this.simpleButtonOK);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Controls.Add((System.Windows.Forms.Control)this.labelAbzugsart);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Controls.Add((System.Windows.Forms.Control)this.labelVersicherung);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Controls.Add((System.Windows.Forms.Control)this.lookUpVersicherungen);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Controls.Add((System.Windows.Forms.Control)this.lookUpEditAbzugsart);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).Name = "popupContainerControlAHV";
			resources.ApplyResources(this.labelCode, "labelCode");
			((System.Windows.Forms.Control)this.labelCode).Name = "labelCode";
			resources.ApplyResources(this.lookUpCodes, "lookUpCodes");
			((System.Windows.Forms.Control)this.lookUpCodes).Name = "lookUpCodes";
			((RepositoryItemLookUpEditBase)this.lookUpCodes.Properties).BestFitMode =
				BestFitMode.BestFitResizePopup;
			((RepositoryItemButtonEdit)this.lookUpCodes.Properties).Buttons.AddRange(
				(EditorButton[])new EditorButton[1]
				{
					new EditorButton(
						(ButtonPredefines)resources.GetObject("lookUpCodes.Properties.Buttons"))
				});
			((RepositoryItemLookUpEditBase)this.lookUpCodes.Properties).DisplayMember = "Code";
			((RepositoryItem)this.lookUpCodes.Properties).NullText = resources.GetString("lookUpCodes.Properties.NullText");
			((RepositoryItemGridLookUpEditBase)this.lookUpCodes.Properties).PopupView =
				(ColumnView)this.gridView1;
			((RepositoryItemLookUpEditBase)this.lookUpCodes.Properties).ValueMember = "This";
			((BaseEdit)this.lookUpCodes).EditValueChanged += new System.EventHandler(this.lookUpCodes_EditValueChanged);
			((BaseEdit)this.lookUpCodes).CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpCodes_CustomDisplayText);
			((ColumnView)this.gridView1).Columns.AddRange((DevExpress.XtraGrid.Columns.GridColumn[])new DevExpress.XtraGrid.Columns.GridColumn[2]
			{
				this.gridColumnZeile,
				this.gridColumnBezeichung
			});
			this.gridView1.FocusRectStyle =
				DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			((BaseView)this.gridView1).Name = "gridView1";
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowColumnHeaders = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			((ColumnView)this.gridView1).SortInfo.AddRange(
				(DevExpress.XtraGrid.Columns.GridColumnSortInfo[])new DevExpress.XtraGrid.Columns.GridColumnSortInfo[1]
				{
					new DevExpress.XtraGrid.Columns.GridColumnSortInfo(
						this.gridColumnBezeichung, DevExpress.Data.ColumnSortOrder.Ascending)
				});
			resources.ApplyResources(this.gridColumnZeile, "gridColumnZeile");
			this.gridColumnZeile.FieldName = "Zeile";
			this.gridColumnZeile.Name = "gridColumnZeile";
			resources.ApplyResources(this.gridColumnBezeichung, "gridColumnBezeichung");
			this.gridColumnBezeichung.FieldName = "Code";
			this.gridColumnBezeichung.Name = "gridColumnBezeichung";
			this.gridColumnBezeichung.OptionsColumn.AllowEdit = false;
			this.gridColumnBezeichung.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
			((BaseButton)this.simpleButtonOK).DialogResult = DialogResult.OK;
			((System.Windows.Forms.Control)this.simpleButtonOK).Name = "simpleButtonOK";
			((System.Windows.Forms.Control)this.simpleButtonOK).Click += new System.EventHandler(this.simpleButtonOK_Click);
			resources.ApplyResources(this.labelAbzugsart, "labelAbzugsart");
			((System.Windows.Forms.Control)this.labelAbzugsart).Name = "labelAbzugsart";
			resources.ApplyResources(this.labelVersicherung, "labelVersicherung");
			((System.Windows.Forms.Control)this.labelVersicherung).Name = "labelVersicherung";
			resources.ApplyResources(this.lookUpVersicherungen, "lookUpVersicherungen");
			((System.Windows.Forms.Control)this.lookUpVersicherungen).Name = "lookUpVersicherungen";
			((RepositoryItemLookUpEditBase)this.lookUpVersicherungen.Properties).BestFitMode =
				BestFitMode.BestFitResizePopup;
			((RepositoryItemButtonEdit)this.lookUpVersicherungen.Properties).Buttons.AddRange(
				(EditorButton[])new EditorButton[1]
				{
					new EditorButton(
						(ButtonPredefines)resources.GetObject("lookUpVersicherungen.Properties.Buttons"))
				});
			((RepositoryItemLookUpEditBase)this.lookUpVersicherungen.Properties).DisplayMember =
				"DescriptionTyp";
			((RepositoryItem)this.lookUpVersicherungen.Properties).NullText =
				resources.GetString("lookUpVersicherungen.Properties.NullText");
			((RepositoryItemGridLookUpEditBase)this.lookUpVersicherungen.Properties).PopupView =
				(ColumnView)this.gridLookUpEdit1View;
			((RepositoryItemLookUpEditBase)this.lookUpVersicherungen.Properties).ValueMember = "This";
			((BaseEdit)this.lookUpVersicherungen).EditValueChanged += new System.EventHandler(this.lookUpVersicherungen_EditValueChanged);
			((BaseEdit)this.lookUpVersicherungen).CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpVersicherungen_CustomDisplayText);
			((ColumnView)this.gridLookUpEdit1View).Columns.AddRange(
				(DevExpress.XtraGrid.Columns.GridColumn[])new DevExpress.XtraGrid.Columns.GridColumn[6]
				{
					this.colkey_versicherung,
					this.colkuerzel,
					this.colbezeichnung0,
					this.colbezeichnung1,
					this.colbezeichnung2,
					this.colbezeichnung3
				});
			this.gridLookUpEdit1View.FocusRectStyle =
				DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			((BaseView)this.gridLookUpEdit1View).Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.colkey_versicherung.FieldName = "key_versicherung";
			this.colkey_versicherung.Name = "colkey_versicherung";
			this.colkuerzel.FieldName = "DescriptionTyp";
			this.colkuerzel.Name = "colkuerzel";
			this.colkuerzel.OptionsColumn.AllowEdit = false;
			this.colkuerzel.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.colkuerzel, "colkuerzel");
			this.colbezeichnung0.FieldName = "Bezeichnung0";
			this.colbezeichnung0.Name = "colbezeichnung0";
			this.colbezeichnung0.OptionsColumn.AllowEdit = false;
			this.colbezeichnung0.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
			resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
			this.colbezeichnung1.FieldName = "Bezeichnung1";
			this.colbezeichnung1.Name = "colbezeichnung1";
			this.colbezeichnung1.OptionsColumn.AllowEdit = false;
			this.colbezeichnung1.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
			this.colbezeichnung2.FieldName = "Bezeichnung2";
			this.colbezeichnung2.Name = "colbezeichnung2";
			this.colbezeichnung2.OptionsColumn.AllowEdit = false;
			this.colbezeichnung2.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
			this.colbezeichnung3.FieldName = "Bezeichnung3";
			this.colbezeichnung3.Name = "colbezeichnung3";
			this.colbezeichnung3.OptionsColumn.AllowEdit = false;
			this.colbezeichnung3.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.lookUpEditAbzugsart, "lookUpEditAbzugsart");
			((System.Windows.Forms.Control)this.lookUpEditAbzugsart).Name = "lookUpEditAbzugsart";
			((RepositoryItemLookUpEditBase)this.lookUpEditAbzugsart.Properties).BestFitMode =
				BestFitMode.BestFitResizePopup;
			((RepositoryItemButtonEdit)this.lookUpEditAbzugsart.Properties).Buttons.AddRange(
				(EditorButton[])new EditorButton[1]
				{
					new EditorButton(
						(ButtonPredefines)resources.GetObject("lookUpEditAbzugsart.Properties.Buttons"))
				});
			((RepositoryItemLookUpEditBase)this.lookUpEditAbzugsart.Properties).DisplayMember = "(none)";
			((RepositoryItem)this.lookUpEditAbzugsart.Properties).NullText =
				resources.GetString("lookUpEditAbzugsart.Properties.NullText");
			((RepositoryItemGridLookUpEditBase)this.lookUpEditAbzugsart.Properties).PopupView =
				(ColumnView)this.gridView2;
			((RepositoryItemLookUpEditBase)this.lookUpEditAbzugsart.Properties).ValueMember = "This";
			((BaseEdit)this.lookUpEditAbzugsart).EditValueChanged += new System.EventHandler(this.lookUpEditAbzugsart_EditValueChanged);
			((BaseEdit)this.lookUpEditAbzugsart).CustomDisplayText += new CustomDisplayTextEventHandler(this.lookUpEditAbzugsart_CustomDisplayText);
			((ColumnView)this.gridView2).Columns.AddRange(
				(DevExpress.XtraGrid.Columns.GridColumn[])new DevExpress.XtraGrid.Columns.GridColumn[5]
				{
					this.ColLcNr,
					this.ColBez0,
					this.ColBez1,
					this.ColBez2,
					this.ColBez3
				});
			this.gridView2.FocusRectStyle =
				DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			((BaseView)this.gridView2).Name = "gridView2";
			this.gridView2.OptionsDetail.EnableDetailToolTip = true;
			this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView2.OptionsView.ShowColumnHeaders = false;
			this.gridView2.OptionsView.ShowGroupPanel = false;
			resources.ApplyResources(this.ColLcNr, "ColLcNr");
			this.ColLcNr.FieldName = "LohncodeNr";
			this.ColLcNr.Name = "ColLcNr";
			this.ColLcNr.OptionsColumn.AllowEdit = false;
			this.ColLcNr.OptionsColumn.ReadOnly = true;
			this.ColLcNr.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.ColBez0, "ColBez0");
			this.ColBez0.FieldName = "Bezeichnung0";
			this.ColBez0.Name = "ColBez0";
			this.ColBez0.OptionsColumn.AllowEdit = false;
			this.ColBez0.OptionsColumn.ReadOnly = true;
			this.ColBez0.OptionsColumn.ShowCaption = false;
			resources.ApplyResources(this.ColBez1, "ColBez1");
			this.ColBez1.FieldName = "Bezeichnung1";
			this.ColBez1.Name = "ColBez1";
			resources.ApplyResources(this.ColBez2, "ColBez2");
			this.ColBez2.FieldName = "Bezeichnung2";
			this.ColBez2.Name = "ColBez2";
			resources.ApplyResources(this.ColBez3, "ColBez3");
			this.ColBez3.FieldName = "Bezeichnung3";
			this.ColBez3.Name = "ColBez3";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add((System.Windows.Forms.Control)this.popupContainerControlAHV);
			this.Controls.Add((System.Windows.Forms.Control)this.popupContainerEdit);
			this.Name = nameof(XtraUserControlMitarbeiterPK);
			((System.ComponentModel.ISupportInitialize)this.popupContainerEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.popupContainerControlAHV).EndInit();
			((System.Windows.Forms.Control)this.popupContainerControlAHV).ResumeLayout(false);
			((System.Windows.Forms.Control)this.popupContainerControlAHV).PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.lookUpCodes.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lookUpVersicherungen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridLookUpEdit1View).EndInit();
			((System.ComponentModel.ISupportInitialize)this.lookUpEditAbzugsart.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridView2).EndInit();
			this.ResumeLayout(false);
		}
	}
}
