/*
 * Loads, edits and saves the salary amounts of one job position, plus its net-to-gross settings.
 * ToUI fetches all amounts for the position's key in one call and fills the editors through the
 * index map. It also shows the workload and payment count and enables the net fields from the
 * position's flag. FromUI copies the net wage type and target amount back into the position.
 * SaveModel then writes each editor's amount and saves the position. Leave handlers wrap the tab
 * order from the last editor back to the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.UserControls;

namespace SM2.Forms.Personal
{
    partial class StelleSaläreForm : ModelControlBase<PersonStelleModel>
    {
        /// <summary>
        /// Each instance resolves its own data-access objects from the container when the control
        /// is created.
        /// </summary>
        private readonly Lohnart _lohnartDao = BIZ.ioc.Bootstrapper.GetInstance<Lohnart>();
        private readonly Salaer _salaerDao = BIZ.ioc.Bootstrapper.GetInstance<Salaer>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = BIZ.ioc.Bootstrapper.GetInstance<MitarbeiterStelle>();

        /// <summary>
        /// Maps indexes 1 to 54 to the salary editors; its keys serve both as the load query and as
        /// the save keys.
        /// </summary>
        private readonly Dictionary<int, XtraUserControlSalaer> _salaerCtl;

        public StelleSaläreForm()
        {
            InitializeComponent();

            // Built after InitializeComponent, because the editor fields are still null before it
            // runs.
            _salaerCtl = new Dictionary<int, XtraUserControlSalaer>
            {
                {1, xtraUserControlSalaer001},
                {2, xtraUserControlSalaer002},
                {3, xtraUserControlSalaer003},
                {4, xtraUserControlSalaer004},
                {5, xtraUserControlSalaer005},
                {6, xtraUserControlSalaer006},
                {7, xtraUserControlSalaer007},
                {8, xtraUserControlSalaer008},
                {9, xtraUserControlSalaer009},
                {10, xtraUserControlSalaer010},
                {11, xtraUserControlSalaer011},
                {12, xtraUserControlSalaer012},
                {13, xtraUserControlSalaer013},
                {14, xtraUserControlSalaer014},
                {15, xtraUserControlSalaer015},
                {16, xtraUserControlSalaer016},
                {17, xtraUserControlSalaer017},
                {18, xtraUserControlSalaer018},
                {19, xtraUserControlSalaer019},
                {20, xtraUserControlSalaer020},
                {21, xtraUserControlSalaer021},
                {22, xtraUserControlSalaer022},
                {23, xtraUserControlSalaer023},
                {24, xtraUserControlSalaer024},
                {25, xtraUserControlSalaer025},
                {26, xtraUserControlSalaer026},
                {27, xtraUserControlSalaer027},
                {28, xtraUserControlSalaer028},
                {29, xtraUserControlSalaer029},
                {30, xtraUserControlSalaer030},
                {31, xtraUserControlSalaer031},
                {32, xtraUserControlSalaer032},
                {33, xtraUserControlSalaer033},
                {34, xtraUserControlSalaer034},
                {35, xtraUserControlSalaer035},
                {36, xtraUserControlSalaer036},
                {37, xtraUserControlSalaer037},
                {38, xtraUserControlSalaer038},
                {39, xtraUserControlSalaer039},
                {40, xtraUserControlSalaer040},
                {41, xtraUserControlSalaer041},
                {42, xtraUserControlSalaer042},
                {43, xtraUserControlSalaer043},
                {44, xtraUserControlSalaer044},
                {45, xtraUserControlSalaer045},
                {46, xtraUserControlSalaer046},
                {47, xtraUserControlSalaer047},
                {48, xtraUserControlSalaer048},
                {49, xtraUserControlSalaer049},
                {50, xtraUserControlSalaer050},
                {51, xtraUserControlSalaer051},
                {52, xtraUserControlSalaer052},
                {53, xtraUserControlSalaer053},
                {54, xtraUserControlSalaer054},
            };
        }

        public override void ToUI(PersonStelleModel model)
        {
            var stelle = model.Stelle;

            // One query for every index in the map, not one per editor.
            var data = _salaerDao.SalärData(stelle.Key_MaStelle, _salaerCtl.Keys.ToList());
            foreach (var kvp in _salaerCtl)
            {
                // All keys here are 1 to 54, so every lookup is shifted; for example, key 7 reads
                // entry 5007.
                var salKey = kvp.Key < 5000 ? kvp.Key + 5000 : kvp.Key;
                // A missing entry shows 0, so an editor never keeps the amount of a position shown
                // earlier.
                kvp.Value.Value = data.TryGetValue(salKey, out var val) ? val : 0;
            }

            spinEditStellenPensum2.EditValue = stelle.Stelle_Pensum;
            textEditAnzahlLohnZahlungen.Text = LohncodesDao.Data(Commons.LohncodePerson.AnzahlLohnzahlungen, stelle.FK_AnzLohnzahlungen);
            gridLookUpEditLOA.EditValue = stelle.nettoschluessel;
            spinEditZielBetrag.EditValue = stelle.nettobetrag;

            // Net calculation counts as on only for exactly 1; null or any other value turns it
            // off.
            var nettoCalc = stelle.nettoberechnung.HasValue && stelle.nettoberechnung.Value == 1;
            // The chained assignments enable or disable the group and both editors together.
            groupControlNettoaufrechnung.Enabled = gridLookUpEditLOA.Enabled = spinEditZielBetrag.Enabled = nettoCalc;
            // TabStop follows the same flag, so tabbing skips the net fields while they are
            // disabled.
            spinEditZielBetrag.TabStop = gridLookUpEditLOA.TabStop = nettoCalc;
        }

        protected override void AfterLoading(bool readOnly)
        {
            // Both stay disabled whatever readOnly is, since they are only shown here.
            spinEditStellenPensum2.Enabled = false;
            textEditAnzahlLohnZahlungen.Enabled = false;
        }

        public override void FromUI(PersonStelleModel model)
        {
            var stelle = model.Stelle;
            // An empty lookup yields null, which is stored as null rather than as a key.
            stelle.nettoschluessel = (int?)gridLookUpEditLOA.EditValue;
            // The spin editor's decimal value is stored as a double.
            stelle.nettobetrag = Convert.ToDouble(spinEditZielBetrag.Value);
        }

        public override void ClearFocus()
        {
            // Moves focus onto a label so that no editor stays focused.
            labelControl15.Focus();
        }

        public override void SaveModel(PersonStelleModel model)
        {
            // Every editor is saved, including those still at 0.
            foreach (var kvp in _salaerCtl)
            {
                _salaerDao.Save(model.Stelle.Key_MaStelle, kvp.Key, kvp.Value.Value);
            }

            // The position is saved after the amounts and carries the net fields that FromUI wrote
            // into it.
            _mitarbeiterStelleDao.Save(model.Stelle);
        }

        private void StelleSaläreForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so that it does not query the database.
            if (DesignMode) return;

            gridLookUpEditLOA.Properties.DataSource = _lohnartDao.Data(true);
        }

        private void gridLookUpEditLOA_CustomDisplayText_1(object sender, CustomDisplayTextEventArgs e)
        {
            // Only int keys get the wage type's name; any other value keeps its default text.
            if (e.Value != null && e.Value.GetType() == typeof(int))
            {
                e.DisplayText = Lohnart.Bezeichnung((int)e.Value, true);
            }
        }

        /// <summary>
        /// Leaving the last editor goes on to the wage type if the net group is enabled, and
        /// otherwise wraps back to the first editor.
        /// </summary>
        private void xtraUserControlSalaer054_Leave(object sender, EventArgs e)
        {
            if (!groupControlNettoaufrechnung.Enabled)    
                xtraUserControlSalaer001.Focus();
            else
                gridLookUpEditLOA.Focus();
        }

        private void spinEditZielBetrag_Leave(object sender, EventArgs e)
        {
            // Closes the tab cycle by returning to the first salary editor.
            xtraUserControlSalaer001.Focus();
        }
    }
}
