/*
 * Describes the party table as enums whose attributes carry column names, field types, length
 * limits, joins and flags. TzPartyFilter lists the party's own columns. TzPartyFrnFilter is set up
 * on the same table with an extra true flag; it adds values reached through the party's keys, such
 * as creditor and debtor settings via partyID and country, language and user details via the
 * matching FID columns. TzPartyDataView picks items from both enums and marks each with select,
 * criteria and ordering attributes for the export forms. TzPartyTurnoverFilter declares the
 * per-party invoice count, payment-day, turnover and balance columns of a separate turnover table.
 */
using System;


namespace IxtaVik
{
	/// <description>
	/// Describes persons or companies doing trade with human(s). Party must be either:
	/// - debtor: company/person who has financial liabilities with client
	/// - creditor: company/person to whom/which client has own financial liabilities
	/// </description>
	[TzSetupTable(TzTable.Party)] public enum TzPartyFilter
	{
		/// <summary>Party unique identifier</summary>
		[TzDescription("Party unique identifier", TzRequieredState.requiered)]
		[TzField("partyID", TzFieldType.Integer1m)]
		[TzJoin(TzCreditorFilter.partyFID, TzDebtorFilter.partyFID, TzPersonFilter.partyFID)]
		partyID,
		/// <summary>Link to Client</summary>
		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		clientFID,
		/// <summary>Link to language. If not defined client language used</summary>
		[TzDescription("Link to language. If not defined client language used", TzRequieredState.both)]
		[TzField("languageFID", TzFieldType.Integer1m)]
		[TzJoin(TzLanguageFilter.languageID)]
		languageFID,
		/// <summary>Link to country. If not defined client country used</summary>
		[TzDescription("Link to country. If not defined client country used", TzRequieredState.both)]
		[TzField("countryFID", TzFieldType.Integer1m)]
		[TzJoin(TzCountryFilter.countryID)]
		countryFID,
		/// <summary>Party number (handled by server) unique within client</summary>
		[TzDescription("Party number (handled by server) unique within client", TzRequieredState.requiered)]
		[TzField("partyNum", TzFieldType.Integer1m)]
		[TzCoincedenceField]
		[TzLocalizationAttribute(26800, "Party#")]
		partyNum,
		/// <summary>Whether is private person or not (f.ex. company)</summary>
		[TzDescription("Whether is private person or not (f.ex. company)", TzRequieredState.optional)]
		[TzField("isPrivate", TzFieldType.False)]
		isPrivate,
		/// <summary>Party short name</summary>
		[TzDescription("Party short name", TzRequieredState.requiered)]
		[TzField("shortName", TzFieldType.String, 1, 22)]
		[TzAnonymizedField]
		shortName,
		/// <summary>Party name</summary>
		[TzDescription("Party name", TzRequieredState.requiered)]
		[TzField("name", TzFieldType.String, 1, 60)]
		[TzAnonymizedField]
		name,
		/// <summary>Party zip</summary>
		[TzDescription("Party zip", TzRequieredState.optional)]
		[TzField("zip", TzFieldType.String, 0, 22)]
		[TzAnonymizedField]
		zip,
		/// <summary>Party city</summary>
		[TzDescription("Party city", TzRequieredState.optional)]
		[TzField("city", TzFieldType.String, 0, 22)]
		[TzAnonymizedField]
		city,
		/// <summary>Party telephone</summary>
		[TzDescription("Party telephone", TzRequieredState.optional)]
		[TzField("telephone", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		telephone,
		/// <summary>Party telefax</summary>
		[TzDescription("Party telefax", TzRequieredState.optional)]
		[TzField("telefax", TzFieldType.String, 0, 24)]
		[TzAnonymizedField]
		telefax,
		/// <summary>Party address line 1</summary>
		[TzDescription("Party address line 1", TzRequieredState.optional)]
		[TzField("address1", TzFieldType.String, 0, 36)]
		[TzAnonymizedField]
		address1,
		/// <summary>Party address line 2</summary>
		[TzDescription("Party address line 2", TzRequieredState.optional)]
		[TzField("address2", TzFieldType.String, 0, 36)]
		address2,
		/// <summary>Party email</summary>
		[TzDescription("Party email", TzRequieredState.optional)]
		[TzField("email", TzFieldType.String, 0, 60)]
		[TzAnonymizedField]
		email,
		/// <summary>Party web link</summary>
		[TzDescription("Party web link", TzRequieredState.optional)]
		[TzField("web", TzFieldType.String, 0, 60)]
		[TzAnonymizedField]
		web,
		/// <summary>Remarks to party</summary>
		[TzDescription("Remarks to party", TzRequieredState.optional)]
		[TzField("remarks", TzFieldType.String)]
		[TzAnonymizedField]
		remarks,
		/// <summary>Address block</summary>
		[TzDescription("Address block", TzRequieredState.optional)]
		[TzField("addressBlock", TzFieldType.String, 0, 128)]
		[TzAnonymizedField]
		addressBlock,
		/// <summary>Name line 1</summary>
		[TzDescription("Name line 1", TzRequieredState.optional)]
		[TzField("line1", TzFieldType.String, 0, 60)]
		[TzAnonymizedField]
		line1,
		/// <summary>Name line 2</summary>
		[TzDescription("Name line 2", TzRequieredState.optional)]
		[TzField("line2", TzFieldType.String, 0, 60)]
		[TzAnonymizedField]
		line2,
		/// <summary>Free number - defined by user</summary>
		[TzDescription("Free number - defined by user", TzRequieredState.optional)]
		[TzField("freePartyNum", TzFieldType.String, 0, 64)]
		[TzCoincedenceField]
		[TzLocalizationAttribute(26840, "Free#")]
		[TzAnonymizedField]
		freePartyNum,
		/// <summary>Link to user which edit instance last time</summary>
		[TzDescription("Link to user which edit instance last time", TzRequieredState.optional)]
		[TzField("userFID", TzFieldType.Integer1m)]
		[TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
		userFID,		
		/// <summary>Date of last instance modifying</summary>
		[TzDescription("Date of last instance modifying", TzRequieredState.optional)]
		[TzField("modifyDate", TzFieldType.DateTime)]	// read only		
		[TzDateFieldIncrease(false)]
		modifyDate
	}

	/// <summary>
	/// Each entry either names a column with TzReference or declares one directly with TzField. A
	/// TzReference gives the column name, the TzPartyFilter key it goes through and the field it
	/// reads from the other table's enum. The references via partyID reach creditor and debtor
	/// fields, so the debtor and creditor variants of one setting sit next to each other, e.g.
	/// debtorAccountFID and creditorAccountFID.
	/// </summary>
	[TzSetupTable(TzTable.Party, true)] public enum TzPartyFrnFilter
	{
		/// <summary>
		/// ourCustomerNum has no debtor counterpart; it reads only from the creditor table.
		/// </summary>
		[TzReference("ourCustomerNum", TzPartyFilter.partyID, TzCreditorFilter.ourCustomerNum)]
		ourCustomerNum,
		/// <summary>
		/// The inactive flag is split per role: this one reads the debtor's isInactiv and the next
		/// the creditor's, both keyed by partyID.
		/// </summary>
		[TzReference("isInactivDebtor", TzPartyFilter.partyID, TzDebtorFilter.isInactiv)]
		isInactivDebtor,
		[TzReference("isInactivCreditor", TzPartyFilter.partyID, TzCreditorFilter.isInactiv)]
		isInactivCreditor,
		/// <summary>
		/// Account, pay method and pay term each come as a debtor and creditor pair, every one
		/// reached through partyID. The pay method targets are spelled payMethodFID while the
		/// column names use Paymethod.
		/// </summary>
		[TzReference("debtorAccountFID", TzPartyFilter.partyID, TzDebtorFilter.accountFID)]
		debtorAccountFID,
		[TzReference("creditorAccountFID", TzPartyFilter.partyID, TzCreditorFilter.accountFID)]
		creditorAccountFID,
		[TzReference("debtorPaymethodFID", TzPartyFilter.partyID, TzDebtorFilter.payMethodFID)]
		debtorPaymethodFID,
		[TzReference("creditorPaymethodFID", TzPartyFilter.partyID, TzCreditorFilter.payMethodFID)]
		creditorPaymethodFID,
		[TzReference("debtorPayTermFID", TzPartyFilter.partyID, TzDebtorFilter.payTermFID)]
		debtorPayTermFID,
		[TzReference("creditorPayTermFID", TzPartyFilter.partyID, TzCreditorFilter.payTermFID)]
		creditorPayTermFID,
		/// <summary>
		/// The four party-number entries target members of TzDebtorFrnFilter and
		/// TzCreditorFrnFilter rather than of the base debtor and creditor filters, and each
		/// carries TzValidationField.
		/// </summary>
		[TzReference("debtorPartyFreeNum", TzPartyFilter.partyID, TzDebtorFrnFilter.freePartyNum)]
		[TzValidationField]
		debtorPartyFreeNum,
		[TzReference("debtorPartyNum", TzPartyFilter.partyID, TzDebtorFrnFilter.partyNum)]
		[TzValidationField]
		debtorPartyNum,
		[TzReference("creditorPartyFreeNum", TzPartyFilter.partyID, TzCreditorFrnFilter.freePartyNum)]
		[TzValidationField]
		creditorPartyFreeNum,
		[TzReference("creditorPartyNum", TzPartyFilter.partyID, TzCreditorFrnFilter.partyNum)]
		[TzValidationField]
		creditorPartyNum,
		/// <summary>
		/// creditorBillerID carries TzValidationField like the party-number entries, while the flag
		/// and account references above it do not.
		/// </summary>
		[TzReference("creditorBillerID", TzPartyFilter.partyID, TzCreditorFilter.billerID)]
		[TzValidationField]
		creditorBillerID,
		/// <summary>
		/// noReminders and debtorNoReminders further down both read TzDebtorFilter.noReminders
		/// through partyID, so they give the same value under two column names.
		/// </summary>
		[TzReference("noReminders", TzPartyFilter.partyID, TzDebtorFilter.noReminders)]
		noReminders,
		/// <summary>
		/// The key here is countryFID, not partyID, so the value comes from the linked country row.
		/// countryCode further down repeats this description, key and target; only the column name
		/// differs, and language and languageCode pair up the same way.
		/// </summary>
		[TzDescription("code of linked country", TzRequieredState.optional)]
		[TzReference("country", TzPartyFilter.countryFID, TzCountryFilter.code)]
		[TzValidationField]
		country,
		/// <summary>
		/// Same pattern as country, through languageFID to the language code.
		/// </summary>
		[TzDescription("code of linked language", TzRequieredState.optional)]
		[TzReference("language", TzPartyFilter.languageFID, TzLanguageFilter.code)]
		[TzValidationField]
		language,
		/// <summary>
		/// Reads the account name of the user linked by userFID.
		/// </summary>
		[TzDescription("Name of linked user", TzRequieredState.optional)]
		[TzReference("userName", TzPartyFilter.userFID, TzUserAccountFilter.name)]
		[TzValidationField]
		userName,
		/// <summary>
		/// These three flags are not references: each is a TzField of type False paired with a
		/// TzCriteriaFilter member of the same sense, e.g. isHaveDebtor with partyIsHaveDebtor.
		/// </summary>
		[TzField("isHaveDebtor", TzFieldType.False, TzCriteriaFilter.partyIsHaveDebtor)]
		isHaveDebtor,
		[TzField("isHaveCreditor", TzFieldType.False, TzCriteriaFilter.partyIsHaveCreditor)]
		isHaveCreditor,
		[TzField("isHavePerson", TzFieldType.False, TzCriteriaFilter.partyIsHavePerson)]
		isHavePerson,
		/// <summary>
		/// The person fields follow the same TzField plus TzCriteriaFilter pattern with String type
		/// and no length bounds; of them only personTitle and personSalutation carry
		/// TzValidationField.
		/// </summary>
		[TzField("personTitle", TzFieldType.String, TzCriteriaFilter.personTitle)]
		[TzValidationField]
		personTitle,
		[TzField("personFirstName", TzFieldType.String, TzCriteriaFilter.personFirstName)]
		personFirstName,
		[TzField("personMiddleName", TzFieldType.String, TzCriteriaFilter.personMiddleName)]
		personMiddleName,
		[TzField("personLastName", TzFieldType.String, TzCriteriaFilter.personLastName)]
		personLastName,
		[TzField("personTitleSuffix", TzFieldType.String, TzCriteriaFilter.personTitleSuffix)]
		personTitleSuffix,
		[TzField("personJobTitle", TzFieldType.String, TzCriteriaFilter.personJobTitle)]
		personJobTitle,
		[TzField("personTelephone", TzFieldType.String, TzCriteriaFilter.personTelephone)]
		personTelephone,
		[TzField("personMobile", TzFieldType.String, TzCriteriaFilter.personMobile)]
		personMobile,
		[TzField("personEmail", TzFieldType.String, TzCriteriaFilter.personEmail)]
		personEmail,
		[TzField("personSalutation", TzFieldType.String, TzCriteriaFilter.personSalutation)]
		[TzValidationField]
		personSalutation,
		/// <summary>
		/// contraAccFID, payMethodFID and payTermFID pass false as the third TzField argument
		/// instead of a criteria filter, and carry no debtor or creditor prefix.
		/// </summary>
		[TzField("contraAccFID", TzFieldType.Integer1m, false)]  //-------------------- base class
		contraAccFID,
		[TzField("payMethodFID", TzFieldType.Integer1m, false)]  //-------------------- base class
		payMethodFID,
		[TzField("payTermFID", TzFieldType.Integer1m, false)]    //-------------------- base class
		payTermFID,
		/// <summary>
		/// error is typed Integer0, unlike the Integer1m used for the key columns.
		/// </summary>
		[TzField("error", TzFieldType.Integer0, false)]     // set of error constants
		error,
		/// <summary>
		/// This plain False field sits next to creditorNoDefaultVAT, which reads the creditor
		/// table's noDefaultVAT through partyID and, unlike this one, is validated.
		/// </summary>
		[TzField("noDefaultVAT", TzFieldType.False, false)] // write only (used creditor / void list)
		noDefaultVAT,
		[TzReference("creditorNoDefaultVAT", TzPartyFilter.partyID, TzCreditorFilter.noDefaultVAT)]
		[TzValidationField]
		creditorNoDefaultVAT,
		[TzReference("creditorNoPaymentRun", TzPartyFilter.partyID, TzCreditorFilter.noPaymentRun)]
		creditorNoPaymentRun,
		/// <summary>
		/// Credit line and free code again come as debtor and creditor pairs through partyID; the
		/// two free codes are the ones TzPartyDataView offers as criteria.
		/// </summary>
		[TzReference("debtorCreditLine", TzPartyFilter.partyID, TzDebtorFilter.creditLine)]
		debtorCreditLine,
		[TzReference("creditorCreditLine", TzPartyFilter.partyID, TzCreditorFilter.creditLine)]
		creditorCreditLine,
		[TzReference("debtorFreeCode", TzPartyFilter.partyID, TzDebtorFilter.freeCode)]
		debtorFreeCode,
		[TzReference("creditorFreeCode", TzPartyFilter.partyID, TzCreditorFilter.freeCode)]
		creditorFreeCode,
		/// <summary>
		/// Same key and target as noReminders above.
		/// </summary>
		[TzReference("debtorNoReminders", TzPartyFilter.partyID, TzDebtorFilter.noReminders)]
		debtorNoReminders,
		/// <summary>
		/// Repeats country under the name countryCode.
		/// </summary>
		[TzDescription("code of linked country", TzRequieredState.optional)]
		[TzReference("countryCode", TzPartyFilter.countryFID, TzCountryFilter.code)]
		[TzValidationField]
		countryCode,
		/// <summary>
		/// Repeats language under the name languageCode; the data view uses country and language,
		/// not these two.
		/// </summary>
		[TzDescription("code of linked language", TzRequieredState.optional)]
		[TzReference("languageCode", TzPartyFilter.languageFID, TzLanguageFilter.code)]
		[TzValidationField]
		languageCode
	}

	/// <summary>
	/// Party data view - needs for Excel form export
	/// The source for all export forms whith companies or peoples
	/// </summary>
	public enum TzPartyDataView
	{
		//for export buttons
		[TzSelectField(true), TzItem(TzPartyFilter.partyID)]
		partyID,
		//for select criteria		
		[TzSelectField(true, 0), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.partyNum), TzOrderField]
		partyNum,
		//for text search criteria
		[TzSelectField(true, 1), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.freePartyNum), TzOrderField]
		freePartyNum,
		/// <summary>
		/// shortName is the only entry whose TzOrderField takes arguments, (true, true); all others
		/// use it bare.
		/// </summary>
		[TzSelectField(true, 2), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.shortName), TzOrderField(true, true)]
		shortName,
		/// <summary>
		/// partyNum, isHaveDebtor, isHaveCreditor, isPrivate, language and the two free codes use
		/// TzCriteriaField. Every other criteria entry in this view uses TzTextCriteria, and all of
		/// them pass TzFilterDependentType.Client.
		/// </summary>
		[TzSelectField(true, 3), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.name), TzOrderField]
		name,
		//edit boxes
		[TzSelectField(true, 4), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.address1), TzOrderField]
		address1,
		//for list criteria
		[TzSelectField(true, 5), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.country), TzOrderField]
		country,
		//for text search criteria
		[TzSelectField(true, 6), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.zip), TzOrderField]
		zip,
		//for text search and sort criteria
		[TzSelectField(true, 7), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.city), TzOrderField]
		city,
		//for select criteria		
		[TzSelectField(false, 8), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.isHaveDebtor), TzOrderField]
		isHaveDebtor,
		//for select criteria		
		[TzSelectField(false, 9), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.isHaveCreditor), TzOrderField]
		isHaveCreditor,
		//for select criteria		
		[TzSelectField(false, 10), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.isPrivate), TzOrderField]
		isPrivate,
		//for list criteria
		[TzSelectField(true, 11), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.language), TzOrderField]
		language,

		//edit boxes
		[TzSelectField(true, 12), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.telephone), TzOrderField]
		telephone,

		/// <summary>
		/// Positions 12 to 15 run in declaration order; the first TzSelectField argument is false
		/// here and at remarks, and true at telephone and email.
		/// </summary>
		[TzSelectField(false, 13), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.telefax), TzOrderField]
		telefax,

		[TzSelectField(true, 14), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.email), TzOrderField]
		email,

		[TzSelectField(false, 15), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.remarks), TzOrderField]
		remarks,

		//edit boxes
		[TzSelectField(false), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.address2), TzOrderField]
		address2,
		/// <summary>
		/// Like address2 above, web, addressBlock, line1, line2 and ourCustomerNum give
		/// TzSelectField no position, and the numbered sequence resumes at 16 with modifyDate.
		/// </summary>
		[TzSelectField(true), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.web), TzOrderField]
		web,
		[TzSelectField(true), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.addressBlock), TzOrderField]
		addressBlock,
		[TzSelectField(false), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.line1), TzOrderField]
		line1,
		[TzSelectField(false), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.line2), TzOrderField]
		line2,
		/// <summary>
		/// ourCustomerNum points at TzPartyFrnFilter, so this column reads the creditor's value
		/// through partyID.
		/// </summary>
		[TzSelectField(true), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.ourCustomerNum), TzOrderField]
		ourCustomerNum,

		/// <summary>
		/// modifyDate and userName take 16 and 17; position 18 belongs to personTitle, declared
		/// near the end.
		/// </summary>
		[TzSelectField(false, 16), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFilter.modifyDate), TzOrderField]
		modifyDate,
		[TzSelectField(false, 17), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.userName), TzOrderField]
		userName,

		/// <summary>
		/// The person columns hold positions 18 to 27. personTitle (18) and personTitleSuffix (22)
		/// are declared after personSalutation, so declaration order and position differ here. The
		/// positioned entries use each number from 0 to 27 exactly once, so a new positioned column
		/// would take 28 to keep that run unbroken.
		/// </summary>
		[TzSelectField(false, 19), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personFirstName), TzOrderField]
		personFirstName,
		[TzSelectField(false, 20), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personMiddleName), TzOrderField]
		personMiddleName,
		[TzSelectField(false, 21), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personLastName), TzOrderField]
		personLastName,
		[TzSelectField(false, 23), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personJobTitle), TzOrderField]
		personJobTitle,
		[TzSelectField(false, 24), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personTelephone), TzOrderField]
		personTelephone,
		[TzSelectField(false, 25), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personMobile), TzOrderField]
		personMobile,
		[TzSelectField(false, 26), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personEmail), TzOrderField]
		personEmail,
		[TzSelectField(false, 27), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personSalutation), TzOrderField]
		personSalutation,
		/// <summary>
		/// Fills position 18 between userName (17) and personFirstName (19).
		/// </summary>
		[TzSelectField(false, 18), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personTitle), TzOrderField]
		personTitle,
		/// <summary>
		/// Fills position 22 between personLastName (21) and personJobTitle (23).
		/// </summary>
		[TzSelectField(false, 22), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.personTitleSuffix), TzOrderField]
		personTitleSuffix,

		/// <summary>
		/// countryFID and languageFID are selected with true and no position but carry no criteria
		/// or order attribute, unlike the country and language columns that read codes through
		/// TzPartyFrnFilter.
		/// </summary>
		[TzSelectField(true), TzItem(TzPartyFilter.countryFID)]
		countryFID,
		[TzSelectField(true), TzItem(TzPartyFilter.languageFID)]
		languageFID,

		/// <summary>
		/// The two free codes have neither TzSelectField nor TzOrderField; they serve only as
		/// criteria items, reading the debtor and creditor free codes through TzPartyFrnFilter.
		/// </summary>
		[TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.debtorFreeCode)]
		debtorFreeCode,
		[TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPartyFrnFilter.creditorFreeCode)]
		creditorFreeCode
	}

