/*
 * Edits a position's notes as rich text: ToUI loads the stored RTF into the editor, FromUI copies
 * the editor's RTF back onto the model, and SaveModel persists the position. Validation always
 * passes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Forms.Personal;

internal partial class StelleNotizenForm : ModelControlBase<PersonStelleModel>
{
    private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

    public StelleNotizenForm()
    {
        InitializeComponent();
    }

    public override bool ValidateUI()
    {
        return true;
    }

    public override void ToUI(PersonStelleModel model)
    {
        richEditControlNotizen.RtfText = model.Stelle.bemerkungen;
    }

    public override void FromUI(PersonStelleModel model)
    {
        model.Stelle.bemerkungen = richEditControlNotizen.RtfText;
    }

    public override void SaveModel(PersonStelleModel model)
    {
        // Only model.Stelle is written, so FromUI must run first or the edited notes are not
        // saved.
        _mitarbeiterStelleDao.Save(model.Stelle, false, null);
    }

}
