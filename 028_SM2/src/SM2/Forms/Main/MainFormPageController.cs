/*
 * Builds one MdiFormController that maps every MDIPages value to a lambda creating that page's
 * form, then forwards all page operations (show, close, save, undo, current page) to it. Pages
 * that report unsaved changes get a callback that switches the shared save, save-all and undo bar
 * items and marks the active document through DirtyDecorator; several of these pages keep undo
 * disabled whatever their state. The edit-labels toggle writes into the shared IClientCtx and
 * re-activates the current page with it. Every public member dereferences the controller assigned
 * in the constructor, so nothing here is usable before construction completes.
 */
using System;
using System.Collections.Generic;
using CommonsUI.Controllers.PageProvider;
using SM2.Forms.ReWe;
using DevExpress.XtraBars;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using CommonsUI.API;
using SM2.Forms.Personal;
using SM2.Forms.Lohnerstellung;
using SM2.Forms.Payments;
using SM2.Forms.Lohnlaufplanung;
using SM2.Forms.Lohnarten;
using SM2.Forms.Firma;
using SM2.Forms.Export;
using SM2.Forms.Jahresabschluss;
using SM2.Forms.Optionen;
using SM2.Forms.HilfsTabellen;
using SM2.Forms.Versicherungen;
using SM2.Forms.Vorerfassung;
using DevExpress.XtraSplashScreen;
using Commons;
using SM2.Forms.GlobalAction;
using DevExpress.XtraBars.Docking2010;
using SM2.Forms.ELM;
using SM2.Forms.Reports;
using SM2.Forms.Publish.SalarySheet;
using SM2.Forms.Publish.SalaryCertificate;


namespace SM2.Forms.Main
{
    internal class MainFormPageController : ModControlPageProvider<MainFormModel, MainFormPageController.MDIPages>
    {
        /// <summary>
        /// Keys for the registered pages. The ReportSearchForm values all build the same
        /// MainReportSearchForm type and are also passed into its constructor, so each value gives
        /// a separately keyed page of that one form type.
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
            PaymentForm
        }

        /// <summary>
        /// Used as owner for the year-end chooser dialog and wait form, as the receiver of
        /// form-activation notifications, and for status bar refreshes.
        /// </summary>
        private readonly MainForm _main;

        /// <summary>
        /// Assigned only after the edit-labels handler is attached, which is why that handler reads
        /// it through a null-conditional; if the event fires while it is still null, no page is
        /// re-activated.
        /// </summary>
        private readonly MdiFormController _mdiFormController;
        /// <summary>
        /// The edit-labels flag is written here and the same context is handed to the current page
        /// through OnActivated.
        /// </summary>
        private readonly IClientCtx _context;


