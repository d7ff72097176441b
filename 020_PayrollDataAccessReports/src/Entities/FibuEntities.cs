/*
 * Two Dapper entity classes hold flat rows for two Fibu reports, one with KST (S3S4) and one
 * without, and each is bound to its source name through Dapper.Contrib's Table attribute. Both
 * declare the same property names and types in the same order, grouped by prefix: booking keys and
 * amount, Fibu and Kst labels, then employee, job, ParRun, SalCode, Acc, View3/View4 and client
 * fields. Dapper fills each property from the result column with the same name, so one result row
 * becomes one object with no nested types and no behaviour. The classes share no base type or
 * interface, so only matching names link their members.
 */
using Dapper.Contrib.Extensions;
using System;

namespace Payroll.DataAccess.Reports.Entities
{
    /// <summary>
    /// Entität zu sal_vReportFibuDetailmitKST_S3S4, also dem Fibu Report mit KST (S3S4)
    /// </summary>
    [Dapper.Contrib.Extensions.Table("sal_vReportFibuDetailmitKST_S3S4")]
    public class FibuDetailmitKST_S3S4_Entity
    {
        /// <summary>
        /// Dapper.Contrib reads the Table attribute name for its Get, GetAll, Insert, Update and
        /// Delete calls, while a plain Dapper Query&lt;FibuDetailmitKST_S3S4_Entity&gt; ignores it
        /// and maps whatever columns the SQL returns. No property has [Key] or [ExplicitKey] and
        /// none is named Id, so Contrib's Get, Update and Delete have no key to work with, whereas
        /// GetAll needs none.
        /// </summary>
        public Int32 FK_Firma { get; set; }
        /// <summary>
        /// FibuSollKey and FibuHabenKey are separate columns from the matching No and L1–L4 text
        /// blocks below, and nothing in the class keeps a key consistent with its texts.
        /// </summary>
        public Int32 FibuSollKey { get; set; }
        public Int32 FibuHabenKey { get; set; }
        /// <summary>
        /// Amount is a Double, so its values go through binary floating point and sums over many
        /// rows can differ in the last digits from a decimal calculation of the same amounts.
        /// </summary>
        public Double Amount { get; set; }
        /// <summary>
        /// The Kst keys stay Int32 and non-nullable, so an object that was created without being
        /// read from a row holds 0 here.
        /// </summary>
        public Int32 KstSollKey { get; set; }
        public Int32 KstHabenKey { get; set; }

        /// <summary>
        /// Each label block pairs a No with four text variants, L1 to L4, and the class has no
        /// logic to choose between them, so the calling report decides which variant to print.
        /// </summary>
        public String FibuSollNo { get; set; }
        public String FibuSollL1 { get; set; }
        public String FibuSollL2 { get; set; }
        public String FibuSollL3 { get; set; }
        public String FibuSollL4 { get; set; }

        public String FibuHabenNo { get; set; }
        public String FibuHabenL1 { get; set; }
        public String FibuHabenL2 { get; set; }
        public String FibuHabenL3 { get; set; }
        public String FibuHabenL4 { get; set; }

        /// <summary>
        /// The Kst text blocks follow the same No plus L1–L4 layout as the Fibu blocks, so code
        /// that formats one block can be reused for the others by swapping the prefix.
        /// </summary>
        public String KstSollNo { get; set; }
        public String KstSollL1 { get; set; }
        public String KstSollL2 { get; set; }
        public String KstSollL3 { get; set; }
        public String KstSollL4 { get; set; }

        public String KstHabenNo { get; set; }
        public String KstHabenL1 { get; set; }
        public String KstHabenL2 { get; set; }
        public String KstHabenL3 { get; set; }
        public String KstHabenL4 { get; set; }


        /// <summary>
        /// The employee block starts here and runs down to EmplTechnicalEntrance, with every field
        /// flattened onto the booking row, so one employee's data is repeated on each of that
        /// employee's rows.
        /// </summary>
        public Int32 EmplKey { get; set; }
        public String EmplNo { get; set; }
        public String EmplNo2 { get; set; }
        public String EmplNo3 { get; set; }

