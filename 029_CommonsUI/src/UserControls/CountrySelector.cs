/*
 * Wraps a LookUpEdit that lists every country from the country list and exposes the choice either
 * as a country object or by its three-letter ISO code. The list is read once in the constructor,
 * but it becomes the editor's data source only at Load, and only outside design mode.
 */
using Commons.API.Common;

using CommonsUI.Controllers;

using DevExpress.XtraEditors.Controls;

using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.UserControls
{
    public partial class CountrySelector : UserControlBase
    {
        private readonly List<ICountry> _allCountries;
        private ICountry _country;
        private readonly MouseScrollController _mouseScrollController;

        public CountrySelector()
        {
            InitializeComponent();

            _mouseScrollController = new MouseScrollController(this);

            CountryProvider countries = new();
            _allCountries = countries.GetCountries();

            lookUpEditCountrySelector.Modified += OnModified;
        }

        /// <summary>
        /// The setter matches the code exactly against the loaded list. An unknown or null code
        /// finds nothing and clears the editor.
        /// </summary>
        public string ThreeLetterISOCode
        {
            private get => Country?.ThreeLetterISOCode;
            set => Country = _allCountries.FirstOrDefault(x => x.ThreeLetterISOCode == value);
        }

        public string ErrorText
        {
            set => lookUpEditCountrySelector.ErrorText = value;
            get => lookUpEditCountrySelector.ErrorText;
        }

        /// <summary>
        /// The getter reads the editor each time and refreshes _country from it, so the editor's
        /// value is what counts. Anything that is not an ICountry reads as null.
        /// </summary>
        public ICountry Country
        {
            get
            {
                _country = lookUpEditCountrySelector.EditValue as ICountry;
                return _country;
            }
            set
            {
                _country = value;
                lookUpEditCountrySelector.EditValue = _country;
            }
        }

        /// <summary>
        /// Shows the country's name, or blank when it has none.
        /// </summary>
        private void lookUpEditCountrySelector_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is ICountry country)
            {
                e.DisplayText = country.Name ?? "";
            }
        }

        private void CountrySelector_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                lookUpEditCountrySelector.Properties.DataSource = _allCountries;
            }
        }
    }
}
