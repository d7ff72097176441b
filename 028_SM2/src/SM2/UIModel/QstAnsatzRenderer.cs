/*
 * Formats a tax rate as text: null gives an empty string, percentages get " %", fixed amounts get
 * " sFr.", and any other type throws ArgumentOutOfRangeException.
 */
using System;
using SM2.BIZ.Qst2021.API;

namespace SM2.UIModel
{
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
                case QstAnsatzType.Prozentsatz:
                    return $"{ansatz.Ansatz} %";
                case QstAnsatzType.Fixbetrag:
                    return $"{ansatz.Ansatz} sFr.";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