        /// <summary>
        /// Title, salutation, language and native language each use the same pattern: an Int32 key,
        /// a Short text and the L1–L4 texts.
        /// </summary>
        public Int32 EmplTitleKey { get; set; }
        public String EmplTitleShort { get; set; }
        public String EmplTitleL1 { get; set; }
        public String EmplTitleL2 { get; set; }
        public String EmplTitleL3 { get; set; }
        public String EmplTitleL4 { get; set; }

        public Int32 EmplSalutationKey { get; set; }
        public String EmplSalutationShort { get; set; }
        public String EmplSalutationL1 { get; set; }
        public String EmplSalutationL2 { get; set; }
        public String EmplSalutationL3 { get; set; }
        public String EmplSalutationL4 { get; set; }

        /// <summary>
        /// All string properties default to null when they are not set, so any code that
        /// concatenates or formats names must handle null.
        /// </summary>
        public String EmplName { get; set; }
        public String EmplFirstName { get; set; }
        public String EmplShortName { get; set; }

        /// <summary>
        /// The employee dates are non-nullable DateTime values, so none of them can hold null, and
        /// an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime EmplBirthdate { get; set; }
        public String EmplNationalID { get; set; }
        public DateTime EmplEntranceDate { get; set; }
        public DateTime EmplLeaveDate { get; set; }

        public Int32 EmplLanguageKey { get; set; }
        public String EmplLanguageShort { get; set; }
        public String EmplLanguageL1 { get; set; }
        public String EmplLanguageL2 { get; set; }
        public String EmplLanguageL3 { get; set; }
        public String EmplLanguageL4 { get; set; }

        /// <summary>
        /// The registered and modified fields pair a DateTime with a String, and they are kept
        /// apart from the job's own RegisteredAt/ModifiedAt pair further down.
        /// </summary>
        public DateTime EmplRegisteredAt { get; set; }
        public String EmplRegisteredFrom { get; set; }
        public DateTime EmplModifiedAt { get; set; }
        public String EmplModifiedFrom { get; set; }
        public String EmplMemo { get; set; }
        public String EmplEMail { get; set; }
        public String EmplMobilePhoneNo { get; set; }

        public Int32 EmplNativeLanguageKey { get; set; }
        public String EmplNativeLanguageShort { get; set; }
        public String EmplNativeLanguageL1 { get; set; }
        public String EmplNativeLanguageL2 { get; set; }
        public String EmplNativeLanguageL3 { get; set; }
        public String EmplNativeLanguageL4 { get; set; }

        /// <summary>
        /// EmplInfoField1 to EmplInfoField6 are plain strings with no type or meaning attached in
        /// this class.
        /// </summary>
        public String EmplInfoField1 { get; set; }
        public String EmplInfoField2 { get; set; }
        public String EmplInfoField3 { get; set; }
        public String EmplInfoField4 { get; set; }
        public String EmplInfoField5 { get; set; }
        public String EmplInfoField6 { get; set; }
        public String EmplAddress { get; set; }
        public String EmplAddressLine2 { get; set; }
        public String EmplPhone1 { get; set; }
        public String EmplPhone2 { get; set; }

        /// <summary>
        /// EmplCityKey sits beside the ZIP, City, State and Country texts as its own column, the
        /// same way as the other key and text groups.
        /// </summary>
        public Int32 EmplCityKey { get; set; }
        public String EmplZIP { get; set; }
        public String EmplCity { get; set; }
        public String EmplState { get; set; }
        public String EmplCountry { get; set; }

        public DateTime EmplTechnicalEntrance { get; set; }

        /// <summary>
        /// The job block runs down to JobYearSalary, and like the employee fields it is copied onto
        /// each row instead of being referenced through a nested object.
        /// </summary>
        public Int32 JobKey { get; set; }
        public String JobShort { get; set; }
        public String JobL1 { get; set; }
        public String JobL2 { get; set; }
        public String JobL3 { get; set; }
        public String JobL4 { get; set; }
        /// <summary>
        /// Fields named like flags, such as JobIsDefault and JobActive, are Int32 rather than bool,
        /// so code that tests them compares numbers, and a changed property type changes what
        /// Dapper has to convert from the column.
        /// </summary>
        public Int32 JobIsDefault { get; set; }
        public Int32 JobActive { get; set; }

