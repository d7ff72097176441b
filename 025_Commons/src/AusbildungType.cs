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
        [LocalizedDescription("AusbildungType_higherVocEducationMaster", typeof(Commons.Properties.Resources))]  
        higherVocEducationMaster=12,
        [LocalizedDescription("AusbildungType_higherVocEducationBachelor", typeof(Commons.Properties.Resources))]  
        higherVocEducationBachelor=13,
        [LocalizedDescription("AusbildungType_teacherCertificate", typeof(Commons.Properties.Resources))]  
        teacherCertificate=7,
        [LocalizedDescription("AusbildungType_universityEntranceCertificate", typeof(Commons.Properties.Resources))]  
        universityEntranceCertificate=8,
        [LocalizedDescription("AusbildungType_vocEducationCompl", typeof(Commons.Properties.Resources))]  
        vocEducationCompl=9,
        [LocalizedDescription("AusbildungType_enterpriseEducation", typeof(Commons.Properties.Resources))]  
        enterpriseEducation=10,
        [LocalizedDescription("AusbildungType_mandatorySchoolOnly", typeof(Commons.Properties.Resources))]  
        mandatorySchoolOnly=11
    }
}
