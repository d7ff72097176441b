/*
 * Wage type picker (sal_lohnarten, deleted ones left out) in a grid lookup: the value is the wage
 * type number (Key_Lohnart). Loa and GetValue read the selected number (0 = none), SetValue sets it (null
 * or 0 = none); Error shows a validation text at the editor. Editing raises OnModified.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using SM2.BIZ;

namespace SM2.UserControls
{
    /// <summary>
    /// Grid lookup for choosing a wage type. When the control loads, LoadData fills it with all
    /// sal_lohnarten rows whose deleted flag is not true, sorted by number, each shown as its
    /// number plus its name in the current language. The value is the wage type number, and Loa,
    /// GetValue and SetValue all treat 0 and null as no selection.
    /// </summary>
    public class XtraUserControlLohnart : UserControlBase
    {
        public GridLookUpEdit gridLookUpEdit1;

        public XtraUserControlLohnart()
        {
            gridLookUpEdit1 = new GridLookUpEdit { Dock = DockStyle.Fill };
            gridLookUpEdit1.Properties.ValueMember = nameof(LohnartItem.Key);
            gridLookUpEdit1.Properties.DisplayMember = nameof(LohnartItem.Text);
            gridLookUpEdit1.Modified += OnModified;
            Controls.Add(gridLookUpEdit1);
            // Data is loaded on Load rather than in the constructor, so the lookup has no data
            // source until the control loads.
            Load += (s, e) => LoadData();
        }

        /// <summary>The selected wage type number, 0 when none is selected.</summary>
        public int Loa
        {
            get => GetValue();
            set => SetValue(value == 0 ? (int?)null : value);
        }

        public string Error
        {
            get => gridLookUpEdit1.ErrorText;
            set => gridLookUpEdit1.ErrorText = value;
        }

        /// <summary>
        /// Any EditValue that is not an int, including null, reads as 0; for example, GetValue
        /// returns 0 after ResetSelections.
        /// </summary>
        public int GetValue() => gridLookUpEdit1.EditValue as int? ?? 0;

        public void SetValue(int? loa)
        {
            // Both SetValue(0) and SetValue(null) clear the selection.
            gridLookUpEdit1.EditValue = loa == 0 ? null : loa;
        }

        public void ResetSelections()
        {
            gridLookUpEdit1.EditValue = null;
        }

        private void LoadData()
        {
            if (DesignMode)
            {
                return;
            }

            var language = CultureInfoProvider.GetCurrent().Language;
            // ToList reads every row before filtering, so deleted is tested in memory, and != true
            // also keeps rows whose flag is null. Trim means a blank name leaves only the number.
            gridLookUpEdit1.Properties.DataSource = XpoDefault.Session.Query<sal_lohnarten>().ToList()
                .Where(x => x.deleted != true)
                .OrderBy(x => x.key.Key_Lohnart)
                .Select(x => new LohnartItem(x.key.Key_Lohnart, $"{x.key.Key_Lohnart} {Bezeichnung(x, language)}".Trim()))
                .ToList();
        }

        private static string Bezeichnung(sal_lohnarten loa, Language language)
        {
            // FR, IT and EN map to bezeichnung1 to bezeichnung3, and any other language maps to
            // bezeichnung0. For example, FR with a blank bezeichnung1 falls back to bezeichnung0.
            string text = language switch
            {
                Language.FR => loa.bezeichnung1,
                Language.IT => loa.bezeichnung2,
                Language.EN => loa.bezeichnung3,
                _ => loa.bezeichnung0
            };
            return string.IsNullOrWhiteSpace(text) ? loa.bezeichnung0.SecureTrim() : text.SecureTrim();
        }

        private class LohnartItem
        {
            public LohnartItem(int key, string text)
            {
                Key = key;
                Text = text;
            }

            public int Key { get; }
            public string Text { get; }
        }
    }
}
