/*
 * Holds one row of an individual table as a flat model, either created empty or copied from a
 * sal_firmaindividualtabellen record. The copying constructor takes the row number and the parent
 * table key from the record's composite key, passes the text fields through SecureTrim, and copies
 * the value ranges, date ranges, validity dates and insert date as they are.
 */
using Commons;
using SM2.BIZ;
using System;

namespace SM2.UIModel
{
    public class IndTabelleItem
    {
        /// <summary>
        /// Leaves every property at its default, so Id and IndTabelleId are 0 and all the others
        /// are null.
        /// </summary>
        public IndTabelleItem() { }

        public IndTabelleItem(sal_firmaindividualtabellen source)
        {
            Id = source.key.zeile;
            IndTabelleId = source.key.fk_individual.key_individual;

            VonDatum = source.vondatum;
            BisDatum = source.bisdatum;
            VonWert = source.vonwert;
            BisWert = source.biswert;
            Wert = source.wert;
            Zusatzwert1 = source.zusatzwert1.SecureTrim();
            Zusatzwert2 = source.zusatzwert2.SecureTrim();
            Kommentar = source.kommentar.SecureTrim();

            From = source.fromdate;
            To = source.todate;
            InsertedBy = source.insertuser.SecureTrim();
            InsertedAt = source.insertdate;
        }

        public int IndTabelleId { get; set; }
        public int Id { get; set; }
        public double? VonWert { get; set; }
        public double? BisWert { get; set; }
        public DateTime? VonDatum { get; set; }
        public DateTime? BisDatum { get; set; }
        public double? Wert { get; set; }
        public string Zusatzwert1 { get; set; }
        public string Zusatzwert2 { get; set; }
        public string Kommentar { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public string InsertedBy { get; set; }
        public DateTime? InsertedAt { get; set; }

        public override string ToString()
        {
            // Shows only Id and the value range and leaves out the dates and texts.
            return $"IndTabelleItem[Id:{Id}, VonWert:{VonWert}, BisWert:{BisWert}]";
        }
    }
}
