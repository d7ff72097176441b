namespace Commons
{
    public enum ResLohncodes
    {
        RES_LC1 = 7501,
        RES_LC2 = 7502,
        RES_LC3 = 7503,
        FAR_BEITRAG = 7504,
        PARIFOND = 7505,
        FERIENGELD = 7506,
        FERIENENTSCHÄDIGIUNG = 7507,
        MONATSLOHN_13 = 7508,
        AUSZ_MONATSLOHN_13 = 7509,
        RÜCKST_MONATSLOHN_13 = 7510,
        LOHNFORTZAHLUNG = 7511,
        AHV_GERINGFÜGIGESLOHN = 7512,
        RES_LC13 = 7513,
        RES_LC14 = 7514,
        RES_LC15 = 7515,

        // Other names the personnel pages use for the same values.
        _13MonLohnAusschl = MONATSLOHN_13
    }

    /// <summary>Values of a yes/no reserve wage code of a position (sal_mitarbeiterreslohncode.ResLohncodeWert); 0 = no, the default of a new row.</summary>
    public enum ResLohncodeValue
    {
        JA_NEIN_N = 0
    }
}