        public Int32 JobPositionKey { get; set; }
        public String JobPositionShort { get; set; }
        public String JobPositionL1 { get; set; }
        public String JobPositionL2 { get; set; }
        public String JobPositionL3 { get; set; }
        public String JobPositionL4 { get; set; }

        /// <summary>
        /// JobHeadPositionKey and its texts repeat the layout of the JobPosition block directly
        /// above, so the two blocks are read the same way.
        /// </summary>
        public Int32 JobHeadPositionKey { get; set; }
        public String JobHeadPositionShort { get; set; }
        public String JobHeadPositionL1 { get; set; }
        public String JobHeadPositionL2 { get; set; }
        public String JobHeadPositionL3 { get; set; }
        public String JobHeadPositionL4 { get; set; }

        public Int32 JobDepartmentKey { get; set; }
        public String JobDepartmentNr { get; set; }
        public String JobDepartmentL1 { get; set; }
        public String JobDepartmentL2 { get; set; }
        public String JobDepartmentL3 { get; set; }
        public String JobDepartmentL4 { get; set; }

        /// <summary>
        /// The work-location fields mirror the employee address fields but use different names
        /// (JobWorkZip, JobWorkZipCountry, JobWorkAddition), so code that maps one set onto the
        /// other must pair them by hand.
        /// </summary>
        public Int32 JobWorkCityKey { get; set; }
        public String JobWorkZip { get; set; }
        public String JobWorkCity { get; set; }
        public String JobWorkState { get; set; }
        public String JobWorkZipCountry { get; set; }
        public String JobWorkAddress { get; set; }
        public String JobWorkAddition { get; set; }

        public DateTime JobEntranceDate { get; set; }
        public DateTime JobLeaveDate { get; set; }
        /// <summary>
        /// JobWorkload is a Double, the same as Amount and the salary fields.
        /// </summary>
        public Double JobWorkload { get; set; }

        /// <summary>
        /// The job has ten info fields, against six on the employee, so loops over them cannot
        /// share one upper bound.
        /// </summary>
        public String JobInfoField1 { get; set; }
        public String JobInfoField2 { get; set; }
        public String JobInfoField3 { get; set; }
        public String JobInfoField4 { get; set; }
        public String JobInfoField5 { get; set; }
        public String JobInfoField6 { get; set; }
        public String JobInfoField7 { get; set; }
        public String JobInfoField8 { get; set; }
        public String JobInfoField9 { get; set; }
        public String JobInfoField10 { get; set; }

        public DateTime JobRegisteredAt { get; set; }
        public String JobRegisteredFrom { get; set; }
        public DateTime JobModifiedAt { get; set; }
        public String JobModifiedFrom { get; set; }
        public Int32 JobNetCalculation { get; set; }
        public Int32 JobNetKey { get; set; }
        /// <summary>
        /// JobNetAmount, JobClassificationYearSalary and JobYearSalary are three separate Double
        /// columns, and the class derives none of them from the others.
        /// </summary>
        public Double JobNetAmount { get; set; }
        public Int32 JobClassificationKey { get; set; }
        public String JobClassificationShortName { get; set; }
        public String JobClassificationL1 { get; set; }
        public String JobClassificationL2 { get; set; }
        public String JobClassificationL3 { get; set; }
        public String JobClassificationL4 { get; set; }
        public Double JobClassificationYearSalary { get; set; }

        public Int32 JobMajorJob { get; set; }
        public Int32 JobSort { get; set; }
        public Double JobYearSalary { get; set; }

        /// <summary>
        /// The ParRun block gathers the run key, the user names and eight DateTime columns, and
        /// every one of the dates is non-nullable.
        /// </summary>
        public Int32 ParRunKey { get; set; }
        public String ParRunCreateUserName { get; set; }
        public DateTime ParRunCreateDate { get; set; }
        public DateTime ParRunDate { get; set; }
        public DateTime ParRunCorrDate { get; set; }
        public DateTime ParRunSignDate { get; set; }
        public DateTime ParRunChargeDate { get; set; }
        public DateTime ParRunAccountingDate { get; set; }

