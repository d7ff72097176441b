/*
 * The personnel pages set and clear the error text of their selector controls through SetErrorText
 * and ClearErrorText; each control shows it on its editor (ErrorText).
 */
using SM2.UserControls;

namespace SM2
{
    internal static class ErrorTextExtensions
    {
        public static void SetErrorText(this EnumListControlBase control, string text) => control.ErrorText = text;
        public static void ClearErrorText(this EnumListControlBase control) => control.ErrorText = null;
        public static void SetErrorText(this ZivilstandSelector control, string text) => control.ErrorText = text;
        public static void ClearErrorText(this ZivilstandSelector control) => control.ErrorText = null;
        public static void SetErrorText(this XtraUserControlPLZOrt2 control, string text) => control.ErrorText = text;
        public static void ClearErrorText(this XtraUserControlPLZOrt2 control) => control.ErrorText = null;
        public static void SetErrorText(this XtraUserControlClearing2 control, string text) => control.ErrorText = text;
        public static void ClearErrorText(this XtraUserControlClearing2 control) => control.ErrorText = null;
    }
}
