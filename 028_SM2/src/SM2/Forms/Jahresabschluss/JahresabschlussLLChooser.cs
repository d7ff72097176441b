/*
 * Shows a modal dialog that decides how the year-end closing starts: edit an existing closing run
 * picked from a list, or create a new one. A new run is either empty or built from the previous
 * year, with the option to include pre-entries. The two radio groups toggle which controls are
 * visible or enabled. OK checks that accounting configuration exists for the relevant year before
 * packing the choices into a LohnlaufOptions in Result, which the caller passes to
 * JahresAbschlussStepper.Use. Cancel leaves Result null.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;
using SM2.UserControls.Jahresabschluss;

#endregion

namespace SM2.Forms.Jahresabschluss
{
    public class JahresabschlussLLChooser : XtraForm
    {
        /// <summary>
        /// Values are cast straight from radioGroupLLChooser.SelectedIndex, so the member order
        /// must match the radio item order: index 0 is Edit, 1 is New.
        /// </summary>
        public enum LohnlaufChoice
        {
            Edit,
            New
        }

        /// <summary>
        /// Cast from radioGroupLLTyp.SelectedIndex: index 0 is Empty, 1 is PrevYear.
        /// </summary>
        public enum TypChoice
        {
            Empty,
            PrevYear
        }

        /// <summary>
        /// Data access objects are resolved from the Bootstrapper container when the field is
        /// initialised.
        /// </summary>
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly MouseScrollController _mouseController;

        private IContainer components = null;
        private RadioGroup radioGroupLLChooser;
        private CheckEdit checkEditInkVorerfassung;
        private RadioGroup radioGroupLLTyp;
        private GroupControl groupControlTyp;
        private SimpleButton simpleButtonOK;
        private LabelControl labelControl4;
        private JahresAbschlussLL jahresAbschlussLL1;
        private LabelControl labelControl1;
        private SeparatorControl separatorControl2;
        private SimpleButton simpleButtonCancel;

        public JahresabschlussLLChooser()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            jahresAbschlussLL1.OrderByDescending();

            // The handler is also called directly, so the list is hidden and the type group shows
            // with Empty selected for the default New choice.
            radioGroupLLChooser.SelectedIndex = 1; //take new as default
            radioGroupLLChooser_SelectedIndexChanged(null, null);
            // Without a closing run two years back, only the empty variant is offered: Empty is
            // selected and the type choice is locked.
            if (PrevJahresAbschlussMissing())
            {
                radioGroupLLTyp.SelectedIndex = 0;
                radioGroupLLTyp.Enabled = false;
            }

            simpleButtonCancel.Focus();
        }


        public LohnlaufOptions Result { get; private set; }

        /// <summary>
        /// For New, the type is reset to Empty each time, which also disables the pre-entry
        /// checkbox through the second handler.
        /// </summary>
        private void radioGroupLLChooser_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((LohnlaufChoice) radioGroupLLChooser.SelectedIndex)
            {
                case LohnlaufChoice.Edit:
                    jahresAbschlussLL1.Visible = true;
                    groupControlTyp.Visible = false;

                    break;
                case LohnlaufChoice.New:
                    jahresAbschlussLL1.Visible = false;
                    groupControlTyp.Visible = true;

                    radioGroupLLTyp.SelectedIndex = 0;
                    radioGroupLLTyp_SelectedIndexChanged(null, null);

                    break;
            }
        }

        private void radioGroupLLTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((TypChoice) radioGroupLLTyp.SelectedIndex)
            {
                case TypChoice.Empty:
                    //empty
                    checkEditInkVorerfassung.Enabled = false;
                    break;
                case TypChoice.PrevYear:
                    //previous year
                    checkEditInkVorerfassung.Enabled = true;
                    break;
            }
        }

        private bool KontenplanExists(int year)
        {
            var config = _fibuConfigBasisDao.GetLatestData(year);

            return config != null;
        }

        #region UI

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // vm is derived from the current run's billing date by LastDayOfPrevYear. Only the
            // year is used, to look up the accounting configuration.
            var vm = Lohnlauf.AktuellerLL.abrechnungsdatum.LastDayOfPrevYear();

            // Only New needs this check. For Edit, no configuration lookup is done.
            if (radioGroupLLChooser.SelectedIndex == (int) LohnlaufChoice.New && !KontenplanExists(vm.Year))
            {
                // The dialog stays open with Result unset, so the user can change the choice or
                // cancel.
                NotificationHandler.ShowError(this,
                    string.Format(Resources.DatumControls_ValidateUI_Kontenplan_für_Dezember__0__nicht_gefunden, vm.Year));

                return;
            }

            DialogResult = DialogResult.OK;
            Result = FromUI();
            Close();
        }

        #endregion

        /// <summary>
        /// Looks for the last run of type Jahresabschluss in the year that LastDayOfPrevPrevYear
        /// gives; none found counts as missing.
        /// </summary>
        private bool PrevJahresAbschlussMissing()
        {
            var evenLastYear = Lohnlauf.AktuellerLL.abrechnungsdatum.LastDayOfPrevPrevYear();
            var lohnlauf = _lohnlaufDao.GetLastLLImJahr(evenLastYear, Lohnlauf.LohnlaufTyp.Jahresabschluss);

            return lohnlauf == null;
        }

        /// <summary>
        /// Only Edit takes the grid selection as Lohnlauf; New yields null. The type and checkbox
        /// values are copied whatever the choice, even when their controls are hidden or disabled.
        /// </summary>
        private LohnlaufOptions FromUI()
        {
            var lohnlauf = radioGroupLLChooser.SelectedIndex == (int) LohnlaufChoice.Edit
                ? jahresAbschlussLL1.GetSelected()
                : null;

            return new LohnlaufOptions
            {
                Lohnlauf = lohnlauf,
                LohnlaufChoice = (LohnlaufChoice) radioGroupLLChooser.SelectedIndex,
                TypChoice = (TypChoice) radioGroupLLTyp.SelectedIndex,
                InklVorJahrVorerfassung = checkEditInkVorerfassung.Checked
            };
        }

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
            var resources = new ComponentResourceManager(typeof(JahresabschlussLLChooser));
            radioGroupLLChooser = new RadioGroup();
            checkEditInkVorerfassung = new CheckEdit();
            radioGroupLLTyp = new RadioGroup();
            groupControlTyp = new GroupControl();
            simpleButtonOK = new SimpleButton();
            labelControl4 = new LabelControl();
            labelControl1 = new LabelControl();
            jahresAbschlussLL1 = new JahresAbschlussLL();
            separatorControl2 = new SeparatorControl();
            simpleButtonCancel = new SimpleButton();
            ((ISupportInitialize) radioGroupLLChooser.Properties).BeginInit();
            ((ISupportInitialize) checkEditInkVorerfassung.Properties).BeginInit();
            ((ISupportInitialize) radioGroupLLTyp.Properties).BeginInit();
            ((ISupportInitialize) groupControlTyp).BeginInit();
            groupControlTyp.SuspendLayout();
            ((ISupportInitialize) separatorControl2).BeginInit();
            SuspendLayout();

            resources.ApplyResources(radioGroupLLChooser, "radioGroupLLChooser");
            radioGroupLLChooser.Name = "radioGroupLLChooser";
            radioGroupLLChooser.Properties.Appearance.BackColor = Color.Transparent;
            radioGroupLLChooser.Properties.Appearance.Options.UseBackColor = true;
            radioGroupLLChooser.Properties.BorderStyle = BorderStyles.NoBorder;
            radioGroupLLChooser.Properties.GlyphAlignment = HorzAlignment.Default;
            radioGroupLLChooser.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(resources.GetObject("radioGroupLLChooser.Properties.Items"),
                    resources.GetString("radioGroupLLChooser.Properties.Items1")),
                new RadioGroupItem(resources.GetObject("radioGroupLLChooser.Properties.Items2"),
                    resources.GetString("radioGroupLLChooser.Properties.Items3"))
            });
            radioGroupLLChooser.SelectedIndexChanged += radioGroupLLChooser_SelectedIndexChanged;

            resources.ApplyResources(checkEditInkVorerfassung, "checkEditInkVorerfassung");
            checkEditInkVorerfassung.Name = "checkEditInkVorerfassung";
            checkEditInkVorerfassung.Properties.Caption =
                resources.GetString("checkEditInkVorerfassung.Properties.Caption");

            resources.ApplyResources(radioGroupLLTyp, "radioGroupLLTyp");
            radioGroupLLTyp.Name = "radioGroupLLTyp";
            radioGroupLLTyp.Properties.Appearance.BackColor = Color.Transparent;
            radioGroupLLTyp.Properties.Appearance.Options.UseBackColor = true;
            radioGroupLLTyp.Properties.BorderStyle = BorderStyles.NoBorder;
            radioGroupLLTyp.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(resources.GetObject("radioGroupLLTyp.Properties.Items"),
                    resources.GetString("radioGroupLLTyp.Properties.Items1")),
                new RadioGroupItem(resources.GetObject("radioGroupLLTyp.Properties.Items2"),
                    resources.GetString("radioGroupLLTyp.Properties.Items3"))
            });
            radioGroupLLTyp.SelectedIndexChanged += radioGroupLLTyp_SelectedIndexChanged;

            groupControlTyp.Controls.Add(radioGroupLLTyp);
            groupControlTyp.Controls.Add(checkEditInkVorerfassung);
            resources.ApplyResources(groupControlTyp, "groupControlTyp");
            groupControlTyp.Name = "groupControlTyp";

            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;

            labelControl4.Appearance.BackColor = Color.Transparent;
            labelControl4.Appearance.BorderColor = Color.Red;
            labelControl4.Appearance.Options.UseBackColor = true;
            labelControl4.Appearance.Options.UseBorderColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.BorderStyle = BorderStyles.Simple;
            labelControl4.ImageAlignToText = ImageAlignToText.LeftTop;
            labelControl4.ImageOptions.SvgImage = (SvgImage) resources.GetObject("labelControl4.ImageOptions.SvgImage");
            labelControl4.ImageOptions.SvgImageSize = new Size(20, 20);
            labelControl4.Name = "labelControl4";

            labelControl1.Appearance.Font = (Font) resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";

            resources.ApplyResources(jahresAbschlussLL1, "jahresAbschlussLL1");
            jahresAbschlussLL1.Name = "jahresAbschlussLL1";
            jahresAbschlussLL1.ShowAll = true;

            resources.ApplyResources(separatorControl2, "separatorControl2");
            separatorControl2.Name = "separatorControl2";

            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;

            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(groupControlTyp);
            Controls.Add(simpleButtonCancel);
            Controls.Add(separatorControl2);
            Controls.Add(jahresAbschlussLL1);
            Controls.Add(labelControl1);
            Controls.Add(labelControl4);
            Controls.Add(simpleButtonOK);
            Controls.Add(radioGroupLLChooser);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "JahresabschlussLLChooser";
            ((ISupportInitialize) radioGroupLLChooser.Properties).EndInit();
            ((ISupportInitialize) checkEditInkVorerfassung.Properties).EndInit();
            ((ISupportInitialize) radioGroupLLTyp.Properties).EndInit();
            ((ISupportInitialize) groupControlTyp).EndInit();
            groupControlTyp.ResumeLayout(false);
            ((ISupportInitialize) separatorControl2).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Carries the dialog's choices to JahresAbschlussStepper.Use, which stores both the run
        /// and the whole object in its model.
        /// </summary>
        public class LohnlaufOptions
        {
            public sal_firmaLohnlaeufe Lohnlauf { get; set; }
            public LohnlaufChoice LohnlaufChoice { get; set; }
            public TypChoice TypChoice { get; set; }
            public bool InklVorJahrVorerfassung { get; set; }
        }
    }
}
