/*
 * The rows of the lookup tables as the lookup pages, their edit dialogs and the selectors show them:
 * each copies its table row (trimmed texts) and writes itself back with CopyTo.
 */
using System;
using Commons;
using Commons.API.i18n;
using SM2.BIZ;

namespace SM2.UIModel
{
    /// <summary>An education (sal_ausbildung): a node of a tree; RootNode asks for a new top-level entry.</summary>
    public class AusbildungModel : I18nBezeichnung, Payroll.Model.IModel<int>
    {
        public AusbildungModel()
        {
        }

        public AusbildungModel(sal_ausbildung source)
        {
            Id = source.Key_Ausbildung;
            // FK_Parent is the parent row; a row without a parent gives a null ParentId.
            ParentId = source.FK_Parent?.Key_Ausbildung;
            AusbildungNr = source.AusbildungsNr.SecureTrim();
            Bezeichnung0 = source.Bezeichnung0.SecureTrim();
            Bezeichnung1 = source.Bezeichnung1.SecureTrim();
            Bezeichnung2 = source.Bezeichnung2.SecureTrim();
            Bezeichnung3 = source.Bezeichnung3.SecureTrim();
            ZusatzInfo = source.Zusatzinfo.SecureTrim();
        }

        public int Id { get; set; }
        public int? ParentId { get; set; }
        public string AusbildungNr { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string ZusatzInfo { get; set; }
        /// <summary>
        /// The constructor never sets this, so every model built from a table row has it false;
        /// only a caller sets it.
        /// </summary>
        public bool RootNode { get; set; }

        /// <summary>
        /// The text shown in the tree is the name that I18nUtils picks from Bezeichnung0 to
        /// Bezeichnung3.
        /// </summary>
        public override string ToString() => I18nUtils.GetBezeichnung(this);
    }

    /// <summary>A lookup entry with a name in four languages and an abbreviation (exit and blocking reasons, org codes, job titles).</summary>
    public abstract class BezeichnungKuerzelModel : I18nBezeichnung
    {
        public int Id { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        public string Kürzel { get; set; }

        /// <summary>
        /// Worked out on every read, so it follows later edits of the four names.
        /// </summary>
        public string Bezeichnung => GetBezeichnung();

        public string GetBezeichnung() => I18nUtils.GetBezeichnung(this);

        public override string ToString() => GetBezeichnung();

        /// <summary>
        /// Shared by the subclasses whose rows can be passed as I18nBezeichnung. The key and the
        /// abbreviation are passed separately because each table names these columns differently,
        /// for example key_austrittsgrund or Key_Stelle.
        /// </summary>
        protected void Fill(I18nBezeichnung source, int id, string kuerzel)
        {
            Id = id;
            Bezeichnung0 = source.Bezeichnung0.SecureTrim();
            Bezeichnung1 = source.Bezeichnung1.SecureTrim();
            Bezeichnung2 = source.Bezeichnung2.SecureTrim();
            Bezeichnung3 = source.Bezeichnung3.SecureTrim();
            Kürzel = kuerzel.SecureTrim();
        }

        /// <summary>
        /// Only the four names are written. Id, Kürzel and subclass fields such as From and To are
        /// left on the target as they are, so a caller that changes them must set them there
        /// itself.
        /// </summary>
        public void CopyTo(I18nBezeichnung target)
        {
            target.Bezeichnung0 = Bezeichnung0;
            target.Bezeichnung1 = Bezeichnung1;
            target.Bezeichnung2 = Bezeichnung2;
            target.Bezeichnung3 = Bezeichnung3;
        }
    }

    /// <summary>An exit reason (sal_austrittsgruende), valid from-to.</summary>
    public class AustrittsgrundModel : BezeichnungKuerzelModel
    {
        public AustrittsgrundModel()
        {
        }

        public AustrittsgrundModel(sal_austrittsgruende source)
        {
            Fill(source, source.key_austrittsgrund, source.kuerzel);
            // From and To are copied unchanged as nullable dates; no range check is made here.
            From = source.fromdate;
            To = source.todate;
        }

        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }

    /// <summary>A blocking reason of an employee (sal_gesperrtgruende).</summary>
    public class SperrgrundModel : BezeichnungKuerzelModel
    {
        public SperrgrundModel()
        {
        }

        public SperrgrundModel(sal_gesperrtgruende source)
        {
            Fill(source, source.key_gesperrtgrund, source.kuerzel);
        }
    }

    /// <summary>An organisation code (sal_orgcodes).</summary>
    public class OrgCodeModel : BezeichnungKuerzelModel
    {
        public OrgCodeModel()
        {
        }

