/*
 * Hosts the detail editor for one insurance and saves its changes. ToUI gets an editor for the
 * insurance from the provider, places it in the panel and subscribes its controls for change
 * tracking; FromUI and ValidateUI then delegate to that editor. Because the editor field stays
 * null until ToUI runs, ToUI must come before FromUI, ValidateUI or SaveModel.
 */
using System.Windows.Forms;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Versicherungen.Details;
using SM2.UIModel;

namespace SM2.Forms.Versicherungen
{
    internal class VersicherungDetailsForm : ModelControlBase<MandBasisTabelleModel>
    {
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly InsuranceControlDetailsProvider _insuranceControlDetailsProvider;
        private IInsuranceDetailsControl _insuranceDetailsControl;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlDetails;

        public VersicherungDetailsForm()
        {
            InitializeComponent();
            _insuranceControlDetailsProvider = new InsuranceControlDetailsProvider();
        }

        public override void ClearFocus()
        {
            panelControlDetails.Focus();
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            VersicherungModel versicherung = model.VersicherungModel;

            // The editor is replaced on every ToUI call, and model.VersicherungModel is not
            // checked for null here.
            _insuranceDetailsControl = _insuranceControlDetailsProvider.Get(versicherung);
            _insuranceDetailsControl.Control.Dock = DockStyle.Fill;

            panelControlDetails.Controls.Clear();
            panelControlDetails.Controls.Add(_insuranceDetailsControl.Control);
            // The panel takes the editor's size, and the form's minimum size follows so the form
            // cannot shrink below the editor.
            panelControlDetails.Size = _insuranceDetailsControl.Control.Size;

            MinimumSize = _insuranceDetailsControl.Control.MinimumSize;

            // Subscribing the editor's child controls lets edits inside it count as unsaved
            // changes.
            DirtyStateController.SubScribeContainerControlsEvents(_insuranceDetailsControl.Control);
        }

        public override void FromUI(MandBasisTabelleModel model)
        {
            _insuranceDetailsControl.UpdateFrom(model.VersicherungModel);
        }

        public override bool ValidateUI()
        {
            return _insuranceDetailsControl.ValidateUI();
        }

        public override void SaveModel(MandBasisTabelleModel model)
        {
            // Without an insurance nothing is read from the editor or written.
            if (model.VersicherungModel == null)
            {
                return;
            }

            // The editor's values are copied into the model first, so the DAO stores the edited
            // state through the session from ConnectionFactory.
            FromUI(model);
            _versicherungDao.Save(ConnectionFactory.GetSession(), model.VersicherungModel);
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(VersicherungDetailsForm));
            this.panelControlDetails = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlDetails
            // 
            resources.ApplyResources(this.panelControlDetails, "panelControlDetails");
            this.panelControlDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDetails.Name = "panelControlDetails";
            // 
            // VersicherungDetailsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControlDetails);
            this.Name = "VersicherungDetailsForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDetails)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
