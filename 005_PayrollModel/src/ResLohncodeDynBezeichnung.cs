/*
 * Four-text label record for a pay code, identified by the int Id from ModelBase and tied to a
 * LohncodeNr and a Code, with insert audit fields.
 */
using System;
using Commons.API.i18n;

namespace Payroll.Model
{
    public class ResLohncodeDynBezeichnung : ModelBase<int>, I18nBezeichnung
    {
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public DateTime? Insertdate { get; set; }
        public string Insertuser { get; set; }
        public string Insertmachine { get; set; }

        public int LohncodeNr { get; set; }

        public int Code { get; set; }
        public override int Id { get; set; }
    }
}