        public DateTime PersonMutationDefaultDate { get; set; }
        public String ParRunUserName { get; set; }
        public DateTime ParRunSystemDate { get; set; }
        /// <summary>
        /// These affix fields are all Int32, including the ones whose names end in UserName or
        /// Date, so they are read as numbers just as declared.
        /// </summary>
        public Int32 ParRunAffixUserName { get; set; }
        public Int32 ParRunAffixDate { get; set; }
        public Int32 ParYearAffixUserName { get; set; }
        public Int32 ParYearAffixDate { get; set; }
        public Int32 ParRunIsActiv { get; set; }
        public Int32 ParRunIsLocked { get; set; }
        public Int32 ParRunDiffCode { get; set; }

        /// <summary>
        /// The SalCode block pairs a key and number with L1–L4 captions, followed by four Int32
        /// columns that, like the other Int32 flags, are not interpreted here.
        /// </summary>
        public Int32 SalCodeKey { get; set; }
        public String SalCodeNo { get; set; }
        public String SalCodeCaptionL1 { get; set; }
        public String SalCodeCaptionL2 { get; set; }
        public String SalCodeCaptionL3 { get; set; }
        public String SalCodeCaptionL4 { get; set; }
        public Int32 SalCodeSalaryStatementSum { get; set; }
        public Int32 SalCodeSalaryStatementUnit { get; set; }
        public Int32 SalCodeSalaryStatementRate { get; set; }
        public Int32 SalCodeInvisible { get; set; }

        /// <summary>
        /// AccFixed and AccExported are declared as String, not as numbers or bool, so comparisons
        /// on them are string comparisons.
        /// </summary>
        public DateTime AccDate { get; set; }
        public String AccFixed { get; set; }
        public String AccExported { get; set; }
        public Int32 AccErrorCode { get; set; }
        public String AccDescription { get; set; }

        /// <summary>
        /// The View3 and View4 blocks each have a Haben part and a Soll part with Key, No and
        /// L1–L4, and the Haben part comes before the Soll part, which is the reverse of the Fibu
        /// blocks above.
        /// </summary>
        public Int32 View3HabenKey { get; set; }
        public String View3HabenNo { get; set; }
        public String View3HabenL1 { get; set; }
        public String View3HabenL2 { get; set; }
        public String View3HabenL3 { get; set; }
        public String View3HabenL4 { get; set; }

        public Int32 View3SollKey { get; set; }
        public String View3SollNo { get; set; }
        public String View3SollL1 { get; set; }
        public String View3SollL2 { get; set; }
        public String View3SollL3 { get; set; }
        public String View3SollL4 { get; set; }

        public Int32 View4HabenKey { get; set; }
        public String View4HabenNo { get; set; }
        public String View4HabenL1 { get; set; }
        public String View4HabenL2 { get; set; }
        public String View4HabenL3 { get; set; }
        public String View4HabenL4 { get; set; }

        public Int32 View4SollKey { get; set; }
        public String View4SollNo { get; set; }
        public String View4SollL1 { get; set; }
        public String View4SollL2 { get; set; }
        public String View4SollL3 { get; set; }
        public String View4SollL4 { get; set; }

        /// <summary>
        /// These four Value strings are separate columns from the View3/View4 Key and No fields,
        /// and the class does not link them.
        /// </summary>
        public String View3SollValue { get; set; }
        public String View3HabenValue { get; set; }
        public String View4SollValue { get; set; }
        public String View4HabenValue { get; set; }

        /// <summary>
        /// SHFaktor and the four Active fields are stored exactly as read, and no property here
        /// combines them with Amount, so any such use happens in the code that reads these rows.
        /// </summary>
        public Int32 SHFaktor { get; set; }
        public Int32 FibuSollView3Active { get; set; }
        public Int32 FibuSollView4Active { get; set; }
        public Int32 FibuHabenView3Active { get; set; }
        public Int32 FibuHabenView4Active { get; set; }

        /// <summary>
        /// The client fields appear on every row object instead of on a separate header, so a
        /// report that needs them once has to take them from one row of the result.
        /// </summary>
        public String ClientCaption { get; set; }
        public String ClientStreet { get; set; }
        public String ClientZip { get; set; }
        public String ClientCity { get; set; }
    }

