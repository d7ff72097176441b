/*
 * Decides whether an entry starting on a given date may still be edited, comparing it with the
 * current salary-cycle date and checking for calculations in between.
 */
using NLog;
using SM2.BIZ;
using System;

namespace SM2.Forms.Versicherungen
{
    internal abstract class TimelineUtils
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public static bool IsTimelineEditable(DateTime von)
        {
            // Only a start strictly after the cycle date is editable at once; an equal date goes
            // on to the calculation check.
            if (von > Lohnlauf.Abrechnungsdatum)
            {
                Logger.Debug($"Timeline from:{von:dd.MM.yyyy} ist after Salarycycle date:{Lohnlauf.Abrechnungsdatum:dd.MM.yyyy} --> Editable");
                return true;
            }

            Logger.Debug($"Timeline from:{von:dd.MM.yyyy} is before  Salarycycle date:{Lohnlauf.Abrechnungsdatum:dd.MM.yyyy}");
            // Any calculation from the start date to the cycle date locks the entry.
            var calculationBetween = Jahr.HasCalculationBetween(von, Lohnlauf.Abrechnungsdatum);
            Logger.Debug(calculationBetween
                ? $"Calculations found between {von:dd.MM.yyyy} and {Lohnlauf.Abrechnungsdatum:dd.MM.yyyy} -> Locked"
                : $"No calculations found between {von:dd.MM.yyyy} and {Lohnlauf.Abrechnungsdatum:dd.MM.yyyy} -> Editable");
            return !calculationBetween;
        }
    }
}
