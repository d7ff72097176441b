/*
 * Repository item of the password strength editor; registers the editor with its view info under
 * the name "TextEditPwdStrength".
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace CommonsUI.TextEditPwdStrength
{
    /// <summary>
    /// Registers the password strength editor under the name TextEditPwdStrength, pairing its
    /// editor class with this repository item, its view info and a plain text painter.
    /// </summary>
    [UserRepositoryItem("RegisterTextEditPwdStrength")]
    public class RepositoryItemTextEditPwdStrength : RepositoryItemTextEdit
    {
        public const string CustomEditName = "TextEditPwdStrength";

        /// <summary>
        /// The static constructor registers the editor the first time this type is used.
        /// </summary>
        static RepositoryItemTextEditPwdStrength()
        {
            RegisterTextEditPwdStrength();
        }

        /// <summary>
        /// Must equal the registered name so the item is matched to its editor.
        /// </summary>
        public override string EditorTypeName => CustomEditName;

        public static void RegisterTextEditPwdStrength()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(TextEditPwdStrength),
                typeof(RepositoryItemTextEditPwdStrength), typeof(TextEditPwdStrengthViewInfo), new TextEditPainter(), true));
        }
    }
}
