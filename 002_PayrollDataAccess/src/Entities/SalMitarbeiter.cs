/*
 * Maps a sal_mitarbeiter row, one employee, for Dapper.Contrib. It holds plain columns and
 * foreign-key ids that point at lookup tables such as titles, salutations, languages,
 * nationalities and places. Each lookup also has a Computed object property that Insert and Update
 * skip, so only the id is stored and the object has to be set apart from it. The null initializers
 * on nullable ints repeat their default, so a new object writes NULL for each such column it does
 * not set.
 */
using Commons.API.i18n;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Payroll.DataAccess.Entities
{
    [Table("sal_mitarbeiter")]
    public class SalMitarbeiter
    {
        /// <summary>
        /// Identity key: Insert omits it and assigns the generated id back here, and Update and
        /// Delete find the row by it.
        /// </summary>
        [Key]
        public int key_mitarbeiter { get; set; }
        public int FK_Firma { get; set; }
        public string PersNr { get; set; }
        public int? FK_Titel { get; set; } = null;
        public int? FK_Anrede { get; set; } = null;
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Kuerzel { get; set; }
        public DateTime? GebDatum { get; set; } = null;
        public string AHVNr { get; set; }
        public int? FK_Sprache { get; set; } = null;
        public int? FK_FAK { get; set; } = null;
        public int? FK_Zivilstand { get; set; } = null;
        public int? FK_Heimatort { get; set; } = null;
        public int? FK_Nationalitaet { get; set; } = null;
        public int? FK_Konfession { get; set; } = null;
        public string Militaereinteilung { get; set; }
        public int? FK_Ausweis { get; set; } = null;
        public DateTime? Ausweis_von { get; set; } = null;
        public DateTime? Ausweis_bis { get; set; } = null;
        /// <summary>
        /// Nebenerwerb is an int? here while SalMitarbQstCodeHist has a bool of the same name, so a
        /// value copied between the two types needs converting.
        /// </summary>
        public int? Nebenerwerb { get; set; } = null;
        public string PartnerName { get; set; }
        public string PartnerVorname { get; set; }
        public DateTime? PartnerGebDatum { get; set; } = null;
        public int? FK_PartnerNationalitaet { get; set; } = null;
        public int? Partner_arbeitet { get; set; } = null;
        public string Partner_AG { get; set; }
        public int? FK_PartnerHeimatort { get; set; } = null;
        public int? FK_PartnerKonfession { get; set; } = null;
        public int? FK_NotfallAnrede { get; set; } = null;
        public string NotfallName { get; set; }
        public string NotfallVorname { get; set; }
        /// <summary>
        /// ErfasstAm and ModifiziertAm are non-nullable, so an unset value is DateTime.MinValue
        /// rather than NULL when the object is written.
        /// </summary>
        public DateTime ErfasstAm { get; set; }
        public string ErfasstVon { get; set; }
        public DateTime ModifiziertAm { get; set; }
        public string ModifiziertVon { get; set; }
        public string? Bemerkungen { get; set; }
        public string? Natel { get; set; }
        public int? FK_NotfallOrt { get; set; } = null;
        public int? fk_verwandtschaftsgrad { get; set; } = null;
        public int? fk_muttersprache { get; set; } = null;
        public string? partnertelefon { get; set; }
        public string? notfalltelefon { get; set; }
        /// <summary>
        /// Typed as object, so the column value keeps whatever type the data provider gives it and
        /// callers must cast it themselves.
        /// </summary>
        public object MitarbeiterBild { get; set; }
        /// <summary>
        /// fk_qst, fk_qstkanton, qstcode, qstkinder and fk_qstort match columns that
        /// SalMitarbQstCodeHist holds as FK_qst, fk_kanton, QstCode, Kinder and fk_qstort; most of
        /// those are non-nullable there, so a null here needs a value before it can fill that type.
        /// </summary>
        public int? fk_qst { get; set; } = null;
        public int? fk_qstkanton { get; set; } = null;
        public string? qstcode { get; set; }
        public int? qstkinder { get; set; } = null;
        public string? partnerstrasse { get; set; }
        public string? partnermobile { get; set; }
        public string? notfallmobile { get; set; }
        public int? qstnettoaufrechnen { get; set; } = null;
        public string? EMail { get; set; }
        public int? fk_partneranrede { get; set; } = null;
        public int? fk_qstort { get; set; } = null;
        public string? persinfo1 { get; set; }
        public string? persinfo2 { get; set; }
        public string? persinfo3 { get; set; }
        public string? persinfo4 { get; set; }
        public string? persinfo5 { get; set; }
        public string? persinfo6 { get; set; }
        public DateTime? bescheintritt { get; set; } = null;
        public DateTime? beschaustritt { get; set; } = null;
        public string PersNr2 { get; set; }
        public string PersNr3 { get; set; }
        public DateTime? TechEintritt { get; set; } = null;
        /// <summary>
        /// fromdate, todate and insertdate are non-nullable, unlike most date columns in this
        /// class, so a missing value becomes DateTime.MinValue.
        /// </summary>
        public DateTime fromdate { get; set; }
        public DateTime todate { get; set; }
        public DateTime insertdate { get; set; }
        public string insertuser { get; set; }
        public string insertmachine { get; set; }
        public int? BestaPflichtig { get; set; } = null;
        public int? BFSPflichtig { get; set; } = null;
        /// <summary>
        /// bool columns such as this one have no null state: an unset value writes false.
        /// </summary>
        public bool Alleinerziehend { get; set; }
        public string PartnerSozVersNr { get; set; }
        public int? FK_QSTAustrittGrund { get; set; } = null;
        public int? QSTandere { get; set; } = null;
        public int? QSTRente { get; set; } = null;
        public bool QSTWohnsitzSchweiz { get; set; }
        public int? QSTWohnsitzKanton { get; set; } = null;
        public int? QSTAufenthaltsTyp { get; set; } = null;
        public int? QSTLand { get; set; } = null;
        public int? QSTSonderfaelle { get; set; } = null;
        public DateTime? ZivilStandGueltigAb { get; set; } = null;
        public bool Konkubinat { get; set; }
        public bool Partner_RentenBezueger { get; set; }
        public bool Partner_Hauptbesch { get; set; }
        public DateTime? Partner_BeschVon { get; set; } = null;
        public DateTime? Partner_BeschBis { get; set; } = null;
        public int? KonkubinatsArt { get; set; } = null;
        public bool QSTWohnsitzAusland { get; set; }
        public bool QSTSpezBewillCode { get; set; }
        public int? FK_PartnerOrt { get; set; } = null;
        public string Partner_Strasse { get; set; }
        public int? KonkubinatsCustody { get; set; } = null;
        public string? lohnblatt_pwd { get; set; } = null;
        /// <summary>
        /// Non-nullable int, so a new object writes 0 unless it is set.
        /// </summary>
        public int template { get; set; }
        public int? AHVFreiGrenzeTyp{ get; set; } = null;
        /// <summary>
        /// Computed: Insert and Update skip it. Titel and FK_Titel are separate properties, so
        /// setting one does not change the other.
        /// </summary>
        [Computed]
        public SalTitel Titel { get; set; }
        [Computed]
        public SalAnreden Anrede { get; set; }
        /// <summary>
        /// Three properties share the SalAnreden type, each beside its own id by name: FK_Anrede,
        /// FK_NotfallAnrede and fk_partneranrede.
        /// </summary>
        [Computed]
        public SalAnreden NotfallAnrede { get; set; }
        [Computed]
        public SalAnreden Partneranrede { get; set; }
        [Computed]
        public SalVerwandtschaftsgrad Verwandtschaftsgrad { get; set; }
        /// <summary>
        /// Sprache and Muttersprache both hold SalSprachen rows, beside the ids FK_Sprache and
        /// fk_muttersprache.
        /// </summary>
        [Computed]
        public SalSprachen Sprache { get; set; }
        [Computed]
        public SalSprachen Muttersprache { get; set; }
        [Computed]
        public SalNationalitaeten Nationalitaet { get; set; }
        [Computed]
        public SalNationalitaeten PartnerNationalitaet { get; set; }
        /// <summary>
        /// Four SalOrtschaften properties follow, beside FK_PartnerOrt, FK_Heimatort,
        /// FK_PartnerHeimatort and FK_NotfallOrt; all are Computed and never written.
        /// </summary>
        [Computed]
        public SalOrtschaften PartnerOrt { get; set; }
        [Computed]
        public SalOrtschaften Heimatort { get; set; }
        [Computed]
        public SalOrtschaften PartnerHeimatort { get; set; }
        [Computed]
        public SalOrtschaften NotfallOrt { get; set; }

    }
}
