/*
 * Lists wage types (Lohnarten) in a searchable grid, shows the focused row's memo and internal
 * notes as read-only rich text, and opens MainLohnartenForm pages to edit, add or copy entries. On
 * Load, a SimpleGridController is built that takes its rows from LoadLohnarten and reports row
 * focus, double clicks and cell display back to this form. Focusing a row stores it in _selected,
 * which the add, copy, delete and preview code all read. The four toolbar buttons are shown only
 * to admins and stay disabled until a row has been focused. Delete runs three DAO deletes in one
 * transaction, while copy saves the new wage type and copies its dependent data without one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit.Layout;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using Commons.API.i18n;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Util;
using SM2.BIZ.ioc;
using SM2.Forms.Main;
using static SM2.Forms.Main.MainFormPageController;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.Lohnarten
{
    internal partial class LohnartenSearchForm : DevExpress.XtraEditors.XtraForm, IMdiFormItem
    {
        /// <summary>
        /// Set on each focus change and replaced by the new model after a copy; add, copy, delete
        /// and the previews read it, so they depend on a row having been focused first.
        /// </summary>
        private LohnartModel _selected;
        private readonly LohnartIndivBasen _lohnartIndivBasenDao = Bootstrapper.GetInstance<LohnartIndivBasen>();
        private readonly LA_Loa _laLoaDao = Bootstrapper.GetInstance<LA_Loa>();
        private readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        /// <summary>
        /// Only the same-tab edit path assigns this, so only that page follows later grid selection
        /// changes.
        /// </summary>
        private MainLohnartenForm _linkedForm;
        /// <summary>
        /// Created in LohnartenSearchForm_Load; the Activated and checkbox handlers call Refresh on
        /// it, so they rely on Load having run first.
        /// </summary>
        private SimpleGridController<LohnartModel> _gridController;
        private readonly MouseScrollController _mouseController;

        public LohnartenSearchForm()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Visibility is settled here once per form instance. The Enabled flags below are
            // separate and change with grid focus.
            ApplyAccessRights();

            barButtonItemEdit.Enabled = false;
            barButtonItemDelete.Enabled = false;
            barButtonItemAdd.Enabled = false;
            barButtonItemCopy.Enabled = false;
        }

        public void OnActivated(ClientAppCtx context)
        {
            // Builds the page header from the form's caption, the master data navigation title and
            // the form icon.
            this.pageTitleControl1.Title(this.Text).ContextTitle(Properties.Resources.Navigation_Stammdaten).Image(this.IconOptions.SvgImage).Decorate();
        }

        #region implement interface

        /// <summary>
        /// Most IMdiFormItem members are inert here. The form holds no editable data of its own, so
        /// save, load, undo, delete and new do nothing, validation always passes and IsDirty is
        /// always false.
        /// </summary>
        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl
        {
            get { return null; }
        }

        public object CurrentControl
        {
            get { return null; }
        }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// The action is ignored because this form never becomes dirty; returning this keeps fluent
        /// call chains working.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }

        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.LohnartenSearchForm;

        public void SaveData()
        {
        }

        public void LoadData()
        {
        }

        public void UndoData()
        {
        }

        public void DeleteData()
        {
        }

        public bool ValidateData()
        {
            return true;
        }

        public void NewData()
        {
        }

        public XtraForm Form => this;

        public bool IsDirty => false;

        #endregion
        private void ApplyAccessRights()
        {
            // Admins and sysadmins both count. Everyone else never sees the edit, copy, add or
            // delete buttons.
            var isAdmin = SessionManager.Current.LoggedInUser.IsAdmin || SessionManager.Current.LoggedInUser.IsSysAdmin;
            this.barButtonItemEdit.Visibility = isAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barButtonItemCopy.Visibility = isAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barButtonItemAdd.Visibility = isAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.barButtonItemDelete.Visibility = isAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        #region Methods

        private List<LohnartModel> LoadLohnarten()
        {
            // The checkbox state is passed straight to GetAll, so toggling checkEditAktive changes
            // the query on the next refresh.
            return _lohnartDao.GetAll(checkEditAktive.Checked).ToList();
        }

        /// <summary>
        /// With "open in same tab" checked, Show is used and the resulting page is kept in
        /// _linkedForm. Otherwise ShowNew opens a separate page that is not tracked. In both cases
        /// PostProcess refreshes the grid afterwards.
        /// </summary>
        private void DoEditLohnart(LohnartModel model)
        {
            new UIAction(FormUtils.MainForm, Properties.Resources.Allgemein_Lohnart_wird_geladen, args =>
            {
                if (checkEditOpenInSameTab.Checked)
                {
                    FormUtils.MainForm.MainFormPageController.Show<MainLohnartenForm>(MainFormPageController.MDIPages.MainLohnartenForm, f =>
                    {
                        // The caption joins the key and the localized description with a space,
                        // for example LoaKey 1000 with description "X" gives "1000 X".
                        f.Text = string.Format("{0} {1}", model.LoaKey, I18nUtils.GetBezeichnung(model));
                        f.Model = model;
                        _linkedForm = f;
                    });
                }
                else
                {
                    FormUtils.MainForm.MainFormPageController.ShowNew<MainLohnartenForm>(MainFormPageController.MDIPages.MainLohnartenForm, f =>
                    {
                        f.Text = string.Format("{0} {1}", model.LoaKey, I18nUtils.GetBezeichnung(model));
                        f.Model = model;
                    });
                }
                
            })
            .PostProcess(a =>
            {
                _gridController.Refresh();
            }).Execute();
        }

        private void LoadModelData()
        {
            // The previews are cleared before the null check, so with no selection both panes stay
            // empty instead of showing the previous row.
            richEditControlPreview.RtfText = null;
            richEditControlPreviewInterneNotizen.RtfText = null;

            if (_selected == null)
            {
                return;
            }

            barButtonItemEdit.Enabled = true;
            // This runs after FocusedRowChangedAction has enabled every button, so it narrows
            // delete back to non-standard rows only.
            barButtonItemDelete.Enabled = !_selected.Standard;
          
            richEditControlPreview.RtfText = I18nUtils.GetMemo(_selected);
            richEditControlPreviewInterneNotizen.RtfText = I18nUtils.GetMemoIntern(_selected);
        }

        private void DoRemoveLohnart()
        {
            try
            {
                if (_selected == null)
                {
                    return;
                }

                // Deletion is refused while either usage check reports the key as in use. Both
                // checks are called with null as their second argument.
                if (Jahr.IstLoaInVerwendung(_selected.Key_Lohnart, null) || BIZ.Vorerfassung.IstLoaInVerwendung(_selected.Key_Lohnart, null))
                {
                    NotificationHandler.ShowWarning(this,
                        Resources
                            .XtraFormLohnart_MainForm_DeleteClicked_Lohnart_ist_verwendet_und_kann_nicht_gelöscht_werden);
                    return;
                }

                var dr = XtraMessageBox.Show(Resources.General_Sind_Sie_sicher,
                    Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Anything other than an explicit Yes cancels the deletion, including closing the
                // dialog.
                if (dr != DialogResult.Yes)
                {
                    return;
                }

                // All three deletes for the key run in one transaction: individual bases first,
                // then LA_Loa entries, then the Lohnart row itself. The error callback shows the
                // same "in use" message as the pre-check.
                BizHelper.ExecuteInOneTransaction(() =>
                {
                    _lohnartIndivBasenDao.Delete(_selected.Key_Lohnart);
                    _laLoaDao.Delete(_selected.Key_Lohnart);
                    _lohnartDao.Delete(_selected.Key_Lohnart);
                }, ex =>
                {
                    NotificationHandler.ShowError(this,
                        Resources
                            .XtraFormLohnart_MainForm_DeleteClicked_Lohnart_ist_verwendet_und_kann_nicht_gelöscht_werden);
                }, false);

                // The grid is reloaded after the transaction call returns, whether the delete
                // succeeded or the error callback ran.
                _gridController.Refresh();
            }
            catch (Exception ex)
            {
                // Any other exception is reported with its message inserted into the formatted
                // text.
                NotificationHandler.ShowError(this,
                    string.Format(
                        Resources
                            .XtraFormLohnart_MainForm_DeleteClicked_Kann_nicht_gelöscht_werde___0_,
                        ex.Message));
            }
        }

        
        /// <summary>
        /// The new key is derived from the focused row's key through GetNeueLoa. The model is only
        /// handed to the editor page and is not saved here. OriginalKey is -1 here, whereas the
        /// copy path sets it to the new key.
        /// </summary>
        private void DoAddLohnart()
        {
            var newModel = new LohnartModel
            {
                Key_Lohnart = Lohnart.GetNeueLoa(_selected.Key_Lohnart),
                OriginalKey = -1, Standard = false,
                Bezeichnung0 = Resources.XtraFormLohnart_NeueLohnart,
                Bezeichnung1 = Resources.XtraFormLohnart_NeueLohnart,
                Bezeichnung2 = Resources.XtraFormLohnart_NeueLohnart,
                Bezeichnung3 = Resources.XtraFormLohnart_NeueLohnart
            };

            new UIAction(FormUtils.MainForm, Properties.Resources.Allgemein_Lohnart_wird_geladen, args =>
            {
                FormUtils.MainForm.MainFormPageController.ShowNew<MainLohnartenForm>(MainFormPageController.MDIPages.MainLohnartenForm, f =>
                {
                    f.Text = string.Format("{0} {1}", newModel.Key_Lohnart, I18nUtils.GetBezeichnung(newModel));
                    f.Model = newModel;
                });
            })
            .PostProcess(a =>
            {
                _gridController.Refresh();
            }).Execute();
        }

        #endregion

        #region Events

        /// <summary>
        /// Reloads through LoadLohnarten, which reads this checkbox, so the grid switches between
        /// the two GetAll variants.
        /// </summary>
        private void checkEditAktive_CheckedChanged(object sender, EventArgs e)
        {
            _gridController.Refresh();
        }

        private void LohnartenSearchForm_Activated(object sender, EventArgs e)
        {
            // Without a session there is no user to load data for, so the refresh is skipped.
            if (SessionManager.Current == null)
            {
                return;
            }
            // Reloads on every activation, so changes saved in other pages appear when the user
            // returns to this tab.
            _gridController.Refresh();
        }

        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoAddLohnart();
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The row comes from the grid controller's selection rather than from _selected.
            DoEditLohnart(_gridController.GetSelected());
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoRemoveLohnart();
        }

        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The copy is saved right away, unlike add: the Lohnart row is saved first, then the
            // individual bases and LA_Loa data are copied from the old key to the new one.
            new UIAction(FormUtils.MainForm, Properties.Resources.Allgemein_Lohnart_wird_geladen, args =>
            {
                var suffix = Properties.Resources.Allgemein_Suffix_Kopie;
                var neueLoa = Lohnart.GetNeueLoa(_selected.Key_Lohnart);
                var newModel = new LohnartModel(_selected)
                {
                    Standard = false,
                    Key_Lohnart = neueLoa,
                    OriginalKey = neueLoa,
                    Bezeichnung0 = Commons.Utils.ConcatSuffixWithMaxLength(_selected.Bezeichnung0, suffix, 50),
                    Bezeichnung1 = Commons.Utils.ConcatSuffixWithMaxLength(_selected.Bezeichnung1, suffix, 50),
                    Bezeichnung2 = Commons.Utils.ConcatSuffixWithMaxLength(_selected.Bezeichnung2, suffix, 50),
                    Bezeichnung3 = Commons.Utils.ConcatSuffixWithMaxLength(_selected.Bezeichnung3, suffix, 50),
                    STDBezeichnung = _selected.STDBezeichnung.SecureTrim(),
                };
                _lohnartDao.Save(newModel.GetLohnartStruct(), true);
                LohnartIndivBasen.Copy(_selected.Key_Lohnart, neueLoa);
                _laLoaDao.Copy(_selected.Key_Lohnart, neueLoa);
                
                // _selected is pointed at the copy so that PostProcess can find and focus it after
                // the grid reloads.
                _selected = newModel;
                FormUtils.MainForm.MainFormPageController.ShowNew<MainLohnartenForm>(MainFormPageController.MDIPages.MainLohnartenForm, f =>
                {
                    f.Text = string.Format("{0} {1}", newModel.Key_Lohnart, I18nUtils.GetBezeichnung(newModel));
                    f.Model = newModel;
                });

            }).PostProcess(args =>
             {
                  _gridController.Refresh();
                  // Searches colkey from row 0 for the copied key, falling back to 0 if _selected
                  // is null. If the row is missing, for example because the current filter hides
                  // it, the handle is invalid and the focus stays unchanged.
                  var handle = this.gridViewLohnart.LocateByValue(0, colkey, _selected?.Key_Lohnart ?? 0);
                  if (this.gridViewLohnart.IsValidRowHandle(handle))
                  {
                      this.gridViewLohnart.SelectRow(handle);
                      this.gridViewLohnart.FocusedRowHandle = handle;
                  }
            }).Execute();
        }

        private void LohnartenSearchForm_Load(object sender, EventArgs ev)
        {
            // Skipped in the designer, where there is no session to read the login name from.
            if (this.DesignMode) return;

            // The controller is tied to the login name. Initialize must come last, after every
            // callback and control has been registered on the builder.
            this._gridController = new SimpleGridController<LohnartModel>(this.gridControlLohnart, SessionManager.Current.LoggedInUser.Loginname)
                .DataSourceAction(LoadLohnarten)
                .UseI18nViewDecorator(x => { x.UseI18nBezeichnung(); })
                .SearchControl(searchControl1)
                .RowCountControl(this.gridRowCountControl1)
                .RefreshButton(this.simpleButtonRefresh)
                .CustomizeColumnsButton(this.simpleButtonCustomizeColums)
                .DoubleClicAction(DoEditLohnart)
                .FocusedRowChangedAction((i, item) =>
                {
                    // Every row change enables all four buttons. LoadModelData then disables
                    // delete again for standard rows.
                    barButtonItemEdit.Enabled = true;
                    barButtonItemDelete.Enabled = true;
                    barButtonItemAdd.Enabled = true;
                    barButtonItemCopy.Enabled = true;
                    _selected = item;
                    // The linked page is updated only while it is still visible; a closed or
                    // hidden page is left alone.
                    if (_linkedForm != null && _linkedForm.Visible)
                    {
                        _linkedForm.SelectionChanged(_selected);
                    }
                    LoadModelData();
                })
                .CustomColumnDisplayText((item, e) =>
                {
                    if (e.Column == colLoaStandard)
                    {
                        // colLoaStandard is unbound, so its text is produced here from the
                        // Standard flag as a localized yes or no.
                        e.DisplayText = item.Standard ? Properties.Resources.Allgemein_Ja : Properties.Resources.Allgemein_Nein;
                    }
                    else if (e.Column == colloastatus)
                    {
                        // A null status shows as an empty cell. Otherwise the stored value is cast
                        // to LohnartStatus and displayed by its description.
                        e.DisplayText = item.loastatus != null ? ((LohnartStatus)item.loastatus).GetDescription() : string.Empty;
                    }
                })
                .CustomDrawCellFunction((p, e) =>
                {
                    //Nur selektierte Zeile einfärben (nicht bei Multiselct)
                    if (e.RowHandle == this.gridViewLohnart.FocusedRowHandle &&
                        this.gridViewLohnart.IsRowSelected(e.RowHandle))
                    {
                        e.Appearance.BackColor = UIHelper.GetHighlightColor();
                    }
                })
                .Initialize();
        }

        #endregion
    }
}