        public OrgCodeModel(sal_orgcodes source)
        {
            Fill(source, source.key_orgcode, source.kuerzel);
        }
    }

    /// <summary>A job title (sal_Stellen), valid from-to.</summary>
    public class StellebezeichnungModel : BezeichnungKuerzelModel
    {
        public StellebezeichnungModel()
        {
        }

        public StellebezeichnungModel(sal_Stellen source)
        {
            Fill(source, source.Key_Stelle, source.kuerzel);
            // The validity dates are copied as they are; this model does not check them.
            From = source.fromdate;
            To = source.todate;
        }

        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }

    /// <summary>A nationality (sal_nationalitaeten) with the country's ISO code.</summary>
    public class NationalitätModel : BezeichnungKuerzelModel
    {
        public NationalitätModel()
        {
        }

        public NationalitätModel(sal_nationalitaeten source)
        {
            // The fields are copied by hand instead of through Fill, because this row spells its
            // name columns in lower case (bezeichnung0 to bezeichnung3). Only the texts are
            // trimmed.
            Id = source.key_nationalitaet;
            Bezeichnung0 = source.bezeichnung0.SecureTrim();
            Bezeichnung1 = source.bezeichnung1.SecureTrim();
            Bezeichnung2 = source.bezeichnung2.SecureTrim();
            Bezeichnung3 = source.bezeichnung3.SecureTrim();
            Kürzel = source.kuerzel.SecureTrim();
            ISOCode = source.isocode.SecureTrim();
        }

        public string ISOCode { get; set; }
    }

    /// <summary>A currency (sal_waehrung): ISO code, rate of one unit in francs, default flag.</summary>
    public class WährungModel : BezeichnungKuerzelModel
    {
        public WährungModel()
        {
        }

        public WährungModel(sal_waehrung source)
        {
            Fill(source, source.key_waehrung, source.kuerzel);
            // The ISO code is trimmed, but Kurs, Einheit and Vorgabe are copied unchanged, so no
            // rate is converted here.
            IsoCode = source.isocode.SecureTrim();
            Kurs = source.kurs;
            Einheit = source.einheit;
            Vorgabe = source.vorgabe;
        }

        public string IsoCode { get; set; }
        public double Kurs { get; set; }
        public double Einheit { get; set; }
        public bool Vorgabe { get; set; }

        /// <summary>
        /// An IsoCode of "EUR" and the name "Euro" give "EUR - Euro". A null IsoCode joins as an
        /// empty string, which gives " - Euro".
        /// </summary>
        public override string ToString() => IsoCode + " - " + GetBezeichnung();
    }

    /// <summary>A VAT code (sal_mwst).</summary>
    public class MwStModel
    {
        public MwStModel()
        {
        }

        public MwStModel(sal_mwst source)
        {
            // A VAT code has no four-language name, so it does not derive from
            // BezeichnungKuerzelModel. The texts are trimmed and the flags and numbers are copied
            // as they are.
            Id = source.Key_mwst;
            Code = source.Code.SecureTrim();
            Beschreibung = source.Beschreibung.SecureTrim();
            Konto = source.Konto.SecureTrim();
            Inklusive = source.Inklusive;
            Vorsteuer = source.Vorsteuer;
            Satz = source.Satz;
            Quote = source.Quote;
        }

        public int Id { get; set; }
        public string Code { get; set; }
        public string Beschreibung { get; set; }
        public string Konto { get; set; }
        public bool Inklusive { get; set; }
        public bool Vorsteuer { get; set; }
        public double Satz { get; set; }
        public double Quote { get; set; }

        /// <summary>
        /// Lists and selectors show the code alone, not the description.
        /// </summary>
        public override string ToString() => Code;
    }

    /// <summary>A pension plan (sal_bvgtabellen), valid from-to, the code rows of the pension fund tables refer to.</summary>
    public class PkModel
    {
        public PkModel()
        {
        }

        public PkModel(sal_bvgtabellen source)
        {
            // Only the one name column is trimmed. The validity dates are taken over unchanged.
            Id = source.key_bvg;
            Bezeichnung = source.bezeichnung.SecureTrim();
            From = source.fromdate;
            To = source.todate;
        }

        public int Id { get; set; }
        public string Bezeichnung { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }

        public override string ToString() => Bezeichnung;
    }

    /// <summary>A reserve wage code of the employees (sal_firmareslohncodepers) with the names of its values 1-20.</summary>
    public class FirmaReserveLcPerson : I18nBezeichnung
    {
        public FirmaReserveLcPerson()
        {
        }

