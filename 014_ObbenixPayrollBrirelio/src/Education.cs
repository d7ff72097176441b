/*
 * Lists education levels, written by member name. A default, unassigned value equals
 * universityMaster, and StatisticSalary keeps the field nullable and omits it when unset.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum Education
    {
        universityMaster,
        universityBachelor,
        higherEducationMaster,
        higherEducationBachelor,
        higherVocEducation,
        teacherCertificate,
        universityEntranceCertificate,
        vocEducationCompl,
        enterpriseEducation,
        mandatorySchoolOnly,
        doctorate
    }
}
