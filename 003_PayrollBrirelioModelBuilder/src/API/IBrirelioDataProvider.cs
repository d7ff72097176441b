using System;
using System.Collections.Generic;
using Commons;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.API;

/// <summary>
/// Used for accessing data to build xml objects
/// </summary>
public interface IBrirelioDataProvider
{
    /// <summary>
    /// Gets the parameters for the xml generation (select date etc.)
    /// </summary>
    BrirelioXmlInputParams InputParams { get; }

    /// <summary>
    /// Gets the ID reference of an destination institution (BU has a specieal ID)
    /// </summary>
    /// <param name="reference"></param>
    /// <returns></returns>
    string GetInstitutionIDRef(IAdresseeReference reference);

    /// <summary>
    /// Gets reference to the company as employer or payroll processing centre
    /// </summary>
    /// <returns></returns>
    ICompany Company();

    /// <summary>
    /// Gets if fak-verband like payroll processing centre is used
    /// </summary>
    /// <returns></returns>
    bool HasFakVerband();

    /// <summary>
    /// Gets a list of Versicherungen
    /// </summary>
    /// <returns></returns>
    List<IInsurance> GetVersicherungen();

    /// <summary>
    /// Gets the full land string of an ortschaft
    /// </summary>
    string Land(ILocality ortschaft);

    List<IBur> BURList();

    /// <summary>
    /// Gets a list of Mitarbeiter which 
    /// 1) Are insured 
    /// 2) Had an Gehalt
    /// </summary>
    /// <returns></returns>
    List<IEmployee> MitarbeiterZuMelden(IRange<DateTime> date);

    /// <summary>
    /// The employees to report for the period of the input parameters.
    /// </summary>
    List<IEmployee> MitarbeiterZuMelden();

    /// <summary>
    /// True once a stop was requested; the builders check it between employees.
    /// </summary>
    bool ShouldStop { get; }

    /// <summary>
    /// Asks the running build to stop at the next employee.
    /// </summary>
    void RequestStop();

    /// <summary>
    /// Gets the ECH0075 address of an Employee (given a type)
    /// </summary>
    /// <param name="key"></param>
    /// <param name="typ">An reference data type
    /// <see cref="Commons.AdressTyp"/>
    /// </param>
    /// <returns></returns>
    IEmployeeAddress Adresse(IEmployee key, AdressTyp typ);

    /// <summary>
    /// Gets the default address for document printing (lohnblatt)
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    IEmployeeAddress LohnblattAdresse(IEmployee key);

    /// <summary>
    /// Gets the designation of a country
    /// </summary>
    string LandBezeichnung(IAddress address);

    string LandBezeichnung(string isoCode);

    /// <summary>
    /// Gets the employment of an Employee 
    /// </summary>
    /// <param name="mitarbeiterKey"></param>
    /// <param name="date"></param>
    /// <returns></returns>
    IEmployment GetLetzteStelle(int mitarbeiterKey, IRange<DateTime> date);

    /// <summary>
    /// Gets the last employment of an year 
    /// </summary>
    /// <param name="employment">Actually an stelle</param>
    /// <param name="year"></param>
    /// <returns></returns>
    IEmployment GetLastStelleAt(IEmployment employment, int year);

    /// <summary>
    /// Gets the stelle histories for an year.
    /// </summary>
    /// <param name="employeeId"></param>
    /// <param name="year"></param>
    /// <returns></returns>
    List<IEmploymentHistory> GetStelleHistory(int employeeId, int year);

    /// <summary>
    /// Gets the stelle histories for an year, only of the given employments.
    /// </summary>
    List<IEmploymentHistory> GetStelleHistory(int employeeId, List<int> employmentIds, int year);

    /// <summary>
    /// Gets the employee salary for a date range
    /// </summary>
    /// <param name="id">Mandatory - employee key</param>
    /// <param name="date">Optional</param>
    /// <returns></returns>
    List<SalaryExtended> GetEmployeeSalaries(int id, IRange<DateTime> date);

    /// <summary>
    /// Gets all the stellen of an employee
    /// </summary>
    /// <param name="mitarbeiterKey"></param>
    /// <returns></returns>
    List<IEmployment> GetStellen(int mitarbeiterKey);


