/*
 * Interface for a history entry keyed by Typ and Kanton, with a Von date and a Bemerkung; IDynAhv,
 * IDynFak and IVersicherungData rows refer to it by int id.
 */
using System;
using static PayrollAdminBIZ.API.Service.Enums;

namespace PayrollAdminBIZ.API.Model
{
    public interface IVersicherungHistory : Commons.API.Model.IModel
    {
        DateTime Von { get; set; }
        string Bemerkung { get; set; }
        string Kanton { get; set; }
        VersicherungTyp Typ { get; set; }
    }
}
