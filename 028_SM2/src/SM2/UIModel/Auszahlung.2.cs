/*
 * Builds a flat, settable payout row from a sal_jahrauszahlung record. It copies the fields one to
 * one and casts the two numeric payout-type codes to the nullable KontoArt enum. The company
 * account number is dropped again when the company's type is Bank.
 */
using Commons;
using SM2.BIZ;

namespace SM2.UIModel
{
    public class Auszahlung
    {
        public Auszahlung()
        {
            
        }

        public Auszahlung(sal_jahrauszahlung source)
        {
            Errors= source.Errors;
            FirmaPrio=source.firma_prioritaet;
            PersNr=source.mitarbeiter_persnr;
            Markiert=source.markiert;
            Name=source.mitarbeiter_name;
            Vorname = source.mitarbeiter_vorname;
            Auszahlungsart=source.auszahlungsart;
            KontoNr=source.kontonr;
            Clearing=source.clearingnr;
            Priorität=source.auszahlungsprioritaet;
            Betrag=source.betrag;
            Id=source.key_zahlung;
            FirmaKontoNr = source.firma_kontonr;
            // Casting to KontoArt? keeps null as null, and a number with no named enum member
            // still converts without error.
            AuszahlungsTyp=(KontoArt?)source.auszahlungstyp;
            Bezahlt=source.bezahlt;
            KontoArt= (KontoArt?)source.firma_auszahlungstyp; 
            // The enum is qualified with its namespace because the property KontoArt hides the
            // type name inside this class. FirmaKontoNr is assigned above and only cleared here,
            // so it survives for every type except Bank, including a null type.
            if(KontoArt==Commons.KontoArt.Bank)
            {
                FirmaKontoNr = null;
            }
        }

        public string Errors {get;set;}
        public int? FirmaPrio {get;set;}
        public string PersNr {get;set;}
        public int? Markiert {get;set;}
        public string Name {get;set;}
        public string Vorname { get; set; }
        public int? Auszahlungsart {get;set;}
        public string KontoNr {get;set;}
        public string Clearing {get;set;}
        public int Priorität {get;set;}
        public double? Betrag {get;set;}
        public int Id {get;set;}
        public string FirmaKontoNr {get;set;} 
        public KontoArt? AuszahlungsTyp {get;set;} 
        public int Bezahlt {get;set;} 
        public KontoArt? KontoArt {get;set;}
    }
}
