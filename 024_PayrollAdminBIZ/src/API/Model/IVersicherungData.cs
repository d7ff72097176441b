/*
 * Interface for one coded value under a VersicherungHistory: a CodeNr, an optional numeric Value
 * with optional From and To dates, a Pg text, four description and comment texts and an Archived
 * flag.
 */
using System;

namespace PayrollAdminBIZ.API.Model
{
	public interface IVersicherungData : Commons.API.Model.IModel
	{
        int CodeNr { get; set; }
        string Description0 { get; set; }
        string Description1 { get; set; }
        string Description2 { get; set; }
        string Description3 { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no number; IVersDataService.Get fetches a row by history
        /// and CodeNr.
        /// </summary>
        double? Value { get; set; }
        string Comment0 { get; set; }
        string Comment1 { get; set; }
        string Comment2 { get; set; }
        string Comment3 { get; set; }
        DateTime? From { get; set; }
        DateTime? To { get; set; }
        string Pg { get; set; }
        int VersicherungHistory { get; set; }
        bool Archived { get; set; }
    }
}
