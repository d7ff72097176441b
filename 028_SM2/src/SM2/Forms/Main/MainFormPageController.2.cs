/*
 * Maps every main-window page key to a factory that builds its form, and forwards show, close,
 * save and undo requests to one MdiFormController built over the DevExpress DocumentManager. The
 * constructor registers all factories up front, but each form is only created later, when its
 * lambda runs. Forms that report unsaved changes get a callback that drives the shared Save, Save
 * All and Undo ribbon buttons and marks the active document as dirty. The ribbon's label-edit
 * toggle writes into the shared ClientAppCtx and re-activates the current control so it sees the
 * change.
 */
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using SM2.Forms;
using SM2.Forms.ELM;
using SM2.Forms.Export;
using SM2.Forms.Firma;
using SM2.Forms.GlobalAction;
using SM2.Forms.HilfsTabellen;
using SM2.Forms.Jahresabschluss;
using SM2.Forms.Lohnarten;
using SM2.Forms.Lohnerstellung;
using SM2.Forms.Lohnlaufplanung;
using SM2.Forms.Optionen;
using SM2.Forms.Personal;
using SM2.Forms.Publish.SalaryCertificate;
using SM2.Forms.Publish.SalarySheet;
using SM2.Forms.ReWe;
using SM2.Forms.Reports;
using SM2.Forms.Versicherungen;
using SM2.Forms.Vorerfassung;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SM2.Forms.Main
{
    internal class MainFormPageController : ModControlPageProvider<MainFormModel, MainFormPageController.MDIPages>
    {
        /// <summary>
        /// Keys for the registered pages. Each of the 27 members has a factory registered in the
        /// constructor, so a new member also needs its own Register call there.
        /// </summary>
        public enum MDIPages
        {
            HomeForm,
            PersonalSearchForm,
            MainPersonalForm,
            MainLohnerstellungForm,
            LohnartenSearchForm,
            MainLohnartenForm,
            Versicherungen,
            XtraFormRWKontierung,
            ReWeKontieren,
            XtraFormELM,
            MainFirmaForm,
            ReportSearchForm,
            ReportSearchFormFavorites,
            ReportSearchFormPersonal,
            ReportSearchFormLohnartenstamm,
            ReportSearchFormLohnerstellung,
            ReportSearchFormRW,
            ReportSearchFormJahresauswertung,
            Jahresabschluss,
            VorerfassungTabelle,
            MainOptionenForm,
            MainHilfstabellenForm,
            MainGlobalAction,
            MainLohnlaufPlanungForm,
            SalarySheetPublishForm,
            SalaryCertificatePublishForm,
            ExportPageForm,
        }

        private readonly MainForm _main;
        private readonly MdiFormController _mdiFormController;
        /// <summary>
        /// Shared with the label-edit toggle handler, which writes AllowEditCustomLabels into this
        /// context.
        /// </summary>
        private readonly ClientAppCtx _context;

        /// <summary>
        /// The ribbon items and the document manager are captured by the registration lambdas and
        /// used whenever a form later reports a dirty change, not only during construction.
        /// </summary>
        internal MainFormPageController(MainForm main, BarItem barButtonItemSave, BarItem barButtonItemSaveAll, BarItem barButtonItemUndo, BarBaseButtonItem barButtonItemEditLabels, DocumentManager documentManager,ClientAppCtx appCtx)
            : base(main)
        {
            _main = main;
            _context = appCtx;
            
            // DownChanged fires when the toggle button changes between pressed and released. The
            // pressed state becomes the context flag, so custom-label editing follows the button.
            barButtonItemEditLabels.DownChanged += (obj, e) =>
            {
                _context.AllowEditCustomLabels = ((IRibbonItem)e.Link).IsChecked;

                // Re-activating the visible control makes it apply the new label-edit flag at
                // once. The null-conditional covers the handler running before _mdiFormController
                // is assigned below.
                if (_mdiFormController?.Current.CurrentControl is IActivateableControl ctrl) 
                    ctrl.OnActivated(_context);
            };

            // Every page activation is forwarded to the main form's FormActivated. The Register
            // calls are chained on the returned object, each pairing a page key with a factory
            // lambda.
            _mdiFormController = new MdiFormController(documentManager, (x) => _main.FormActivated(x))
                .Register(MDIPages.HomeForm, () => new HomeForm()
                    .OpenAdminUIAction(() => _main.StartAdminUI()))
                .Register(MDIPages.PersonalSearchForm, () => new PersonalSearchForm())
                .Register(MDIPages.MainPersonalForm, () =>
                {
                    var personalForm = new MainPersonalForm();
                    // The dirty flag arrives from the form whenever its unsaved state changes.
                    // Here Save, Save All and Undo all follow it, so for example dirty = false
                    // disables all three buttons.
                    personalForm.NotifyDirtAction(dirty =>
                    {
                        barButtonItemSave.Enabled = dirty;
                        barButtonItemSaveAll.Enabled = dirty;
                        barButtonItemUndo.Enabled = dirty;
                        // Decorates documentManager's active document rather than personalForm
                        // itself, so the mark lands on whichever document is active when the
                        // callback fires.
                        CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                    });
                    return personalForm;
                })
                .Register(MDIPages.MainLohnerstellungForm, () => new LohnerstellungForm())
                .Register(MDIPages.MainLohnlaufPlanungForm, () =>
                {
                    var planungForm = new LohnlaufPlanungMainForm();
                    planungForm.NotifyDirtAction(dirty =>
                    {
                        barButtonItemSave.Enabled = dirty;
                        barButtonItemSaveAll.Enabled = dirty;
                        // This page never enables Undo, even when dirty. The same holds for the
                        // Firma, Versicherungen, RW-Kontierung, ELM, Optionen and Hilfstabellen
                        // pages further down.
                        barButtonItemUndo.Enabled = false;
                        CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                    });
                    // When the planning form reports a change of the active run, the status bar is
                    // refreshed through AKtiveLLChanged at the end of this class.
                    planungForm.AKtiveLLChanged += AKtiveLLChanged;
                    return planungForm;
                })
                .Register(MDIPages.LohnartenSearchForm, () => new LohnartenSearchForm())
                .Register(MDIPages.MainLohnartenForm, () => new MainLohnartenForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = dirty;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.MainFirmaForm, () => new MainFirmaForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = false;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.Versicherungen, () => new InsuranceTabelleForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = false;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.ReWeKontieren, () => new MainAccountingForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = dirty;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.XtraFormRWKontierung, () => new MainReWeForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = false;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.XtraFormELM, () => new MainElmForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = false;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.ReportSearchForm, () => new MainReportSearchForm(MDIPages.ReportSearchForm))
                .Register(MDIPages.ReportSearchFormPersonal, () => new MainReportSearchForm(MDIPages.ReportSearchFormPersonal))
                .Register(MDIPages.ReportSearchFormFavorites, () => new MainReportSearchForm(MDIPages.ReportSearchFormFavorites))
                .Register(MDIPages.ReportSearchFormLohnartenstamm, () => new MainReportSearchForm(MDIPages.ReportSearchFormLohnartenstamm))
                .Register(MDIPages.ReportSearchFormLohnerstellung, () => new MainReportSearchForm(MDIPages.ReportSearchFormLohnerstellung))
                .Register(MDIPages.ReportSearchFormRW, () => new MainReportSearchForm(MDIPages.ReportSearchFormRW))
                .Register(MDIPages.ReportSearchFormJahresauswertung, () => new MainReportSearchForm(MDIPages.ReportSearchFormJahresauswertung))
                .Register(MDIPages.Jahresabschluss, () =>
                {
                    // A chooser dialog runs before the year-end stepper page is created. It is
                    // disposed when this block ends, after its Result has already been handed to
                    // the stepper.
                    using (var llDlg = new JahresabschlussLLChooser())
                    {
                        // Only Cancel stops the page from being built; this factory then returns
                        // null instead of a form. Any other dialog result goes on to start the
                        // stepper.
                        if (llDlg.ShowDialog(_main) == DialogResult.Cancel)
                            return null;

                        using (new WaitCursor())
                        {
                            // A wait form is shown over the main window while the stepper starts,
                            // and it is closed before the stepper is returned.
                            SplashScreenManager.ShowDefaultWaitForm(_main, true, true, CommonsUI.Properties.Resources.WaitForm_Text, null);
                            // Use receives the chooser's result before Start is called, so the
                            // stepper starts with the choice made in the dialog.
                            var jaStepper = new JahresAbschlussStepper()
                                           .Use(llDlg.Result)
                                           .Start();

                            SplashScreenManager.CloseForm(false);
                            return jaStepper;
                        }
                    }
                })
                .Register(MDIPages.VorerfassungTabelle, () => new VorerfassungTabelleForm())
                .Register(MDIPages.MainOptionenForm, () => new MainOptionForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = false;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.MainHilfstabellenForm, () => new MainHilfstabellenForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = false;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                .Register(MDIPages.MainGlobalAction, () => new MainGlobalActionForm())
                .Register(MDIPages.SalarySheetPublishForm, () => new SalarySheetPublishForm())
                .Register(MDIPages.SalaryCertificatePublishForm, () => new SalaryCertificatePublishForm())
                .Register(MDIPages.ExportPageForm, () => new MainExportForm().NotifyDirtAction(dirty =>
                {
                    barButtonItemSave.Enabled = dirty;
                    barButtonItemSaveAll.Enabled = dirty;
                    barButtonItemUndo.Enabled = dirty;
                    CommonsUI.Decorators.DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                }))
                ;
        }

        /// <summary>
        /// Passes the page key and the parameter callback straight to the controller, which calls
        /// the callback with a value of type T.
        /// </summary>
        public IMdiFormItem ShowNew<T>(MDIPages type, Action<T> injectParams)
        {
            return _mdiFormController.ShowNew<T>(type, injectParams);
        }

        /// <summary>
        /// Delegates to the controller. Building an unopened page runs the factory registered for
        /// that key in the constructor.
        /// </summary>
        public IMdiFormItem Show(MDIPages page)
        {
            return _mdiFormController.Show(page);
        }

        public IMdiFormItem Show<T>(MDIPages page, Action<T> injectParams)
        {
            return _mdiFormController.Show(page, injectParams);
        }

        /// <summary>
        /// Both reading and setting go straight through to the controller's current item. The
        /// label-edit handler reads this same item to re-activate its control.
        /// </summary>
        public IMdiFormItem Current
        {
            get { return _mdiFormController.Current; }
            set { _mdiFormController.Current = value; }
        }

        public void Close(MDIPages page)
        {
            _mdiFormController.Close(page);
        }

        /// <summary>
        /// Returns the controller's result for saving the current document, and SaveAll below does
        /// the same for all documents. The ribbon buttons these actions belong to are enabled or
        /// disabled by the dirty callbacks above.
        /// </summary>
        public bool Save()
        {
            return _mdiFormController.Save();
        }

        public bool SaveAll()
        {
            return _mdiFormController.SaveAll();
        }

        /// <summary>
        /// Undo is forwarded even for pages that keep the Undo button disabled; whether it is
        /// reachable depends on that button's state.
        /// </summary>
        public void Undo()
        {
            _mdiFormController.Undo();
        }

        public List<IMdiFormItem> GetAllOpenDocuments()
        {
            return _mdiFormController.GetAllOpenDocuments();
        }

        /// <summary>
        /// The DateTime carried by the event is not used; any change of the active run simply
        /// refreshes the main form's status bar.
        /// </summary>
        private void AKtiveLLChanged(object sender, GenericEventArgs<DateTime> e)
        {
            _main.RefreshStatusBar();
        }
    }
}
