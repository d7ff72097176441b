/*
 * Defines the error codes of a calculation run in bands: 0 to 19 without gaps, then 1005 and 1006,
 * then 1010 to 1023, and then 1030 to 1035. Unspecified is 0, so default(BerechnungErrors) and an
 * unset field read as Unspecified, not as Ok. An int outside these bands, for example 1007, still
 * casts without error, but Enum.IsDefined reports it false and ToString prints the bare number.
 */
namespace Commons
{
    /// <summary>
    /// Every member has an explicit number. Reordering lines therefore changes nothing, while
    /// changing a number changes the member an existing int maps to.
    /// </summary>
    public enum BerechnungErrors
    {
        /// <summary>
        /// Fehler ohne nähere Angabe
        /// </summary>
        [LocalizedDescription("BerechnungErrors_Unspecified", typeof(Commons.Properties.Resources))]  //  0
        Unspecified                              =  0,
        /// <summary>
        /// The band 1 to 19 is dense, so casting any int from 0 to 19 gives a named code; for
        /// example, (BerechnungErrors)13 is Keine_AuszahlungsArt.
        /// </summary>
        [LocalizedDescription("BerechnungErrors_Keine_Stelle_Noch_Nicht_Eingetreten", typeof(Commons.Properties.Resources))]  //  1
        Keine_Stelle_Noch_Nicht_Eingetreten      =  1,
        [LocalizedDescription("BerechnungErrors_Geburtsdatum_Fehlt", typeof(Commons.Properties.Resources))]               //  2
        Geburtsdatum_Fehlt                       =  2,
        [LocalizedDescription("BerechnungErrors_Ausgetreten", typeof(Commons.Properties.Resources))]                      //  3
        Ausgetreten                              =  3,
        [LocalizedDescription("BerechnungErrors_Stelle_Gesperrt_Inaktiv", typeof(Commons.Properties.Resources))]          //  4
        Stelle_Gesperrt_Inaktiv                  =  4,
        [LocalizedDescription("BerechnungErrors_Locked", typeof(Commons.Properties.Resources))]                           //  5
        Locked                                   =  5,
        [LocalizedDescription("BerechnungErrors_Keine_Lohnperiode_für_Stelle", typeof(Commons.Properties.Resources))]     //  6
        Keine_Lohnperiode_für_Stelle             =  6,
        [LocalizedDescription("BerechnungErrors_Berechnung_0", typeof(Commons.Properties.Resources))]                     //  7
        Berechnung_0                             =  7,
        [LocalizedDescription("BerechnungErrors_Lohnart_Syntax_Error", typeof(Commons.Properties.Resources))]             //  8
        Lohnart_Syntax_Error                     =  8,
        [LocalizedDescription("BerechnungErrors_Stelle_Netto_Keine_Lohnart", typeof(Commons.Properties.Resources))]       //  9
        Stelle_Netto_Keine_Lohnart               =  9,
        [LocalizedDescription("BerechnungErrors_Netto_Berechnung_NOK", typeof(Commons.Properties.Resources))]            // 10
        Netto_Berechnung_NOK                     = 10,
        [LocalizedDescription("BerechnungErrors_Stelleneintritt_Zukunft", typeof(Commons.Properties.Resources))]         // 11
        Stelleneintritt_Zukunft                  = 11,
        [LocalizedDescription("BerechnungErrors_Bereits_Berechnet", typeof(Commons.Properties.Resources))]               // 12
        Bereits_Berechnet                        = 12,
        [LocalizedDescription("BerechnungErrors_Keine_AuszahlungsArt", typeof(Commons.Properties.Resources))]            // 13
        Keine_AuszahlungsArt                     = 13,
        [LocalizedDescription("BerechnungErrors_Nettoziellohnart_Auf_Abzug", typeof(Commons.Properties.Resources))]      // 14
        Nettoziellohnart_Auf_Abzug               = 14,
        [LocalizedDescription("BerechnungErrors_Nettoziellohnart_Nicht_Definiert", typeof(Commons.Properties.Resources))]// 15
        Nettoziellohnart_Nicht_Definiert         = 15,
        [LocalizedDescription("BerechnungErrors_Lohnabrechnung_Gesperrt", typeof(Commons.Properties.Resources))]         // 16
        Lohnabrechnung_Gesperrt                  = 16,
        /// <summary>
        /// This member is 17, not the same number as BarStatus.NachfolgendeBerechnung, which is 2.
        /// The two enums share names but not values.
        /// </summary>
        [LocalizedDescription("BerechnungErrors_Nachfolgende_Berechnung", typeof(Commons.Properties.Resources))]         // 17
        Nachfolgende_Berechnung                  = 17,
        [LocalizedDescription("BerechnungErrors_Fixierte_Berechnung_in_LL", typeof(Commons.Properties.Resources))]       // 18
        Fixierte_Berechnung_in_LL                = 18,
        [LocalizedDescription("BerechnungErrors_Falsche_QST_Kantonstabelle_Zugewiesen", typeof(Commons.Properties.Resources))] // 19
        Falsche_QST_Kantonstabelle_Zugewiesen    = 19,

