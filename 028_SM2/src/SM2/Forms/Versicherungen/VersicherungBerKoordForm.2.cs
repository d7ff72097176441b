/*
 * Shows the coordination control that matches the type of the model's insurance. The constructor
 * fills a registry that maps LohncodePerson values to ready-made control instances. ToUI passes
 * the insurance model to LoadKoordPage, which looks up its VersTyp and swaps that control into the
 * panel. It then hands the model to the control's own ToUI. A missing model, a null VersTyp or an
 * unregistered type returns early and leaves the panel as it was.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.UIModel;
using SM2.UserControls.MandBasisTabelle;

namespace SM2.Forms.Versicherungen
{
    internal partial class VersicherungBerKoordForm : ModelControlBase<MandBasisTabelleModel>
    {
        /// <summary>
        /// Holds ten entries, each built once in the constructor and reused on every load; the four
        /// UVGZKTGForm keys each get their own instance.
        /// </summary>
        private readonly Dictionary<Commons.LohncodePerson, VersicherungControlBase> _registry;

        /// <summary>
        /// The control currently shown; it changes only when a registry lookup succeeds.
        /// </summary>
        private VersicherungControlBase _control;

        public VersicherungBerKoordForm()
        {
            InitializeComponent();
            // Registry: welcher Insurance-Typ → welche KoordControl
            _registry = new()
            {
                { Commons.LohncodePerson.J_BlAHV_AG, new AhvForm() },
                { Commons.LohncodePerson.J_ACH_An, new UVGZKTGForm() },
                { Commons.LohncodePerson.J_ACH_An2, new UVGZKTGForm() },
                { Commons.LohncodePerson.J_BlUVG_BU, new UVGZKTGForm() },
                { Commons.LohncodePerson.J_68_Z, new UVGZKTGForm() },
                { Commons.LohncodePerson.J_69_uvg, new UVGForm() },
                { Commons.LohncodePerson.J_BVG_AG, new BVGForm() },
                { Commons.LohncodePerson.J_PKvApl3, new PKForm() },
                { Commons.LohncodePerson.J_Fak, new FakForm() },
                { Commons.LohncodePerson.J_QstAbzug, new QstForm() },
            };
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            var versModel = model.VersicherungModel;
            if(versModel == null)
            {
                return;
            }
            LoadKoordPage(versModel);
        }

        /// <summary>
        /// Erstellt die richtige KoordinationsControl basierend auf dem InsuranceType die dem Forn mitgegeben wird.
        /// </summary>
        private void LoadKoordPage(VersicherungModel model)
        {
            // A null VersTyp returns before the panel is touched, so the previously shown control
            // stays visible.
            if(model.VersTyp == null)
            {
                return;
            }
            // Control aus Registry holen
            if (!_registry.TryGetValue((Commons.LohncodePerson)model.VersTyp, out var detailsControl))
            {
                // A type with no registry entry is handled the same way: nothing is cleared or
                // filled.
                return;
            }
            _control = detailsControl;

            //Alte Controls entfernen und neue einfügen
            panelControlContent.Controls.Clear();
            // Controls.Clear does not dispose the removed controls, and the registry still holds
            // them for reuse when their type comes up again.
            panelControlContent.Controls.Add(_control);
            _control.Dock = DockStyle.Fill;
            // Größen anpassen
            panelControlContent.AutoScrollMinSize = _control.AutoScrollMinSize;
            // Values are filled only after the control is docked and the panel's scroll size is
            // copied from it.
            _control.Visible = true;

            // Werte befüllen
            _control.ToUI(model);
        }
    }
}