    /// <summary>
    /// Gets the current stelle
    /// </summary>
    /// <param name="mitarbeiterKey"></param>
    /// <returns></returns>
    IEmployment GetAktuelleStelle(int mitarbeiterKey);

    /// <summary>
    /// Gets the last stelle by year
    /// </summary>
    /// <param name="keyMitarbeiter"></param>
    /// <param name="date"></param>
    /// <returns></returns>
    IEmployment GetLetzteStelleBisJahr(int keyMitarbeiter, IRange<DateTime> date);

    /// <summary>
    /// Gets a list of validation errors (after an xml object was created)
    /// </summary>
    /// <returns></returns>
    List<IErrorLog> GetValidationErrors();

    /// <summary>
    /// Adds an validation error (This will be used after xsd validation)
    /// </summary>
    /// <param name="source">Describes the source of the error</param>
    /// <param name="error">Describes the error itself</param>
    void AddValidationError(string source, string error, string path);

    /// <summary>Adds a validation error without a path in the declaration.</summary>
    void AddValidationError(string source, string error);

    /// <summary>First day of the month after the employee reaches the AHV pension age (the AHV table's age of men or women).</summary>
    DateTime GetPensionAgeDate(IEmployee employee);

    /// <summary>First day of the month after the employee comes of age (18).</summary>
    DateTime GetMajorAgeDate(IEmployee employee);

    /// <summary>
    /// Cross-border commuter living in France whose work canton is one that does not deduct withholding tax from
    /// French residents (NoQstDeductionCantons("FR")): declared with cross-border salaries instead of tax at source.
    /// </summary>
    bool IsSpecialCaseFRSFN(IEmployee employee);

    /// <summary>The cantons that deduct no withholding tax from cross-border commuters living in the country (ISO code).</summary>
    List<Commons.Canton> NoQstDeductionCantons(string countryIsoCode);

    /// <summary>
    /// Gets an employee
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    IEmployee GetMitarbeiter(int key);

    string GetStelleBezeichnung(int? mitarbeiterStelle);

    /// <summary>
    /// Gets an list of versicherungen by ids
    /// </summary>
    /// <param name="versicherungenIds"></param>
    /// <returns></returns>
    List<IInsurance> GetVersicherungen(HashSet<int> versicherungenIds);
    List<IInsurance> GetRelevanteVersicherungen();
    List<IInsurance> GetFakEARelevanteVersicherungen(List<int> mitSelection);
    List<SalaryExtended> GetSalariesFromLastYear(int mitarbeiterKey, IRange<DateTime> date);
    BurstelleMapping FindFAKMapping(SalaryExtended salary, IRange<DateTime> date);
    IBurEmployment GetBURstelle(int stelleKey, IRange<DateTime> date);
    IBurEmployment FindBurStelle(int mitarbeiter, DateTime date);
    ISalaryStatement GetNLAByStelleOrDefault(int stellKey);

    QstData GetQstData(int mitarbeiter);
    List<QstSalaryExtended> GetQstSalaries(int mitarbeiterKey, IRange<DateTime> date);
    List<QstSalaryExtended> GetQstSalariesFromLastYear(int mitarbeiterKey, IRange<DateTime> date);
    List<int> GetVersIdsAusMutationen();
    double GetAnsatzCommission(string canton);
    List<IEmployee> GetQstRelevantMitarbeiter(IRange<DateTime> date);

    MitarbeiterVersHistory GetAHV(int mitarbKey, DateTime date);
    MitarbeiterVersHistory GetBVG(int mitarbKey, DateTime date);

    IInsurance GetMainFakVersicherung();
    DateTime? GetValidFrom(IInsurance versicherung);

    IAhvSplit GetAhvSplit(int employeeId, int year);
    Dictionary<int, IBurEmployment> GetAllBurByEmployments();
    IInsurance GetFAKVersicherung(string canton);

    Commons.Canton? GetCanton(string cantonKürzel);

    /// <summary>
    /// Gets the canton short name
    /// </summary>
    /// <param name="cantonId"></param>
    /// <returns></returns>
    string GetCantonShortName(int? cantonId);

