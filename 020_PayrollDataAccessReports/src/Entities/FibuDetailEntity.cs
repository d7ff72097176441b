/*
 * Reads full rows of the sal_vReportFibuDetail view with Dapper, which maps each column onto the
 * property of the same name. A row holds an amount with its Fibu and Kst account sides, together
 * with the employee, the job, the payroll run, the salary code, the View3 and View4 groupings and
 * the client address. FibuCytarel50Entity maps a subset of the same view, while this class also
 * carries the int keys behind most of the text groups. The regions only group the properties and
 * have no effect on mapping.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities
{
	/// <summary>
	/// Options:
	/// 	sal_vReportFibuDetail
	/// </summary>
	[Table("sal_vReportFibuDetail")]
	public class FibuDetailEntity
	{
		#region Allgemeine Informationen

		/// <summary>
		/// FK_Firma also appears on AuszahlungslisteEntity, so both report views expose this
		/// column.
		/// </summary>
		public int FK_Firma { get; set; }

		/// <summary>
		/// Each account text group below has a matching key here. For example, FibuSollKey belongs
		/// with FibuSollNo and FibuSollL1 to FibuSollL4, and the same holds for the Haben side and
		/// the two Kst sides.
		/// </summary>
		public int FibuSollKey { get; set; }

		public int FibuHabenKey { get; set; }

		/// <summary>
		/// Amount is a plain double read from the view, and its Soll and Haben account sides are
		/// identified by the keys around it.
		/// </summary>
		public double Amount { get; set; }

		public int KstSollKey { get; set; }

		public int KstHabenKey { get; set; }

		#endregion

		#region Buchungskonto

		public string FibuSollNo { get; set; }

		public string FibuSollL1 { get; set; }

		public string FibuSollL2 { get; set; }

		public string FibuSollL3 { get; set; }

		public string FibuSollL4 { get; set; }

		public string FibuHabenNo { get; set; }

		public string FibuHabenL1 { get; set; }

		public string FibuHabenL2 { get; set; }

		public string FibuHabenL3 { get; set; }

		public string FibuHabenL4 { get; set; }

		public string KstSollNo { get; set; }

		public string KstSollL1 { get; set; }

		public string KstSollL2 { get; set; }

		public string KstSollL3 { get; set; }

		public string KstSollL4 { get; set; }

		public string KstHabenNo { get; set; }

		public string KstHabenL1 { get; set; }

		public string KstHabenL2 { get; set; }

		public string KstHabenL3 { get; set; }

		public string KstHabenL4 { get; set; }

		#endregion

		#region Mitarbeiterdaten

		/// <summary>
		/// EmplKey is an int, while EmplNo, EmplNo2 and EmplNo3 are three separate string columns
		/// that this class neither parses nor combines.
		/// </summary>
		public int EmplKey { get; set; }

		public string EmplNo { get; set; }

		public string EmplNo2 { get; set; }

		public string EmplNo3 { get; set; }

		/// <summary>
		/// Title, salutation, language and native language each arrive as a key, a Short text and
		/// four texts L1 to L4. This is the same shape as the job, position, head position and
		/// classification groups further down.
		/// </summary>
		public int EmplTitleKey { get; set; }

		public string EmplTitleShort { get; set; }

		public string EmplTitleL1 { get; set; }

		public string EmplTitleL2 { get; set; }

		public string EmplTitleL3 { get; set; }

		public string EmplTitleL4 { get; set; }

		public int EmplSalutationKey { get; set; }

		public string EmplSalutationShort { get; set; }

		public string EmplSalutationL1 { get; set; }

		public string EmplSalutationL2 { get; set; }

		public string EmplSalutationL3 { get; set; }

		public string EmplSalutationL4 { get; set; }

		public string EmplName { get; set; }

		public string EmplFirstName { get; set; }

		public string EmplShortName { get; set; }

		/// <summary>
		/// The employee dates here are non-nullable DateTime, unlike EmplEntryDate and
		/// EmplLeaveDate in AddressEntity, so a row cannot hold null in them.
		/// </summary>
		public DateTime EmplBirthdate { get; set; }

		public string EmplNationalID { get; set; }

		public DateTime EmplEntranceDate { get; set; }

		public DateTime EmplLeaveDate { get; set; }

		public int EmplLanguageKey { get; set; }

		public string EmplLanguageShort { get; set; }

		public string EmplLanguageL1 { get; set; }

		public string EmplLanguageL2 { get; set; }

		public string EmplLanguageL3 { get; set; }

		public string EmplLanguageL4 { get; set; }

		/// <summary>
		/// RegisteredAt/RegisteredFrom and ModifiedAt/ModifiedFrom each pair a DateTime with a
		/// string column, and the job group below has the same four properties.
		/// </summary>
		public DateTime EmplRegisteredAt { get; set; }

		public string EmplRegisteredFrom { get; set; }

		public DateTime EmplModifiedAt { get; set; }

		public string EmplModifiedFrom { get; set; }

		public string EmplMemo { get; set; }

		public string EmplEMail { get; set; }

		public string EmplMobilePhoneNo { get; set; }

		public int EmplNativeLanguageKey { get; set; }

		public string EmplNativeLanguageShort { get; set; }

		public string EmplNativeLanguageL1 { get; set; }

		public string EmplNativeLanguageL2 { get; set; }

		public string EmplNativeLanguageL3 { get; set; }

		public string EmplNativeLanguageL4 { get; set; }

		/// <summary>
		/// These are six free text columns, and the job group below has ten columns of the same
		/// kind.
		/// </summary>
		public string EmplInfoField1 { get; set; }

		public string EmplInfoField2 { get; set; }

		public string EmplInfoField3 { get; set; }

		public string EmplInfoField4 { get; set; }

		public string EmplInfoField5 { get; set; }

		public string EmplInfoField6 { get; set; }

		public string EmplAddress { get; set; }

		public string EmplAddressLine2 { get; set; }

		public string EmplPhone1 { get; set; }

		public string EmplPhone2 { get; set; }

		/// <summary>
		/// The address keeps EmplCityKey alongside the ZIP, city, state and country texts.
		/// </summary>
		public int EmplCityKey { get; set; }

		public string EmplZIP { get; set; }

		public string EmplCity { get; set; }

		public string EmplState { get; set; }

		public string EmplCountry { get; set; }

		public DateTime EmplTechnicalEntrance { get; set; }

		#endregion

		#region Stelle

		/// <summary>
		/// The job group repeats the key, Short and L1 to L4 pattern for the job itself, its
		/// position, head position and classification. The department uses the same pattern, with
		/// Nr in place of Short.
		/// </summary>
		public int JobKey { get; set; }

		public string JobShort { get; set; }

		public string JobL1 { get; set; }

		public string JobL2 { get; set; }

		public string JobL3 { get; set; }

		public string JobL4 { get; set; }

		/// <summary>
		/// JobIsDefault, JobActive, JobNetCalculation and JobMajorJob are ints, so each value is
		/// kept exactly as returned and is not converted to bool.
		/// </summary>
		public int JobIsDefault { get; set; }

		public int JobActive { get; set; }

		public int JobPositionKey { get; set; }

		public string JobPositionShort { get; set; }

		public string JobPositionL1 { get; set; }

		public string JobPositionL2 { get; set; }

		public string JobPositionL3 { get; set; }

		public string JobPositionL4 { get; set; }

		public int JobHeadPositionKey { get; set; }

		public string JobHeadPositionShort { get; set; }

		public string JobHeadPositionL1 { get; set; }

		public string JobHeadPositionL2 { get; set; }

		public string JobHeadPositionL3 { get; set; }

		public string JobHeadPositionL4 { get; set; }

		public int JobDepartmentKey { get; set; }

		public string JobDepartmentNr { get; set; }

		public string JobDepartmentL1 { get; set; }

		public string JobDepartmentL2 { get; set; }

		public string JobDepartmentL3 { get; set; }

		public string JobDepartmentL4 { get; set; }

		public int JobWorkCityKey { get; set; }

		public string JobWorkZip { get; set; }

		public string JobWorkCity { get; set; }

		public string JobWorkState { get; set; }

		public string JobWorkZipCountry { get; set; }

		public string JobWorkAddress { get; set; }

		public string JobWorkAddition { get; set; }


		public DateTime JobEntranceDate { get; set; }

		public DateTime JobLeaveDate { get; set; }

		/// <summary>
		/// JobWorkload is a non-nullable double here, whereas AddressEntity reads EmplWorkload as
		/// double?.
		/// </summary>
		public double JobWorkload { get; set; }

		public string JobInfoField1 { get; set; }

		public string JobInfoField2 { get; set; }

		public string JobInfoField3 { get; set; }

		public string JobInfoField4 { get; set; }

		public string JobInfoField5 { get; set; }

		public string JobInfoField6 { get; set; }

		public string JobInfoField7 { get; set; }

		public string JobInfoField8 { get; set; }

		public string JobInfoField9 { get; set; }

		public string JobInfoField10 { get; set; }

		public DateTime JobRegisteredAt { get; set; }

		public string JobRegisteredFrom { get; set; }

		public DateTime JobModifiedAt { get; set; }

		public string JobModifiedFrom { get; set; }

		/// <summary>
		/// JobNetCalculation, JobNetKey and JobNetAmount are three independent columns, and this
		/// class enforces no relation between them.
		/// </summary>
		public int JobNetCalculation { get; set; }

		public int JobNetKey { get; set; }

		public double JobNetAmount { get; set; }

		public int JobClassificationKey { get; set; }

		public string JobClassificationShortName { get; set; }

		public string JobClassificationL1 { get; set; }

		public string JobClassificationL2 { get; set; }

		public string JobClassificationL3 { get; set; }

		public string JobClassificationL4 { get; set; }

		/// <summary>
		/// Two year salary values are carried, one from the classification and one on the job
		/// itself, and nothing here chooses between them.
		/// </summary>
		public double JobClassificationYearSalary { get; set; }

		public int JobMajorJob { get; set; }

		public int JobSort { get; set; }

		public double JobYearSalary { get; set; }

		#endregion

		#region Lohndaten

		/// <summary>
		/// The run fields from ParRunKey to ParRunDiffCode match those in AuszahlungslisteEntity,
		/// while the four Affix ints in between appear only in this class.
		/// </summary>
		public int ParRunKey { get; set; }

		public string ParRunCreateUserName { get; set; }

		public DateTime ParRunCreateDate { get; set; }

		public DateTime ParRunDate { get; set; }

		public DateTime ParRunCorrDate { get; set; }

		public DateTime ParRunSignDate { get; set; }

		public DateTime ParRunChargeDate { get; set; }

		public DateTime ParRunAccountingDate { get; set; }

		public DateTime PersonMutationDefaultDate { get; set; }

		public string ParRunUserName { get; set; }

		public DateTime ParRunSystemDate { get; set; }

		public int ParRunAffixUserName { get; set; }

		public int ParRunAffixDate { get; set; }

		public int ParYearAffixUserName { get; set; }

		public int ParYearAffixDate { get; set; }

		public int ParRunIsActiv { get; set; }

		public int ParRunIsLocked { get; set; }

		public int ParRunDiffCode { get; set; }

		/// <summary>
		/// The salary code arrives as a key, a number string and four captions L1 to L4, followed
		/// by four int SalCode columns.
		/// </summary>
		public int SalCodeKey { get; set; }

		public string SalCodeNo { get; set; }

		public string SalCodeCaptionL1 { get; set; }

		public string SalCodeCaptionL2 { get; set; }

		public string SalCodeCaptionL3 { get; set; }

		public string SalCodeCaptionL4 { get; set; }

		public int SalCodeSalaryStatementSum { get; set; }

		public int SalCodeSalaryStatementUnit { get; set; }

		public int SalCodeSalaryStatementRate { get; set; }

		public int SalCodeInvisible { get; set; }

		/// <summary>
		/// AccFixed and AccExported are strings and AccErrorCode is an int, each taken unchanged
		/// from the view. FibuCytarel50Entity maps AccDate, AccFixed and AccDescription, but not
		/// these other two.
		/// </summary>
		public DateTime AccDate { get; set; }

		public string AccFixed { get; set; }

		public string AccExported { get; set; }

		public int AccErrorCode { get; set; }

		public string AccDescription { get; set; }

		/// <summary>
		/// Unlike in FibuCytarel50Entity, each View3 and View4 side here includes its key next to
		/// the No and L1 to L4 texts.
		/// </summary>
		public int View3HabenKey { get; set; }

		public string View3HabenNo { get; set; }

		public string View3HabenL1 { get; set; }

		public string View3HabenL2 { get; set; }

		public string View3HabenL3 { get; set; }

		public string View3HabenL4 { get; set; }

		public int View3SollKey { get; set; }

		public string View3SollNo { get; set; }

		public string View3SollL1 { get; set; }

		public string View3SollL2 { get; set; }

		public string View3SollL3 { get; set; }

		public string View3SollL4 { get; set; }

		public int View4HabenKey { get; set; }

		public string View4HabenNo { get; set; }

		public string View4HabenL1 { get; set; }

		public string View4HabenL2 { get; set; }

		public string View4HabenL3 { get; set; }

		public string View4HabenL4 { get; set; }

		public int View4SollKey { get; set; }

		public string View4SollNo { get; set; }

		public string View4SollL1 { get; set; }

		public string View4SollL2 { get; set; }

		public string View4SollL3 { get; set; }

		public string View4SollL4 { get; set; }

		/// <summary>
		/// The four Value strings and the four View Active ints below each cover every Soll/Haben
		/// and View3/View4 combination once, but the two sets list them in different orders.
		/// </summary>
		public string View3SollValue { get; set; }

		public string View3HabenValue { get; set; }

		public string View4SollValue { get; set; }

		public string View4HabenValue { get; set; }

		#endregion

		public int SHFaktor { get; set; }

		public int FibuSollView3Active { get; set; }

		public int FibuSollView4Active { get; set; }

		public int FibuHabenView3Active { get; set; }

		public int FibuHabenView4Active { get; set; }

		/// <summary>
		/// The client name and address fields close the row, and they are the same four as in
		/// AuszahlungslisteEntity.
		/// </summary>
		public string ClientCaption { get; set; }

		public string ClientStreet { get; set; }

		public string ClientZip { get; set; }

		public string ClientCity { get; set; }
	}
}
