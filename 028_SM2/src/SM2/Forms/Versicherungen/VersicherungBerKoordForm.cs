/*
 * Chooses and shows the coordination page for an insurance by its type. The constructor builds one
 * control instance per supported type code, and ToUI looks up the model's type, swaps the matching
 * control into the content panel and hands it the model. Controls are created once per form and
 * reused on every later load; types that share a control class still get separate instances. A
 * missing or unregistered type returns early and leaves whatever page was shown before.
 */
using System.Collections.Generic;
using Commons.Exceptions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.UIModel;
using SM2.UserControls.MandBasisTabelle;

namespace SM2.Forms.Versicherungen
{
    internal class VersicherungBerKoordForm : ModelControlBase<MandBasisTabelleModel>
    {
        /// <summary>
        /// Maps each supported insurance type to its page control; filled once in the constructor
        /// and only read afterwards.
        /// </summary>
        private readonly Dictionary<Commons.LohncodePerson, VersicherungControlBase> _registry;
        private VersicherungControlBase _control;
        private System.ComponentModel.IContainer components;
        private PanelControl panelControlContent;

        public VersicherungBerKoordForm()
        {
            InitializeComponent();
            _registry = new Dictionary<Commons.LohncodePerson, VersicherungControlBase>
            {
                {Commons.LohncodePerson.AHV, new AhvForm()},
                {Commons.LohncodePerson.KTG1, new UVGZKTGForm()},
                {Commons.LohncodePerson.UVGZ1, new UVGZKTGForm()},
                {Commons.LohncodePerson.UVGZ2, new UVGZKTGForm()},
                {Commons.LohncodePerson.KTG2, new UVGZKTGForm()},
                {Commons.LohncodePerson.SUVA, new UVGForm()},
                {Commons.LohncodePerson.BVG, new BVGForm()},
                {Commons.LohncodePerson.PK, new PKForm()},
                {Commons.LohncodePerson.FAK, new FakForm()},
                {Commons.LohncodePerson.QST, new QstForm()}
            };
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            VersicherungModel versicherung = model.VersicherungModel;

            if (versicherung == null)
            {
                return;
            }

            LoadKoordPage(versicherung);
        }


        private void LoadKoordPage(VersicherungModel model)
        {
            if (!model.VersTyp.HasValue)
            {
                return;
            }

            // VersTyp is cast to the enum before lookup, so a value with no registry entry returns
            // here before the panel is cleared.
            if (!_registry.TryGetValue((Commons.LohncodePerson)model.VersTyp.Value, out var control))
            {
                return;
            }
            _control = control;
            // Clearing first keeps exactly one page in the panel; a removed control is not
            // disposed, so it can be shown again from the registry.
            panelControlContent.Controls.Clear();
            panelControlContent.Controls.Add(_control);
            _control.Dock = System.Windows.Forms.DockStyle.Fill;
            // Copying the page's minimum scroll size lets the panel scroll instead of squeezing
            // the docked page below its usable size.
            panelControlContent.AutoScrollMinSize = _control.AutoScrollMinSize;
            _control.Visible = true;

            // The model is passed only after the page is docked and visible.
            _control.ToUI(model);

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(VersicherungBerKoordForm));
            this.panelControlContent = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.Name = "panelControlContent";
            // 
            // VersicherungBerKoordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlContent);
            this.Name = "VersicherungBerKoordForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
