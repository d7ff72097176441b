/*
 * Holds one canton's withholding-tax items and derives gross, commission and net totals from them.
 * Setting TasItems recomputes TotalGross and then the commission, and setting KommissionInPercent
 * recomputes the commission. The commission therefore appears once both are set, in either order.
 * TotalNet is recomputed on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Service;

namespace Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap.Model
{
    public class QstCanton
    {
        private List<QstItem> _tasItems =new List<QstItem>();
        public string Canton { get; set; }

        public List<QstItem> TasItems
        {
            get => _tasItems;
            set
            {
                _tasItems = value;
                // Only items whose TypJahresAuswertung equals the BundessteuerNeuberechnung value
                // add their QstAmount, and a null or empty list gives 0. TotalGross must be set
                // before Calculate runs, because Calculate reads it.
                TotalGross = SwissCommercialRounding(_tasItems.IsNotNullOrEmpty()
                ? _tasItems
                    .Where(x => x.TypJahresAuswertung.HasValue &&
                                x.TypJahresAuswertung.Value == Convert.ToInt32(Commons.TypJahresAuswertung.BundessteuerNeuberechnung))
                    .Sum(x=>x.QstAmount)
                : 0);
                Calculate();
            }
        }

        public double TotalGross { get; private set; }

        private double _kommissionInPercent;
        public double KommissionInPercent
        {
            get => _kommissionInPercent;
            set
            {
                _kommissionInPercent = value;
                Calculate();
            }
        }

        private void Calculate()
        {
            // Returns without touching KommissionAmount when there are no items, no gross or no
            // rate. Example: a gross of 1000 at 2 percent passes 20 to the rounding.
            if (_tasItems.IsNullOrEmpty() || TotalGross == 0 || _kommissionInPercent == 0) return;
            KommissionAmount = SwissCommercialRounding(TotalGross * _kommissionInPercent / 100);
        }

        public double KommissionAmount { get; private set; }

        public double TotalNet => SwissCommercialRounding(TotalGross - KommissionAmount);
        
        public string TasPoliceNo { get; set; }


        private double SwissCommercialRounding(double? value) => !value.HasValue ? 0 : RoundingService.Round(value.Value, 2, 0.05).GetValueOrDefault();
    }
}
