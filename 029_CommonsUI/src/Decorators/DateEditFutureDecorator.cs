/*
 * Stops dates before the moment of decoration from being picked.
 */
using System;
using DevExpress.XtraEditors;

namespace CommonsUI.Decorators
{
    /// <summary>
    /// Decorate a DevExpress DateEdit Control
    /// to show date in future only
    /// </summary>
    public class DateEditFutureDecorator : IDecorator<DateEdit>
    {
        /// <summary>
        /// Decorate the date edit control,
        /// setting the min value of the date edit control
        /// to UTCNow (all future dates will be available for selection)
        /// </summary>
        public void Decorate(DateEdit ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            // The bound is the current time in UTC when this runs. It does not move forward
            // afterwards, so call this again to refresh it.
            ctrl.Properties.MinValue = DateTime.UtcNow;
        }
    }
}
