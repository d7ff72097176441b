namespace Commons
{
    public enum LohncodePerson
    {
        [LocalizedDescription("LohncodePerson_LCP_Keine", typeof(Commons.Properties.Resources))]
        Keine = -1,
        [LocalizedDescription("LohncodePerson_AHV", typeof(Commons.Properties.Resources))]
        AHV = 5001,
        [LocalizedDescription("LohncodePerson_NBU", typeof(Commons.Properties.Resources))]
        NBU = 5002,
        [LocalizedDescription("LohncodePerson_BVG", typeof(Commons.Properties.Resources))]
        BVG = 5003,
        [LocalizedDescription("LohncodePerson_PK", typeof(Commons.Properties.Resources))]
        PK = 5004,
        [LocalizedDescription("LohncodePerson_KTG", typeof(Commons.Properties.Resources))]
        KTG1 = 5005,
        [LocalizedDescription("LohncodePerson_KK", typeof(Commons.Properties.Resources))]
        KK = 5006,
        [LocalizedDescription("LohncodePerson_VORGABE", typeof(Commons.Properties.Resources))]
        VORGABE = 5009,
        [LocalizedDescription("LohncodePerson_QST", typeof(Commons.Properties.Resources))]
        QST = 5010,
        [LocalizedDescription("LohncodePerson_FAK", typeof(Commons.Properties.Resources))]
        FAK = 5011,
        [LocalizedDescription("LohncodePerson_SPRACHE", typeof(Commons.Properties.Resources))]
        SPRACHE = 5013,
        [LocalizedDescription("LohncodePerson_RESLC", typeof(Commons.Properties.Resources))]
        RESLC = 5500,
        [LocalizedDescription("LohncodePerson_UVGZ", typeof(Commons.Properties.Resources))]
        UVGZ1 = 5014,
        
        [LocalizedDescription("LohncodePerson_BVG2", typeof(Commons.Properties.Resources))]
        BVG2 = 5015,
        [LocalizedDescription("LohncodePerson_UVGZ2", typeof(Commons.Properties.Resources))]
        UVGZ2 = 5016,
        
        [LocalizedDescription("LohncodePerson_KTG2", typeof(Commons.Properties.Resources))]
        KTG2 = 5017,
        
        [LocalizedDescription("LohncodePerson_SUVA", typeof(Commons.Properties.Resources))]
        SUVA = 5018,

        [LocalizedDescription("LohncodePerson_FAKVERB", typeof(Commons.Properties.Resources))]
        FAKVERB = 5020,

        [LocalizedDescription("LohncodePerson_QSTSONDERFALL", typeof(Commons.Properties.Resources))]
        QSTSONDERFALL = 5100,

        [LocalizedDescription("LohncodePerson_LOHNSTATUS", typeof(Commons.Properties.Resources))]
        LOHNSTATUS = 7001, 

        [LocalizedDescription("LohncodePerson_ANZAHLLOHNZAHLUNGEN", typeof(Commons.Properties.Resources))]
        ANZAHLLOHNZAHLUNGEN = 7002,  

        [LocalizedDescription("LohncodePerson_ANSTELLUNGSSTATUS", typeof(Commons.Properties.Resources))]
        ANSTELLUNGSSTATUS = 7003, 

        [LocalizedDescription("LohncodePerson_NETTOAUFRECHNUNG", typeof(Commons.Properties.Resources))]
        NETTOAUFRECHNUNG = 7004,

        // Names the main program's designer code uses for the same code groups.
        [LocalizedDescription("LohncodePerson_LOHNSTATUS", typeof(Commons.Properties.Resources))]
        Lohnstatus = LOHNSTATUS,

        [LocalizedDescription("LohncodePerson_QST", typeof(Commons.Properties.Resources))]
        QSTCode = QST,
        // The code groups as the personnel pages' insurance controls name them (VersCtrl of a wage-code history mapping).
        [LocalizedDescription("LohncodePerson_AHV", typeof(Commons.Properties.Resources))]
        Lohncode_AHV = AHV,
        [LocalizedDescription("LohncodePerson_NBU", typeof(Commons.Properties.Resources))]
        Lohncode_UVG = NBU,
        [LocalizedDescription("LohncodePerson_SUVA", typeof(Commons.Properties.Resources))]
        Lohncode_UVG_2 = SUVA,
        [LocalizedDescription("LohncodePerson_UVGZ", typeof(Commons.Properties.Resources))]
        Lohncode_UVGZ = UVGZ1,
        [LocalizedDescription("LohncodePerson_UVGZ2", typeof(Commons.Properties.Resources))]
        Lohncode_UVGZ_ZUS_MALADIE = UVGZ2,
        [LocalizedDescription("LohncodePerson_KTG", typeof(Commons.Properties.Resources))]
        Lohncode_KTG = KTG1,
        [LocalizedDescription("LohncodePerson_KTG2", typeof(Commons.Properties.Resources))]
        Lohncode_KTG_ZUS_MALADIE = KTG2,
        [LocalizedDescription("LohncodePerson_BVG", typeof(Commons.Properties.Resources))]
        Lohncode_BVG = BVG,
        [LocalizedDescription("LohncodePerson_BVG2", typeof(Commons.Properties.Resources))]
        Lohncode_BVG_ZUS_MALADIE = BVG2,
        [LocalizedDescription("LohncodePerson_PK", typeof(Commons.Properties.Resources))]
        Lohncode_PK = PK,
        [LocalizedDescription("LohncodePerson_KK", typeof(Commons.Properties.Resources))]
        Lohncode_KK = KK,
        [LocalizedDescription("LohncodePerson_QST", typeof(Commons.Properties.Resources))]
        Lohncode_QUELLENSTEUER = QST,
        // Other names of the personnel pages, the global mutations and the position's wage-code page for the same groups.
        Person_AHV = AHV, Mitarbeiter = AHV, Bvg = BVG, Bvg2 = BVG2, Ktg1 = KTG1, Ktg2 = KTG2, Uvgz1 = UVGZ1, Uvgz2 = UVGZ2,
        _5005_KTG_Unfall = KTG1, _5017_KTG_Krankheit = KTG2, _5014_UVGZ_Normal = UVGZ1, _5016_UVGZ_KU = UVGZ2,
        VERS_ANM_GEB = NBU, VERS_ABZUG_GEB = SUVA, EMPLOYEE_COMPANY = QST,
        Lohntyp_7001 = LOHNSTATUS, PersLohncode7001 = LOHNSTATUS, LohnstatusMitarbeiter = LOHNSTATUS,
        PersLohncode7002 = ANZAHLLOHNZAHLUNGEN, AnzahlLohnzahlungen = ANZAHLLOHNZAHLUNGEN, AnzahlLohnzahlungenMitarbeiter = ANZAHLLOHNZAHLUNGEN, LohnzahlungenProJahr = ANZAHLLOHNZAHLUNGEN,
        PersLohncode7003 = ANSTELLUNGSSTATUS, Anstellungsstatus = ANSTELLUNGSSTATUS,
        PersLohncode7004 = NETTOAUFRECHNUNG, NettoAnpassungJaNein = NETTOAUFRECHNUNG,
        // The insurance screens name the two kinds of each insurance group by these names too.
        [LocalizedDescription("LohncodePerson_SUVA", typeof(Commons.Properties.Resources))]
        UVG = SUVA,
        [LocalizedDescription("LohncodePerson_NBU", typeof(Commons.Properties.Resources))]
        UVOBETR = NBU,
        [LocalizedDescription("LohncodePerson_UVGZ", typeof(Commons.Properties.Resources))]
        UVGZ = UVGZ1,
        [LocalizedDescription("LohncodePerson_UVGZ2", typeof(Commons.Properties.Resources))]
        UVGBETR = UVGZ2,
        [LocalizedDescription("LohncodePerson_KTG", typeof(Commons.Properties.Resources))]
        KTG = KTG1,
        [LocalizedDescription("LohncodePerson_KTG2", typeof(Commons.Properties.Resources))]
        SVEBETR = KTG2,
        [LocalizedDescription("LohncodePerson_BVG2", typeof(Commons.Properties.Resources))]
        BVGBETR = BVG2,
        // Other names callers use for the same values.
        AHVAGAnteil = AHV, bvgAnteilAG = BVG, BVGALMahnspesen = BVG2, BVGPlus = BVG2, VersBVGLPP = BVG, BVG_LAA_Eintritt = BVG, FakKollektiv = FAK, FamilienausgleichskasseDito = FAK, FakParitaet = FAKVERB, ArbeitgeberFamilienausgleichskasse = FAKVERB, UV = NBU,
        // The names of the older ELM result forms.
        AHV_IV_EO_ALV = AHV, KTGVersicherung_PrämienabteilungKTGAllgemein = KTG1, KTGVersicherung_PrämienabteilungKTGAlternativ = KTG2,
        UVGVersicherung_PrämienabteilungUVG = SUVA, UVGVersicherung_PrämienabteilungUVAlternativ = NBU,
        // The names the wage-code repair (MissingLohncodesFix) gives the code groups of the person's insurance controls.
        XtraUserControlMitarbeiterAHV = Lohncode_AHV, XtraUserControlMitarbeiterUVG = Lohncode_UVG, XtraUserControlMitarbeiterUVGZ = Lohncode_UVGZ,
        XtraUserControlMitarbeiterUVGZundR_KTG = Lohncode_UVGZ_ZUS_MALADIE, XtraUserControlMitarbeiterKTG_Tage = Lohncode_KTG,
        XtraUserControlMitarbeiterKTG_Tage_ZundR = Lohncode_KTG_ZUS_MALADIE, XtraUserControlMitarbeiterBVG = Lohncode_BVG,
        XtraUserControlMitarbeiterBVG_R = Lohncode_BVG_ZUS_MALADIE, XtraUserControlMitarbeiterPK = Lohncode_PK, XtraUserControlMitarbeiterKK = Lohncode_KK,
        XtraUserControlMitarbeiterQSTSteuer = QSTCode
    }
}
