/*
 * Reformats IBAN input as it is typed. Spaces are stripped, a valid IBAN is replaced by its
 * IBAN4Net formatted form, and invalid input is kept exactly as entered.
 */
using System;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SinKien.IBAN4Net;

namespace SM2.Decorators;

internal class IbanDecorator
{
    public static void Decorate(TextEdit editor)
        => editor.EditValueChanging += (sender, e) => e.NewValue = FormatIban((string)e.NewValue);

    public static string FormatIban(string val)
    {
        if(val.IsNullOrEmpty())
            return val;

        string? cleaned = val.Replace(" ", "");

        if(IbanUtils.IsValid(cleaned, out _))
            return Iban.CreateInstance(cleaned).ToFormattedString();

        return val;
    }
}