        /// <summary>
        /// The row gives the key (key.lohncodenr), the four names and the validity. Everything then
        /// goes through the shared protected constructor that FirmaReserveLcStelle also uses.
        /// </summary>
        public FirmaReserveLcPerson(sal_firmareslohncodepers source, ResLohncodeDynBezDao.CodeValues codes)
            : this(source.key.lohncodenr, source, source.fromdate, source.todate, codes)
        {
        }

        /// <summary>
        /// The names source can be any I18nBezeichnung, so rows of two different tables fill the
        /// same model.
        /// </summary>
        protected FirmaReserveLcPerson(int id, I18nBezeichnung names, DateTime? from, DateTime? to, ResLohncodeDynBezDao.CodeValues codes)
        {
            Id = id;
            Bezeichnung0 = names.Bezeichnung0.SecureTrim();
            Bezeichnung1 = names.Bezeichnung1.SecureTrim();
            Bezeichnung2 = names.Bezeichnung2.SecureTrim();
            Bezeichnung3 = names.Bezeichnung3.SecureTrim();
            From = from;
            To = to;
            // A null codes gives null for all twenty value names, because of the ?. operator. For
            // example, a reserve code without stored names shows twenty empty value names.
            Code1 = codes?.Code1;
            Code2 = codes?.Code2;
            Code3 = codes?.Code3;
            Code4 = codes?.Code4;
            Code5 = codes?.Code5;
            Code6 = codes?.Code6;
            Code7 = codes?.Code7;
            Code8 = codes?.Code8;
            Code9 = codes?.Code9;
            Code10 = codes?.Code10;
            Code11 = codes?.Code11;
            Code12 = codes?.Code12;
            Code13 = codes?.Code13;
            Code14 = codes?.Code14;
            Code15 = codes?.Code15;
            Code16 = codes?.Code16;
            Code17 = codes?.Code17;
            Code18 = codes?.Code18;
            Code19 = codes?.Code19;
            Code20 = codes?.Code20;
        }

        public int Id { get; set; }
        public string Bezeichnung0 { get; set; }
        public string Bezeichnung1 { get; set; }
        public string Bezeichnung2 { get; set; }
        public string Bezeichnung3 { get; set; }
        /// <summary>
        /// Worked out on every read from the four names, so SetBezeichnung or direct edits show up
        /// at once.
        /// </summary>
        public string Bezeichnung => I18nUtils.GetBezeichnung(this);
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string Code4 { get; set; }
        public string Code5 { get; set; }
        public string Code6 { get; set; }
        public string Code7 { get; set; }
        public string Code8 { get; set; }
        public string Code9 { get; set; }
        public string Code10 { get; set; }
        public string Code11 { get; set; }
        public string Code12 { get; set; }
        public string Code13 { get; set; }
        public string Code14 { get; set; }
        public string Code15 { get; set; }
        public string Code16 { get; set; }
        public string Code17 { get; set; }
        public string Code18 { get; set; }
        public string Code19 { get; set; }
        public string Code20 { get; set; }

        /// <summary>
        /// Writes one name back through I18nUtils, which decides which of Bezeichnung0 to
        /// Bezeichnung3 it sets.
        /// </summary>
        public void SetBezeichnung(string bezeichnung) => I18nUtils.SetBezeichnung(this, bezeichnung);

        /// <summary>The names of the values as the reserve-code DAO saves them.</summary>
        public ResLohncodeDynBezDao.CodeValues ToCodeValues()
        {
            // This is the reverse of the codes parameter of the constructor: keyed by Id, and
            // carrying only the twenty value names. The four names and From and To are not part of
            // it.
            return new ResLohncodeDynBezDao.CodeValues(Id)
            {
                Code1 = Code1, Code2 = Code2, Code3 = Code3, Code4 = Code4, Code5 = Code5, Code6 = Code6, Code7 = Code7,
                Code8 = Code8, Code9 = Code9, Code10 = Code10, Code11 = Code11, Code12 = Code12, Code13 = Code13,
                Code14 = Code14, Code15 = Code15, Code16 = Code16, Code17 = Code17, Code18 = Code18, Code19 = Code19,
                Code20 = Code20
            };
        }

        public override string ToString() => Bezeichnung;
    }

    /// <summary>A reserve wage code of the positions (sal_firmareslohncode) with the names of its values 1-20.</summary>
    public class FirmaReserveLcStelle : FirmaReserveLcPerson
    {
        public FirmaReserveLcStelle()
        {
        }

        /// <summary>
        /// This is the same shape as the person variant, filled from a sal_firmareslohncode row
        /// through the protected base constructor.
        /// </summary>
        public FirmaReserveLcStelle(sal_firmareslohncode source, ResLohncodeDynBezDao.CodeValues codes)
            : base(source.key.lohncodenr, source, source.fromdate, source.todate, codes)
        {
        }
    }
}
