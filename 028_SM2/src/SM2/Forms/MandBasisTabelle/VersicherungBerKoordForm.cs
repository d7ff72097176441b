/*
 * Shows the coordination page for the model's insurance type by taking a user control from a fixed
 * registry and hosting it in panelControlContent. The registry is built once in the constructor,
 * so each type keeps one control instance for the life of the form, and the types that map to
 * UVGZKTGForm each get their own instance. ToUI passes VersicherungModel to LoadKoordPage, which
 * swaps the panel content and hands the model on to the chosen control.
 */
using System.Collections.Generic;
using Commons;
using SM2.UIModel;
using SM2.UserControls.MandBasisTabelle;

namespace SM2.Forms.MandBasisTabelle
{
    internal partial class VersicherungBerKoordForm : ModelControlBase<MandBasisTabelleModel>
    {
        private readonly Dictionary<LohncodePerson, VersicherungControlBase> _registry;
        private VersicherungControlBase _control;


        public VersicherungBerKoordForm()
        {
            InitializeComponent();
            _registry = new Dictionary<LohncodePerson, VersicherungControlBase>
            {
                { LohncodePerson.AHV, new AhvForm() },
                { LohncodePerson.KTG1, new UVGZKTGForm() },
                { LohncodePerson.UVGZ1, new UVGZKTGForm() },
                { LohncodePerson.UVGZ2, new UVGZKTGForm() },
                { LohncodePerson.KTG2, new UVGZKTGForm() },
                { LohncodePerson.SUVA, new UVGForm() },
                { LohncodePerson.BVG, new BVGForm() },
                { LohncodePerson.PK, new PKForm() },
                { LohncodePerson.FAK, new FakForm() },
                { LohncodePerson.QST, new QstForm() },
            };
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            var versicherungModel = model.VersicherungModel;
            if (versicherungModel == null) return;
            LoadKoordPage(versicherungModel);
        }

        private void LoadKoordPage(BIZ.Model.VersicherungModel model)
        {
            if (!model.VersTyp.HasValue)
                return;

            // VersTyp is cast to LohncodePerson. A type with no registry entry returns before the
            // panel is touched, as a missing VersTyp does, so the previous page stays shown.
            if (!_registry.TryGetValue((LohncodePerson)model.VersTyp.Value, out VersicherungControlBase control))
                return;

            _control = control;
            panelControlContent.Controls.Clear();
            panelControlContent.Controls.Add(_control);
            _control.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControlContent.AutoScrollMinSize = _control.Size;
            _control.Visible = true;
            // ToUI runs last, after the control is docked and visible.
            _control.ToUI(model);
        }
    }
}
