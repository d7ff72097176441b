namespace Commons;

public enum QstLohnarten
{
        DurschschnKalendertage = 4000,
        SVTAGE = 4010,
        CHTage = 5800,


        /// <summary>
        /// FIX_ABZUG_SALÄRMASKE;Fix Abzug Salärmaske
        /// </summary>
        Fix_Abzug_Salärmaske = 50720,

        /// <summary>
        /// ABZUG SFR;Abzug mit Betragseingabe
        /// </summary>
        AbzugSFr = 50730,

        /// <summary>
        /// ABZUG %;Abzug mit %-Satzeingabe
        /// </summary>
        AbzugPerc = 50740,

        /// <summary>
        /// SB_LOHN_MONATSMODELL ;SB Lohn Monatsmodell
        /// </summary>
        SB_Lohn_Monatsmodell = 50751,

        /// <summary>
        /// SB_LOHN_JAHRESMODELL;SB Lohn Jahresmodell
        /// </summary>
        SB_Lohn_Jahresmodell = 50752,

        /// <summary>
        /// KORREKTUR CHF;Korrektur
        /// </summary>
        Korrektur = 50760,

        /// <summary>
        /// MONTHLY_SALARY_KEY;Schlüssel für Monatslohn
        /// </summary>
        MonthlySalaryKey = 10000,

        /// <summary>
        /// BASIS;Basis für Quellensteuer
        /// </summary>
        Basis = 91950,

        /// <summary>
        /// QST_LOHN;QST Lohn
        /// </summary>
        QSTLohn = 92000,

        /// <summary>
        /// QST_SB_LOHN;QST Sonderbehandlung Lohn
        /// </summary>
        QSTSBLOHN = 92050,

        /// <summary>
        /// SB_LOHN_PERIODISCH;SB Lohn periodisch
        /// </summary>
        SB_Lohn_periodisch = 100300,

        /// <summary>
        /// SB_LOHN_APERIODISCH;SB Lohn aperiodisch
        /// </summary>
        SB_Lohn_aperiodisch = 100400,

        /// <summary>
        /// QST_AUSGL;QST Ausgleich
        /// </summary>
        QST_Ausgleich = 100600,

        /// <summary>
        /// ANDE_BESCH;Andere Beschäftigung
        /// </summary>
        ANDERE_BESCH = 100700,

        /// <summary>
        /// BESCHGRAD_ANDERE;Beschäftigungsgrad
        /// </summary>
        BESCHGRAD_ANDERE = 100710,

        /// <summary>
        /// BESCHGRAD;Beschäftigungsgrad
        /// </summary>
        BESCHGRAD = 100720,

        BESCHTOTAL = 100725,

        /// <summary>
        /// QST_ANSATZ_PERC;QST Ansatz %
        /// </summary>
        QST_ANSATZ_PERC = 100730,

        /// <summary>
        /// QST_ANSATZ_SFR;QST Ansatz SFR
        /// </summary>
        QST_ANSATZ_SFR = 100740,

        /// <summary>
        /// QST_TAGE;QST Ansatz Tage
        /// </summary>
        QST_TAGE = 100760,

        /// <summary>
        /// QST_ARB_T_EFF;QST Arbeitstage effektiv
        /// </summary>
        QST_ARBEITSTAGE_EFF = 100770,

        /// <summary>
        /// QST_ARB_T_EFF_K;QST Arbeitstage effektiv kumuliert
        /// </summary>
        QST_ARBEITSTAGE_EFF_KUM = 100780,

        /// <summary>
        /// QST_ARB_T_CH;QST Arbeitstage nach CH-Formel
        /// </summary>
        QST_ARBEITSTAGE_CH = 100790,

        /// <summary>
        /// QST_ARB_T_CH_K;QST Arbeitstage nach CH-Formel kumuliert
        /// </summary>
        QST_ARBEITSTAGE_CH_KUM = 100800,

        /// <summary>
        /// QST_SB_LOHN_PER_K;QST Sonderbehandlung periodisch kumuliert
        /// </summary>
        QST_SB_LOHN_PER_KUM = 100810,

        /// <summary>
        /// QST_SB_LOHN_APER_K;QST Sonderbehandlung aperiodisch kumuliert
        /// </summary>
        QST_SB_LOHN_APER_KUM = 100820,

        /// <summary>
        /// QST_LOHN_PER_K;QST Lohn periodisch kumuliert
        /// </summary>
        QST_LOHN_KUM_PER_CODE = 100830,

        /// <summary>
        /// SVTage kumuliert
        /// </summary>
        QST_SV_TAGE_KUM = 100840,

        /// <summary>
        /// QST_TAGE kumuliert
        /// </summary>
        QST_TAGE_KUM = 100850
}
