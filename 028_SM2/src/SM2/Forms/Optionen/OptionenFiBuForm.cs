/*
 * Configures the connection to a financial-accounting (Fibu) service and the booking-text
 * template. ToUI fills the editors from an OptionConfigModel, FromUI writes them back and
 * SaveModel persists the options and booking text. When the integration is active but has no
 * healthy connection, ToUI runs the same routine as the test button: it connects through
 * _fibuService, lists the clients, reselects the stored client GUID and loads that client's number
 * ranges. _fibuService is assigned only by the connection-type change handler, and each step
 * reports its outcome to the main form's Fibu status. Double-clicking a placeholder inserts its
 * token at the caret, and the preview is rendered from the template after every edit.
 */
using Commons;
using CommonsUI;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NLog;
using Payroll.EmailService.API;
using Payroll.EmailService.TemplateEngine;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Fibu;
using SM2.BIZ.Fibu.API;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Optionen;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace SM2.Forms.Optionen
{
  internal class OptionenFiBuForm : ModelControlBase<OptionConfigModel>
  {
    public OptionenFiBuForm()
    {
      InitializeComponent();
      // The culture is read once here and later picks the placeholder language and the culture
      // passed to the template parser.
      _ci = CultureInfoProvider.GetCurrent();
      // Each rule pairs a label with its editor, marking the number range, client, server address
      // and login as mandatory.
      new ValidationProvider(this)
        .Register(labelControl5, comboBoxEditNummernKreis, new MandatoryValidationRule<BaseEdit, BaseControl>())
        .Register(labelControl4, comboBoxEditName, new MandatoryValidationRule<BaseEdit, BaseControl>())
        .Register(labelControlServeradresse, textEditIP, new MandatoryValidationRule<BaseEdit, BaseControl>())
        .Register(labelControl2, textEditLogin, new MandatoryValidationRule<BaseEdit, BaseControl>());

      // Built once here and reused for every preview render; it holds the current language, a
      // fixed Lohnart record and the current payroll run.
      _previewModel = new FibuExportModelDataModel
      {
        CurrentLanguage = CultureInfoProvider.GetCurrent().Language,
        Lohnart = _lohnartDao.DataStru(50100),
        Lohnlauf = Lohnlauf.Data(Lohnlauf.AktuellerKey),
      };
    }

    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    private readonly Commons.ISupportedIndexedCulture _ci;
    /// <summary>
    /// These services are resolved from the Bootstrapper container once per form instance, when the
    /// fields are initialised.
    /// </summary>
    private readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
    private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
    private readonly SM2.BIZ.Optionen _optionenDao = Bootstrapper.GetInstance<SM2.BIZ.Optionen>();

    private readonly ITemplateServiceProvider _templateServiceProvider = new TemplateServiceProvider();
    /// <summary>
    /// Accepts only an http or https scheme, then a host, then a mandatory ":port" segment,
    /// optionally followed by a path. Regex.Match is unanchored, so a match anywhere in the text
    /// counts.
    /// </summary>
    private string URL_REGEX = @"http[s]?://(([^/:\.[:space:]]+(\.[^/:\.[:space:]]+)*)|([0-9](\.[0-9]{3})))(:[0-9]+)((/[^?#[:space:]]+)(\?[^#[:space:]]+)?(\#.+)?)?";
    /// <summary>
    /// Replaced on every connection-type change; Connect and the client and number-range loaders
    /// all call through it.
    /// </summary>
    private IFibuService _fibuService;
    /// <summary>
    /// Result of the last Connect call. It is null until then and is reset to null when the
    /// connection type changes; HasConnection counts it only while it has no error.
    /// </summary>
    private FibuConnection _connection;
    private readonly FibuExportModelDataModel _previewModel;

    public override void ClearFocus()
    {
      // Moving focus to the checkbox takes it off whichever editor was focused.
      checkEditObbenixAktiv.Focus();
    }

    public override void FromUI(OptionConfigModel model)
    {
      // The active flag is always written, but the other fields only while active, so switching
      // off keeps the previously stored connection values in the model.
      model.Optionen.ObbenixAktiv = checkEditObbenixAktiv.Checked;
      if (model.Optionen.ObbenixAktiv)
      {
        Logger.Debug("Fibu is active");
        // The stored GUID is overwritten only when a client with a non-empty GUID is selected. For
        // example, after a failed test leaves the combo empty, the old GUID survives.
        if (this.GetGuid().HasValue && this.GetGuid().Value != Guid.Empty)
        {
          model.Optionen.PelriDorD = this.GetGuid();
          Logger.Debug($"Fibu GUID: {model.Optionen.PelriDorD}");
        }

        model.Optionen.ObbenixIP = textEditIP.Text;
        model.Optionen.ObbenixLogin = textEditLogin.Text;
        model.Optionen.ObbenixPW = textEditPW.Text;
        model.Optionen.ObbenixSSL = checkEditSSL.Checked;
        // With no number range selected this stores null.
        model.Optionen.ObbenixNumKreisID = this.GetNumRange();
        model.Optionen.ObbenixBelegGrp = textEditBeleggruppe.Text;
        // The connection type is stored as its integer value.
        model.Optionen.ObbenixConnType = Convert.ToInt32(radioGroupVerbindungsTyp.EditValue);
      }
    }

    public override void ToUI(OptionConfigModel model)
    {
      // A null model or null options leave every editor unchanged.
      if (model?.Optionen == null)
      {
        return;
      }

      // Clearing both combos removes clients and ranges from an earlier connection; only
      // ConnectAndLoad refills them.
      comboBoxEditName.Properties.Items.Clear();
      comboBoxEditNummernKreis.Properties.Items.Clear();

      // The icon is reset so the button shows only the result of the next test.
      simpleButtonTest.ImageOptions.SvgImage = null;

      checkEditObbenixAktiv.EditValue = model.Optionen.ObbenixAktiv;
      textEditIP.Text = model.Optionen.ObbenixIP;
      textEditLogin.Text = model.Optionen.ObbenixLogin;
      textEditPW.Text = model.Optionen.ObbenixPW;
      checkEditSSL.Checked = model.Optionen.ObbenixSSL;
      textEditBeleggruppe.Text = model.Optionen.ObbenixBelegGrp;
      // If this changes the selection, the radio group's handler assigns _fibuService and clears
      // the combos again.
      radioGroupVerbindungsTyp.EditValue = model.Optionen.ObbenixConnType;
      // Falls back to a fixed default template when no config entry or no value exists.
      textEditBuchung.Text = _configDao.ByKey(ConfigKeys.FaBookingTextKey)?.Value ?? "{$3}";

      panelControl1.Visible = checkEditObbenixAktiv.Checked;
      // This runs only when active without a healthy connection; the click handler ignores its
      // sender and event arguments, so null is passed.
      if (model.Optionen.ObbenixAktiv && !HasConnection())
      {
        Logger.Debug($"Fibu Active: {model.Optionen.ObbenixAktiv}");
        Logger.Debug($"Fibu Has Connection: {HasConnection()}");
        simpleButtonTest_Click(null, null);
      }
    }

    protected override void AfterLoading(bool readOnly)
    {
      // The preview stays read-only whatever the readOnly flag says.
      textEditVorschau.ReadOnly = true;
    }

    /// <summary>
    /// First validates the address, then connects and loads the clients. If no GUID is stored, the
    /// test counts as passed with no client selected. A stored GUID that matches a client selects
    /// it and its ranges; one that matches none is shown as an error with ColumnNotFound status.
    /// </summary>
    private void ConnectAndLoad(string host, string user, string pwd, bool useSSL)
    {
      if (!ValidateUrlAndUsername())
      {
        FormUtils.MainForm.UpdateFibuStatus(SM2.BIZ.Types.FibuStatus.ProcessError,
          Resources.OptionenFiBuForm_ConnectAndLoad_Ungültige_Anmeldedaten);
        return;
      }

      if (Connect(host, user, pwd, useSSL))
      {
        Logger.Debug("Connection OK");
        // The boolean argument is passed as true here.
        List<IClient> clients = _fibuService.GetClients(true);
        comboBoxEditName.Properties.Items.AddRange(clients);

        if (Current.Optionen.PelriDorD == null || Current.Optionen.PelriDorD == Guid.Empty)
        {
          simpleButtonTest.ImageOptions.SvgImage = Resources.Completed;
          FormUtils.MainForm.UpdateFibuStatus(SM2.BIZ.Types.FibuStatus.ActiveREST, string.Empty);
          return;
        }

        // The stored nullable GUID is boxed for Equals; when it has a value, it equals a client
        // GUID with the same value.
        IClient selected = clients.FirstOrDefault(x => x.GUID.Equals(Current.Optionen.PelriDorD));
        Logger.Debug("Fibu client to select: " + selected?.Name);
        if (selected != null)
        {
          Logger.Debug("Fibu client found");
          comboBoxEditName.EditValue = selected;
          // LoadNumRanges reselects the range whose ID equals the stored number-range ID.
          LoadNumRanges(selected, true);
          simpleButtonTest.ImageOptions.SvgImage = Resources.Completed;
          FormUtils.MainForm.UpdateFibuStatus(SM2.BIZ.Types.FibuStatus.ActiveREST, string.Empty);
        }
        else
        {
          Logger.Debug("Fibu client not found");
          // The message names the missing GUID and the current payroll settlement date.
          string msg = string.Format(Resources.OptionenFiBuForm_ConnectAndLoad_Fibu_Client_mit_GUID___0___für_Jahr__1_yyyy__nicht_gefunden_, Current.Optionen.PelriDorD, Lohnlauf.GetAbrechnungsDatum());
          NotificationHandler.ShowError(FormUtils.MainForm, msg);
          simpleButtonTest.ImageOptions.SvgImage = Resources.ErrorBadge;
          FormUtils.MainForm.UpdateFibuStatus(SM2.BIZ.Types.FibuStatus.ColumnNotFound, msg);
        }
      }
      else
      {
        // Connect returned false, so the error text from the last connection result is shown and
        // also passed to the main form status.
        Logger.Debug("fibu connection error " + _connection.ErrorMessage);

        NotificationHandler.ShowError(FormUtils.MainForm, _connection.ErrorMessage);
        simpleButtonTest.ImageOptions.SvgImage = Resources.ErrorBadge;
        FormUtils.MainForm.UpdateFibuStatus(SM2.BIZ.Types.FibuStatus.ProcessError,
          _connection.ErrorMessage);
      }
    }

    public override bool ValidateUI()
    {
      // When inactive, validation always passes; otherwise every check runs, so all invalid
      // editors get their error text at once.
      bool retVal = true;
      comboBoxEditNummernKreis.ErrorText = null;
      comboBoxEditName.ErrorText = null;
      if (!checkEditObbenixAktiv.Checked)
      {
        return true;
      }

      // The address check sets the starting result; the checks below can only turn it false.
      retVal = ValidateUrlAndUsername();

      if (string.IsNullOrWhiteSpace(comboBoxEditNummernKreis.Text))
      {
        comboBoxEditNummernKreis.ErrorText = Resources.XtraFormOptionen_Bitteangeben;
        retVal = false;
      }

      if (string.IsNullOrWhiteSpace(comboBoxEditName.Text))
      {
        comboBoxEditName.ErrorText = Resources.XtraFormOptionen_Bitteangeben;
        retVal = false;
      }

      return retVal;
    }


    /// <summary>
    /// Options go through the options DAO, while the booking text goes to the config store and is
    /// read straight from the editor.
    /// </summary>
    public override void SaveModel(OptionConfigModel model)
    {
      _optionenDao.Save(model.Optionen);
      _configDao.SetValue(ConfigKeys.FaBookingTextKey, textEditBuchung.Text);
    }

    /// <summary>
    /// Checks only the server address. Empty is always invalid, and the online-service type must
    /// also match URL_REGEX; when the integration is inactive, it passes at once.
    /// </summary>
    private bool ValidateUrlAndUsername()
    {
      bool retVal = true;
      comboBoxEditName.ErrorText = null;
      textEditIP.ErrorText = null;
      if (!checkEditObbenixAktiv.Checked)
      {
        return true;
      }

      if (string.IsNullOrWhiteSpace(textEditIP.Text))
      {
        textEditIP.ErrorText = Resources.XtraFormOptionen_Bitteangeben;
        retVal = false;
      }

      if (this.GetSelectedVerbindung() == SM2.BIZ.Optionen.FibuVerbindungTyp.Onlineservice)
      {
        {
          // When both checks fail, the URL message replaces the empty-field message.
          if (!new Regex(URL_REGEX).Match(textEditIP.Text).Success)
          {
            retVal = false;
            textEditIP.ErrorText = Resources.OptionenFiBuForm_ValidateUrlAndUsername_;
          }
        }
      }

      return retVal;
    }

    /// <summary>
    /// Returns null when no client is selected.
    /// </summary>
    private Guid? GetGuid()
    {
      return this.GetSelectedClient()?.GUID;
    }

    private int? GetNumRange()
    {
      return this.GetSelectedNumRange()?.ID;
    }

    private IClient GetSelectedClient()
    {
      // The "as" cast yields null when nothing is selected or the item is not an IClient; the same
      // holds for number ranges below.
      return comboBoxEditName.SelectedItem as IClient;
    }

    private INumRange GetSelectedNumRange()
    {
      return comboBoxEditNummernKreis.SelectedItem as INumRange;
    }

    private SM2.BIZ.Optionen.FibuVerbindungTyp GetSelectedVerbindung()
    {
      // This direct cast needs EditValue to unbox to the enum, whereas the change handler converts
      // with Convert.ToInt32.
      return (SM2.BIZ.Optionen.FibuVerbindungTyp)radioGroupVerbindungsTyp.EditValue;
    }

    private bool Connect(string ip, string user, string pw, bool useSSL)
    {
      // The password is masked in the log.
      Logger.Debug($"Opening connection to Fibu: URL:{ip}, Login:{user}, PWD:***, SSL:{useSSL}");
      if (!this.ValidateUrlAndUsername())
      {
        return false;
      }

      // A healthy existing connection is closed before a new one replaces _connection.
      if (this.HasConnection())
      {
        Disconnect();
      }

      _connection = _fibuService.Connect(ip, user, pw, useSSL);
      if (_connection.HasError)
      {
        Logger.Debug($"Connection error:{_connection.Error}");
        // Only port and session errors switch the integration off; any other error just returns
        // false.
        switch (_connection.Error!.Value)
        {
          case ConnectionError.PortNotAccessible:
            DisableFibuInterface();

            break;
          case ConnectionError.SessionProblem:
            DisableFibuInterface();
            break;
        }

        return false;
      }

      Logger.Debug("Connection OK");
      return true;
    }

    /// <summary>
    /// Clears the list, then stops on a null client. Each range whose ID equals the stored ID gets
    /// selected, so the last duplicate wins. For example, with stored ID 7 and ranges 3, 7 and 9,
    /// range 7 ends up selected.
    /// </summary>
    private void LoadNumRanges(IClient client, bool direct)
    {
      comboBoxEditNummernKreis.Properties.Items.Clear();
      comboBoxEditNummernKreis.SelectedItem = null;
      if (client == null)
      {
        return;
      }

      foreach (INumRange item in _fibuService.GetNumRanges(client, direct))
      {
        comboBoxEditNummernKreis.Properties.Items.Add(item);
        if (item.ID.Equals(Current.Optionen.ObbenixNumKreisID))
        {
          comboBoxEditNummernKreis.SelectedItem = item;
        }
      }
    }

    private bool HasConnection()
    {
      return this._connection != null && !this._connection.HasError;
    }

    /// <summary>
    /// In design mode no placeholder data is loaded.
    /// </summary>
    private void OptionenFiBuForm_Load(object sender, EventArgs e)
    {
      if (DesignMode)
      {
        return;
      }

      gridControlTokens.DataSource = FibuPlaceHoldersData.PlaceholdersByLanguage(_ci.Language);
      gridControlTokens.Update();
    }

    /// <summary>
    /// The icon is always cleared, but the service is told to disconnect only for a healthy
    /// connection; _connection itself is left as it is.
    /// </summary>
    private void Disconnect()
    {
      simpleButtonTest.ImageOptions.SvgImage = null;
      if (this.HasConnection())
      {
        _fibuService.Disconnect();
      }
    }

    private void checkEditObbenixAktiv_CheckedChanged(object sender, EventArgs e)
    {
      panelControl1.Visible = checkEditObbenixAktiv.Checked;
      // Unchecking hides the main form's Fibu status; checking again does not reconnect by itself.
      if (!checkEditObbenixAktiv.Checked)
      {
        FormUtils.MainForm.UpdateFibuStatus(SM2.BIZ.Types.FibuStatus.Hide, string.Empty);
      }
    }

    private void comboBoxEditName_SelectedValueChanged(object sender, EventArgs e)
    {
      // A null selection leaves the current number-range list in place.
      if (comboBoxEditName.SelectedItem is IClient client)
      {
        LoadNumRanges(client, true);
      }
    }

    private void DisableFibuInterface()
    {
      // The handler is also called directly, so the panel and status follow even if Checked was
      // already false.
      checkEditObbenixAktiv.Checked = false;
      checkEditObbenixAktiv_CheckedChanged(null, null);
    }

    private void simpleButtonTest_Click(object sender, EventArgs e)
    {
      // ValidateUrlAndUsername is passed as the validation delegate. The action clears the
      // clients, ranges and icon before ConnectAndLoad, so nothing from an earlier connection
      // remains.
      new UIAction(FormUtils.MainForm, Resources.OptionenObbenix_simpleButtonTest_Click_Testing_Fibu_Verbindung__,
          (UIActionArgs _) =>
          {
            comboBoxEditName.Properties.Items.Clear();
            comboBoxEditName.SelectedItem = null;
            comboBoxEditNummernKreis.Properties.Items.Clear();
            comboBoxEditNummernKreis.SelectedItem = null;
            simpleButtonTest.ImageOptions.SvgImage = null;
            this.ConnectAndLoad(textEditIP.Text, textEditLogin.Text, textEditPW.Text, checkEditSSL.Checked);
          }
        )
        .Validate(_ => ValidateUrlAndUsername())
        .Execute();

    }

    private void radioGroupVerbindungsTyp_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Disconnects through the old service before it is replaced.
      this.Disconnect();
      SM2.BIZ.Optionen.FibuVerbindungTyp newType =
        (SM2.BIZ.Optionen.FibuVerbindungTyp)Convert.ToInt32(radioGroupVerbindungsTyp.EditValue);
      // The SSL option is visible only for the direct connection type.
      checkEditSSL.Visible = newType == SM2.BIZ.Optionen.FibuVerbindungTyp.Direct;
      _fibuService = FibuServiceProvider.GetFibuService(newType);
      _connection = null;
      comboBoxEditName.Properties.Items.Clear();
      comboBoxEditName.SelectedItem = null;
      comboBoxEditNummernKreis.Properties.Items.Clear();
      comboBoxEditNummernKreis.SelectedItem = null;
    }

    private void comboBoxEditName_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      // Clients are shown by Name instead of the object's default text.
      if (e.Value is IClient fiClient)
      {
        e.DisplayText = fiClient.Name;
      }
    }

    private void comboBoxEditNummernKreis_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      // Number ranges are shown by Name.
      if (e.Value is INumRange item)
      {
        e.DisplayText = item.Name;
      }
    }

    private void gridViewControlTokens_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column != gridColumnLabel)
      {
        return;
      }

      // Only the label column is rewritten, as "Token: Label". DataSource must be the placeholder
      // list set on load, indexed by the list-source row.
      var item = ((List<Payroll.EmailService.Models.ILocalizedPlaceHolderItem>)gridControlTokens.DataSource)[
        e.ListSourceRowIndex];
      e.DisplayText = item.Token + ": " + item.Label;
    }

    private void gridViewControlTokens_DoubleClick(object sender, EventArgs e)
    {
      GridView view = (GridView)sender;
      Point pt = view.GridControl.PointToClient(Control.MousePosition);
      // The hit test on the cursor position decides whether the double-click landed on a label
      // cell.
      DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
      //in case this is on a Summary group or column, the column is null, so check this first.
      if ((!info.InRow && !info.InRowCell) || info.Column != gridColumnLabel)
      {
        return;
      }

      // RowHandle is used directly as a list index, which matches the list only while the grid is
      // neither sorted nor grouped.
      var placeHolder = ((List<Payroll.EmailService.Models.ILocalizedPlaceHolderItem>)gridControlTokens.DataSource)[
        info.RowHandle];

      var position = textEditBuchung.SelectionStart;
      var token = placeHolder.Token;
      // The token goes in at the caret, or at the end when the caret is past the text. For
      // example, text "AB" with the caret at 1 and token "XY" becomes "AXYB", and the caret moves
      // to 3.
      textEditBuchung.Text = position >= textEditBuchung.Text.Length
        ? textEditBuchung.Text + token
        : textEditBuchung.Text.Insert(position, token);

      textEditBuchung.SelectionStart = position + token.Length;
      textEditVorschau.Text = RenderExampleText();
    }

    private string RenderExampleText()
    {
      // The booking text is parsed as an HTML template, with replacements from the preview model
      // and the current culture.
      return _templateServiceProvider.Get(Payroll.EmailService.Enums.TemplateType.Html).Parse(
        textEditBuchung.Text, _previewModel.Replacements(), _ci.CI);
    }

    private void textEditBuchung_EditValueChanged(object sender, EventArgs e)
    {
      // The preview is re-rendered on every change to the booking text.
      textEditVorschau.Text = RenderExampleText();
    }

    /// <summary>
    /// Designer container released by Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private PanelControl panelControl1;
    private LabelControl labelControl4;
    public ComboBoxEdit comboBoxEditName;
    public ComboBoxEdit comboBoxEditNummernKreis;
    public TextEdit textEditBeleggruppe;
    private LabelControl labelControl5;
    private LabelControl labelControl1;
    public CheckEdit checkEditSSL;
    public TextEdit textEditPW;
    private LabelControl labelControlServeradresse;
    public TextEdit textEditIP;
    private LabelControl labelControl3;
    public TextEdit textEditLogin;
    private LabelControl labelControl2;
    private SimpleButton simpleButtonTest;
    public CheckEdit checkEditObbenixAktiv;
    private LabelControl labelControlVerbindungstyp;
    private RadioGroup radioGroupVerbindungsTyp;
    private LabelControl labelControl7;
    private LabelControl labelControl6;
    private LabelControl labelControlBookingTextTitle;
    private TextEdit textEditBuchung;
    private LabelControl labelControlPlaceholders;
    private GridControl gridControlTokens;
    private GridView gridViewControlTokens;
    private GridColumn gridColumnLabel;
    private LabelControl labelControlPreview;
    private LabelControl labelControlBookingstext;
    private TextEdit textEditVorschau;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout code; each BeginInit is paired with EndInit. It also wires all the event
    /// handlers above and limits the document group to 2 characters. The radio item values come
    /// from resources and are cast to FibuVerbindungTyp elsewhere.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenFiBuForm));
      panelControl1 = new PanelControl();
      textEditVorschau = new TextEdit();
      labelControlPreview = new LabelControl();
      labelControlBookingstext = new LabelControl();
      labelControlPlaceholders = new LabelControl();
      gridControlTokens = new GridControl();
      gridViewControlTokens = new GridView();
      gridColumnLabel = new GridColumn();
      textEditBuchung = new TextEdit();
      labelControlBookingTextTitle = new LabelControl();
      textEditBeleggruppe = new TextEdit();
      comboBoxEditNummernKreis = new ComboBoxEdit();
      labelControl1 = new LabelControl();
      comboBoxEditName = new ComboBoxEdit();
      labelControl4 = new LabelControl();
      labelControl5 = new LabelControl();
      labelControl7 = new LabelControl();
      simpleButtonTest = new SimpleButton();
      radioGroupVerbindungsTyp = new RadioGroup();
      checkEditSSL = new CheckEdit();
      labelControl6 = new LabelControl();
      textEditPW = new TextEdit();
      labelControlVerbindungstyp = new LabelControl();
      labelControl3 = new LabelControl();
      textEditIP = new TextEdit();
      textEditLogin = new TextEdit();
      labelControlServeradresse = new LabelControl();
      labelControl2 = new LabelControl();
      checkEditObbenixAktiv = new CheckEdit();
      ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
      panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)textEditVorschau.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridControlTokens).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridViewControlTokens).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEditBuchung.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEditBeleggruppe.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)comboBoxEditNummernKreis.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)comboBoxEditName.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)radioGroupVerbindungsTyp.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditSSL.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEditPW.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEditIP.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEditLogin.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)checkEditObbenixAktiv.Properties).BeginInit();
      SuspendLayout();
      // 
      // panelControl1
      // 
      panelControl1.BorderStyle = BorderStyles.NoBorder;
      panelControl1.Controls.Add(textEditVorschau);
      panelControl1.Controls.Add(labelControlPreview);
      panelControl1.Controls.Add(labelControlBookingstext);
      panelControl1.Controls.Add(labelControlPlaceholders);
      panelControl1.Controls.Add(gridControlTokens);
      panelControl1.Controls.Add(textEditBuchung);
      panelControl1.Controls.Add(labelControlBookingTextTitle);
      panelControl1.Controls.Add(textEditBeleggruppe);
      panelControl1.Controls.Add(comboBoxEditNummernKreis);
      panelControl1.Controls.Add(labelControl1);
      panelControl1.Controls.Add(comboBoxEditName);
      panelControl1.Controls.Add(labelControl4);
      panelControl1.Controls.Add(labelControl5);
      panelControl1.Controls.Add(labelControl7);
      panelControl1.Controls.Add(simpleButtonTest);
      panelControl1.Controls.Add(radioGroupVerbindungsTyp);
      panelControl1.Controls.Add(checkEditSSL);
      panelControl1.Controls.Add(labelControl6);
      panelControl1.Controls.Add(textEditPW);
      panelControl1.Controls.Add(labelControlVerbindungstyp);
      panelControl1.Controls.Add(labelControl3);
      panelControl1.Controls.Add(textEditIP);
      panelControl1.Controls.Add(textEditLogin);
      panelControl1.Controls.Add(labelControlServeradresse);
      panelControl1.Controls.Add(labelControl2);
      resources.ApplyResources(panelControl1, "panelControl1");
      panelControl1.Name = "panelControl1";
      // 
      // textEditVorschau
      // 
      resources.ApplyResources(textEditVorschau, "textEditVorschau");
      textEditVorschau.Name = "textEditVorschau";
      textEditVorschau.Properties.ReadOnly = true;
      // 
      // labelControlPreview
      // 
      resources.ApplyResources(labelControlPreview, "labelControlPreview");
      labelControlPreview.Name = "labelControlPreview";
      // 
      // labelControlBookingstext
      // 
      resources.ApplyResources(labelControlBookingstext, "labelControlBookingstext");
      labelControlBookingstext.Name = "labelControlBookingstext";
      // 
      // labelControlPlaceholders
      // 
      resources.ApplyResources(labelControlPlaceholders, "labelControlPlaceholders");
      labelControlPlaceholders.Name = "labelControlPlaceholders";
      // 
      // gridControlTokens
      // 
      gridControlTokens.Cursor = Cursors.Default;
      resources.ApplyResources(gridControlTokens, "gridControlTokens");
      gridControlTokens.MainView = gridViewControlTokens;
      gridControlTokens.Name = "gridControlTokens";
      gridControlTokens.TabStop = false;
      gridControlTokens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewControlTokens });
      // 
      // gridViewControlTokens
      // 
      gridViewControlTokens.Columns.AddRange(new GridColumn[] { gridColumnLabel });
      gridViewControlTokens.GridControl = gridControlTokens;
      gridViewControlTokens.Name = "gridViewControlTokens";
      gridViewControlTokens.OptionsDetail.AllowZoomDetail = false;
      gridViewControlTokens.OptionsDetail.EnableMasterViewMode = false;
      gridViewControlTokens.OptionsDetail.ShowDetailTabs = false;
      gridViewControlTokens.OptionsDetail.SmartDetailExpand = false;
      gridViewControlTokens.OptionsFilter.AllowColumnMRUFilterList = false;
      gridViewControlTokens.OptionsFilter.AllowFilterEditor = false;
      gridViewControlTokens.OptionsFilter.AllowFilterIncrementalSearch = false;
      gridViewControlTokens.OptionsFilter.AllowMRUFilterList = false;
      gridViewControlTokens.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
      gridViewControlTokens.OptionsFind.AllowFindPanel = false;
      gridViewControlTokens.OptionsFind.ClearFindOnClose = false;
      gridViewControlTokens.OptionsFind.HighlightFindResults = false;
      gridViewControlTokens.OptionsFind.ShowCloseButton = false;
      gridViewControlTokens.OptionsMenu.EnableColumnMenu = false;
      gridViewControlTokens.OptionsMenu.EnableFooterMenu = false;
      gridViewControlTokens.OptionsMenu.EnableGroupPanelMenu = false;
      gridViewControlTokens.OptionsMenu.ShowAutoFilterRowItem = false;
      gridViewControlTokens.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
      gridViewControlTokens.OptionsMenu.ShowGroupSortSummaryItems = false;
      gridViewControlTokens.OptionsMenu.ShowGroupSummaryEditorItem = true;
      gridViewControlTokens.OptionsView.ShowColumnHeaders = false;
      gridViewControlTokens.OptionsView.ShowDetailButtons = false;
      gridViewControlTokens.OptionsView.ShowGroupExpandCollapseButtons = false;
      gridViewControlTokens.OptionsView.ShowGroupPanel = false;
      gridViewControlTokens.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
      gridViewControlTokens.OptionsView.ShowIndicator = false;
      gridViewControlTokens.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
      gridViewControlTokens.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
      gridViewControlTokens.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewControlTokens_CustomColumnDisplayText);
      gridViewControlTokens.DoubleClick += new EventHandler(gridViewControlTokens_DoubleClick);
      // 
      // gridColumnLabel
      // 
      resources.ApplyResources(gridColumnLabel, "gridColumnLabel");
      gridColumnLabel.Name = "gridColumnLabel";
      gridColumnLabel.OptionsColumn.AllowEdit = false;
      gridColumnLabel.OptionsColumn.AllowShowHide = false;
      gridColumnLabel.OptionsColumn.ReadOnly = true;
      gridColumnLabel.OptionsColumn.ShowCaption = false;
      gridColumnLabel.OptionsColumn.ShowInCustomizationForm = false;
      // 
      // textEditBuchung
      // 
      resources.ApplyResources(textEditBuchung, "textEditBuchung");
      textEditBuchung.Name = "textEditBuchung";
      textEditBuchung.EditValueChanged += new EventHandler(textEditBuchung_EditValueChanged);
      // 
      // labelControlBookingTextTitle
      // 
      labelControlBookingTextTitle.Appearance.Font = (Font)resources.GetObject("labelControlBookingTextTitle.Appearance.Font");
      labelControlBookingTextTitle.Appearance.Options.UseFont = true;
      resources.ApplyResources(labelControlBookingTextTitle, "labelControlBookingTextTitle");
      labelControlBookingTextTitle.Name = "labelControlBookingTextTitle";
      // 
      // textEditBeleggruppe
      // 
      resources.ApplyResources(textEditBeleggruppe, "textEditBeleggruppe");
      textEditBeleggruppe.Name = "textEditBeleggruppe";
      textEditBeleggruppe.Properties.MaxLength = 2;
      // 
      // comboBoxEditNummernKreis
      // 
      resources.ApplyResources(comboBoxEditNummernKreis, "comboBoxEditNummernKreis");
      comboBoxEditNummernKreis.Name = "comboBoxEditNummernKreis";
      comboBoxEditNummernKreis.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditNummernKreis.Properties.Buttons"))});
      comboBoxEditNummernKreis.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      comboBoxEditNummernKreis.CustomDisplayText += new CustomDisplayTextEventHandler(comboBoxEditNummernKreis_CustomDisplayText);
      // 
      // labelControl1
      // 
      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Name = "labelControl1";
      // 
      // comboBoxEditName
      // 
      resources.ApplyResources(comboBoxEditName, "comboBoxEditName");
      comboBoxEditName.Name = "comboBoxEditName";
      comboBoxEditName.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditName.Properties.Buttons"))});
      comboBoxEditName.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      comboBoxEditName.SelectedValueChanged += new EventHandler(comboBoxEditName_SelectedValueChanged);
      comboBoxEditName.CustomDisplayText += new CustomDisplayTextEventHandler(comboBoxEditName_CustomDisplayText);
      // 
      // labelControl4
      // 
      resources.ApplyResources(labelControl4, "labelControl4");
      labelControl4.Name = "labelControl4";
      // 
      // labelControl5
      // 
      resources.ApplyResources(labelControl5, "labelControl5");
      labelControl5.Name = "labelControl5";
      // 
      // labelControl7
      // 
      labelControl7.Appearance.Font = (Font)resources.GetObject("labelControl7.Appearance.Font");
      labelControl7.Appearance.Options.UseFont = true;
      resources.ApplyResources(labelControl7, "labelControl7");
      labelControl7.Name = "labelControl7";
      // 
      // simpleButtonTest
      // 
      simpleButtonTest.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonTest.ImageOptions.SvgImage");
      simpleButtonTest.ImageOptions.SvgImageSize = new Size(20, 20);
      resources.ApplyResources(simpleButtonTest, "simpleButtonTest");
      simpleButtonTest.Name = "simpleButtonTest";
      simpleButtonTest.Click += new EventHandler(simpleButtonTest_Click);
      // 
      // radioGroupVerbindungsTyp
      // 
      resources.ApplyResources(radioGroupVerbindungsTyp, "radioGroupVerbindungsTyp");
      radioGroupVerbindungsTyp.Name = "radioGroupVerbindungsTyp";
      radioGroupVerbindungsTyp.Properties.Appearance.BackColor = Color.Transparent;
      radioGroupVerbindungsTyp.Properties.Appearance.Options.UseBackColor = true;
      radioGroupVerbindungsTyp.Properties.BorderStyle = BorderStyles.NoBorder;
      radioGroupVerbindungsTyp.Properties.Columns = 2;
      radioGroupVerbindungsTyp.Properties.Items.AddRange(new RadioGroupItem[] {
        new RadioGroupItem(resources.GetObject("radioGroupVerbindungsTyp.Properties.Items"), resources.GetString("radioGroupVerbindungsTyp.Properties.Items1")),
        new RadioGroupItem(resources.GetObject("radioGroupVerbindungsTyp.Properties.Items2"), resources.GetString("radioGroupVerbindungsTyp.Properties.Items3"))});
      radioGroupVerbindungsTyp.SelectedIndexChanged += new EventHandler(radioGroupVerbindungsTyp_SelectedIndexChanged);
      // 
      // checkEditSSL
      // 
      resources.ApplyResources(checkEditSSL, "checkEditSSL");
      checkEditSSL.Name = "checkEditSSL";
      checkEditSSL.Properties.AutoWidth = true;
      checkEditSSL.Properties.Caption = resources.GetString("checkEditSSL.Properties.Caption");
      // 
      // labelControl6
      // 
      labelControl6.Appearance.Font = (Font)resources.GetObject("labelControl6.Appearance.Font");
      labelControl6.Appearance.Options.UseFont = true;
      resources.ApplyResources(labelControl6, "labelControl6");
      labelControl6.Name = "labelControl6";
      // 
      // textEditPW
      // 
      resources.ApplyResources(textEditPW, "textEditPW");
      textEditPW.Name = "textEditPW";
      textEditPW.Properties.UseSystemPasswordChar = true;
      // 
      // labelControlVerbindungstyp
      // 
      resources.ApplyResources(labelControlVerbindungstyp, "labelControlVerbindungstyp");
      labelControlVerbindungstyp.Name = "labelControlVerbindungstyp";
      // 
      // labelControl3
      // 
      resources.ApplyResources(labelControl3, "labelControl3");
      labelControl3.Name = "labelControl3";
      // 
      // textEditIP
      // 
      resources.ApplyResources(textEditIP, "textEditIP");
      textEditIP.Name = "textEditIP";
      // 
      // textEditLogin
      // 
      resources.ApplyResources(textEditLogin, "textEditLogin");
      textEditLogin.Name = "textEditLogin";
      // 
      // labelControlServeradresse
      // 
      resources.ApplyResources(labelControlServeradresse, "labelControlServeradresse");
      labelControlServeradresse.Name = "labelControlServeradresse";
      // 
      // labelControl2
      // 
      resources.ApplyResources(labelControl2, "labelControl2");
      labelControl2.Name = "labelControl2";
      // 
      // checkEditObbenixAktiv
      // 
      resources.ApplyResources(checkEditObbenixAktiv, "checkEditObbenixAktiv");
      checkEditObbenixAktiv.Name = "checkEditObbenixAktiv";
      checkEditObbenixAktiv.Properties.AutoWidth = true;
      checkEditObbenixAktiv.Properties.Caption = resources.GetString("checkEditObbenixAktiv.Properties.Caption");
      checkEditObbenixAktiv.CheckedChanged += new EventHandler(checkEditObbenixAktiv_CheckedChanged);
      // 
      // OptionenFiBuForm
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(panelControl1);
      Controls.Add(checkEditObbenixAktiv);
      Name = "OptionenFiBuForm";
      Load += new EventHandler(OptionenFiBuForm_Load);
      ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
      panelControl1.ResumeLayout(false);
      panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)textEditVorschau.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridControlTokens).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridViewControlTokens).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEditBuchung.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEditBeleggruppe.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)comboBoxEditNummernKreis.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)comboBoxEditName.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)radioGroupVerbindungsTyp.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditSSL.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEditPW.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEditIP.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEditLogin.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)checkEditObbenixAktiv.Properties).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
