/*
 * Event data carrying a locality and a canton.
 */
using System;
using Commons;
using SM2.BIZ;

namespace SM2.Forms.Versicherungen
{
    public class PlzOrtKantonEventArgs : EventArgs
    {
        public sal_ortschaften Ortschaft { get; set; }
        public Canton Kanton { get; set; }
    }
}
