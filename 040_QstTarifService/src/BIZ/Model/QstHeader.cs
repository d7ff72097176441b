/*
 * Plain property bag implementing IQstHeader, with auto-properties only and no logic.
 */
using System;
using DevExpress.Xpo;
using QstTarifService.API.Model;

namespace QstTarifService.BIZ.Model
{
    internal class QstHeader : IQstHeader
    {
        public string Kanton { get; set; }
        public string SSL { get; set; }
        public DateTime Erstellungsdatum { get; set; }
        public int NrOfRecords { get; set; }
    }
}
