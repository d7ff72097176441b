/*
 * Shows a modal form for editing a CsvOptions object: file path, encoding, separator, quoting,
 * header, text export mode and whether to open the file afterwards. Assigning CsvOptions fills the
 * controls through ToUI. OK runs ValidateUI and then writes the controls back into that same
 * object through FromUI, while Cancel sets the property to null. Encodings and export modes are
 * shown by caption and mapped back through two dictionaries, so each caption must be unique.
 */
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Properties;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CommonsUI.Dialogs
{
	public class CsvExportOptionsDialog : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// A single tab character, the value behind the second separator radio option.
		/// </summary>
		private const string Tab = "	";

		private CsvOptions _csvOptions;

		/// <summary>
		/// Maps each shown encoding name to its code page. ToUI searches it by value and FromUI
		/// looks it up by key.
		/// </summary>
		private Dictionary<string, int> _encodings = new Dictionary<string, int>();

		/// <summary>
		/// Maps localized captions to export modes, for both directions of the combo box.
		/// </summary>
		private readonly Dictionary<string, TextExportMode> _exportMode = new Dictionary<string, TextExportMode>();

		private readonly List<int> _supportedEncoding = new List<int>
		{
			Encoding.ASCII.CodePage,
			Encoding.UTF8.CodePage,
			Encoding.UTF32.CodePage,
			Encoding.Unicode.CodePage
		};

		private readonly MouseScrollController _mouseController;

		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.LabelControl labelControlEncoding;

		private DevExpress.XtraEditors.LabelControl labelControlExportMode;

		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEncoding;

		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExportMode;

		private DevExpress.XtraEditors.TextEdit textEditSeparator;

		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;

		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;

		private DevExpress.XtraEditors.CheckEdit checkBoxQuoteStrings;

		private UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;

		private DevExpress.XtraEditors.LabelControl labelControlFile;

		private DevExpress.XtraEditors.CheckEdit checkEditOpenFile;

		private DevExpress.XtraEditors.GroupControl groupControlSeparator;

		private DevExpress.XtraEditors.RadioGroup radioGroupTrennzeichen;

		private DevExpress.XtraEditors.CheckEdit checkEditWithoutHeader;

		public CsvExportOptionsDialog()
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
			// Keeps only the four listed code pages. ToDictionary throws if two of them report the
			// same EncodingName.
			_encodings = (from x in Encoding.GetEncodings()
				where _supportedEncoding.Contains(x.CodePage)
				orderby x.Name
				select x).ToDictionary((EncodingInfo x) => x.GetEncoding().EncodingName, (EncodingInfo y) => y.GetEncoding().CodePage);
			_exportMode.Add(Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Text, TextExportMode.Text);
			_exportMode.Add(Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Value, TextExportMode.Value);
			fileBrowserControlNoLabel1.Filters(Resources.CsvExportOptionsDialog_csv_files____csv____csv_All_files__________);
			fileBrowserControlNoLabel1.DisableCheckFileExists();
			comboBoxEditEncoding.Properties.Items.Clear();
			comboBoxEditEncoding.Properties.Items.AddRange(_encodings.Keys.OrderBy((string x) => x).ToList());
			comboBoxEditExportMode.Properties.Items.Clear();
			comboBoxEditExportMode.Properties.Items.AddRange(_exportMode.Keys);
		}

		public CsvExportOptionsDialog HideTextExportMode()
		{
			labelControlExportMode.Visible = false;
			comboBoxEditExportMode.Visible = false;
			return this;
		}

		/// <summary>
		/// Replaces the encoding list. Call it before assigning CsvOptions: ToUI finds no key for a
		/// code page missing here, which leaves the combo empty and makes ValidateUI reject it.
		/// </summary>
		public CsvExportOptionsDialog SetSupportedEncodings(List<Encoding> encodings)
		{
			_encodings.Clear();
			_encodings = encodings.ToDictionary((Encoding x) => x.EncodingName, (Encoding y) => y.CodePage);
			comboBoxEditEncoding.Properties.Items.Clear();
			comboBoxEditEncoding.Properties.Items.AddRange(_encodings.Keys.OrderBy((string x) => x).ToList());
			return this;
		}

		public CsvOptions CsvOptions
		{
			get
			{
				return _csvOptions;
			}
			// Assigning null skips ToUI, so the controls keep their current values.
			set
			{
				_csvOptions = value;
				ToUI(_csvOptions);
			}
		}

		/// <summary>
		/// FirstOrDefault yields a null key when nothing matches, and that clears the combo. For
		/// example, Separator ";" selects radio index 0 and puts ";" in the text box, while a tab
		/// selects index 1.
		/// </summary>
		private void ToUI(CsvOptions options)
		{
			if (options == null)
			{
				return;
			}
			checkEditWithoutHeader.Checked = options.OhneHeader;
			comboBoxEditEncoding.EditValue = _encodings.FirstOrDefault((KeyValuePair<string, int> x) => x.Value == options.EncodingCodePage).Key;
			comboBoxEditExportMode.EditValue = _exportMode.FirstOrDefault((KeyValuePair<string, TextExportMode> x) => x.Value == options.TextExportMode).Key;
			if (options.Separator == "	")
			{
				radioGroupTrennzeichen.SelectedIndex = 1;
			}
			else
			{
				radioGroupTrennzeichen.SelectedIndex = 0;
			}
			textEditSeparator.Text = options.Separator;
			fileBrowserControlNoLabel1.InitialPath(options.CsvFile);
			checkBoxQuoteStrings.Checked = options.QuoteStringsWithSeparators;
			checkEditOpenFile.Checked = options.OpenFile;
		}

		/// <summary>
		/// Changes the object given to CsvOptions in place, so it fails if that was null. The
		/// dictionary lookups throw if a combo holds text that is not a key, because ValidateUI
		/// only checks for null.
		/// </summary>
		private CsvOptions FromUI()
		{
			_csvOptions.OhneHeader = checkEditWithoutHeader.Checked;
			_csvOptions.EncodingCodePage = _encodings[(string)comboBoxEditEncoding.EditValue];
			_csvOptions.TextExportMode = _exportMode[(string)comboBoxEditExportMode.EditValue];
			_csvOptions.QuoteStringsWithSeparators = checkBoxQuoteStrings.Checked;
			_csvOptions.Separator = GetSeparator();
			_csvOptions.CsvFile = fileBrowserControlNoLabel1.GetPath();
			_csvOptions.OpenFile = checkEditOpenFile.Checked;
			_csvOptions.OpenFile = checkEditOpenFile.Checked;
			return _csvOptions;
		}

		private void CsvExportOptions_Load(object sender, EventArgs e)
		{
			_ = base.DesignMode;
		}

		/// <summary>
		/// Clears old error texts first and checks every field without stopping early, so each
		/// empty field shows its own message in one pass.
		/// </summary>
		private bool ValidateUI()
		{
			comboBoxEditEncoding.ErrorText = null;
			textEditSeparator.ErrorText = null;
			comboBoxEditExportMode.ErrorText = null;
			fileBrowserControlNoLabel1.ErrorText = null;
			bool result = true;
			if (comboBoxEditExportMode.EditValue == null)
			{
				comboBoxEditExportMode.ErrorText = Resources.Bitte_ausfüllen;
				result = false;
			}
			if (textEditSeparator.Text.IsNullOrEmpty())
			{
				textEditSeparator.ErrorText = Resources.Bitte_ausfüllen;
				result = false;
			}
			if (comboBoxEditEncoding.EditValue == null)
			{
				comboBoxEditEncoding.ErrorText = Resources.Bitte_ausfüllen;
				result = false;
			}
			if (string.IsNullOrWhiteSpace(fileBrowserControlNoLabel1.GetPath()))
			{
				fileBrowserControlNoLabel1.ErrorText = Resources.Bitte_ausfüllen;
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Setting CsvOptions to null lets the caller tell a cancel apart from a saved result.
		/// </summary>
		private void simpleButtonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			CsvOptions = null;
			Close();
		}

		/// <summary>
		/// The OK button has no DialogResult of its own. The form therefore stays open when
		/// validation fails and closes only when this sets DialogResult.
		/// </summary>
		private void simpleButtonOk_Click(object sender, EventArgs e)
		{
			if (ValidateUI())
			{
				base.DialogResult = DialogResult.OK;
				CsvOptions = FromUI();
			}
		}

		/// <summary>
		/// Index 1 always yields a tab, whatever the text box holds. Any other index uses the typed
		/// text.
		/// </summary>
		private string GetSeparator()
		{
			if (radioGroupTrennzeichen.SelectedIndex != 1)
			{
				return textEditSeparator.Text;
			}
			return "	";
		}

		private void comboBoxEditEncoding_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			// Combo items are strings, so this only applies when an Encoding object is assigned as
			// the value.
			if (e.Value is Encoding encoding)
			{
				e.DisplayText = encoding.EncodingName;
			}
		}

		/// <summary>
		/// The custom separator text box can be edited only while the first option is selected.
		/// </summary>
		private void radioGroupTrennzeichen_SelectedIndexChanged(object sender, EventArgs e)
		{
			textEditSeparator.Enabled = radioGroupTrennzeichen.SelectedIndex == 0;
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
		/// Control texts and positions come from the form's resources. OK is the AcceptButton, and
		/// Cancel is the CancelButton with its own DialogResult.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CsvExportOptionsDialog));
            this.labelControlEncoding = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExportMode = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditEncoding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditExportMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditSeparator = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxQuoteStrings = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.checkEditWithoutHeader = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlSeparator = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupTrennzeichen = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditOpenFile = new DevExpress.XtraEditors.CheckEdit();
            this.fileBrowserControlNoLabel1 = new CommonsUI.UserControls.FileBrowserControlNoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEncoding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExportMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSeparator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxQuoteStrings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWithoutHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSeparator)).BeginInit();
            this.groupControlSeparator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTrennzeichen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlEncoding
            // 
            resources.ApplyResources(this.labelControlEncoding, "labelControlEncoding");
            this.labelControlEncoding.Name = "labelControlEncoding";
            // 
            // labelControlExportMode
            // 
            resources.ApplyResources(this.labelControlExportMode, "labelControlExportMode");
            this.labelControlExportMode.Name = "labelControlExportMode";
            // 
            // comboBoxEditEncoding
            // 
            resources.ApplyResources(this.comboBoxEditEncoding, "comboBoxEditEncoding");
            this.comboBoxEditEncoding.Name = "comboBoxEditEncoding";
            this.comboBoxEditEncoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditEncoding.Properties.Buttons"))))});
            this.comboBoxEditEncoding.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditEncoding.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.comboBoxEditEncoding_CustomDisplayText);
            // 
            // comboBoxEditExportMode
            // 
            resources.ApplyResources(this.comboBoxEditExportMode, "comboBoxEditExportMode");
            this.comboBoxEditExportMode.Name = "comboBoxEditExportMode";
            this.comboBoxEditExportMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditExportMode.Properties.Buttons"))))});
            this.comboBoxEditExportMode.Properties.DropDownRows = 2;
            this.comboBoxEditExportMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditSeparator
            // 
            resources.ApplyResources(this.textEditSeparator, "textEditSeparator");
            this.textEditSeparator.Name = "textEditSeparator";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.ImageOptions.ImageKey = resources.GetString("simpleButtonOk.ImageOptions.ImageKey");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // checkBoxQuoteStrings
            // 
            resources.ApplyResources(this.checkBoxQuoteStrings, "checkBoxQuoteStrings");
            this.checkBoxQuoteStrings.Name = "checkBoxQuoteStrings";
            this.checkBoxQuoteStrings.Properties.Caption = resources.GetString("checkBoxQuoteStrings.Properties.Caption");
            this.checkBoxQuoteStrings.Properties.DisplayValueChecked = resources.GetString("checkBoxQuoteStrings.Properties.DisplayValueChecked");
            this.checkBoxQuoteStrings.Properties.DisplayValueGrayed = resources.GetString("checkBoxQuoteStrings.Properties.DisplayValueGrayed");
            this.checkBoxQuoteStrings.Properties.DisplayValueUnchecked = resources.GetString("checkBoxQuoteStrings.Properties.DisplayValueUnchecked");
            this.checkBoxQuoteStrings.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkBoxQuoteStrings.Properties.GlyphVerticalAlignment")));
            // 
            // labelControlFile
            // 
            resources.ApplyResources(this.labelControlFile, "labelControlFile");
            this.labelControlFile.Name = "labelControlFile";
            // 
            // checkEditWithoutHeader
            // 
            resources.ApplyResources(this.checkEditWithoutHeader, "checkEditWithoutHeader");
            this.checkEditWithoutHeader.Name = "checkEditWithoutHeader";
            this.checkEditWithoutHeader.Properties.Caption = resources.GetString("checkEditWithoutHeader.Properties.Caption");
            this.checkEditWithoutHeader.Properties.DisplayValueChecked = resources.GetString("checkEditWithoutHeader.Properties.DisplayValueChecked");
            this.checkEditWithoutHeader.Properties.DisplayValueGrayed = resources.GetString("checkEditWithoutHeader.Properties.DisplayValueGrayed");
            this.checkEditWithoutHeader.Properties.DisplayValueUnchecked = resources.GetString("checkEditWithoutHeader.Properties.DisplayValueUnchecked");
            this.checkEditWithoutHeader.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditWithoutHeader.Properties.GlyphVerticalAlignment")));
            // 
            // groupControlSeparator
            // 
            resources.ApplyResources(this.groupControlSeparator, "groupControlSeparator");
            this.groupControlSeparator.Controls.Add(this.radioGroupTrennzeichen);
            this.groupControlSeparator.Controls.Add(this.textEditSeparator);
            this.groupControlSeparator.Name = "groupControlSeparator";
            // 
            // radioGroupTrennzeichen
            // 
            resources.ApplyResources(this.radioGroupTrennzeichen, "radioGroupTrennzeichen");
            this.radioGroupTrennzeichen.Name = "radioGroupTrennzeichen";
            this.radioGroupTrennzeichen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupTrennzeichen.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupTrennzeichen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupTrennzeichen.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupTrennzeichen.Properties.Items"))), resources.GetString("radioGroupTrennzeichen.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupTrennzeichen.Properties.Items2"))), resources.GetString("radioGroupTrennzeichen.Properties.Items3"))});
            this.radioGroupTrennzeichen.SelectedIndexChanged += new System.EventHandler(this.radioGroupTrennzeichen_SelectedIndexChanged);
            // 
            // checkEditOpenFile
            // 
            resources.ApplyResources(this.checkEditOpenFile, "checkEditOpenFile");
            this.checkEditOpenFile.Name = "checkEditOpenFile";
            this.checkEditOpenFile.Properties.Caption = resources.GetString("checkEditOpenFile.Properties.Caption");
            this.checkEditOpenFile.Properties.DisplayValueChecked = resources.GetString("checkEditOpenFile.Properties.DisplayValueChecked");
            this.checkEditOpenFile.Properties.DisplayValueGrayed = resources.GetString("checkEditOpenFile.Properties.DisplayValueGrayed");
            this.checkEditOpenFile.Properties.DisplayValueUnchecked = resources.GetString("checkEditOpenFile.Properties.DisplayValueUnchecked");
            this.checkEditOpenFile.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditOpenFile.Properties.GlyphVerticalAlignment")));
            // 
            // fileBrowserControlNoLabel1
            // 
            resources.ApplyResources(this.fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            this.fileBrowserControlNoLabel1.ErrorText = "";
            this.fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // CsvExportOptionsDialog
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.checkEditWithoutHeader);
            this.Controls.Add(this.checkEditOpenFile);
            this.Controls.Add(this.groupControlSeparator);
            this.Controls.Add(this.checkBoxQuoteStrings);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.labelControlEncoding);
            this.Controls.Add(this.fileBrowserControlNoLabel1);
            this.Controls.Add(this.labelControlExportMode);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.comboBoxEditEncoding);
            this.Controls.Add(this.comboBoxEditExportMode);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "CsvExportOptionsDialog";
            this.Load += new System.EventHandler(this.CsvExportOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEncoding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExportMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSeparator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxQuoteStrings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWithoutHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSeparator)).EndInit();
            this.groupControlSeparator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupTrennzeichen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
