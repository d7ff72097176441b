/*
 * Display form of one annual compensation: code, rendered rate, and an amount rounded to two
 * decimals by RoundingService then converted to double. All values are fixed at construction.
 */
using System;
using Commons.Service;
using SM2.BIZ.Qst2021.API;

namespace SM2.UIModel
{
    internal class QstMonatsAusgleich
    {
        private readonly QstAnsatzRenderer _ansatzRenderer = new QstAnsatzRenderer();

        internal QstMonatsAusgleich(IQstAusgleich ausgleich)
        {
            this.QstCode = ausgleich.QstCode;
            this.Ausgleich = Convert.ToDouble(RoundingService.Round(ausgleich.Ausgleich, 2));
            this.QstAnsatz = _ansatzRenderer.Render(ausgleich.QstAnsatz);
        }

        public string QstCode { get; }
        public string QstAnsatz { get; }
        public double Ausgleich { get; }
    }
}
