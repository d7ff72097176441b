/*
 * Pairs a System.Version with a Description; IVersionService.SaveVersion writes one inside a
 * transaction the caller supplies.
 */
using System;

namespace PayrollAdminBIZ.API.Model
{
	public interface IVersion : Commons.API.Model.IModel
	{
        Version Version { get; set; }
        string Description { get; set; }
    }
}
