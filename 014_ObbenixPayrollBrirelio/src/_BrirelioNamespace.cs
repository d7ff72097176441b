/*
 * Declares fixed sets of named choices for relatives, languages, locations, management levels,
 * share ownership operations, quality levels and sex; the enums hold no state and call nothing.
 */
namespace Obbenix.Payroll.Brirelio
{
    using System.Xml.Serialization;

    public enum FamilyStatus
    {
        mother,
        stepmother,
        fosterMother,
        sister,
        grandmother,
        father,
        stepfather,
        fosterFather,
        brother,
        grandfather,
    }

    public enum LanguageCode
    {
        de,
        fr,
        it,
        en,
    }

    public enum Location2
    {
        CH,
        abroad,
    }

    /// <summary>
    /// Location3 extends Location2 with a third choice, noWorksForCompany.
    /// </summary>
    public enum Location3
    {
        CH,
        abroad,
        noWorksForCompany,
    }

    public enum OperationOwnershipRight
    {
        emission,
        purchase,
        issue,
        versting,
        realization,
        release,
        returnEtc,
    }

    public enum OtherActivities
    {
        CH,
        abroad,
        abroadAndCH,
    }

    public enum Position
    {
        highestCadre,
        middleCadre,
        lowerCadre,
        lowestCadre,
        noCadre,
    }

    /// <summary>
    /// Having no explicit values, members number from zero in declaration order (Validity 0,
    /// Comment 3), so reordering changes their numbers.
    /// </summary>
    public enum QualityLevel
    {
        Validity,
        Plausibility,
        Acceptance,
        Comment,
    }

    public enum Sex
    {
        F,
        M,
    }
}