    /// <summary>
    /// Gets the Bvg data for an employee and given date 
    /// </summary>
    /// <param name="date"></param>
    /// <param name="employeeId"></param>
    /// <returns></returns>
    BvgData GetBvgData(DateTime date, int employeeId);
    IOtherActivities GetOtherActivities(int employeeId, IRange<DateTime> date);

    /// <summary>
    /// Gets all the available tax at source branches of an insurance
    /// </summary>
    /// <param name="insuranceId"></param>
    /// <returns></returns>
    List<TaxAtSourceBranch> GetTaxAtSourceBranches(int insuranceId);

    /// <summary>
    /// Gets the tax at source branches based on their ids
    /// </summary>
    /// <param name="pks"></param>
    /// <returns></returns>
    List<TaxAtSourceBranch> GetTaxAtSourceBranches(List<int> pks);

     /// <summary>
     /// gets the most up-to-date tax at source history of an employee 
     /// </summary>
    /// <param name="employeeId"></param>
    /// <returns></returns>
    IEmployeeTaxAtSourceHistory GetCurrentEmployeeTaxAtSourceHistory(int employeeId);

    List<TaxCrossBorderSalary> GetTaxCrossBorderSalariesList(int employeeId, IRange<DateTime> date);
    Guid GetDocId(int employeeId);

    /// <summary>
    /// Gets the employee statistics for an employment
    /// </summary>
    /// <param name="employmentId"></param>
    /// <returns></returns>
    IEmployeeStatistic GetEmployeeStatistic(int employmentId);

    /// <summary>
    /// Gets the mandant/employment holiday number data
    /// </summary>
    /// <param name="employmentId"></param>
    /// <returns></returns>
    double GetNrHolidaysPerYear(int employmentId);

    /// <summary>
    /// Gets the list of all BVG Versicherung insurance changes
    /// </summary>
    List<Ema> GetBVGChanges(int employeeId);
    /// <summary>
    /// Gets the list of all AHV/IV/EO insurance changes
    /// </summary>
    List<Ema> GetAHVChanges(int employeeId);

    /// <summary>
    /// Gets the list of all FAK/EA/VfB insurance changes
    /// </summary>
    List<Ema> GetFAKChanges(int employeeId);

    /// <summary>
    /// Gets the list of all family allowance associations (or Familienausgleichskasses)
    /// </summary>
    /// <returns></returns>
    List<FamilyAllowanceAssociationDetails> GetFamilyAllowanceAssociationDetailsList();

    /// <summary>
    /// Gets the salary code mapping of the insurance 
    /// </summary>
    /// <param name="employeeId"></param>
    /// <param name="date"></param>
    /// <param name="lcp"></param>
    /// <returns></returns>
    ISalaryCodeInsuranceMapping GetSalaryCodeInsuranceMapping(int employeeId, DateTime date, Commons.LohncodePerson lcp);

    /// <summary>
    /// Gets if the employee gets 13th salary or not
    /// </summary>
    /// <param name="employeeId"></param>
    /// <returns></returns>
    bool Has13Salary(int employeeId);

    /// <summary>
    /// Gets the employee taxable earnings
    /// </summary>
    /// <param name="date"></param>
    /// <param name="employeeId"></param>
    /// <returns></returns>
    decimal GetTaxableEarning(DateTime date, int employeeId);
    List<SalaryExtended> GetAnnualSalaries4Stats(int employeeId);
    List<IEmployment> Get(List<int> ids);
    bool IsFakVerbActive(DateTime date);
    List<IAdresseeReference> GetAdresseeReferences();
    IInsurance GetAhvInsurance(DateTime date);
    DateTime? GetInsuranceFirstTimeLine(int insuranceId);
    double GetAmount(DateTime date, int employeeId, TypJahresAuswertung typJahresAuswertung);
    double GetAmount(DateTime date, int employeeId, QSTTyp typ);

    /// <summary>
    /// Gets the list of UVG insurance Mitarbeiter insured in September
    /// </summary>
    List<UvgInsured> GetUVGInsuredEmployeeInSeptember();

    /// <summary>
    /// Get Rectificate. When and who asked it.
    /// </summary>
    /// <param name="employeeId"></param>
    /// <param name="year"></param>
    /// <returns></returns>
    Rectificate HasRectificate(int employeeId, int year);
}