    /// <summary>
    /// Entität zu sal_vReportFibuDetailohneKST, also dem Fibu Report ohne KST
    /// </summary>
    [Dapper.Contrib.Extensions.Table("sal_vReportFibuDetailohneKST")]
    public class FibuDetailohneKSTEntity
    {
        /// <summary>
        /// This class uses the same member layout as FibuDetailmitKST_S3S4_Entity but is a separate
        /// type bound to its own source through the Table attribute, so a property added to one
        /// class does not appear in the other. It has the same key situation: no [Key],
        /// [ExplicitKey] or Id property.
        /// </summary>
        public Int32 FK_Firma { get; set; }
        public Int32 FibuSollKey { get; set; }
        public Int32 FibuHabenKey { get; set; }
        /// <summary>
        /// Amount has the same Double type as in the class with KST, so totals built from either
        /// class behave the same way numerically.
        /// </summary>
        public Double Amount { get; set; }
        /// <summary>
        /// The Kst keys are declared here even though this class is for the report without KST, and
        /// what they hold depends only on the columns the query returns.
        /// </summary>
        public Int32 KstSollKey { get; set; }
        public Int32 KstHabenKey { get; set; }

        public String FibuSollNo { get; set; }
        public String FibuSollL1 { get; set; }
        public String FibuSollL2 { get; set; }
        public String FibuSollL3 { get; set; }
        public String FibuSollL4 { get; set; }

        public String FibuHabenNo { get; set; }
        public String FibuHabenL1 { get; set; }
        public String FibuHabenL2 { get; set; }
        public String FibuHabenL3 { get; set; }
        public String FibuHabenL4 { get; set; }

        /// <summary>
        /// The Kst text blocks are also kept in this class, and they stay null on any object where
        /// the query supplies no such columns.
        /// </summary>
        public String KstSollNo { get; set; }
        public String KstSollL1 { get; set; }
        public String KstSollL2 { get; set; }
        public String KstSollL3 { get; set; }
        public String KstSollL4 { get; set; }

        public String KstHabenNo { get; set; }
        public String KstHabenL1 { get; set; }
        public String KstHabenL2 { get; set; }
        public String KstHabenL3 { get; set; }
        public String KstHabenL4 { get; set; }


        /// <summary>
        /// The employee block is identical to the one in the KST class, so shared formatting code
        /// can read the same property names from either type.
        /// </summary>
        public Int32 EmplKey { get; set; }
        public String EmplNo { get; set; }
        public String EmplNo2 { get; set; }
        public String EmplNo3 { get; set; }

        public Int32 EmplTitleKey { get; set; }
        public String EmplTitleShort { get; set; }
        public String EmplTitleL1 { get; set; }
        public String EmplTitleL2 { get; set; }
        public String EmplTitleL3 { get; set; }
        public String EmplTitleL4 { get; set; }

        public Int32 EmplSalutationKey { get; set; }
        public String EmplSalutationShort { get; set; }
        public String EmplSalutationL1 { get; set; }
        public String EmplSalutationL2 { get; set; }
        public String EmplSalutationL3 { get; set; }
        public String EmplSalutationL4 { get; set; }

        public String EmplName { get; set; }
        public String EmplFirstName { get; set; }
        public String EmplShortName { get; set; }

        /// <summary>
        /// These non-nullable DateTime properties read as DateTime.MinValue on an object that has
        /// not been filled from a row.
        /// </summary>
        public DateTime EmplBirthdate { get; set; }
        public String EmplNationalID { get; set; }
        public DateTime EmplEntranceDate { get; set; }
        public DateTime EmplLeaveDate { get; set; }

        public Int32 EmplLanguageKey { get; set; }
        public String EmplLanguageShort { get; set; }
        public String EmplLanguageL1 { get; set; }
        public String EmplLanguageL2 { get; set; }
        public String EmplLanguageL3 { get; set; }
        public String EmplLanguageL4 { get; set; }

        public DateTime EmplRegisteredAt { get; set; }
        public String EmplRegisteredFrom { get; set; }
        public DateTime EmplModifiedAt { get; set; }
        public String EmplModifiedFrom { get; set; }
        public String EmplMemo { get; set; }
        public String EmplEMail { get; set; }
        public String EmplMobilePhoneNo { get; set; }

