/*
 * Presents a dropdown of countries in a DevExpress LookUpEdit and exposes the chosen one either as
 * an ICountry or by its three-letter ISO code. The country list is fetched once in the constructor
 * but is bound to the editor only in the Load handler at runtime. The editor's EditValue holds the
 * selection: the Country setter writes it, the getter reads it back, and the ISO code setter
 * routes through Country.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons.API.Common;
using CommonsUI.Controllers;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace CommonsUI.UserControls
{
  public class CountrySelector : UserControlBase
  {
    /// <summary>
    /// Fetched once per instance in the constructor and reused both as the lookup's data source and
    /// for ISO-code lookups.
    /// </summary>
    private readonly List<ICountry> _allCountries;
    /// <summary>
    /// Mirror of the editor's value, refreshed from EditValue on every read of Country.
    /// </summary>
    private ICountry _country;

    private readonly MouseScrollController _mouseScrollController;

    private IContainer components;
    private DevExpress.XtraEditors.LookUpEdit lookUpEditCountrySelector;

    public CountrySelector ()
    {
      InitializeComponent();

      _mouseScrollController = new MouseScrollController(this);

      var countryProvider = new CountryProvider();
      _allCountries = countryProvider.GetCountries();

      lookUpEditCountrySelector.Modified += OnModified;
    }

    public string ThreeLetterISOCode
    {
      private get => Country?.ThreeLetterISOCode;
      // Case-sensitive ordinal match against the cached list; a code with no match yields null,
      // which clears the selection and shows the empty NullText.
      set => Country = _allCountries.FirstOrDefault(x => x.ThreeLetterISOCode == value);
    }

    public string ErrorText
    {
      get => lookUpEditCountrySelector.ErrorText;
      set => lookUpEditCountrySelector.ErrorText = value;
    }

    public ICountry Country
    {
      get
      {
        // Read back from the editor so that a pick made by the user is returned, not just the last
        // value assigned in code; a value that is not an ICountry gives null.
        _country = lookUpEditCountrySelector.EditValue as ICountry;
        return _country;
      }
      set
      {
        _country = value;
        lookUpEditCountrySelector.EditValue = _country;
      }
    }

    private void lookUpEditCountrySelector_CustomDisplayText ( object sender, CustomDisplayTextEventArgs e )
    {
      // Values that are not ICountry, such as null, keep the default display text.
      var country = e.Value as ICountry;
      if ( country is null )
      {
        return;
      }

      e.DisplayText = country.Name ?? "";
    }

    private void CountrySelector_Load ( object sender, EventArgs e )
    {
      if ( DesignMode )
      {
        return;
      }

      // Bound only at runtime, so in the designer the list stays unbound.
      lookUpEditCountrySelector.Properties.DataSource = _allCountries;
    }

    protected override void Dispose ( bool disposing )
    {
      if ( disposing && components != null )
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent ()
    {
      lookUpEditCountrySelector = new DevExpress.XtraEditors.LookUpEdit();
      ((ISupportInitialize)lookUpEditCountrySelector.Properties).BeginInit();
      SuspendLayout();
      // 
      // lookUpEditCountrySelector
      // 
      lookUpEditCountrySelector.Dock = DockStyle.Fill;
      lookUpEditCountrySelector.Location = new Point(0, 0);
      lookUpEditCountrySelector.Margin = new Padding(0);
      lookUpEditCountrySelector.Name = "lookUpEditCountrySelector";
      lookUpEditCountrySelector.Properties.AutoHeight = false;
      lookUpEditCountrySelector.Properties.Buttons.AddRange(new EditorButton[]
      {
          new EditorButton(ButtonPredefines.Combo)
      });
      // A single visible column, with Name also set as the DisplayMember, so both the dropdown and
      // the edit box show country names; CustomDisplayText also maps a null Name to an empty
      // string.
      lookUpEditCountrySelector.Properties.Columns.AddRange(new LookUpColumnInfo[]
      {
          new LookUpColumnInfo("Name", "Name", 26, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default)
      });
      lookUpEditCountrySelector.Properties.DisplayMember = "Name";
      lookUpEditCountrySelector.Properties.NullText = "";
      lookUpEditCountrySelector.Properties.SearchMode = SearchMode.AutoComplete;
      lookUpEditCountrySelector.Properties.ShowFooter = false;
      lookUpEditCountrySelector.Properties.ShowHeader = false;
      lookUpEditCountrySelector.Properties.ShowLines = false;
      lookUpEditCountrySelector.Properties.TextEditStyle = TextEditStyles.Standard;
      lookUpEditCountrySelector.Size = new Size(247, 34);
      lookUpEditCountrySelector.TabIndex = 0;
      lookUpEditCountrySelector.CustomDisplayText += lookUpEditCountrySelector_CustomDisplayText;
      // 
      // CountrySelector
      // 
      AutoScaleDimensions = new SizeF(8F, 19F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(lookUpEditCountrySelector);
      Margin = new Padding(0);
      Name = "CountrySelector";
      Size = new Size(247, 34);
      Load += CountrySelector_Load;
      ((ISupportInitialize)lookUpEditCountrySelector.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
