/*
 * Contract for a publishing data panel: it exposes its user control, the list of controls to
 * validate and a link configuration, can focus its first control, and fills its UI from a report
 * type and service type.
 */
using System.Collections.Generic;

using CommonsUI;
using DevExpress.XtraEditors;
using Payroll.LinkedService.API;
using Commons;

namespace SM2.Forms.Publish
{
    interface IPublishingDataControl
    {
        XtraUserControl                 Control               { get; }
        List<ValidationControlItem>     ValidatingControls    { get; }
        void                            FocusFirstControl     ();
        void                            ToUI                  ( ReportLinkedServiceType reportType, LinkServiceType serviceType );

        IReportLinkConfiguration        Configuration         { get; }

        
    }
}