        public Int32 EmplNativeLanguageKey { get; set; }
        public String EmplNativeLanguageShort { get; set; }
        public String EmplNativeLanguageL1 { get; set; }
        public String EmplNativeLanguageL2 { get; set; }
        public String EmplNativeLanguageL3 { get; set; }
        public String EmplNativeLanguageL4 { get; set; }

        public String EmplInfoField1 { get; set; }
        public String EmplInfoField2 { get; set; }
        public String EmplInfoField3 { get; set; }
        public String EmplInfoField4 { get; set; }
        public String EmplInfoField5 { get; set; }
        public String EmplInfoField6 { get; set; }
        public String EmplAddress { get; set; }
        public String EmplAddressLine2 { get; set; }
        public String EmplPhone1 { get; set; }
        public String EmplPhone2 { get; set; }

        public Int32 EmplCityKey { get; set; }
        public String EmplZIP { get; set; }
        public String EmplCity { get; set; }
        public String EmplState { get; set; }
        public String EmplCountry { get; set; }

        public DateTime EmplTechnicalEntrance { get; set; }

        /// <summary>
        /// The job block, including its Int32 flag-like fields, matches the KST class field for
        /// field.
        /// </summary>
        public Int32 JobKey { get; set; }
        public String JobShort { get; set; }
        public String JobL1 { get; set; }
        public String JobL2 { get; set; }
        public String JobL3 { get; set; }
        public String JobL4 { get; set; }
        public Int32 JobIsDefault { get; set; }
        public Int32 JobActive { get; set; }

        public Int32 JobPositionKey { get; set; }
        public String JobPositionShort { get; set; }
        public String JobPositionL1 { get; set; }
        public String JobPositionL2 { get; set; }
        public String JobPositionL3 { get; set; }
        public String JobPositionL4 { get; set; }

        public Int32 JobHeadPositionKey { get; set; }
        public String JobHeadPositionShort { get; set; }
        public String JobHeadPositionL1 { get; set; }
        public String JobHeadPositionL2 { get; set; }
        public String JobHeadPositionL3 { get; set; }
        public String JobHeadPositionL4 { get; set; }

        public Int32 JobDepartmentKey { get; set; }
        public String JobDepartmentNr { get; set; }
        public String JobDepartmentL1 { get; set; }
        public String JobDepartmentL2 { get; set; }
        public String JobDepartmentL3 { get; set; }
        public String JobDepartmentL4 { get; set; }

        public Int32 JobWorkCityKey { get; set; }
        public String JobWorkZip { get; set; }
        public String JobWorkCity { get; set; }
        public String JobWorkState { get; set; }
        public String JobWorkZipCountry { get; set; }
        public String JobWorkAddress { get; set; }
        public String JobWorkAddition { get; set; }

        public DateTime JobEntranceDate { get; set; }
        public DateTime JobLeaveDate { get; set; }
        public Double JobWorkload { get; set; }

        /// <summary>
        /// There are ten job info fields here as well, matching the count in the KST class.
        /// </summary>
        public String JobInfoField1 { get; set; }
        public String JobInfoField2 { get; set; }
        public String JobInfoField3 { get; set; }
        public String JobInfoField4 { get; set; }
        public String JobInfoField5 { get; set; }
        public String JobInfoField6 { get; set; }
        public String JobInfoField7 { get; set; }
        public String JobInfoField8 { get; set; }
        public String JobInfoField9 { get; set; }
        public String JobInfoField10 { get; set; }

        public DateTime JobRegisteredAt { get; set; }
        public String JobRegisteredFrom { get; set; }
        public DateTime JobModifiedAt { get; set; }
        public String JobModifiedFrom { get; set; }
        public Int32 JobNetCalculation { get; set; }
        public Int32 JobNetKey { get; set; }
        public Double JobNetAmount { get; set; }
        public Int32 JobClassificationKey { get; set; }
        public String JobClassificationShortName { get; set; }
        public String JobClassificationL1 { get; set; }
        public String JobClassificationL2 { get; set; }
        public String JobClassificationL3 { get; set; }
        public String JobClassificationL4 { get; set; }
        public Double JobClassificationYearSalary { get; set; }

        public Int32 JobMajorJob { get; set; }
        public Int32 JobSort { get; set; }
        public Double JobYearSalary { get; set; }

