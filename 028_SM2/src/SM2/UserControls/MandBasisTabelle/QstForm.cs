/*
 * Shows the history entries of an insurance model in a lookup and lists the data rows of the
 * selected entry in a read-only grid run by a GridWithActionsController. ToUI stores the model,
 * fills and selects a history, then refreshes the grid, whose data source reads the currently
 * selected history. Add, edit and delete are enabled only while the selected history is the latest
 * timeline, and the edit dialog unlocks each field by the archived flag, the row's write
 * protection and a calculation check. The controller is created in the Load handler, so ToUI and
 * the lookup handlers need Load to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using Commons;
using Commons.Exceptions;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.Dialogs.MandBasisTabelle;
using VersDataEditDialog = SM2.Dialogs.MandBasisTabelle.VersDataEditDialog;
using SM2.Dialogs;


namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class QstForm : VersicherungControlBase
    {
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();
        private readonly VersicherungInfoHelper _versicherungInfoHelper = Bootstrapper.GetInstance<VersicherungInfoHelper>();
        private GridWithActionsController<FirmaVersicherungData> _gridControllerVersData;
        /// <summary>
        /// Indices into the data source list, not visible row positions; index 0 is the first item
        /// returned by the DAO, and it blocks description edits, limits value edits and disables
        /// delete.
        /// </summary>
        private readonly List<int> _writeProtectedRows = new List<int> { 0 };//allways write protected first line
        private VersicherungModel _model;

        public QstForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The history is selected before the refresh, because the grid's data source reads the
        /// lookup's current value.
        /// </summary>
        public override void ToUI(VersicherungModel model)
        {
            _model = model;
            
            LoadAndSelectHistory(_model);
            
            _gridControllerVersData.Refresh();
            
        }

        /// <summary>
        /// Edit and delete are switched off after the reload, so they stay disabled until the
        /// focused-row action runs again and re-enables them.
        /// </summary>
        private void lookUpEditHistory_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditHistory.EditValue is VersHistory)
            {
                _gridControllerVersData.Refresh();
                barButtonItemDeleteVersData.Enabled = false;
                barButtonItemEditVersData.Enabled = false;
            }
        }

        private VersHistory GetSelectedVersHistory()
        {
            return lookUpEditHistory.EditValue as VersHistory;
        }

        /// <summary>
        /// The display text is only the start date in dd.MM.yyyy form; the tooltip adds the trimmed
        /// remark after " - " when one exists, and it is set on the editor itself, so it follows
        /// whichever value was formatted last.
        /// </summary>
        private void lookUpEditHistory_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is VersHistory hist)
            {
                var text = $"{hist.Von:dd.MM.yyyy}";
                e.DisplayText = text;
                var tooltip = text;
                if (!string.IsNullOrEmpty(hist.Bemerkung))
                {
                    tooltip = $"{tooltip} - {hist.Bemerkung.SecureTrim()}";
                }

                lookUpEditHistory.ToolTip = tooltip;
            }
        }

        /// <summary>
        /// A confirmed dialog reloads the whole list and reapplies the date rule, so the selection
        /// can move away from the entry that was selected before.
        /// </summary>
        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            var dialog = new VersHistoryListEditDialog {SelectedHistory = GetSelectedVersHistory()};

            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                LoadAndSelectHistory(_model);
            }
        }

        /// <summary>
        /// With no history selected an empty list is returned, so the grid shows no rows.
        /// </summary>
        private List<FirmaVersicherungData> LoadVersData()
        {
            var hist = GetSelectedVersHistory();

            if (hist != null)
            {
                return _firmaVersicherungDao.GetData(hist.Id);
            }

            return new List<FirmaVersicherungData>();
        }

        /// <summary>
        /// The focused row handle is mapped to its data source index, so protection follows the
        /// underlying list item.
        /// </summary>
        private bool IsWriteProtected()
        {
            var dataSourceRowIndex = gridViewVersData.GetDataSourceRowIndex(gridViewVersData.FocusedRowHandle);
            return _writeProtectedRows.Contains(dataSourceRowIndex);
        }

        /// <summary>
        /// The enabled state set by the focused-row action also gates this path, so edits are
        /// refused when the button is off; each field's editability is decided before the dialog
        /// opens, and save errors are rethrown as ManagedException carrying the original message.
        /// </summary>
        private void DoEditVersData(FirmaVersicherungData data)
        {
            if (!barButtonItemEditVersData.Enabled)
            {
                return;
            }

            var hist = GetSelectedVersHistory();
            var isLatestTimeline = hist.IsLatestTimeLine();

            var dialog = new VersDataEditDialog
            {
                Data = new VersDataOptions
                {
                    Data = data,
                    IsDescriptionEditable = IsDescriptionEditable(isLatestTimeline, hist, data),
                    IsCommentEditable = IsCommentEditable(data),
                    IsValueEditable = IsValueEditable(isLatestTimeline, hist, data),
                }
            };
            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dialog.Data.Data);
                }
                catch (Exception e)
                {
                    throw new ManagedException(
                        string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_,
                            e.Message));
                }
            }
        }

        /// <summary>
        /// The new row gets its key from the DAO for the selected history and is linked to that
        /// history's Id; all fields are editable, and the created object is returned whether or not
        /// the dialog was confirmed.
        /// </summary>
        private FirmaVersicherungData DoInsertVersData()
        {
            if (!barButtonItemAddVersData.Enabled)
            {
                return null;
            }

            var hist = GetSelectedVersHistory();

            var versKey = _firmaVersicherungDao.GetNextKey(hist);

            var data = new FirmaVersicherungData {Id = versKey, FkVersicherungenHist = hist.Id};

            var dialog = new VersDataEditDialog
            {
                Data = new VersDataOptions
                {
                    Data = data,
                    IsDescriptionEditable = true,
                    IsCommentEditable = true,
                    IsValueEditable = true,
                }
            };
            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                try
                {
                    _firmaVersicherungDao.Save(dialog.Data.Data);
                }
                catch (Exception e)
                {
                    throw new ManagedException(
                        string.Format(Resources.AhvForm_DoEditVersData_Fehler_beim_speichern__0_,
                            e.Message));
                }
            }

            return data;
        }

        /// <summary>
        /// True only for a non-archived row of the latest timeline whose focused data source index
        /// is not write protected.
        /// </summary>
        private bool IsDescriptionEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }

            return (!data.Archived) && !IsWriteProtected();
        }

        /// <summary>
        /// Depends only on the archived flag, not on timeline or write protection.
        /// </summary>
        private bool IsCommentEditable(FirmaVersicherungData data)
        {
            return !data.Archived;
        }

        /// <summary>
        /// Traced order: older timeline or archived gives false; an unprotected row gives true; a
        /// protected row gives true unless the calculation check holds, and then only when Wert
        /// equals 0, so a protected row with Wert 5 during calculation gives false.
        /// </summary>
        private bool IsValueEditable(bool isLatestTimeline, VersHistory hist, FirmaVersicherungData data)
        {
            if (!isLatestTimeline)
            {
                return false;
            }

            if (data.Archived)
            {
                return false;
            }

            if (!IsWriteProtected())
            {
                return true;
            }


            if (_versicherungInfoHelper.IsPGInCalculation(_model, _gridControllerVersData.GetSelected(), GetSelectedVersHistory()))
            {
                return data.Wert.Equals(0);
            }

            return true;
        }


        /// <summary>
        /// Delete errors are rethrown as ManagedException with the original message.
        /// </summary>
        private void DoDeleteVersData(FirmaVersicherungData toDelete)
        {
            try
            {
                _firmaVersicherungDao.Delete(toDelete);
            }
            catch (Exception e)
            {
                throw new ManagedException(string.Format(Resources.Fehler_beim_löschen__0_, e.Message));
            }
        }

        /// <summary>
        /// Nothing is wired in the designer; at run time the controller links the bar buttons and
        /// refresh and column buttons to the handlers here, and the focused-row action sets add by
        /// timeline alone, edit also by a valid row, and delete further by write protection and the
        /// archived flag.
        /// </summary>
        private void AhvForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _gridControllerVersData = (GridWithActionsController<FirmaVersicherungData>) new GridWithActionsController<FirmaVersicherungData>(gridControlVersData, SessionManager.Current.LoggedInUser.Loginname)
            .InsertAction(barButtonItemAddVersData, DoInsertVersData)
            .EditAction(barButtonItemEditVersData, DoEditVersData)
            .DeleteAction(barButtonItemDeleteVersData, DoDeleteVersData)
            .RefreshButton(simpleButtonRefreshVersData)
            .CustomizeColumnsButton(simpleButtonAddColVersData)
            .DataSourceAction(LoadVersData)
            .FocusedRowChangedAction((i, data) =>
            {
                var valid = gridViewVersData.IsValidRowHandle(i);
                var isLatestTimeLine = GetSelectedVersHistory().IsLatestTimeLine();
                barButtonItemDeleteVersData.Enabled = valid && !IsWriteProtected() && isLatestTimeLine && !data.Archived;
                barButtonItemEditVersData.Enabled = valid && isLatestTimeLine;
                barButtonItemAddVersData.Enabled = isLatestTimeLine;
            })
            .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nKommentar())
            .Initialize();
        }

        /// <summary>
        /// Selects the history with the latest start not after now; for histories starting last
        /// year, this year and next year, this year's wins. If all start in the future, the first
        /// entry as returned is used, and an empty list leaves the value null.
        /// </summary>
        private void LoadAndSelectHistory(VersicherungModel model)
        {
            var hists = _versicherungsHistory.GetData(model.Id);

            lookUpEditHistory.Properties.BeginUpdate();
            lookUpEditHistory.Properties.DataSource = hists;
            lookUpEditHistory.Properties.EndUpdate();

            var isHist = hists.FirstOrDefault();
            var relevantHist = hists.Where(i => DateTime.Now >= i.Von).OrderByDescending(x => x.Von).ToList();
            if (relevantHist.IsNotNullOrEmpty())
            {
                isHist = relevantHist.FirstOrDefault();
            }

            lookUpEditHistory.EditValue = isHist;
        }
    }
}