/// <description>
/// Balance debits and credits, financial liabilities with single party (debtor or creditor)
/// </description>
	[TzSetupTable(TzTable.PartyTurnover)] public enum TzPartyTurnoverFilter
	{
		/// <summary>Invoice count for current year</summary>
		[TzField("invoiceCountCY", TzFieldType.Integer0)]
		invoiceCountCY,
		/// <summary>Invoice count for previous year</summary>
		[TzField("invoiceCountPY", TzFieldType.Integer0)]
		invoiceCountPY,
		/// <summary>Invoice count for pre previous year</summary>
		[TzField("invoiceCountPPY", TzFieldType.Integer0)]
		invoiceCountPPY,
		/// <summary>Invoice count for any past year including current</summary>
		[TzField("invoiceCountAY", TzFieldType.Integer0)]
		invoiceCountAY,
		/// <summary>How much days usually customer needs to pay for last year</summary>
		[TzField("averagePaymentDaysAY", TzFieldType.Integer0)]
		averagePaymentDaysAY,
		/// <summary>How much days usually customer needs to pay for current year</summary>
		[TzField("averagePaymentDaysCY", TzFieldType.Integer0)]
		averagePaymentDaysCY,
		/// <summary>Closed/confirmed invoice count for current year</summary>
		[TzField("closeInvoiceCountCY", TzFieldType.Integer0)]
		closeInvoiceCountCY,
		/// <summary>Closed/confirmed invoice count for last year</summary>
		[TzField("closeInvoiceCountAY", TzFieldType.Integer0)]
		closeInvoiceCountAY,
		/// <summary>Turnover amount current year</summary>
		[TzField("turnoverCY", TzFieldType.Decimal0)]
		turnoverCY,
		/// <summary>Turnover amount previous year</summary>
		[TzField("turnoverPY", TzFieldType.Decimal0)]
		turnoverPY,
		/// <summary>Turnover count pre pervious year</summary>
		[TzField("turnoverPPY", TzFieldType.Decimal0)]
		turnoverPPY,
		/// <summary>Turnover count for any past year including current</summary>
		[TzField("turnoverAY", TzFieldType.Decimal0)]
		turnoverAY,
		/// <summary>Current customer balance (following any reminders for instance)</summary>
		[TzField("currentBalance", TzFieldType.Decimal0)]
		currentBalance
	}
}
