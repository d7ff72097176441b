/*
 * Shows and edits the salary page of a job record: 54 numeric editors and 54 editable captions,
 * plus read-only workload and payment-count fields and a net-calculation group. ToUI reads the
 * model's Stelle into the controls, FromUI copies only the net key and amount back, and SaveModel
 * writes every salary editor and then the Stelle itself. The two dictionaries built in the
 * constructor share the indices 1 to 54, and every load and save loop runs over them. The Load
 * handler fills the wage-type lookup once, and OnActivated shows or hides the caption edit
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Model;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;
using SM2.UIModel;

namespace SM2.Forms.Personal
{
    internal partial class StelleSaläreForm2 : ModelControlBase<PersonStelleModel>
    {
        private readonly Feldbez _feldBezDao = Bootstrapper.GetInstance<Feldbez>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly Salaer _salaerDao = Bootstrapper.GetInstance<Salaer>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        /// <summary>
        /// Maps field index 1 to 54 to its value editor, so load and save loop over this map
        /// instead of naming each control.
        /// </summary>
        private readonly Dictionary<int, SpinEdit> _valueControls;
        /// <summary>
        /// Uses the same indices as _valueControls, so index n pairs caption n with editor n.
        /// </summary>
        private readonly Dictionary<int, EditableLabelControl> _labelControls;

        public StelleSaläreForm2()
        {
            InitializeComponent();
            // Built after InitializeComponent, because before it runs the designer fields are
            // still null.
            _valueControls = new Dictionary<int, SpinEdit>
            {
                { 1, spinEdit1 }, { 2, spinEdit2 }, { 3, spinEdit3 }, { 4, spinEdit4 }, { 5, spinEdit5 },
                { 6, spinEdit6 }, { 7, spinEdit7 }, { 8, spinEdit8 }, { 9, spinEdit9 }, { 10, spinEdit10 },
                { 11, spinEdit11 }, { 12, spinEdit12 }, { 13, spinEdit13 }, { 14, spinEdit14 }, { 15, spinEdit15 },
                { 16, spinEdit16 }, { 17, spinEdit17 }, { 18, spinEdit18 }, { 19, spinEdit19 }, { 20, spinEdit20 },
                { 21, spinEdit21 }, { 22, spinEdit22 }, { 23, spinEdit23 }, { 24, spinEdit24 }, { 25, spinEdit25 },
                { 26, spinEdit26 }, { 27, spinEdit27 }, { 28, spinEdit28 }, { 29, spinEdit29 }, { 30, spinEdit30 },
                { 31, spinEdit31 }, { 32, spinEdit32 }, { 33, spinEdit33 }, { 34, spinEdit34 }, { 35, spinEdit35 },
                { 36, spinEdit36 }, { 37, spinEdit37 }, { 38, spinEdit38 }, { 39, spinEdit39 }, { 40, spinEdit40 },
                { 41, spinEdit41 }, { 42, spinEdit42 }, { 43, spinEdit43 }, { 44, spinEdit44 }, { 45, spinEdit45 },
                { 46, spinEdit46 }, { 47, spinEdit47 }, { 48, spinEdit48 }, { 49, spinEdit49 }, { 50, spinEdit50 },
                { 51, spinEdit51 }, { 52, spinEdit52 }, { 53, spinEdit53 }, { 54, spinEdit54 }
            };

            _labelControls = new Dictionary<int, EditableLabelControl>
            {
                { 1, editableLabelControl1 }, { 2, editableLabelControl2 }, { 3, editableLabelControl3 }, { 4, editableLabelControl4 },
                { 5, editableLabelControl5 }, { 6, editableLabelControl6 }, { 7, editableLabelControl7 }, { 8, editableLabelControl8 },
                { 9, editableLabelControl9 }, { 10, editableLabelControl10 }, { 11, editableLabelControl11 }, { 12, editableLabelControl12 },
                { 13, editableLabelControl13 }, { 14, editableLabelControl14 }, { 15, editableLabelControl15 }, { 16, editableLabelControl16 },
                { 17, editableLabelControl17 }, { 18, editableLabelControl18 }, { 19, editableLabelControl19 }, { 20, editableLabelControl20 },
                { 21, editableLabelControl21 }, { 22, editableLabelControl22 }, { 23, editableLabelControl23 }, { 24, editableLabelControl24 },
                { 25, editableLabelControl25 }, { 26, editableLabelControl26 }, { 27, editableLabelControl27 }, { 28, editableLabelControl28 },
                { 29, editableLabelControl29 }, { 30, editableLabelControl30 }, { 31, editableLabelControl31 }, { 32, editableLabelControl32 },
                { 33, editableLabelControl33 }, { 34, editableLabelControl34 }, { 35, editableLabelControl35 }, { 36, editableLabelControl36 },
                { 37, editableLabelControl37 }, { 38, editableLabelControl38 }, { 39, editableLabelControl39 }, { 40, editableLabelControl40 },
                { 41, editableLabelControl41 }, { 42, editableLabelControl42 }, { 43, editableLabelControl43 }, { 44, editableLabelControl44 },
                { 45, editableLabelControl45 }, { 46, editableLabelControl46 }, { 47, editableLabelControl47 }, { 48, editableLabelControl48 },
                { 49, editableLabelControl49 }, { 50, editableLabelControl50 }, { 51, editableLabelControl51 }, { 52, editableLabelControl52 },
                { 53, editableLabelControl53 }, { 54, editableLabelControl54 }
            };
        }

        public override void ToUI(PersonStelleModel model)
        {
            var stelleStruct = model.Stelle;
            // Passes the plain indices 1 to 54 to the DAO, while the returned map is read with
            // 5000-offset keys below.
            var salärenList = _salaerDao.SalärData(stelleStruct.Key_MaStelle, _valueControls.Keys.ToList());

            foreach (var val in _valueControls)
            {
                // Index 3, for example, is looked up as key 5003.
                var key = 5000 + val.Key;

                // A field with no stored entry is shown as 0, so an editor never keeps a value
                // from a previously loaded record.
                if (!salärenList.TryGetValue(key, out var valWertSalär))
                {
                    valWertSalär = 0;
                }

                val.Value.Value = Convert.ToDecimal(valWertSalär);
            }

            // ToDictionary throws on a repeated FeldNr. The tooltip shows FeldNr minus 2600, so
            // FeldNr 2603 is shown as number 3.
            var customLabels = _feldBezDao.GetCustomSalaryLabels()
                .ConvertAll(x => new CustomLabel()
                {
                    Index = x.FeldNr,
                    Label = x.GetBezeichnung(),
                    Tooltip = string.Format(
                        Resources.XtraUserControlSalaer_XtraUserControlSalaer_Load_Salärfeld_Nr___0_,
                        x.FeldNr - 2600)
                }).ToDictionary(x => x.Index, y => y);

            foreach (var label in _labelControls)
            {
                // Caption index 3 matches FeldNr 2603. Captions with no match keep whatever
                // CustomLabel they already hold.
                var key = 2600 + label.Key;

                if (customLabels.TryGetValue(key, out var lbl))
                {
                    label.Value.CustomLabel = lbl;
                }
            }

            // Update runs for every caption, including those that received no custom label in the
            // loop above.
            _labelControls.Values.ForEach(x => x.Update());
            spinEditStellenPensum2.EditValue = stelleStruct.Stelle_Pensum;
            textEditAnzahlLohnZahlungen.Text = LohncodesDao.Data(LohncodePerson.ANZAHLLOHNZAHLUNGEN, stelleStruct.FK_AnzLohnzahlungen);
            gridLookUpEditLOA.EditValue = stelleStruct.nettoschluessel;
            spinEditZielBetrag.EditValue = stelleStruct.nettobetrag;
            // Only the value 1 turns net calculation on. Any other value disables the group, the
            // lookup and the target amount, and also takes them out of the tab order.
            var nettoberechnung = stelleStruct.nettoberechnung == 1;
            groupControlNettoaufrechnung.Enabled = gridLookUpEditLOA.Enabled = spinEditZielBetrag.Enabled = nettoberechnung;
            gridLookUpEditLOA.TabStop = spinEditZielBetrag.TabStop = nettoberechnung;
        }

        /// <summary>
        /// Edit buttons appear only for an admin or sysadmin user, and only when the context allows
        /// editing custom labels.
        /// </summary>
        public override void OnActivated(ClientAppCtx context)
        {
            // Convert.ToBoolean of null returns false, so a missing session or user hides the
            // buttons instead of throwing.
            var showEditButton = (Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsAdmin)
                                 || Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsSysAdmin))
                                 && context.AllowEditCustomLabels;

            _labelControls.Values.ForEach(x => x.ShowEditButton(showEditButton));

            // The six group captions are not in _labelControls, so each gets the same flag through
            // its own call.
            xtraUserControlGroupBez1.ShowEditButton(showEditButton);
            xtraUserControlGroupBez2.ShowEditButton(showEditButton);
            xtraUserControlGroupBez3.ShowEditButton(showEditButton);
            xtraUserControlGroupBez4.ShowEditButton(showEditButton);
            xtraUserControlGroupBez5.ShowEditButton(showEditButton);
            xtraUserControlGroupBez6.ShowEditButton(showEditButton);
        }

        /// <summary>
        /// Ignores readOnly. The workload and payment-count fields stay disabled in every mode
        /// because they are display-only here.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            spinEditStellenPensum2.Enabled = false;
            textEditAnzahlLohnZahlungen.Enabled = false;
        }

        /// <summary>
        /// Only the net key and net amount are copied back. Salary values go straight from the
        /// editors to the DAO in SaveModel.
        /// </summary>
        public override void FromUI(PersonStelleModel model)
        {
            var stelleStruct = model.Stelle;
            // The lookup's ValueMember is key.Key_Lohnart, so EditValue holds the wage-type key
            // and not the row object.
            stelleStruct.nettoschluessel = (int?)gridLookUpEditLOA.EditValue;
            stelleStruct.nettobetrag = Convert.ToDouble(spinEditZielBetrag.Value);
        }

        public override void ClearFocus()
        {
            // Moves focus to a plain label so that no editor keeps the focus.
            labelControl15.Focus();
        }

        public override void SaveModel(PersonStelleModel model)
        {
            // Every one of the 54 fields is saved, zeros included, and each call passes the plain
            // index 1 to 54 rather than the 5000-offset key used when loading.
            foreach (var val in _valueControls)
            {
                _salaerDao.Save(model.Stelle.Key_MaStelle, val.Key, Convert.ToDouble(val.Value.Value), null);
            }

            // The Stelle is saved after the salary fields, carrying the net values set by FromUI.
            _mitarbeiterStelleDao.Save(model.Stelle);
        }

        private void StelleSaläreForm_Load(object sender, EventArgs e)
        {
            // Skips the DAO call while the form is open in the designer.
            if (DesignMode)
            {
                return;
            }

            gridLookUpEditLOA.Properties.DataSource = _lohnartDao.Data(true);
        }

        private void gridLookUpEditLOA_CustomDisplayText_1(object sender, CustomDisplayTextEventArgs e)
        {
            // Only int values are replaced with the wage-type name. Any other value, null
            // included, keeps the editor's default text.
            if (e.Value != null && e.Value.GetType() == typeof(int))
            {
                e.DisplayText = Lohnart.Bezeichnung((int)e.Value);
            }
        }
    }
}
