/*
 * Internal enum in which None is 3, so a zeroed value is Delete. Inside SM2.Forms.Versicherungen
 * and its child namespaces a bare Action names this enum, not System.Action.
 */
using System;
using System.Windows.Forms;

using CommonsUI;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using SM2.Forms.Versicherungen.Details;

namespace SM2.Forms.Versicherungen
{
    enum Action
    {
        Delete,
        Copy,
        Undo,
        None,
    }
}
