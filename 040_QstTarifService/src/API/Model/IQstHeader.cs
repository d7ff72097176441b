/*
 * Contract for a header record holding Kanton, SSL, Erstellungsdatum and a record count.
 */
using System;
using DevExpress.Xpo;

namespace QstTarifService.API.Model
{
    public interface IQstHeader
    {
        string Kanton { get; set; }
        string SSL { get; set; }
        DateTime Erstellungsdatum { get; set; }
        int NrOfRecords { get; set; }
    }
}
