/*
 * Runs the year-end closing as a step-by-step wizard inside the main window's MDI area. Use copies
 * the options picked in JahresabschlussLLChooser into a private JahresAbschlussModel and sets the
 * window title. Start then builds a StepperController that wires the back and forward buttons and
 * the menu and content panels to five pages, all holding that one model. Pages report progress
 * text through the open splash wait form, and the form closes itself when the wizard completes.
 * Most IMdiFormItem members are empty or return fixed values, because the wizard drives its own
 * flow.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Stepper;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using SM2.Forms.Jahresabschluss.Pages;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel.Jahresabschluss;

#endregion

namespace SM2.Forms.Jahresabschluss
{
    internal class JahresAbschlussStepper : XtraForm, IMdiFormItem
    {
        /// <summary>
        /// Passed by reference to the stepper controller and to every page, so all steps work on
        /// the same object.
        /// </summary>
        private readonly JahresAbschlussModel _model;
        private readonly MouseScrollController _mouseController;

        private IContainer components = null;
        private FlowLayoutPanel panelMenu;
        private Panel panelContent;
        private PictureBox pictureBoxBack;
        private PictureBox pictureBox2;
        private PictureBox pictureBoxNext;
        private PanelControl panelControl1;
        private SimpleButton simpleButtonForward;
        private SimpleButton simpleButtonBackwards;

        public JahresAbschlussStepper()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _model = new JahresAbschlussModel();
        }

        /// <summary>
        /// Returns the form so callers can chain Use(...).Start().
        /// </summary>
        public JahresAbschlussStepper Use(JahresabschlussLLChooser.LohnlaufOptions options)
        {
            _model.Lohnlauf = options.Lohnlauf;
            _model.LohnlaufOptions = options;
            // Lohnlauf is null when the chooser's New option was taken, because FromUI only fills
            // it for Edit; the ?. then gives string.Format a null argument, which it renders as
            // empty text in the title.
            Text = string.Format(Resources.JahresAbschlussStepper_Title,
                _model.Lohnlauf?.abrechnungsdatum);
            return this;
        }

        public void OnActivated(ClientAppCtx context)
        {
        }

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl
        {
            get { return null; }
        }

        public object CurrentControl
        {
            get { return null; }
        }

        public JahresAbschlussStepper Start()
        {
            // These commands go to the default splash wait form, so a WaitFormWithProgBar is
            // expected to be open while Start runs.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption,
                Resources.JahresAbschlussStepper_Start_Jahresabschluss);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetStatus,
                Resources.JahresAbschlussStepper_Start_Daten_vorbereiten__);

            // Pages are added in wizard order: Datum, Vorerfassung, Berechnung, Auszahlung,
            // Verbuchung. FirstPageOnly is passed as the load strategy, and completing the last
            // step calls Close on this form.
            new StepperController<JahresAbschlussModel>(this, _model, simpleButtonBackwards, simpleButtonForward,
                    panelContent, panelMenu)
                .AddPage(new DatumStepperPage(_model))
                .AddPage(new VorerfassungStepperPage(_model))
                .AddPage(new BerechnungStepperPage(_model))
                .AddPage(new AuszahlungStepperPage(_model))
                .AddPage(new VerbuchungStepperPage(_model))
                .NotificationAction(text =>
                {
                    // Status text from any page replaces the wait form's status line.
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetStatus,
                        text);
                })
                .LoadWizard(LoadStrategy.FirstPageOnly)
                .CompletedAction(Close);

            return this;
        }

        /// <summary>
        /// Shows the hand cursor while the pointer is over a navigation button; the MouseLeave
        /// handlers restore the default cursor.
        /// </summary>
        private void simpleButtonBackwards_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void simpleButtonBackwards_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void simpleButtonForward_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void simpleButtonForward_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        public MainFormPageController.MDIPages MDIType
        {
            get { return MainFormPageController.MDIPages.Jahresabschluss; }
        }

        /// <summary>
        /// The callback is ignored, so the host is never told about unsaved changes; returning this
        /// keeps the call chainable.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }

        public string MdiId { get; set; }

        /// <summary>
        /// New, Save, Load, Undo and Delete do nothing here, and ValidateData always passes, so
        /// host toolbar commands have no effect on the wizard.
        /// </summary>
        public void NewData()
        {
        }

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

        public XtraForm Form
        {
            get { return this; }
        }

        public bool IsDirty { get; set; }
        public bool ReadOnly { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(JahresAbschlussStepper));
            panelMenu = new FlowLayoutPanel();
            panelContent = new Panel();
            pictureBoxBack = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBoxNext = new PictureBox();
            panelControl1 = new PanelControl();
            simpleButtonForward = new SimpleButton();
            simpleButtonBackwards = new SimpleButton();
            ((ISupportInitialize) pictureBoxBack).BeginInit();
            ((ISupportInitialize) pictureBox2).BeginInit();
            ((ISupportInitialize) pictureBoxNext).BeginInit();
            ((ISupportInitialize) panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();

            resources.ApplyResources(panelMenu, "panelMenu");
            panelMenu.Name = "panelMenu";

            resources.ApplyResources(panelContent, "panelContent");
            panelContent.Name = "panelContent";

            resources.ApplyResources(pictureBoxBack, "pictureBoxBack");
            pictureBoxBack.Name = "pictureBoxBack";
            pictureBoxBack.TabStop = false;

            resources.ApplyResources(pictureBox2, "pictureBox2");
            pictureBox2.Name = "pictureBox2";
            pictureBox2.TabStop = false;

            resources.ApplyResources(pictureBoxNext, "pictureBoxNext");
            pictureBoxNext.Name = "pictureBoxNext";
            pictureBoxNext.TabStop = false;

            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(simpleButtonForward);
            panelControl1.Controls.Add(simpleButtonBackwards);
            panelControl1.Name = "panelControl1";

            simpleButtonForward.ButtonStyle = BorderStyles.NoBorder;
            simpleButtonForward.ImageOptions.SvgImage =
                (SvgImage) resources.GetObject("simpleButtonForward.ImageOptions.SvgImage");
            simpleButtonForward.ImageOptions.SvgImageSize = new Size(40, 40);
            resources.ApplyResources(simpleButtonForward, "simpleButtonForward");
            simpleButtonForward.Name = "simpleButtonForward";
            simpleButtonForward.MouseEnter += simpleButtonForward_MouseEnter;
            simpleButtonForward.MouseLeave += simpleButtonForward_MouseLeave;

            simpleButtonBackwards.ButtonStyle = BorderStyles.NoBorder;
            simpleButtonBackwards.ImageOptions.SvgImage =
                (SvgImage) resources.GetObject("simpleButtonBackwards.ImageOptions.SvgImage");
            simpleButtonBackwards.ImageOptions.SvgImageSize = new Size(40, 40);
            resources.ApplyResources(simpleButtonBackwards, "simpleButtonBackwards");
            simpleButtonBackwards.Name = "simpleButtonBackwards";
            simpleButtonBackwards.MouseEnter += simpleButtonBackwards_MouseEnter;
            simpleButtonBackwards.MouseLeave += simpleButtonBackwards_MouseLeave;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Controls.Add(panelContent);
            Controls.Add(panelMenu);
            IconOptions.SvgImage = (SvgImage) resources.GetObject("JahresAbschlussStepper.IconOptions.SvgImage");
            Name = "JahresAbschlussStepper";
            ((ISupportInitialize) pictureBoxBack).EndInit();
            ((ISupportInitialize) pictureBox2).EndInit();
            ((ISupportInitialize) pictureBoxNext).EndInit();
            ((ISupportInitialize) panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
