/*
 * Maps a sal_versicherungenHist row for Dapper.Contrib: a dated entry with an optional remark,
 * linked by fk_versicherung.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_versicherungenHist")]
    public class SalVersicherungenHist
    {
        [Key]
        public int key_versicherungshist { get; set; }
        public int fk_versicherung { get; set; }
        public DateTime Von { get; set; }
        public string? Bemerkung { get; set; }

        /// <summary>
        /// In the pattern dd.MM.yyyy the dots are literal, so Von prints as a two-digit day and
        /// month and a four-digit year.
        /// </summary>
        public override string ToString()
        {
            return $"SalVersicherungenHist[ Id:'{key_versicherungshist}', fk_versicherung:'{fk_versicherung}', Von:'{Von:dd.MM.yyyy}']";
        }
    }
}
