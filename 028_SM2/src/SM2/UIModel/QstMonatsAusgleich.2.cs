/*
 * Display model for one monthly Qst balance: it copies the code, rounds the balance to two
 * decimals through RoundingService and renders the rate as text. QstAnsatzRenderer appends " %" to
 * a percentage and " sFr." to a fixed value. It returns an empty string for a null rate and throws
 * for any other rate type.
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
            QstCode = ausgleich.QstCode;
            // Ausgleich is rounded to two places first and only then converted to double.
            Ausgleich = Convert.ToDouble(RoundingService.Round(ausgleich.Ausgleich, 2));
            QstAnsatz = _ansatzRenderer.Render(ausgleich.QstAnsatz);
        }

        public string QstCode { get; }
        public string QstAnsatz { get; }
        public double Ausgleich { get; }
    }

    internal class QstAnsatzRenderer
    {
        internal string Render(IQstAnsatz ansatz)
        {
            if (ansatz == null)
            {
                return string.Empty;
            }

            switch (ansatz.Type)
            {
                case QstAnsatzType.Percentage:
                    return $"{ansatz.Ansatz} %";
                case QstAnsatzType.FixedValue:
                    return $"{ansatz.Ansatz} sFr.";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
