/*
 * Contract for one import record: when it ran, its Filename, and its Year.
 */
using System;
using Commons.API.Model;

namespace QstTarifService.API.Model
{
    public interface IQstTarifImport : IModel
    {
        DateTime ImportDate { get; set; }
        string Filename { get; set; }
        int Year { get; set; }
    }
}
