/*
 * Edits one AhvSplit as either a later reporting date or a list of per-year income parts, chosen
 * by radioGroupChoice (index 0 for the date, 1 for the parts). ToUI fills the controls and picks
 * the mode from whether the model already has split items. FromUI writes back only the chosen
 * mode's field. Every read of Model runs FromUI first. Apply validates, then saves through
 * AhvSplitService, and the split grid's handlers change _model.SplitItems in place and revalidate
 * after each change.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using Payroll.Model.API;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.Forms;
using SM2.UIModel;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using SM2.BIZ.Dao;
using SM2.Properties;
using System;
using Payroll.Model;

namespace SM2.Dialogs
{
    public partial class AhvSplitEditDialog : XtraForm
    {
        /// <summary>
        /// The split being edited, shared by every handler. It is set through Model, and most
        /// members assume it is not null.
        /// </summary>
        private AhvSplit _model;
        private readonly AhvSplitService _ahvSplitService = Bootstrapper.GetInstance<AhvSplitService>();
        private readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        /// <summary>
        /// Read-only wage type list shown in the details flyout. It is filled by LoadLohnarten
        /// whenever it is refreshed.
        /// </summary>
        private readonly SimpleGridController<LohnartDetails> _lohnartGridController;
        /// <summary>
        /// Grid of split parts whose insert, edit and delete bar buttons route to DoInsertSplit,
        /// DoEditSplit and DoDeleteSplit.
        /// </summary>
        private readonly GridWithActionsController<IAhvSplitItem> _splitGridController;

        public AhvSplitEditDialog()
        {
            InitializeComponent();
            new MouseScrollController(this);
            flyoutPanelDetails.Hide();
            labelControlError.Visible = false;
            // Starts in date mode until ToUI sees existing split items.
            radioGroupChoice.SelectedIndex = 0;

            _lohnartGridController = new SimpleGridController<LohnartDetails>(gridControlDetails, SessionManager.Current)
                .DataSourceAction(LoadLohnarten)
                .Initialize(false);

            _splitGridController = (GridWithActionsController<IAhvSplitItem>)new GridWithActionsController<IAhvSplitItem>(gridControlAufteilung, SessionManager.Current)
                .InsertAction(barButtonItemAddSplit, DoInsertSplit)
                .EditAction(barButtonItemEditSplit, DoEditSplit)
                .DeleteAction(barButtonItemDeleteSplit, DoDeleteSplit)
                .DataSourceAction(LoadSplits)
                .DisableGrouping()
                .Initialize(false);
        }

        /// <summary>
        /// The getter calls FromUI, so each read copies the current control values into _model. The
        /// setter pushes the new model into the controls.
        /// </summary>
        public AhvSplit Model
        {
            get
            {
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }
    
        /// <summary>
        /// Clears the old error state, then checks only the rules of the selected mode. It returns
        /// false at the first failure and leaves labelControlError visible.
        /// </summary>
        private bool ValidateUI()
        {
            dateEditNachMeldung.ErrorText = null;
            labelControlError.Text = null;
            labelControlError.Visible = false;
            if(radioGroupChoice.SelectedIndex == 0)
            {
                if(dateEditNachMeldung.EditValue == null)
                {
                    dateEditNachMeldung.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                    labelControlError.Visible = true;
                    return false;
                }
                // Only years are compared: for a model dated in 2023, 31.12.2022 fails and
                // 01.01.2023 passes.
                if(dateEditNachMeldung.DateTime.Year < _model.Date.Year)
                {
                    dateEditNachMeldung.ErrorText = string.Format(Resources.AhvSplitFormDialog_ValidateUI_Meldedatum_muss_grösser_gleich__0__sein, Model.Date.Year);
                    labelControlError.Visible = true;
                    return false;
                }
                return true;
            }
    
            var splitItems = _splitGridController.GetData();
            if(splitItems.IsNullOrEmpty())
            {
                labelControlError.Text = Resources.AhvSplitFormDialog_ValidateUI_Keine_Aufteilung_vorhanden;
                labelControlError.Visible = true;
                return false;
            }
    
            // Only the first part in the model's year is checked for sign. Parts in other years
            // may be negative as long as the total matches.
            var currentYear = splitItems.FirstOrDefault(x => x.Date.Year == _model.Date.Year);
            if(currentYear == null)
            {
                labelControlError.Text = string.Format(Resources.AhvSplitFormDialog_ValidateUI_Das_Meldejahr__0__muss_erfasst_sein, _model.Date.Year);
                labelControlError.Visible = true;
                return false;
            }
            if(currentYear.Income < 0)
            {
                labelControlError.Text = string.Format(Resources.AhvSplitFormDialog_ValidateUI_Die_AHV_Lohn_Aufteilung_in_Meldejahr__0__muss___0_sein, _model.Date.Year);
                labelControlError.Visible = true;
                return false;
            }
    
            // The sum must equal the displayed wage exactly. For a wage of 10000, parts 6000 for
            // 2023 and 4000 for 2022 pass, while 6000 and 3999.95 fail.
            if(splitItems.Sum(x => x.Income) != spinEditAhvLohn.Value)
            {
                labelControlError.Text = string.Format(Resources.AhvSplitFormDialog_ValidateUI_Die_Summe_der_Aufteilung_muss__0__entsprechen, spinEditAhvLohn.Value);
                labelControlError.Visible = true;
                return false;
            }
    
            return true;
        }
    
        /// <summary>
        /// Only the selected mode's field is written. The other one keeps whatever value the model
        /// already had.
        /// </summary>
        private AhvSplit FromUI()
        {
            I18nUtils.SetBemerkung(_model, memoEditBemerkung.Text);
            if(radioGroupChoice.SelectedIndex == 0)
            {
                _model.Additionaldeliverydate = dateEditNachMeldung.DateTime;
            }
            else
            {
                _model.SplitItems = _splitGridController.GetData();
            }
    
            return _model;
        }
    
        private void ToUI(AhvSplit model)
        {
            if(model == null) return;
            // A non-empty split list selects split mode (1). Otherwise date mode (0) is used.
            radioGroupChoice.SelectedIndex = !(model?.SplitItems.IsNullOrEmpty() ?? false) ? 1 : 0;
            spinEditAhvLohn.EditValue = model?.Income;
            memoEditBemerkung.Text = I18nUtils.GetBemerkung(model);
            if(radioGroupChoice.SelectedIndex == 0)
            {
                // Without a stored date, this falls back to
                // Lohnlauf.Abrechnungsdatum.LastDayOfYear().
                dateEditNachMeldung.DateTime = model.Additionaldeliverydate ?? Lohnlauf.Abrechnungsdatum.LastDayOfYear();
            }
            else
            {
                _splitGridController?.Refresh();
            }
           
        }

        private void simpleButtonCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, System.EventArgs e)
        {
            // ValidateUI is passed as the action's validation step. The body assigns Model, which
            // runs ToUI, and then reads Model again for Save, which runs FromUI.
            new UIAction(FormUtils.MainForm, Resources.BurEditDialog_simpleButtonApply_Click_BUR_speichern,
                args =>
                {
                    DialogResult = DialogResult.OK;
                    Model = FromUI();
                    _ahvSplitService.Save(Model);
                })
                .NoWaitForm().Validate(args => ValidateUI()).Execute();
        }

        private void BurEditDialog_Load(object sender, System.EventArgs e)
        {
            if (DesignMode) return;
            // Reading Model here runs FromUI before ToUI, so _model must already be set before the
            // form loads.
            ToUI(Model);
        }

        private void radioGroupChoice_SelectedIndexChanged(object sender, System.EventArgs e)
        {  
            // Date mode enables only the date input. Split mode enables only the grid and its
            // toolbar.
            labelControlNachmeldung.Enabled = radioGroupChoice.SelectedIndex == 0;
            dateEditNachMeldung.Enabled = radioGroupChoice.SelectedIndex == 0;
            standaloneBarDockControl1.Enabled = radioGroupChoice.SelectedIndex != 0;
            gridControlAufteilung.Enabled = radioGroupChoice.SelectedIndex != 0;
        }

        private List<LohnartDetails> LoadLohnarten()
        {
            return GetDetails(_model);
        }

        private void labelControlDetails_Click(object sender, System.EventArgs e)
        {
            // The grid is refreshed before the flyout opens, so it shows the wage types for the
            // current _model.
            _lohnartGridController.Refresh();
            flyoutPanelDetails.ShowBeakForm();
        }

        private List<LohnartDetails> GetDetails(IAhvSplit split)
        {
            // A missing split or an employee id of 0 yields an empty list without opening a
            // session.
            if(split == null || split.FkEmployeeId == 0)
                return new List<LohnartDetails>();
            using(var session = ConnectionFactory.GetSession())
            {
                var mapping = _lohnartDao.GetAhvLohnartenMappings(session);
                // The mapping's keys are the only Lohnart ids queried. Each returned FK_Lohnart is
                // then looked up in mapping for its name, which must happen before the session is
                // disposed.
                var lohnarten = _jahrDao.GetBerechnungen(session, split.FkEmployeeId, split.Date.Year, mapping.Keys.ToList());
                if(lohnarten.IsNullOrEmpty())
                    return new List<LohnartDetails>();
                return lohnarten.ConvertAll(x => new LohnartDetails()
                        {
                            Id = x.FK_Lohnart, 
                            Name = mapping[x.FK_Lohnart],
                            Value = x.Betrag,
                            Ansatz = x.Ansatz,
                            Einheit = x.Einheit
                        }
                    );
            }
        }

        private List<IAhvSplitItem> LoadSplits()
        {
            if( _model == null || _model.SplitItems.IsNullOrEmpty())
                return new List<IAhvSplitItem>();
            // Returns the model's own list rather than a new one. The handlers below add, remove
            // and replace items in the same list the grid loads.
            return _model.SplitItems;
        }

        private IAhvSplitItem DoInsertSplit()
        {
            // The new part is linked to _model and starts with the reporting date, so its year
            // defaults to the reporting year.
            var dlg = new AhvSplitItemEditDlg() 
            {
                IsEditing = false, 
                Model = new AhvSplitItem()
                {
                    FkAhvSplit = _model, 
                    Date = _model.Date
                }
            };
            // The part is added only on OK, and cancelling returns null. ValidateUI runs so the
            // error label reflects the new total at once.
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                _model.SplitItems.Add(dlg.Model);
                ValidateUI();
                return dlg.Model;
            }
            return null;
        }
    
        private void DoDeleteSplit(IAhvSplitItem item)
        {
            _model.SplitItems.Remove(item);
            ValidateUI();
        }
    
        private void DoEditSplit(IAhvSplitItem item)
        {
            // The dialog gets the grid's item itself, not a copy.
            var dlg = new AhvSplitItemEditDlg()
            {
                IsEditing = true, 
                Model = item
            };
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                // The replacement slot is found with IndexOf on the dialog's model. If that object
                // is not in the list, nothing changes and no revalidation runs.
                var index = _model.SplitItems.IndexOf(dlg.Model);
                if(index >= 0)
                {
                    _model.SplitItems[index] = dlg.Model;
                    ValidateUI();
                }
            }
        }
    }
}
