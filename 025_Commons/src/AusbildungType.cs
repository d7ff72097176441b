/*
 * Defines the education levels as the numbers 1 to 26. Each member carries a LocalizedDescription
 * whose key is AusbildungType, an underscore and the member name, looked up in
 * Commons.Properties.Resources. No member has the value 0, so default(AusbildungType) and an unset
 * field hold an unnamed value that Enum.IsDefined rejects. The sequence is set by the explicit
 * numbers, not by the order of the lines, because Enum.GetValues sorts by value.
 */
namespace Commons
{
    public enum AusbildungType
    {
        [LocalizedDescription("AusbildungType_doctorate", typeof(Commons.Properties.Resources))]  
        doctorate=1,
        [LocalizedDescription("AusbildungType_universityMaster", typeof(Commons.Properties.Resources))]  
        universityMaster=2,
        [LocalizedDescription("AusbildungType_universityBachelor", typeof(Commons.Properties.Resources))]  
        universityBachelor=3,
        [LocalizedDescription("AusbildungType_higherEducationMaster", typeof(Commons.Properties.Resources))]  
        higherEducationMaster=4,
        [LocalizedDescription("AusbildungType_higherEducationBachelor", typeof(Commons.Properties.Resources))]  
        higherEducationBachelor=5,
        [LocalizedDescription("AusbildungType_higherVocEducation", typeof(Commons.Properties.Resources))]  
        higherVocEducation=6,
        /// <summary>
        /// Declared before teacherCertificate but numbered 12, so in Enum.GetValues it comes after
        /// mandatorySchoolOnly (11) and before higherVocEducationBachelor (13). When lines are
        /// reordered, the explicit numbers must stay as they are, because they decide what an
        /// existing int maps to.
        /// </summary>
        [LocalizedDescription("AusbildungType_higherVocEducationMaster", typeof(Commons.Properties.Resources))]  
        higherVocEducationMaster=12,
        [LocalizedDescription("AusbildungType_higherVocEducationBachelor", typeof(Commons.Properties.Resources))]  
        higherVocEducationBachelor=13,
        /// <summary>
        /// Value 7 resumes the sequence that stopped at 6, so each of the numbers 1 to 13 names
        /// exactly one member.
        /// </summary>
        [LocalizedDescription("AusbildungType_teacherCertificate", typeof(Commons.Properties.Resources))]  
        teacherCertificate=7,
        [LocalizedDescription("AusbildungType_universityEntranceCertificate", typeof(Commons.Properties.Resources))]  
        universityEntranceCertificate=8,
        [LocalizedDescription("AusbildungType_vocEducationCompl", typeof(Commons.Properties.Resources))]  
        vocEducationCompl=9,
        [LocalizedDescription("AusbildungType_enterpriseEducation", typeof(Commons.Properties.Resources))]  
        enterpriseEducation=10,
        [LocalizedDescription("AusbildungType_mandatorySchoolOnly", typeof(Commons.Properties.Resources))]  
        mandatorySchoolOnly=11,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("AusbildungType_A", typeof(Commons.Properties.Resources))]
        A = 14,
        [LocalizedDescription("AusbildungType_F", typeof(Commons.Properties.Resources))]
        F = 15,
        [LocalizedDescription("AusbildungType_P", typeof(Commons.Properties.Resources))]
        P = 16,
        [LocalizedDescription("AusbildungType_L", typeof(Commons.Properties.Resources))]
        L = 17,
        [LocalizedDescription("AusbildungType_G", typeof(Commons.Properties.Resources))]
        G = 18,
        [LocalizedDescription("AusbildungType_E", typeof(Commons.Properties.Resources))]
        E = 19,
        [LocalizedDescription("AusbildungType_S", typeof(Commons.Properties.Resources))]
        S = 20,
        [LocalizedDescription("AusbildungType_H", typeof(Commons.Properties.Resources))]
        H = 21,
        [LocalizedDescription("AusbildungType_B", typeof(Commons.Properties.Resources))]
        B = 22,
        [LocalizedDescription("AusbildungType_T", typeof(Commons.Properties.Resources))]
        T = 23,
        [LocalizedDescription("AusbildungType_O", typeof(Commons.Properties.Resources))]
        O = 24,
        [LocalizedDescription("AusbildungType_V", typeof(Commons.Properties.Resources))]
        V = 25,
        /// <summary>
        /// The last member takes 26. The numbers 1 to 26 are all in use, so the next free number is
        /// 27.
        /// </summary>
        [LocalizedDescription("AusbildungType_N", typeof(Commons.Properties.Resources))]
        N = 26
    }
}