        /// <summary>
        /// No member uses 20 to 1004 or 1007 to 1009; this band holds only 1005 and 1006.
        /// </summary>
        [LocalizedDescription("BerechnungErrors_QST_Kanton_Nicht_Gefunden", typeof(Commons.Properties.Resources))]//  1005
        QST_Kanton_Nicht_Gefunden      = 1005,
        [LocalizedDescription("BerechnungErrors_Ref_Kanton_Auf_QST_Kanton_Nicht_Gefunden", typeof(Commons.Properties.Resources))]// 1006
        Ref_Kanton_Auf_QST_Kanton_Nicht_Gefunden      = 1006,

        /// <summary>
        /// The band 1010 to 1023 is dense again, with exactly one member for each number; for
        /// example, 1019 is Qst_Ansatz_Missing.
        /// </summary>
        [LocalizedDescription("BerechnungErrors_QST_Code_Stimmt_Nicht_Abzugstatus_Prozent__Kanton", typeof(Commons.Properties.Resources))]//   1010
        QST_Code_Stimmt_Nicht_Abzugstatus_Prozent__Kanton       = 1010,
        [LocalizedDescription("BerechnungErrors_QST_Code_Stimmt_Nicht_Abzugstatus_Fr_Kanton", typeof(Commons.Properties.Resources))]   // 1011
        QST_Code_Stimmt_Nicht_Abzugstatus_Fr_Kanton             = 1011,
        [LocalizedDescription("BerechnungErrors_AHV_Freigrenze_Not_Set", typeof(Commons.Properties.Resources))]                       // 1012
        AHV_Freigrenze_Not_Set                    = 1012,
        [LocalizedDescription("BerechnungErrors_Bruttolohn_Kleiner_Gleich_Null", typeof(Commons.Properties.Resources))]               // 1013
        Bruttolohn_Kleiner_Gleich_Null            = 1013,
        [LocalizedDescription("BerechnungErrors_Auszahlungslohn_Gleich_Null", typeof(Commons.Properties.Resources))]                    // 1014
        Auszahlungslohn_Gleich_Null               = 1014,
        [LocalizedDescription("BerechnungErrors_UngültigemCode", typeof(Commons.Properties.Resources))]                             // 1015
        UngültigemCode                            = 1015,
        [LocalizedDescription("BerechnungErrors_QstError", typeof(Commons.Properties.Resources))]                                   // 1016
        QstError                                  = 1016,
        /// <summary>
        /// Unknown (1017) and Unspecified (0) are distinct codes, and only Unspecified is the
        /// default value of the type.
        /// </summary>
        [LocalizedDescription("BerechnungErrors_Unknown", typeof(Commons.Properties.Resources))]                                   // 1017
        Unknown                                   = 1017,
        [LocalizedDescription("BerechnungErrors_Basis_Existiert_Nicht", typeof(Commons.Properties.Resources))]                     // 1018
        Basis_Existiert_Nicht                     = 1018,
        [LocalizedDescription("BerechnungErrors_Qst_Ansatz_Missing", typeof(Commons.Properties.Resources))]                        // 1019
        Qst_Ansatz_Missing                        = 1019,
        [LocalizedDescription("BerechnungErrors_Qst_Tarif_icht_Gefunden", typeof(Commons.Properties.Resources))]                   // 1020
        Qst_Tarif_Nicht_Gefunden                  = 1020,
        [LocalizedDescription("BerechnungErrors_Keine_AHV_Lohncodes", typeof(Commons.Properties.Resources))]                       // 1021
        Keine_AHV_Lohncodes                       = 1021,
        [LocalizedDescription("BerechnungErrors_MissingLohnart", typeof(Commons.Properties.Resources))]                            // 1022
        MissingLohnart                            = 1022,
        [LocalizedDescription("BerechnungErrors_Code_Not_Set", typeof(Commons.Properties.Resources))]                              // 1023  
        Code_Not_Set                              = 1023,
        /// <summary>
        /// No member uses 1024 to 1029; the numbering picks up again at 1030.
        /// </summary>
        [LocalizedDescription("BerechnungErrors_Verbuchungsfehler", typeof(Commons.Properties.Resources))]                          //   1030
        Verbuchungsfehler                     = 1030,
        [LocalizedDescription("BerechnungErrors_PK_Not_defined", typeof(Commons.Properties.Resources))]                                   // 1030
        PK_Not_defined                            = 1030,
        /// <summary>
        /// 1031 is the last code with a LocalizedDescription; Ok and the three codes after it have
        /// none.
        /// </summary>
        [LocalizedDescription("BerechnungErrors_MissingAustrittsdatum", typeof(Commons.Properties.Resources))]                     // 1031
        MissingAustrittsdatum                     = 1031,
        // Members of the main program's version of this enum (after the existing ones).
        Ok                                        = 1032,
        /// <summary>
        /// Ok shares the numbering with the error codes, so a success result is 1032, not 0. A test
        /// for success has to compare with Ok, not with zero or with Unspecified.
        /// </summary>
        PersonLohnlauf_Differenz                  = 1033,
        NachfolgeberechnungEinzel                 = 1034,
        PersonmitAustrittUndAlsoSpaeterenNachfolgendenBerechnung = 1035,
       }
}