        /// <summary>
        /// The ParRun dates and the Int32 affix fields follow the same typing as in the KST class.
        /// </summary>
        public Int32 ParRunKey { get; set; }
        public String ParRunCreateUserName { get; set; }
        public DateTime ParRunCreateDate { get; set; }
        public DateTime ParRunDate { get; set; }
        public DateTime ParRunCorrDate { get; set; }
        public DateTime ParRunSignDate { get; set; }
        public DateTime ParRunChargeDate { get; set; }
        public DateTime ParRunAccountingDate { get; set; }

        public DateTime PersonMutationDefaultDate { get; set; }
        public String ParRunUserName { get; set; }
        public DateTime ParRunSystemDate { get; set; }
        public Int32 ParRunAffixUserName { get; set; }
        public Int32 ParRunAffixDate { get; set; }
        public Int32 ParYearAffixUserName { get; set; }
        public Int32 ParYearAffixDate { get; set; }
        public Int32 ParRunIsActiv { get; set; }
        public Int32 ParRunIsLocked { get; set; }
        public Int32 ParRunDiffCode { get; set; }

        /// <summary>
        /// The SalCode captions use the same L1–L4 layout as the label blocks above.
        /// </summary>
        public Int32 SalCodeKey { get; set; }
        public String SalCodeNo { get; set; }
        public String SalCodeCaptionL1 { get; set; }
        public String SalCodeCaptionL2 { get; set; }
        public String SalCodeCaptionL3 { get; set; }
        public String SalCodeCaptionL4 { get; set; }
        public Int32 SalCodeSalaryStatementSum { get; set; }
        public Int32 SalCodeSalaryStatementUnit { get; set; }
        public Int32 SalCodeSalaryStatementRate { get; set; }
        public Int32 SalCodeInvisible { get; set; }

        /// <summary>
        /// AccFixed and AccExported are strings here too, so code written against either class
        /// compares them the same way.
        /// </summary>
        public DateTime AccDate { get; set; }
        public String AccFixed { get; set; }
        public String AccExported { get; set; }
        public Int32 AccErrorCode { get; set; }
        public String AccDescription { get; set; }

        /// <summary>
        /// The View3 and View4 blocks keep the Haben-before-Soll order used in the KST class.
        /// </summary>
        public Int32 View3HabenKey { get; set; }
        public String View3HabenNo { get; set; }
        public String View3HabenL1 { get; set; }
        public String View3HabenL2 { get; set; }
        public String View3HabenL3 { get; set; }
        public String View3HabenL4 { get; set; }

        public Int32 View3SollKey { get; set; }
        public String View3SollNo { get; set; }
        public String View3SollL1 { get; set; }
        public String View3SollL2 { get; set; }
        public String View3SollL3 { get; set; }
        public String View3SollL4 { get; set; }

        public Int32 View4HabenKey { get; set; }
        public String View4HabenNo { get; set; }
        public String View4HabenL1 { get; set; }
        public String View4HabenL2 { get; set; }
        public String View4HabenL3 { get; set; }
        public String View4HabenL4 { get; set; }

        public Int32 View4SollKey { get; set; }
        public String View4SollNo { get; set; }
        public String View4SollL1 { get; set; }
        public String View4SollL2 { get; set; }
        public String View4SollL3 { get; set; }
        public String View4SollL4 { get; set; }

        public String View3SollValue { get; set; }
        public String View3HabenValue { get; set; }
        public String View4SollValue { get; set; }
        public String View4HabenValue { get; set; }

        /// <summary>
        /// SHFaktor and the four Active flags are Int32 values stored as read, the same as in the
        /// KST class.
        /// </summary>
        public Int32 SHFaktor { get; set; }
        public Int32 FibuSollView3Active { get; set; }
        public Int32 FibuSollView4Active { get; set; }
        public Int32 FibuHabenView3Active { get; set; }
        public Int32 FibuHabenView4Active { get; set; }

        /// <summary>
        /// The client fields end the row here too, and a report takes them from any one row it has
        /// read.
        /// </summary>
        public String ClientCaption { get; set; }
        public String ClientStreet { get; set; }
        public String ClientZip { get; set; }
        public String ClientCity { get; set; }
    }
}
