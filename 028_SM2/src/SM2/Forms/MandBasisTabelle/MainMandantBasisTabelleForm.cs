/*
 * Builds a side navigation menu from the insurance records loaded by the DAO and shows one editing
 * page at a time in the content container. Clicking a menu element goes through
 * CheckDirtyAndSwitchPage, which asks to save or discard pending edits, gets the page from
 * MandBasisTabelleProvider, points the shared model at the clicked insurance and hands the page to
 * ActivateControl. The host calls SaveData, LoadData, UndoData, DeleteData and ValidateData
 * through IMdiFormItem, and each is forwarded to whichever page is current. The menu is built on
 * Load, after the constructor has set the license visibility and the FAK mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Payroll.LicenseService.API;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using static SM2.GUI.MainForm;
using SM2.Properties;
using SM2.UIModel;
using CommonsUI;

namespace SM2.Forms.MandBasisTabelle
{
	public class MainMandantBasisTabelleForm : FluentDesignForm, IMdiFormItem
	{
		/// <summary>
		/// These suffixes are appended to a menu element's Name after the trimmed Kuerzel, so a
		/// record with Kuerzel "X" yields "X_Details". AccordionVersicherungItemOnClick picks the
		/// page by searching the Name for these substrings.
		/// </summary>
		private const string DETAILS = "Details";
		private const string BERKOORD = "Berechnungskoordinaten";
		private const string FAK_VERBAND_KOORD = "FakVerbandKoordinaten";
		private const string TARIFS = "Tarifen";
		/// <summary>
		/// Created on Load and passed to every page's LoadData. Its VersicherungModel is replaced
		/// whenever an insurance element is clicked.
		/// </summary>
		private MandBasisTabelleModel _model;
		/// <summary>
		/// This is null until the first page is opened, and all IMdiFormItem calls fall back to
		/// no-ops or defaults while it is null.
		/// </summary>
		private IModelControl<MandBasisTabelleModel> _currentControl;
		/// <summary>
		/// ActivateControl stores the element here so the custom draw handler can paint the
		/// highlight for the open page.
		/// </summary>
		private AccordionControlElement _selectedAccordionControlElement;
		private readonly MandBasisTabelleProvider _pageProvider;
		private readonly Payroll.LicenseService.API.ILicenseManager _lizenzManager = Bootstrapper.GetInstance<ILicenseManager>();
		private readonly SM2.BIZ.Dao.IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
		private readonly DateTime _switchingDate = new DateTime(2022, 1, 1);
		/// <summary>
		/// Set once in the constructor. The menu is built on Load from this flag, so the FAK layout
		/// does not change while the form is open.
		/// </summary>
		private readonly bool _useFakCentralServices;

		private IContainer components;
		private AccordionControl accordionControl;
		private FluentDesignFormControl fluentDesignFormControl1;
		private AccordionControlElement accordionControlZusatzfelder;
		private AccordionControlElement accordionControlReserveLcPerson;
		private AccordionControlElement accordionControlElementReserveLcStelle;
		private AccordionControlElement accordionControlElementIndTabellen;
		private FluentDesignFormContainer ContentContainer;
		private FluentDesignFormContainer fluentDesignFormContainer1;
		private AccordionControlElement accordionControlElementZFV;
		private AccordionControlElement accordionControlElementZFF;
		private AccordionControlElement accordionControlElementLCPV;
		private AccordionControlElement accordionControlElementLCPF;
		private AccordionControlElement accordionControlElementLCSV;
		private AccordionControlElement accordionControlElementLCSF;

		public MainMandantBasisTabelleForm()
		{
			// InitializeComponent must run first because ApplyAccessRights sets Visible on a
			// designer-created element. The license manager is already available from its field
			// initializer.
			InitializeComponent();
			ApplyAccessRights();
			_pageProvider = new MandBasisTabelleProvider(this);
			// True when the payroll run's billing month is the same as or later than the switching
			// month, comparing year and month only.
			_useFakCentralServices = Lohnlauf.GetAbrechnungsDatum().GreaterSameYearMonth(_switchingDate);
		}

		public bool ReadOnly { get; set; }

		public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl
		{
			get { return fluentDesignFormControl1; }
		}

		public object CurrentControl
		{
			get { return _currentControl; }
		}

		/// <summary>
		/// Each page receives this callback in ActivateControl, so a page keeps whatever callback
		/// was set at the moment it was activated.
		/// </summary>
		private Action<bool> _dirtyNotificationAction;

		/// <summary>
		/// Returns the form itself so the host can chain the registration.
		/// </summary>
		public IMdiFormItem NotifyDirtAction(Action<bool> action)
		{
			_dirtyNotificationAction = action;
			return this;
		}

		public MdiFormItemValidationType MdiFormItemValidationType { get; set; }

		public string MdiId { get; set; }

		public MDIPages MDIType
		{
			get { return MDIPages.XtraFormMandantenBasisTabelle; }
		}

		/// <summary>
		/// This and the following data methods forward to the open page and do nothing while no
		/// page has been activated.
		/// </summary>
		public void SaveData()
		{
			_currentControl?.SaveData();
		}

		public void LoadData()
		{
			_currentControl?.LoadData(_model);
		}

		public void UndoData()
		{
			_currentControl?.UndoData();
		}

		public void DeleteData()
		{
			_currentControl?.DeleteData();
		}

		public bool ValidateData()
		{
			// With no page open there is nothing to validate, so validation passes.
			return _currentControl?.ValidateUI() ?? true;
		}

		public void NewData()
		{
		}

		public XtraForm Form
		{
			get { return this; }
		}

		public bool IsDirty
		{
			get { return _currentControl?.IsDirty ?? false; }
		}

		private void CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages page, AccordionControlElement item)
		{
			// Choosing Cancel in the prompt stops here and leaves the current page and selection
			// unchanged.
			if (!CheckDirty())
			{
				return;
			}
			var form = _pageProvider.OpenPage(page);
			// Only insurance elements carry a VersicherungModel in Tag. Fixed elements such as the
			// additional fields leave the model's previous insurance in place.
			VersicherungModel model = item.Tag as VersicherungModel;
			if (model != null)
			{
				_model.VersicherungModel = model;
			}
			ActivateControl(form, item);
		}

		private bool CheckDirty()
		{
			if (_currentControl != null && _currentControl.IsDirty)
			{
				// Yes saves and No undoes the current page before the switch. Any other result,
				// including closing the dialog, returns false and cancels the switch.
				switch (XtraMessageBox.Show(Resources.Allgemein_Möchten_Sie_die_Änderungen_speichern_, Resources.Allgemein_Ungespeicherte_Daten, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
				{
					case DialogResult.Yes:
						SaveData();
						break;
					case DialogResult.No:
						UndoData();
						break;
					default:
						return false;
				}
			}
			return true;
		}

		private void ActivateControl(IModelControl<MandBasisTabelleModel> control, AccordionControlElement item)
		{
			using (new WaitCursor())
			{
				// The previous page is closed before the new one replaces it in the container.
				if (_currentControl != null)
					_currentControl.Close();
				_currentControl = control;
				_currentControl.NotifyDirtyAction(_dirtyNotificationAction);
				ContentContainer.Controls.Clear();
				// The size is read before docking because Fill resizes the control to the
				// container. It then becomes the minimum scroll size, so a small window scrolls
				// instead of squeezing the page.
				Size size = control.Size;
				ContentContainer.Controls.Add(control.Control);
				control.Dock = DockStyle.Fill;
				// Read-only is set before LoadData so the page loads in the right mode.
				_currentControl.Readonly = ReadOnly;
				ContentContainer.AutoScrollMinSize = size;
				_currentControl.LoadData(_model);
				_selectedAccordionControlElement = item;
				accordionControl.SelectedElement = item;
				accordionControl.Refresh();
				FormUtils.MainForm.FormActivated(control);
			}
		}

		private void ApplyAccessRights()
		{
			// The individual tables element is shown only when the license includes
			// Gehaltssystemtabellen.
			accordionControlElementIndTabellen.Visible = _lizenzManager.LicenseModel.Gehaltssystemtabellen;
		}


		private void MainFirmaForm_Load(object sender, EventArgs e)
		{
			if (DesignMode)
				return;
			_model = new MandBasisTabelleModel();
			CreateAccordionItems();
		}

		private void CreateAccordionItems()
		{
			var items = _versicherungDao.GetModelList();

			// The first record with this type and no canton is dropped from the list before any
			// group is built, so it appears nowhere in the menu.
			var personalException = items.FirstOrDefault(x => x.VersTyp == 5010 && x.fk_kanton == 0);
			if (personalException != null)
			{
				items.Remove(personalException);
			}

			// Records with endstufe 0 are the top-level groups; the remaining records are attached
			// to them through fk_parent.
			var groups = items.Where(x => x.endstufe == 0).ToList();
			// Clearing also removes the four designer elements added in InitializeComponent. They
			// are appended again at the end, so they always follow the insurance groups.
			accordionControl.Elements.Clear();
			var gesVersIds = groups.Where(x => x.Kuerzel == "BSV" || x.Kuerzel == "GSV").Select(x => x.Id).ToList();
			// Every child of the BSV or GSV groups gets its own top-level group. The BSV and GSV
			// records themselves are not shown.
			foreach (var item in items.Where(x => x.fk_parent.HasValue && gesVersIds.Contains(x.fk_parent.Value)))
			{
				accordionControl.Elements.Add(CreateVersGroup(item));
			}

			//FAK Verband
			var fak = groups.First(x => x.Kuerzel == "FAKAG____");
			// fak comes from First, which throws when no top-level record has this Kuerzel. The
			// same holds for STE below, so both groups must exist in the data.
			var fakGroup = CreateFakGroup(fak, items.Where(x => x.fk_parent == fak.Id));
			accordionControl.Elements.Add(fakGroup);

			//QST
			var qst = groups.First(x => x.Kuerzel == "STE");
			var qstGroup = CreateQstGroup(qst, items.Where(x => x.fk_parent == qst.Id));
			accordionControl.Elements.Add(qstGroup);

			accordionControl.Elements.AddRange(new[] {
				accordionControlZusatzfelder,
				accordionControlReserveLcPerson,
				accordionControlElementReserveLcStelle,
				accordionControlElementIndTabellen,
			});
		}

		/// <summary>
		/// Creates a clickable item whose Tag holds the record, which is how the click handlers and
		/// CheckDirtyAndSwitchPage recover it. nameRenderer and textRenderer receive that record.
		/// </summary>
		private void AddAccordionItemToGroup<T>(AccordionControlElement group, T item, Func<T, string> nameRenderer, Func<T, string> textRenderer, EventHandler eventHandler)
		{
			var itemname = new AccordionControlElement
			{
				Name = nameRenderer.Invoke(item),
				Text = textRenderer.Invoke(item),
				Style = ElementStyle.Item,
				Tag = item
			};

			itemname.Click += eventHandler;
			group.Elements.Add(itemname);
		}

		/// <summary>
		/// The text falls back in three steps: the record's own Bezeichnung, then the description
		/// of VersTyp read as LohncodePerson, then the trimmed Kuerzel.
		/// </summary>
		private string GetVersBezeichnung(VersicherungModel item)
		{
			string bezeichnung = item.GetBezeichnung();
			if (!string.IsNullOrEmpty(bezeichnung))
			{
				return bezeichnung;
			}
			string str = ((Commons.LohncodePerson?)item.VersTyp).GetDescription();
			if (string.IsNullOrEmpty(str))
			{
				return Helper.SecureTrim(item.Kuerzel);
			}
			return str;
		}

		private AccordionControlElement CreateVersGroup(VersicherungModel item)
		{
			var group = new AccordionControlElement
			{
				Name = Helper.SecureTrim(item.Kuerzel),
				Text = GetVersBezeichnung(item),
				Style = ElementStyle.Group,
				Expanded = false
			};

			// Details is always offered. The calculation coordinates item is added afterwards only
			// when VersTyp is not FakMod, so a FakMod record ends up with just Details.
			AddAccordionItemToGroup(group, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + DETAILS, x => Resources.MainMandantBasisTabelleForm_Details, AccordionVersicherungItemOnClick);
			if (item.VersTyp.HasValue)
			{
				if ((int)LohncodePerson.FakMod == item.VersTyp.Value)
				{
					return group;
				}
			}

			AddAccordionItemToGroup(group, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + BERKOORD, x => Resources.MainMandantBasisTabelleForm_Berechnungskoordinaten, AccordionVersicherungItemOnClick);
			return group;
		}

		private AccordionControlElement CreateFakGroup(VersicherungModel group, IEnumerable<VersicherungModel> versicherungen)
		{
			var accordionElement = new AccordionControlElement
			{
				Name = Helper.SecureTrim(group.Kuerzel),
				Text = GetVersBezeichnung(group),
				Style = ElementStyle.Group,
				Expanded = false
			};

			foreach (var item in versicherungen)
			{
				if (_useFakCentralServices)
				{

					// In central services mode, a FakAg record with no canton becomes a subgroup
					// with Details and the FAK association coordinates page. FakAg records with a
					// canton are left out entirely. A null VersTyp counts as 0 in these
					// comparisons.
					if ((int)LohncodePerson.FakAg == item.VersTyp.GetValueOrDefault() && item.fk_kanton == 0)
					{
						var extendElement = new AccordionControlElement
						{
							Name = Helper.SecureTrim(item.Kuerzel),
							Text = GetVersBezeichnung(item),
							Style = ElementStyle.Group,
							Expanded = false
						};
						AddAccordionItemToGroup(extendElement, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + DETAILS, x => Resources.MainMandantBasisTabelleForm_Details, AccordionVersicherungItemOnClick);
						AddAccordionItemToGroup(extendElement, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + FAK_VERBAND_KOORD, x => Resources.MainMandantBasisTabelleForm_Berechnungskoordinaten, AccordionVersicherungItemOnClick);
						accordionElement.Elements.Add(extendElement);
					}
					else if ((int)LohncodePerson.FakAg != item.VersTyp.GetValueOrDefault())
					{
						// Any other record is added directly as one Details item labelled with its
						// own name, without a coordinates page.
						AddAccordionItemToGroup(accordionElement, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + DETAILS, x => GetVersBezeichnung(item), AccordionVersicherungItemOnClick);
					}
				}
				else
				{

					// Before the switching month, every record gets a subgroup with Details and
					// the general calculation coordinates page.
					var itemF = new AccordionControlElement

					{
						Name = Helper.SecureTrim(item.Kuerzel),
						Text = GetVersBezeichnung(item),
						Style = ElementStyle.Group,
						Expanded = false
					};

					AddAccordionItemToGroup(itemF, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + DETAILS, x => Resources.MainMandantBasisTabelleForm_Details, AccordionVersicherungItemOnClick);
					AddAccordionItemToGroup(itemF, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + BERKOORD, x => Resources.MainMandantBasisTabelleForm_Berechnungskoordinaten, AccordionVersicherungItemOnClick);
					accordionElement.Elements.Add(itemF);
				}
			}

			return accordionElement;
		}

		/// <summary>
		/// Every withholding tax child gets a subgroup with Details, calculation coordinates and
		/// tariffs, in that order.
		/// </summary>
		private AccordionControlElement CreateQstGroup(VersicherungModel group, IEnumerable<VersicherungModel> versicherungen)
		{
			var accordionControlElement = new AccordionControlElement
			{
				Name = Helper.SecureTrim(group.Kuerzel),
				Text = GetVersBezeichnung(group),
				Style = ElementStyle.Group,
				Expanded = false
			};

			foreach (var item in versicherungen)
			{
				var itemF = new AccordionControlElement
				{
					Name = Helper.SecureTrim(item.Kuerzel),
					Text = GetVersBezeichnung(item),
					Style = ElementStyle.Group,
					Expanded = false
				};

				AddAccordionItemToGroup(itemF, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + DETAILS, x => Resources.MainMandantBasisTabelleForm_Details, AccordionVersicherungItemOnClick);
				AddAccordionItemToGroup(itemF, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + BERKOORD, x => Resources.MainMandantBasisTabelleForm_Berechnungskoordinaten, AccordionVersicherungItemOnClick);
				AddAccordionItemToGroup(itemF, item, x => Helper.SecureTrim(item.Kuerzel) + "_" + TARIFS, x => Resources.MainMandantBasisTabelleForm_Tarifen, AccordionVersicherungItemOnClick);
				accordionControlElement.Elements.Add(itemF);
			}

			return accordionControlElement;
		}

		/// <summary>
		/// Elements without a VersicherungModel in Tag are ignored. The page is chosen by substring
		/// of the element Name, tested in the order Details, coordinates, tariffs, FAK association.
		/// A Name matching none of these does nothing.
		/// </summary>
		private void AccordionVersicherungItemOnClick(object sender, EventArgs e)
		{
			AccordionControlElement item = sender as AccordionControlElement;
			if (item == null) return;
			VersicherungModel vers = item.Tag as VersicherungModel;

			if (vers == null) return;
			if (item.Name.Contains(DETAILS))
			{
				CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.VersicherungDetails, item);
				return;
			}
			if (item.Name.Contains(BERKOORD))
			{
				CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.VersicherungBerKoord, item);
				return;
			}
			if (item.Name.Contains(TARIFS))
			{
				CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.QstTarifen, item);
				return;
			}
			if (item.Name.Contains(FAK_VERBAND_KOORD))
			{
				CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.FakVerband, item);
				return;
			}
		}

		private void MainFirmaForm_Shown(object sender, EventArgs e)
		{
		}

		private void MainFirmaForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Lets the provider close the pages it opened.
			_pageProvider.CloseAll();
		}

		private void accordionControl1_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
		{
			// Colors are read from the current default skin on every draw, so they follow a skin
			// change. The accent color is one pixel sampled from the skin's progress chunk image.
			var selectedOptionColors = CommonSkins.GetSkin(UserLookAndFeel.Default).Colors[CommonColors.Highlight];
			var chunkColor = ((Bitmap)SkinManager.GetSkinElement(SkinProductId.Editors, UserLookAndFeel.Default, "ProgressChunk").Image.Image).GetPixel(3, 3);
			// Only the selected non-group element is custom painted. Groups and all other elements
			// use the default drawing because Handled stays false.
			if (e.ObjectInfo.Element == _selectedAccordionControlElement && _selectedAccordionControlElement.Style != ElementStyle.Group)
			{
				e.Appearance.ForeColor = Color.Black;
				// A narrow accent bar, 3 pixels scaled for DPI, is drawn 2 pixels in from the
				// header's left edge. The highlight then fills the header to its right, and the
				// text and image are drawn on top.
				e.Cache.FillRectangle(chunkColor, new Rectangle(new Point(e.ObjectInfo.HeaderBounds.Location.X + 2, e.ObjectInfo.HeaderBounds.Location.Y), new Size(ScaleHelper.ScaleHorizontal(3), e.ObjectInfo.HeaderBounds.Height)));
				var pt = new Point(e.ObjectInfo.HeaderBounds.Location.X + 2 + ScaleHelper.ScaleHorizontal(3), e.ObjectInfo.HeaderBounds.Location.Y);
				e.Cache.FillRectangle(selectedOptionColors, new Rectangle(pt, new Size(e.ObjectInfo.HeaderBounds.Width - ScaleHelper.ScaleHorizontal(3), e.ObjectInfo.HeaderBounds.Height)));
				e.DrawText();
				e.DrawImage();
				e.Handled = true;
			}
		}

		private void accordionControl1_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
		{
			// Forces a repaint so the custom highlight moves to the newly selected element.
			e.Element.AccordionControl.Refresh();
		}

		/// <summary>
		/// These fixed elements pass themselves as the element to select. They carry no Tag, so the
		/// shared model keeps its current insurance.
		/// </summary>
		private void accordionControlElementZFV_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.ZusatzfelderVorkonfiguriert, accordionControlElementZFV);
		}

		private void accordionControlElementZFF_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.ZusatzfelderFreie, accordionControlElementZFF);
		}

		private void accordionControlElementLCPV_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.ReserveLohncodesPersonVorkonfiguriert, accordionControlElementLCPV);
		}

		private void accordionControlElementLCPF_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.ReserveLohncodesPersonFreie, accordionControlElementLCPF);
		}

		private void accordionControlElementLCSV_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.ReserveLohncodesStelleVorkonfiguriert, accordionControlElementLCSV);
		}

		private void accordionControlElementIndTabellen_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.IndividualTabellen, accordionControlElementIndTabellen);
		}

		private void accordionControlElementLCSF_Click(object sender, EventArgs e)
		{
			CheckDirtyAndSwitchPage(MandBasisTabelleProvider.Pages.ReserveLohncodesStelleFreie, accordionControlElementLCSF);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The four top-level elements it adds to the menu are cleared and
		/// re-added after the insurance groups by CreateAccordionItems on Load.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(MainMandantBasisTabelleForm));
			accordionControl = new AccordionControl();
			accordionControlZusatzfelder = new AccordionControlElement();
			accordionControlElementZFV = new AccordionControlElement();
			accordionControlElementZFF = new AccordionControlElement();
			accordionControlReserveLcPerson = new AccordionControlElement();
			accordionControlElementLCPV = new AccordionControlElement();
			accordionControlElementLCPF = new AccordionControlElement();
			accordionControlElementReserveLcStelle = new AccordionControlElement();
			accordionControlElementLCSV = new AccordionControlElement();
			accordionControlElementLCSF = new AccordionControlElement();
			accordionControlElementIndTabellen = new AccordionControlElement();
			fluentDesignFormControl1 = new FluentDesignFormControl();
			ContentContainer = new FluentDesignFormContainer();
			fluentDesignFormContainer1 = new FluentDesignFormContainer();
			((ISupportInitialize)accordionControl).BeginInit();
			((ISupportInitialize)fluentDesignFormControl1).BeginInit();
			fluentDesignFormContainer1.SuspendLayout();
			SuspendLayout();

			// accordionControl
			accordionControl.AllowItemSelection = true;
			accordionControl.Appearance.Group.Disabled.Options.UseFont = true;
			accordionControl.Appearance.Group.Hovered.Options.UseFont = true;
			accordionControl.Appearance.Group.Normal.Options.UseFont = true;
			accordionControl.Appearance.Group.Pressed.Options.UseFont = true;
			resources.ApplyResources(accordionControl, "accordionControl");
			accordionControl.Elements.AddRange(new[] {
				accordionControlZusatzfelder,
				accordionControlReserveLcPerson,
				accordionControlElementReserveLcStelle,
				accordionControlElementIndTabellen,
			});
			accordionControl.GroupHeight = 10;
			accordionControl.LookAndFeel.SkinName = "Office 2013 Light Gray";
			accordionControl.LookAndFeel.UseDefaultLookAndFeel = false;
			accordionControl.Name = "accordionControl";
			accordionControl.ScrollBarMode = ScrollBarMode.Touch;
			accordionControl.ShowFilterControl = ShowFilterControl.None;
			accordionControl.ViewType = AccordionControlViewType.HamburgerMenu;
			accordionControl.SelectedElementChanged += accordionControl1_SelectedElementChanged;
			accordionControl.CustomDrawElement += accordionControl1_CustomDrawElement;

			// accordionControlZusatzfelder
			accordionControlZusatzfelder.Elements.AddRange(new[] { accordionControlElementZFV, accordionControlElementZFF });
			accordionControlZusatzfelder.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accordionControlZusatzfelder.ImageOptions.SvgImage");
			accordionControlZusatzfelder.ImageOptions.SvgImageSize = new Size(20, 20);
			accordionControlZusatzfelder.Name = "accordionControlZusatzfelder";
			resources.ApplyResources(accordionControlZusatzfelder, "accordionControlZusatzfelder");

			// accordionControlElementZFV
			accordionControlElementZFV.Name = "accordionControlElementZFV";
			accordionControlElementZFV.Style = ElementStyle.Item;
			resources.ApplyResources(accordionControlElementZFV, "accordionControlElementZFV");
			accordionControlElementZFV.Click += accordionControlElementZFV_Click;

			// accordionControlElementZFF
			accordionControlElementZFF.Name = "accordionControlElementZFF";
			accordionControlElementZFF.Style = ElementStyle.Item;
			resources.ApplyResources(accordionControlElementZFF, "accordionControlElementZFF");
			accordionControlElementZFF.Click += accordionControlElementZFF_Click;

			// accordionControlReserveLcPerson
			accordionControlReserveLcPerson.Elements.AddRange(new[] { accordionControlElementLCPV, accordionControlElementLCPF });
			accordionControlReserveLcPerson.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accordionControlReserveLcPerson.ImageOptions.SvgImage");
			accordionControlReserveLcPerson.ImageOptions.SvgImageSize = new Size(20, 20);
			accordionControlReserveLcPerson.Name = "accordionControlReserveLcPerson";
			resources.ApplyResources(accordionControlReserveLcPerson, "accordionControlReserveLcPerson");

			// accordionControlElementLCPV
			accordionControlElementLCPV.Name = "accordionControlElementLCPV";
			accordionControlElementLCPV.Style = ElementStyle.Item;
			resources.ApplyResources(accordionControlElementLCPV, "accordionControlElementLCPV");
			accordionControlElementLCPV.Click += accordionControlElementLCPV_Click;

			// accordionControlElementLCPF
			accordionControlElementLCPF.Name = "accordionControlElementLCPF";
			accordionControlElementLCPF.Style = ElementStyle.Item;
			resources.ApplyResources(accordionControlElementLCPF, "accordionControlElementLCPF");
			accordionControlElementLCPF.Click += accordionControlElementLCPF_Click;

			// accordionControlElementReserveLcStelle
			accordionControlElementReserveLcStelle.Elements.AddRange(new[] { accordionControlElementLCSV, accordionControlElementLCSF });
			accordionControlElementReserveLcStelle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accordionControlElementReserveLcStelle.ImageOptions.SvgImage");
			accordionControlElementReserveLcStelle.ImageOptions.SvgImageSize = new Size(20, 20);
			accordionControlElementReserveLcStelle.Name = "accordionControlElementReserveLcStelle";
			resources.ApplyResources(accordionControlElementReserveLcStelle, "accordionControlElementReserveLcStelle");

			// accordionControlElementLCSV
			accordionControlElementLCSV.Name = "accordionControlElementLCSV";
			accordionControlElementLCSV.Style = ElementStyle.Item;
			resources.ApplyResources(accordionControlElementLCSV, "accordionControlElementLCSV");
			accordionControlElementLCSV.Click += accordionControlElementLCSV_Click;

			// accordionControlElementLCSF
			accordionControlElementLCSF.Name = "accordionControlElementLCSF";
			accordionControlElementLCSF.Style = ElementStyle.Item;
			resources.ApplyResources(accordionControlElementLCSF, "accordionControlElementLCSF");
			accordionControlElementLCSF.Click += accordionControlElementLCSF_Click;

			// accordionControlElementIndTabellen
			accordionControlElementIndTabellen.Expanded = true;
			accordionControlElementIndTabellen.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accordionControlElementIndTabellen.ImageOptions.SvgImage");
			accordionControlElementIndTabellen.ImageOptions.SvgImageSize = new Size(20, 20);
			accordionControlElementIndTabellen.Name = "accordionControlElementIndTabellen";
			accordionControlElementIndTabellen.Style = ElementStyle.Item;
			resources.ApplyResources(accordionControlElementIndTabellen, "accordionControlElementIndTabellen");
			accordionControlElementIndTabellen.Click += accordionControlElementIndTabellen_Click;

			// fluentDesignFormControl1
			fluentDesignFormControl1.FluentDesignForm = this;
			resources.ApplyResources(fluentDesignFormControl1, "fluentDesignFormControl1");
			fluentDesignFormControl1.Name = "fluentDesignFormControl1";
			fluentDesignFormControl1.TabStop = false;

			// ContentContainer
			ContentContainer.Appearance.BackColor = Color.Transparent;
			ContentContainer.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(ContentContainer, "ContentContainer");
			ContentContainer.Name = "ContentContainer";

			// fluentDesignFormContainer1
			fluentDesignFormContainer1.Controls.Add(ContentContainer);
			resources.ApplyResources(fluentDesignFormContainer1, "fluentDesignFormContainer1");
			fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";

			// MainMandantBasisTabelleForm
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			ControlContainer = fluentDesignFormContainer1;
			Controls.Add(fluentDesignFormContainer1);
			Controls.Add(accordionControl);
			Controls.Add(fluentDesignFormControl1);
			FluentDesignFormControl = fluentDesignFormControl1;
			IconOptions.Icon = (Icon)resources.GetObject("MainMandantBasisTabelleForm.IconOptions.Icon");
			Name = "MainMandantBasisTabelleForm";
			NavigationControl = accordionControl;
			FormClosed += MainFirmaForm_FormClosed;
			Load += MainFirmaForm_Load;
			Shown += MainFirmaForm_Shown;
			((ISupportInitialize)accordionControl).EndInit();
			((ISupportInitialize)fluentDesignFormControl1).EndInit();
			fluentDesignFormContainer1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
