/*
 * Dispatch step of the year-end wizard: the reports to send (VersandsModel.Reports), the employees with a
 * calculation in the year-end run (check marks choose whom to send to) and the salary-sheet remark of the
 * run, which FromUI writes back to the model.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Stepper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.UIModel.Jahresabschluss;

namespace SM2.Forms.Jahresabschluss.Controls
{
    internal class VersandControls : XtraUserControl, IStepperUserControl<JahresAbschlussModel>
    {
        private readonly LookUpEdit lookUpEditReport;
        private readonly GridControl gridControlPersonen;
        private readonly GridView gridViewPersonen;
        private readonly MemoEdit memoEditBemerkung;
        private readonly GridCheckMarksSelection<sal_mitarbeiter> _selection;
        private VersandsModel _data;

        public VersandControls()
        {
            lookUpEditReport = new LookUpEdit { Dock = DockStyle.Top, Name = "lookUpEditReport" };
            lookUpEditReport.Properties.NullText = Properties.Resources.Common_Auswertung;
            gridControlPersonen = new GridControl { Dock = DockStyle.Fill, Name = "gridControlPersonen" };
            gridViewPersonen = new GridView(gridControlPersonen) { Name = "gridViewPersonen" };
            gridControlPersonen.MainView = gridViewPersonen;
            gridViewPersonen.OptionsBehavior.Editable = false;
            foreach (var field in new[] { nameof(sal_mitarbeiter.PersNr), nameof(sal_mitarbeiter.Name), nameof(sal_mitarbeiter.Vorname) })
                gridViewPersonen.Columns.Add(new GridColumn { FieldName = field, Caption = field, Visible = true, VisibleIndex = gridViewPersonen.Columns.Count });
            memoEditBemerkung = new MemoEdit { Dock = DockStyle.Bottom, Height = 60, Name = "memoEditBemerkung" };
            Controls.Add(gridControlPersonen);
            Controls.Add(memoEditBemerkung);
            Controls.Add(lookUpEditReport);
            _selection = new GridCheckMarksSelection<sal_mitarbeiter>(gridViewPersonen);
            Name = "VersandControls";
        }

        public IStepperItem<JahresAbschlussModel> StepperItem { get; set; }

        public UserControl Content => this;

        /// <summary>The employees checked for sending.</summary>
        public List<sal_mitarbeiter> SelectedEmployees => _selection.GetSelectedObjects();

        /// <summary>The report chosen for sending.</summary>
        public ReportModel SelectedReport => lookUpEditReport.EditValue as ReportModel;

        public void ToUI(JahresAbschlussModel model)
        {
            _data = model?.VersandsModel;
            lookUpEditReport.Properties.DataSource = _data?.Reports;
            lookUpEditReport.EditValue = _data?.Reports?.Count > 0 ? _data.Reports[0] : null;
            gridControlPersonen.DataSource = _data?.PersonenList;
            _selection.SelectAll();
            memoEditBemerkung.Text = _data?.Lohnblattbemerkung;
        }

        public void FromUI(JahresAbschlussModel model)
        {
            if (model?.VersandsModel != null)
                model.VersandsModel.Lohnblattbemerkung = memoEditBemerkung.Text.SecureTrim();
        }

        public bool ValidateUI() => true;

        public void Unlock(bool unlock)
        {
            memoEditBemerkung.Properties.ReadOnly = !unlock;
            lookUpEditReport.Enabled = unlock;
        }

        public void InitAction()
        {
        }
    }
}
