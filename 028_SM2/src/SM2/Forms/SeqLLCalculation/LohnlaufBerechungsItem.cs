/*
 * Wraps one Lohnlauf record for the sequential calculation. Name, Kürzel and Abrechnungsdatum are
 * read from the record, and the item also holds a settable progress value and a growing list of
 * error messages.
 */
using System;
using System.Collections.Generic;
using Commons.API.i18n;
using SM2.BIZ;

namespace SM2.Forms.SeqLLCalculation
{
    internal class LohnlaufBerechungsItem
    {
        private readonly List<string> _errors = new List<string>();

        internal LohnlaufBerechungsItem(sal_firmaLohnlaeufe ll)
        {
            Lohnlauf = ll;
        }

        public sal_firmaLohnlaeufe Lohnlauf { get; }

        public string Name => Lohnlauf.GetBezeichnung();

        public string Kürzel => Lohnlauf.GetKuerzel();

        public DateTime Abrechnungsdatum => Lohnlauf.abrechnungsdatum;

        public int Progress { get; set; }

        public void AddError(string error)
        {
            _errors.Add(error);
        }

        /// <summary>
        /// The messages are joined with newlines in the order they were added; with no errors the
        /// result is an empty string.
        /// </summary>
        public string Errors => string.Join(Environment.NewLine, _errors);

        public override string ToString()
        {
            return $"LohnlaufBerechungsItem[ Name:{Name}, Abrechnungsdatum:{Abrechnungsdatum:yyyy-MM-dd}]";
        }
    }
}
