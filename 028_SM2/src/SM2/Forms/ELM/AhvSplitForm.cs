/*
 * Lets staff edit year-scoped split records, one per employee, kept in a dictionary keyed by
 * employee proxy. The grid controller rebuilds its rows from that dictionary on every refresh.
 * Picking a year reloads the stored splits, and search replaces them with every split the service
 * finds for that year, saving them first. Edit and delete act on one row through the service and
 * then refresh. Saving requires every row to be done, and switching years with rows that are not
 * all stored asks the user to confirm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using Payroll.Model.API;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using IAhvSplit = Payroll.Model.API.IAhvSplit;

namespace SM2.Forms.ELM
{
    internal partial class AhvSplitForm : ModelControlBase<ElmModel>
    {
        private readonly AhvSplitService _ahvSplitService = Bootstrapper.GetInstance<AhvSplitService>();

        private readonly GridWithActionsController<AhvSplitView> _splitGridController;

        /// <summary>
        /// The only source for grid rows. It is replaced wholesale on year change and on a
        /// successful search, and delete removes single entries.
        /// </summary>
        private Dictionary<EmployeeEmploymentProxy, IAhvSplit> _splits = new Dictionary<EmployeeEmploymentProxy, IAhvSplit>();

        public AhvSplitForm()
        {
            InitializeComponent();
            new MouseScrollController(this);
            // Stays disabled until the year selector first reports a change.
            barButtonItemSearch.Enabled = false;
            _splitGridController = (GridWithActionsController<AhvSplitView>)new GridWithActionsController<AhvSplitView>(gridControlSplits, SessionManager.Current)
                .EditAction(barButtonItemEditSplit, DoEditSplit)
                .DeleteAction(barButtonItemDeleteSplit, DoDeleteSplit)
                .DataSourceAction(LoadSplits)
                .SearchControl(searchControlIndTab)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .Initialize();

            xtraUserControlJahrSelektion1.SelectionChangedAction(i =>
            {
                using (new WaitCursor())
                {
                    var year = Convert.ToInt32(i);

                    // Discards the previous year's entries without saving; the changing handler
                    // below is what guards against losing them.
                    _splits = _ahvSplitService.GetStoredAhvSplits(year);
                    barButtonItemSearch.Enabled = true;
                    _splitGridController.Refresh();
                }
            }).SelectionChangingAction(args =>
            {
                // An empty grid switches years without asking.
                if (_splitGridController == null || _splitGridController.GetData().IsNullOrEmpty())
                    return;
                // Setting Cancel keeps the current year only when the service reports the rows as
                // not stored and the user answers No.
                if (!_ahvSplitService.AreAhvSplitsStored(_splitGridController.GetData().ConvertAll<IAhvSplit>(x => x.Split)) && XtraMessageBox.Show(Resources.AhvSplitForm_AhvSplitForm_Nicht_alle_Aufteilungen_wurden_vervollständigt_und_gespeichert__Möchten_Sie_trotzdem_fortfahren_, Resources.AhvSplitForm_AhvSplitForm_Ungespeicherte_Aufteilungen, MessageBoxButtons.YesNo) == DialogResult.No)
                    args.Cancel = true;
            });
        }

        private List<AhvSplitView> LoadSplits()
        {
            // A null dictionary yields an empty list, so the grid never receives null.
            return _splits?.Select(s => new AhvSplitView(s.Key, s.Value)).ToList() ?? new List<AhvSplitView>();
        }

        private void DoDeleteSplit(AhvSplitView item)
        {
            new UIAction(FormUtils.MainForm, "Lösche Split", _ =>
                {
                    _ahvSplitService.Delete(item.Split);
                    // Removing the entry matters because the refresh rebuilds rows from _splits,
                    // so the deleted row would otherwise reappear.
                    _splits.Remove(item.proxy);
                }).NoWaitForm()
                .PostProcess(_ => { _splitGridController.Refresh(); })
                .Execute();
        }

        private void DoEditSplit(AhvSplitView obj)
        {
            var newSplitDialog = new AhvSplitEditDialog { Model = obj.Split };
            // Only OK saves; closing the dialog any other way leaves the row and the service
            // untouched.
            if (newSplitDialog.ShowDialog(FormUtils.MainForm) == DialogResult.OK)
            {
                _ahvSplitService.Save(newSplitDialog.Model);
                _splitGridController.Refresh();
            }
        }

        public override bool ValidateUI()
        {
            // One row whose SplitDone is false fails validation for the whole form.
            if (_splitGridController.GetData().Where(x => !x.SplitDone).ToList().IsNotNullOrEmpty())
            {
                NotificationHandler.ShowError(FormUtils.MainForm, Resources.AhvSplitForm_ValidateUI_Nicht_alle_Einträge_wurden_vollständig_erfasst);
                return false;
            }

            return true;
        }

        public override void SaveModel(ElmModel model)
        {
            // A failed validation has already shown its error, so this returns silently and writes
            // nothing.
            if (!ValidateUI()) return;

            try
            {
                _ahvSplitService.Save(_splits.Values.ToList());
            }
            catch (Exception ex)
            {
                // Save errors are shown as a message and not rethrown, so the caller cannot tell
                // that the save failed.
                NotificationHandler.ShowError(FormUtils.MainForm, ex.Message);
            }
        }

        public override void ClearFocus()
        {
            labelControlMeldeJahr.Focus();
        }


        public override void ToUI(ElmModel model)
        {
            xtraUserControlJahrSelektion1.SetJahr(Lohnlauf.Jahr);
        }

        private void AhvSplitForm_Load(object sender, EventArgs e)
        {
        }

        private void DoSearch()
        {
            if (!xtraUserControlJahrSelektion1.GetJahr().HasValue)
                return;

            new UIAction(FormUtils.MainForm, "Negativlöhe werden gesucht", (args) =>
                {
                    var year = xtraUserControlJahrSelektion1.GetJahr().Value;
                    var data = _ahvSplitService.GetAllAhvSplits(year);

                    // With no results, _splits is left as it was, so the grid keeps the previous
                    // rows.
                    if (data.IsNullOrEmpty())
                    {
                        args.Action.CloseSplash();
                        NotificationHandler.ShowInfo(FormUtils.MainForm, string.Format(Resources.AhvSplitForm_DoSearch_Keine_negativen_AHV_Löhne_im_Jahr__0__gefunden, year));
                        return;
                    }

                    // Found splits are written to the service before they replace _splits and
                    // appear in the grid.
                    _ahvSplitService.Save(data.Values.ToList());
                    _splits = data;
                })
                .NoWaitForm()
                .PostProcess(_ => { _splitGridController.Refresh(); })
                .Execute();
        }

        #region Designer

        private void barButtonItemSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoSearch();
        }

        #endregion

        /// <summary>
        /// Grid row wrapper. Name fields and Amount are copied once at construction, so later
        /// changes to the proxy are not reflected.
        /// </summary>
        internal class AhvSplitView
        {
            private readonly EmployeeEmploymentProxy _proxy;
            private readonly IAhvSplit _split;

            public AhvSplitView(EmployeeEmploymentProxy p, IAhvSplit split)
            {
                this.PersNr = p.PersNr;
                this.Lastname = p.Lastname;
                this.Firstname = p.Firstname;
                this.Amount = split?.Income;
                _proxy = p;
                _split = split;
            }

            public EmployeeEmploymentProxy proxy
            {
                get { return _proxy; }
            }

            /// <summary>
            /// An explicit cast, so a non-null IAhvSplit of another implementation throws
            /// InvalidCastException; a null split passes through as null.
            /// </summary>
            public Payroll.Model.Impl.AhvSplit Split
            {
                get { return (Payroll.Model.Impl.AhvSplit)_split; }
            }

            public string PersNr { get; set; }
            public string Lastname { get; set; }
            public string Firstname { get; set; }
            public decimal? Amount { get; set; }

            /// <summary>
            /// Done means a delivery date or at least one split item. For example, no date and an
            /// empty item list gives false, while a single item gives true.
            /// </summary>
            public bool SplitDone
            {
                get { return Split != null && (Split.Additionaldeliverydate.HasValue || Split.SplitItems.IsNotNullOrEmpty()); }
            }
        }
    }
}
