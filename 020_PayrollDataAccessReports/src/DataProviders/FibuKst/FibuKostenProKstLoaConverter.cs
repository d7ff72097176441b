/*
 * Builds one summary row per pair of Kst and SalCodeKey from FibuKstModel rows. It uses the same
 * Kst filter, the same Soll and Haben totals by the sign of SHFaktor and the same KstBezeichnung
 * label as FibuKostenProKstKstConverter, but fills only the Kst, SalCode and total fields. Rows
 * whose Kst fails IsNotNullOrEmpty are dropped.
 */
using Commons;
using Payroll.DataAccess.Reports.DataProviders.FibuKst.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.FibuKst
{
    public class FibuKostenProKstLoaConverter
    {
        public List<AggregatedFibuKostenProKstLoa> Get(List<FibuKstModel> source)
        {
            if (source.IsNullOrEmpty())
            {
                return new List<AggregatedFibuKostenProKstLoa>();
            }

            // Schritt 1: Daten nach KST + Lohnart gruppieren
            var Result = source
                .Where(x => x.Kst.IsNotNullOrEmpty())
                .GroupBy(x => new { Kst = x.Kst, LoaKey = x.SalCodeKey })
                .Select(g =>
                {
                    // Schritt 2: Eine Zeile pro Gruppe nehmen (entweder erste Zeile oder alle Felder übernehmen)
                    var FirstRow = g.ToList().FirstOrDefault(); // Die erste Zeile jeder Gruppe

                    if (FirstRow == null)
                    {
                        return new AggregatedFibuKostenProKstLoa(); // Falls keine Zeile existiert, leeres Objekt zurückgeben
                    }

                    // SalCode joins SalCodeKey and SalCodeCaption through RenderText, so key 1000
                    // and caption "Basis" give "1000, Basis". Rows of several employees in one
                    // group are summed together, and the remaining fields come from the group's
                    // earliest row.
                    return new AggregatedFibuKostenProKstLoa
                    {
                        Kst = FirstRow.Kst,
                        KstBezeichnung = RenderText(FirstRow.KstSollNo, FirstRow.KstSoll) + "+" + RenderText(FirstRow.KstHabenNo, FirstRow.KstHaben), // Kostenstellenbezeichnung
                        SalCodeKey =FirstRow.SalCodeKey,
                        SalCode = RenderText(FirstRow.SalCodeKey,FirstRow.SalCodeCaption),    
                        BetragSoll = g.ToList().Where(x => x.SHFaktor > 0).Sum(x => x.Amount), // Betrag Soll (positiv)
                        BetragHaben = g.ToList().Where(x => x.SHFaktor < 0).Sum(x => x.Amount), // Betrag Haben (negativ)
                    };
                })
                .OrderBy(x => x.SalCodeKey) // Sortierung nach Lohnart
                .ToList();

            // Sorted by SalCodeKey with a stable OrderBy, so one SalCodeKey appearing under
            // several Kst values lists those groups in the order of their first source rows.
            return Result;
        }

        private string RenderText(object input1, object input2)
        {
            string Input1Value = input1?.ToString() ?? String.Empty;
            string Input2Value = input2?.ToString() ?? String.Empty;

            var Parts = new List<string>();
            if (Input1Value.IsNotNullOrEmpty()) Parts.Add(Input1Value);
            if (Input2Value.IsNotNullOrEmpty()) Parts.Add(Input2Value);

            return String.Join(", ", Parts); // Text mit "," zusammenführen
        }


    }
}
