/*
 * Contract for an insurance details panel: it takes a VersicherungModel through SetModel, which
 * returns an IInsuranceDetailsControl so calls can chain, or through UpdateFrom, and it validates
 * its UI and exposes its control.
 */
using DevExpress.XtraEditors;
using SM2.BIZ.Model;

namespace SM2.Forms.Versicherungen.Details
{
    interface IInsuranceDetailsControl
    {
        IInsuranceDetailsControl        SetModel              ( VersicherungModel model );
        void                            UpdateFrom            ( VersicherungModel model );
        bool                            ValidateUI            ();
        XtraUserControl                 Control               { get; }
    }
}
