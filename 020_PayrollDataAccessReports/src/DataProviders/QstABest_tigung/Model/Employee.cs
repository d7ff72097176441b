/*
 * Builds one report employee from a list of source rows, copying identity, address and workplace
 * fields from the first row only. The constructor is internal, so instances are created within
 * this assembly, and it leaves QstPositions empty for callers to fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.QstABestätigung.Model;

public class Employee {
    internal Employee(List<QstBestätigungModel> source) {

        // An empty source returns early, leaving every string null, EmplBirthDate at
        // DateTime.MinValue and QstPositions as an empty list.
        if(source.IsNullOrEmpty())
            return;
        // Later rows are neither read nor compared here, so any differing values in them are
        // dropped.
        QstBestätigungModel first = source.First();

        EmplId = first.EmplId;
        EmplTitle = first.EmplTitle;
        EmplSalutation = first.EmplSalutation;
        EmplLastname = first.EmplLastname;
        EmplFirstname = first.EmplFirstname;
        EmplSocialNr = first.EmplSocialNr;
        EmplBirthDate = first.EmplBirthDate;
        EmplAddrStreet = first.EmplAddrStreet;
        EmplAddrStreetAdditional = first.EmplAddrStreetAdditional;
        EmplAddrPostalCode = first.EmplAddrPostalCode;
        EmplAddrLocation = first.EmplAddrLocation;
        EmplAddrCountry = first.EmplAddrCountry;
        EmplAddrCanton = first.EmplAddrCanton;
        SslBranch = first.SslBranch;
        EmploymentPlz = first.EmploymentPlz;
        EmploymentCanton = first.EmploymentCanton;
        EmploymentStreet = first.EmploymentStreet;
        EmploymentLocation = first.EmploymentLocation;
    }

    /// <summary>
    /// Initialized to an empty list so positions can be added without a null check; the constructor
    /// never fills it.
    /// </summary>
    public List<QstPosition> QstPositions { get; set; } = new();
    public string EmplId { get; set; }
    public string EmplLastname { get; set; }
    public string EmplFirstname { get; set; }
    public string EmplSocialNr { get; set; }
    public DateTime EmplBirthDate { get; set; }
    public string EmplAddrStreet { get; set; }
    public string EmplAddrStreetAdditional { get; set; }
    public string EmplAddrPostalCode { get; set; }
    public string EmplAddrLocation { get; set; }
    public string EmplAddrCountry { get; set; }
    /// <summary>
    /// EmplAddrCountryName, ReportTitle and ReportNote are not set by the constructor and stay null
    /// until assigned.
    /// </summary>
    public string EmplAddrCountryName { get; set; }
    public string EmplAddrCanton { get; set; }
    public string SslBranch { get; set; }
    public string EmploymentPlz { get; set; }
    public string EmploymentCanton { get; set; }
    public string EmploymentStreet { get; set; }
    public string EmploymentLocation { get; set; }
    public string EmplTitle { get; set; }
    public string EmplSalutation { get; set; }
    public string ReportTitle { get; set; }
    public string ReportNote { get; set; }
}
