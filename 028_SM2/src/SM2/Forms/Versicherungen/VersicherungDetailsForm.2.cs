/*
 * Edits an insurance through a details control that InsuranceControlDetailsProvider picks for the
 * model's VersicherungModel. ToUI places that control in the panel, sizes the form from it and
 * registers it with DirtyStateController. FromUI, ValidateUI and SaveModel all delegate to the
 * stored control, so ToUI must run before them. SaveModel copies the edits back and writes the
 * insurance through IVersicherungDao.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Versicherungen.Details;
using SM2.UIModel;
using SM2.UserControls.MandBasisTabelle;

namespace SM2.Forms.Versicherungen
{
    internal partial class VersicherungDetailsForm : ModelControlBase<MandBasisTabelleModel>
    {
        private readonly InsuranceControlDetailsProvider _insuranceControlDetailsProvider;
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        /// <summary>
        /// Set by ToUI; until then it is null.
        /// </summary>
        private IInsuranceDetailsControl _insuranceDetailsControl;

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
            VersicherungModel versicherungModel = model.VersicherungModel;
            
            _insuranceDetailsControl = _insuranceControlDetailsProvider.Get(versicherungModel);
            _insuranceDetailsControl.Control.Dock = DockStyle.Fill;

            // Removes the control from any earlier ToUI call before adding the new one.
            panelControlDetails.Controls.Clear();
            panelControlDetails.Controls.Add(_insuranceDetailsControl.Control);
            // The panel takes the child's size, and the form's MinimumSize follows the child's
            // minimum.
            panelControlDetails.Size = _insuranceDetailsControl.Control.Size;
            
            //Größen anpassen
            MinimumSize = _insuranceDetailsControl.Control.MinimumSize;

            // Dirty-state events are subscribed only after the control is in the panel.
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
            // Without an insurance model nothing is read back or saved.
            if(model.VersicherungModel == null)
            {
                return;
            }
            // The edits are copied into the model first, so Save writes the current screen values.
            FromUI(model);
            // Each save opens a new XPO Session and passes null as the third argument.
            _versicherungDao.Save(new DevExpress.Xpo.Session(), model.VersicherungModel, null);
        }
    }
}