        internal MainFormPageController(
            MainForm main,
            BarItem barButtonItemSave,
            BarItem barButtonItemSaveAll,
            BarItem barButtonItemUndo,
            BarBaseButtonItem barButtonItemEditLabels,
            DocumentManager documentManager,
            IClientCtx appCtx
        ) :
            base(main)
        {
            _main = main;
            _context = appCtx;

            // When the toggle changes, the checked state of the clicked link becomes
            // AllowEditCustomLabels, then the current page is re-activated so it can react to the
            // new flag. Pages that do not implement IActivateableControl are skipped by the
            // as-cast.
            barButtonItemEditLabels.DownChanged +=
                (obj, e) =>
                {
                    _context.AllowEditCustomLabels = e.Link.IsChecked;
                    (_mdiFormController?.Current.CurrentControl as IActivateableControl)?.OnActivated(_context);
                };

            // Each Register call pairs a key with a lambda that builds a new form every time it
            // runs; the second argument forwards every form activation to MainForm.FormActivated.
            _mdiFormController = new MdiFormController(documentManager,
                    x => { _main.FormActivated(x); })
                .Register(MDIPages.HomeForm,
                    () => new HomeForm().OpenAdminUIAction(() => _main.StartAdminUI()))
                .Register(MDIPages.PersonalSearchForm,
                    () => new PersonalSearchForm())
                .Register(MDIPages.MainPersonalForm,
                    () =>
                    {
                        var form = new MainPersonalForm();
                        // dirty true enables save, save-all and undo, false disables all three.
                        // DirtyDecorator marks the document manager's active document at the
                        // moment the callback runs, not a captured reference to this form.
                        form.NotifyDirtAction(dirty =>
                        {
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            barButtonItemUndo.Enabled = dirty;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        });
                        return form;
                    })
                .Register(MDIPages.MainLohnerstellungForm,
                    () => new LohnerstellungForm())
                .Register(MDIPages.PaymentForm,
                    () => new PaymentsForm())
                .Register(MDIPages.MainLohnlaufPlanungForm,
                    () =>
                    {
                        var form = new LohnlaufPlanungMainForm();

                        form.NotifyDirtAction(dirty =>
                            {
                                barButtonItemSave.Enabled = dirty;
                                barButtonItemSaveAll.Enabled = dirty;
                                // Undo is forced off for this page on every notification; only
                                // save and save-all follow the dirty flag.
                                barButtonItemUndo.Enabled = false;
                                DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                            }
                        );

                        // Each AKtiveLLChanged event from this form refreshes the main window's
                        // status bar via the handler at the end of the class.
                        form.AKtiveLLChanged += AKtiveLLChanged;

                        return form;
                    })

                .Register(MDIPages.LohnartenSearchForm,
                    () => new LohnartenSearchForm())
                .Register(MDIPages.MainLohnartenForm,
                    () => new MainLohnartenForm().NotifyDirtAction
                    (dirty =>
                        {
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            barButtonItemUndo.Enabled = dirty;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                    ))
                .Register(MDIPages.MainFirmaForm,
                    () => new MainFirmaForm().NotifyDirtAction
                    (dirty =>
                        {
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            // Same pattern as the run planning page: undo stays disabled, save and
                            // save-all follow the flag.
                            barButtonItemUndo.Enabled = false;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                    ))
                .Register(MDIPages.Versicherungen,
                    () => new InsuranceTabelleForm().NotifyDirtAction
                        (dirty =>
                        {
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            barButtonItemUndo.Enabled = false;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                        ))
                .Register(MDIPages.ReWeKontieren,
                    () => new MainAccountingForm().NotifyDirtAction
                        (dirty =>
                        {
                            // Undo follows the dirty flag here, like the employee and wage type
                            // pages.
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            barButtonItemUndo.Enabled = dirty;


                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                        ))
                .Register(MDIPages.XtraFormRWKontierung,
                    () => new MainReWeForm().NotifyDirtAction
                        (dirty =>
                        {
                            // Undo stays disabled for this page.
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            barButtonItemUndo.Enabled = false;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                        ))
                .Register(MDIPages.XtraFormELM,
                    () => new MainElmForm().NotifyDirtAction
                        (dirty =>
                            {
                                barButtonItemSave.Enabled = dirty;
                                barButtonItemSaveAll.Enabled = dirty;
                                barButtonItemUndo.Enabled = false;
                                DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                            }
                        ))
                .Register(MDIPages.ReportSearchForm,
                    () => new MainReportSearchForm(MDIPages.ReportSearchForm))
                .Register(MDIPages.ReportSearchFormPersonal,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormPersonal))
                .Register(MDIPages.ReportSearchFormFavorites,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormFavorites))
                .Register(MDIPages.ReportSearchFormLohnartenstamm,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormLohnartenstamm))
                .Register(MDIPages.ReportSearchFormLohnerstellung,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormLohnerstellung))
                .Register(MDIPages.ReportSearchFormRW,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormRW))
                .Register(MDIPages.ReportSearchFormJahresauswertung,
                    () => new MainReportSearchForm(MDIPages.ReportSearchFormJahresauswertung))
                .Register(MDIPages.Jahresabschluss,
                    () =>
                    {
                        // A modal chooser runs before any page exists; Cancel makes this factory
                        // return null instead of a form, any other result continues to the
                        // stepper.
                        using (var chooser = new JahresabschlussLLChooser())
                        {
                            if (chooser.ShowDialog(_main) == DialogResult.Cancel)
                            {
                                return null;
                            }
                            // The wait cursor and splash wait form cover only the stepper's Start
                            // call. The splash is closed before returning, and the chooser is
                            // disposed by its using block only after its Result has been read into
                            // the stepper.
                            using (new WaitCursor())
                            {
                                SplashScreenManager.ShowDefaultWaitForm(_main, true, true, CommonsUI.Properties.Resources.WaitForm_Text);

                                // Use receives the chooser's selection and Start runs immediately,
                                // so the stepper is already started when the controller receives
                                // it as the page.
                                var stepper = new JahresAbschlussStepper()
                                    .Use(chooser.Result)
                                    .Start();

                                SplashScreenManager.CloseForm(false);
                                return stepper;
                            }
                        }
                    })
                .Register(MDIPages.VorerfassungTabelle,
                    () => new VorerfassungTabelleForm())
                .Register(MDIPages.MainOptionenForm,
                    () => new MainOptionForm().NotifyDirtAction
                        (dirty =>
                        {
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            // Undo stays disabled for the options page.
                            barButtonItemUndo.Enabled = false;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                        ))
                .Register(MDIPages.MainHilfstabellenForm,
                    () => new MainHilfstabellenForm().NotifyDirtAction
                    (dirty =>
                        {
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            // Undo stays disabled for this page as well.
                            barButtonItemUndo.Enabled = false;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                    ))
                .Register(MDIPages.MainGlobalAction,
                    () => new MainGlobalActionForm())
                .Register(MDIPages.SalarySheetPublishForm,
                    () => new SalarySheetPublishForm())
                .Register(MDIPages.SalaryCertificatePublishForm,
                    () => new SalaryCertificatePublishForm())
                .Register(MDIPages.ExportPageForm,
                    () => new MainExportForm().NotifyDirtAction
                        (dirty =>
                        {
                            barButtonItemSave.Enabled = dirty;
                            barButtonItemSaveAll.Enabled = dirty;
                            // Undo follows the dirty flag for the export page.
                            barButtonItemUndo.Enabled = dirty;
                            DirtyDecorator.Decorate(documentManager.View.ActiveDocument.Form, dirty);
                        }
                        ));
        }

        /// <summary>
        /// Show, Show&lt;T&gt; and ShowNew&lt;T&gt; are pass-throughs; the injectParams callback is
        /// handed to the controller unchanged, and any page-specific setup comes from the lambda
        /// registered for the key.
        /// </summary>
        public IMdiFormItem ShowNew<T>(MDIPages type, Action<T> injectParams)
        {
            return _mdiFormController.ShowNew<T>(type, injectParams);
        }

        public IMdiFormItem Show(MDIPages page)
        {
            return _mdiFormController.Show(page);
        }

        public IMdiFormItem Show<T>(MDIPages page, Action<T> injectParams)
        {
            return _mdiFormController.Show<T>(page, injectParams);
        }

        /// <summary>
        /// Reading and assigning go straight to the controller; the edit-labels handler
        /// re-activates whatever this returns.
        /// </summary>
        public IMdiFormItem Current
        {
            get
            {
                return _mdiFormController.Current;
            }
            set
            {
                _mdiFormController.Current = value;
            }
        }

        /// <summary>
        /// Closes by key, so the page registered under that MDIPages value is the one affected.
        /// </summary>
        public void Close(MDIPages page)
        {
            _mdiFormController.Close(page);
        }

        /// <summary>
        /// Tries to close every open document and checks each one afterwards with IsClosed. The
        /// loop does not stop at the first document that stays open, so all others still get their
        /// close attempt. With no open documents the result is true; it is false as soon as any
        /// document is still open.
        /// </summary>
        public override bool CloseAll()
        {
            var notClosed = false;

            foreach (var item in _mdiFormController.GetAllOpenDocuments())
            {
                _mdiFormController.Close(item.MDIType);
                if (!_mdiFormController.IsClosed(item))
                {
                    notClosed = true;
                }
            }
            return !notClosed;
        }

        /// <summary>
        /// Returns the controller's result unchanged; the bar item states set by the dirty
        /// callbacks are not touched here.
        /// </summary>
        public bool Save()
        {
            return _mdiFormController.Save();
        }
        /// <summary>
        /// Same as Save, but for all open documents, again returning the controller's result
        /// directly.
        /// </summary>
        public bool SaveAll()
        {
            return _mdiFormController.SaveAll();
        }
        /// <summary>
        /// Delegates to the controller; the undo bar item is enabled only by the dirty callbacks of
        /// pages that allow it.
        /// </summary>
        public void Undo()
        {
            _mdiFormController.Undo();
        }

        /// <summary>
        /// CloseAll walks this same list of open documents.
        /// </summary>
        public List<IMdiFormItem> GetAllOpenDocuments()
        {
            return _mdiFormController.GetAllOpenDocuments();
        }

        /// <summary>
        /// The DateTime carried by the event args is not read; any change simply triggers a status
        /// bar refresh.
        /// </summary>
        private void AKtiveLLChanged(object sender, GenericEventArgs<DateTime> e)
        {
            _main.RefreshStatusBar();
        }
    }
}
