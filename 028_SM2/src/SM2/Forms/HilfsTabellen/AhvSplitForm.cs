/*
 * Lets the user view and edit per-employee splits grouped by a reporting year picked in a combo
 * box. On load, the year list comes from the service, and the chosen year's stored splits are
 * passed to a controller that drives the embedded user control. The search button instead fetches
 * all splits, rebuilds the year list from their dates and loads them the same way. The combo's
 * EditValue is the shared state that decides which year every load uses. Validation goes to the
 * user control and saving to the controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Controllers;
using SM2.UIModel;
using SM2.UserControls.AhvSplit;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Payroll.Model;
using Payroll.Model.API;

namespace SM2.Forms.HilfsTabellen
{
	internal class AhvSplitForm : ModelControlBase<HilfstabelleModel>
    {
        /// <summary>
        /// Resolved from the container during field initialisation, so it is ready before the
        /// constructor body runs.
        /// </summary>
        private readonly AhvSplitService _ahvSplitService = Bootstrapper.GetInstance<AhvSplitService>();
        private readonly AhvSplitController _controller;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControlMeldeJahr;
        private ComboBoxEdit comboBoxEditJahr;
        private AhvSplitUserControl ahvSplitUserControl1;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem barButtonItemSearch;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private SeparatorControl separatorControl1;

        public AhvSplitForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because the user control handed to the
            // controller only exists from then on.
            _controller = new AhvSplitController(ahvSplitUserControl1);
        }


        public override bool ValidateUI()
        {
            return ahvSplitUserControl1.ValidateUI();
        }

        public override void ClearFocus()
        {
            labelControlMeldeJahr.Focus();
        }

        public override void ToUI(HilfstabelleModel model)
        {
            List<int> years = _ahvSplitService.GetYears();

            comboBoxEditJahr.Properties.Items.Clear();
            comboBoxEditJahr.Properties.Items.AddRange(years);
            // With no stored years, the payroll run year is preselected so a load still has a
            // year; with years [2023, 2022], 2023 is chosen.
            comboBoxEditJahr.EditValue = years.Any() ? years.First() : Lohnlauf.Abrechnungsdatum.Year;
            // The handler ignores both arguments, so it is called directly to load the chosen year
            // whether or not the EditValue assignment raised SelectedValueChanged.
            comboBoxEditJahr_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Dirty-state tracking watches the inner user control, where the edits happen.
        /// </summary>
        protected override UserControl GetUserControl4DirtyStateController => ahvSplitUserControl1.UserControl;

        public override void SaveModel(HilfstabelleModel model)
        {
            // The model argument is not used; the controller saves the splits it last loaded into
            // the user control.
            _controller.Save();
        }

        private void AhvSplitForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }

        private void comboBoxEditJahr_SelectedValueChanged(object sender, EventArgs e)
        {
            using (new CommonsUI.WaitCursor())
            {
                int meldeJahr = Convert.ToInt32(comboBoxEditJahr.EditValue);

                Dictionary<PersBrowserStruct, IAhvSplit> ahvSplits = _ahvSplitService.GetStoredAhvSplits(meldeJahr);

                // The reporting date is the year's last day, for example 2023 becomes 31 Dec 2023.
                var activeUserModel = new AhvSplitParameters
                {
                    EmployeeSplits = ahvSplits,
                    MeldeJahr = new DateTime(meldeJahr, 12, 31)
                };

                _controller.Load(activeUserModel);
            }
        }

        private void barButtonItemSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoSearch();
        }

        private void DoSearch()
        {
            using (new CommonsUI.WaitCursor())
            {

                int meldeJahr = Convert.ToInt32(comboBoxEditJahr.EditValue);

                // A null EditValue converts to 0, which falls back to the payroll run year before
                // the date is built.
                if (meldeJahr <= 0)
                    meldeJahr = Lohnlauf.Abrechnungsdatum.Year;
                
                Dictionary<PersBrowserStruct, IAhvSplit> ahvSplits = _ahvSplitService.GetAllAhvSplits(meldeJahr);

                // The year list is rebuilt from the split dates; dates in 2021, 2021 and 2023 give
                // [2021, 2023].
                List<int> years = ahvSplits.Values.Select(x => x.Date.Year).Distinct().ToList();

                comboBoxEditJahr.Properties.Items.Clear();
                comboBoxEditJahr.Properties.Items.AddRange(years);
                // If this changes the value, SelectedValueChanged first loads only the stored
                // splits, and the Load below then replaces them with all splits.
                comboBoxEditJahr.EditValue = meldeJahr;

                var activeUserModel = new AhvSplitParameters
                {
                    EmployeeSplits = ahvSplits,
                    MeldeJahr = new DateTime(meldeJahr, 12, 31)
                };

                _controller.Load(activeUserModel);
            }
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvSplitForm));
            labelControlMeldeJahr = new LabelControl();
            comboBoxEditJahr = new ComboBoxEdit();
            ahvSplitUserControl1 = new AhvSplitUserControl();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barButtonItemSearch = new BarButtonItem();
            standaloneBarDockControl1 = new StandaloneBarDockControl();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            separatorControl1 = new SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditJahr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            SuspendLayout();
            // 
            // labelControlMeldeJahr
            // 
            resources.ApplyResources(labelControlMeldeJahr, "labelControlMeldeJahr");
            labelControlMeldeJahr.Name = "labelControlMeldeJahr";
            // 
            // comboBoxEditJahr
            // 
            resources.ApplyResources(comboBoxEditJahr, "comboBoxEditJahr");
            comboBoxEditJahr.Name = "comboBoxEditJahr";
            comboBoxEditJahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditJahr.Properties.Buttons"))});
            comboBoxEditJahr.Properties.DropDownRows = 3;
            comboBoxEditJahr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            comboBoxEditJahr.SelectedValueChanged += new EventHandler(comboBoxEditJahr_SelectedValueChanged);
            // 
            // ahvSplitUserControl1
            // 
            ahvSplitUserControl1.AhvSplitParameters = null;
            resources.ApplyResources(ahvSplitUserControl1, "ahvSplitUserControl1");
            ahvSplitUserControl1.Controller = null;
            ahvSplitUserControl1.Name = "ahvSplitUserControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItemSearch });
            barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(1801, 193);
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemSearch, BarItemPaintStyle.CaptionGlyph)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItemSearch
            // 
            resources.ApplyResources(barButtonItemSearch, "barButtonItemSearch");
            barButtonItemSearch.Id = 0;
            barButtonItemSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage");
            barButtonItemSearch.Name = "barButtonItemSearch";
            barButtonItemSearch.ItemClick += new ItemClickEventHandler(barButtonItemSearch_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // AhvSplitForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(separatorControl1);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(ahvSplitUserControl1);
            Controls.Add(comboBoxEditJahr);
            Controls.Add(labelControlMeldeJahr);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "AhvSplitForm";
            Load += new EventHandler(AhvSplitForm_Load);
            ((System.ComponentModel.ISupportInitialize)comboBoxEditJahr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
