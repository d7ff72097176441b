/*
 * Links a MitarbeiterKey to an optional VersKey over a period whose bounds may both be unset.
 */
using Commons;
using System;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class MitarbeiterVersHistory
    {
        public Int32? VersKey { get; set; }
        public Int32 MitarbeiterKey { get; set; }
        public IRange<DateTime?> Period { get; set; }
    }
}
